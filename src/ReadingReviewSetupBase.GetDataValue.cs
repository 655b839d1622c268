/*
 * Returns the stored fields of a reading review setup by name and registers the foreign-key
 * relations that its columns take part in. GetDataValue upper-cases the requested name and maps it
 * to a field on the shared _readingReviewSetupBaseData object. For most names it first calls
 * LoadByKey whenever CanAutoLoad approves, so reading a field can trigger a load. Names it does
 * not list fall through to the base class. The static GetFKRelationships adds five CRelation
 * entries to a caller-supplied RelationPool, skipping any key already present, so it can be called
 * again on the same pool without adding duplicates.
 */
namespace Welririx.MeterManagement.Water
{
    using System;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.AssetManagement.Water;
    using Welririx.CRM;
    
    /// <summary>
    /// Common Base Class for ReadingReviewSetups
    /// </summary>
    public abstract partial class ReadingReviewSetupBase : Component, IReadingReviewSetupBase
    {
        
        #region Data Accessors

        #endregion

        
        #region GetDataValues and SetDataValues
        /// <summary>
        /// Gets the named data value.
        /// </summary>
        /// <param name="name">The data field to return.</param>
        /// <returns>The corresponding stored value.</returns>
        public override System.Object GetDataValue(string name)
        {
            // Every branch of the switch below assigns this variable, including the default
            // branch, so null is returned only when the chosen field or the base class yields
            // null. Matching is case-insensitive because the switch tests name.ToUpper(), so
            // "hi1pct" and "Hi1Pct" both reach the HI1PCT case. A null name throws
            // NullReferenceException at that call before any case is tested, so callers must pass
            // a non-null name.
            System.Object value = null;
    
            // Find strongly typed data values
            switch (name.ToUpper())
            {
                // Most cases follow this pattern: CanAutoLoad is asked first, LoadByKey runs if it
                // returns true, and only then is the field read from _readingReviewSetupBaseData.
                // Reading after the load means the caller gets the value as it stands once any
                // load has finished, not the value held before. CanAutoLoad receives the original
                // name, not the upper-cased one, so GetDataValue("addby") passes "addby" to it
                // even though the case label is "ADDBY".
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.ADDBY;
                    break;
                // Same load-then-read pattern as ADDBY. ADDBY, ADDDTTM, MODBY and MODDTTM form the
                // audit group, and each of them also goes through CanAutoLoad before its field is
                // read.
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.ADDDTTM;
                    break;
                // CNCLREREADRESCODE is also the FromKey of the FK_RDREVSU_CNCLRRRESCODE relation
                // built in GetFKRelationships, so the value returned here is the column that
                // relation links to CRM.CRMRESOLUTION.CODE.
                case "CNCLREREADRESCODE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.CNCLREREADRESCODE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.COMMENTS;
                    break;
                // Unlike its neighbours, COMMENTS_SEARCH never calls CanAutoLoad or LoadByKey. It
                // returns whatever _readingReviewSetupBaseData currently holds for that field,
                // even if the object has not been loaded yet. Asking for COMMENTS first, which can
                // trigger a load, is one way to get a loaded value here.
                case "COMMENTS_SEARCH":
                    value = _readingReviewSetupBaseData.COMMENTS_SEARCH;
                    break;
                case "DAYSFORCURRD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.DAYSFORCURRD;
                    break;
                case "ESTBKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.ESTBKG;
                    break;
                case "ESTTXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.ESTTXT;
                    break;
                // The HI1, HI2 and HI3 groups, and the LO1, LO2 and LO3 groups further down, each
                // expose the same five suffixes: BKG, DEFACTION, PCT, PROCESS and TXT. Adding a
                // field to one level without adding it to the others would break that symmetry,
                // and an unlisted name would then be answered by the base class instead of by this
                // switch.
                case "HI1BKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI1BKG;
                    break;
                case "HI1DEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI1DEFACTION;
                    break;
                case "HI1PCT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI1PCT;
                    break;
                case "HI1PROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI1PROCESS;
                    break;
                case "HI1TXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI1TXT;
                    break;
                case "HI2BKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI2BKG;
                    break;
                case "HI2DEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI2DEFACTION;
                    break;
                case "HI2PCT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI2PCT;
                    break;
                case "HI2PROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI2PROCESS;
                    break;
                case "HI2TXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI2TXT;
                    break;
                case "HI3BKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI3BKG;
                    break;
                case "HI3DEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI3DEFACTION;
                    break;
                case "HI3PCT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI3PCT;
                    break;
                case "HI3PROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI3PROCESS;
                    break;
                case "HI3TXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.HI3TXT;
                    break;
                case "LO1BKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO1BKG;
                    break;
                case "LO1DEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO1DEFACTION;
                    break;
                case "LO1PCT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO1PCT;
                    break;
                case "LO1PROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO1PROCESS;
                    break;
                case "LO1TXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO1TXT;
                    break;
                case "LO2BKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO2BKG;
                    break;
                case "LO2DEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO2DEFACTION;
                    break;
                case "LO2PCT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO2PCT;
                    break;
                case "LO2PROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO2PROCESS;
                    break;
                case "LO2TXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO2TXT;
                    break;
                case "LO3BKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO3BKG;
                    break;
                case "LO3DEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO3DEFACTION;
                    break;
                case "LO3PCT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO3PCT;
                    break;
                case "LO3PROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO3PROCESS;
                    break;
                case "LO3TXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.LO3TXT;
                    break;
                case "MARKREREAD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.MARKREREAD;
                    break;
                // METERTYPE is the FromKey of FK_RDREVIEWSU_METERTYPE, which GetFKRelationships
                // points at AssetManagement.Water.WATERMETERTYPE.CODE.
                case "METERTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.METERTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.MODDTTM;
                    break;
                // The NEGUSG, NOACCT and NOUSG groups have only four suffixes (BKG, DEFACTION,
                // PROCESS, TXT) and no PCT field. A request for a name such as "NEGUSGPCT"
                // therefore matches no case and goes to the default branch.
                case "NEGUSGBKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NEGUSGBKG;
                    break;
                case "NEGUSGDEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NEGUSGDEFACTION;
                    break;
                case "NEGUSGPROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NEGUSGPROCESS;
                    break;
                case "NEGUSGTXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NEGUSGTXT;
                    break;
                case "NOACCTBKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOACCTBKG;
                    break;
                case "NOACCTDEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOACCTDEFACTION;
                    break;
                case "NOACCTPROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOACCTPROCESS;
                    break;
                case "NOACCTTXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOACCTTXT;
                    break;
                // NORD has only BKG and DEFACTION here. NORMALPROCESS, which comes next, is a
                // separate name and not a member of the NORD group.
                case "NORDBKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NORDBKG;
                    break;
                case "NORDDEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NORDDEFACTION;
                    break;
                case "NORMALPROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NORMALPROCESS;
                    break;
                case "NOUSGBKG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOUSGBKG;
                    break;
                case "NOUSGDEFACTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOUSGDEFACTION;
                    break;
                case "NOUSGPROCESS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOUSGPROCESS;
                    break;
                case "NOUSGTXT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.NOUSGTXT;
                    break;
                case "PRESELECTACCTFORBILL":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.PRESELECTACCTFORBILL;
                    break;
                // RDPROBKEY is the FromKey of FK_RDREVIEWSU_RDPROBKEY, which links it to
                // CRM.PROBDEFN.PROBKEY.
                case "RDPROBKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.RDPROBKEY;
                    break;
                // RDREVIEWSUKEY is read straight from the data object with no CanAutoLoad check.
                // Reading it therefore never triggers LoadByKey, even when the rest of the object
                // has not been loaded.
                case "RDREVIEWSUKEY":
                    value = _readingReviewSetupBaseData.RDREVIEWSUKEY;
                    break;
                // UPONADDIREADAPPROVAL and UPONCYREADAPPROVAL are the FromKey columns of the two
                // relations that GetFKRelationships points at Core.EVENTHANDLER.HANDLERKEY.
                case "UPONADDIREADAPPROVAL":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.UPONADDIREADAPPROVAL;
                    break;
                case "UPONCYREADAPPROVAL":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _readingReviewSetupBaseData.UPONCYREADAPPROVAL;
                    break;
                // Any name not listed above is passed unchanged to the base implementation. This
                // includes misspelled names and fields defined higher in the hierarchy. The
                // original casing is forwarded, so the base class sees "comments_x" rather than
                // the upper-cased "COMMENTS_X".
                default:
                    value = base.GetDataValue(name);
                    break;
            }  // End of switch
    
            // The single exit point returns whichever value the matched case or the base class
            // produced. This file adds no conversion or fallback after the switch.
            return value;
        }
        #endregion

        #region Foreign Key

        /// <summary>
        /// Creates IDataRelationship objects based on a ResourcePool.  If the IDataRelationship already exists in the pool, the existing copy will be returned.
        /// </summary>
        /// <param name="oFKRelationships">A ResourcePool to search for the required Relationships.</param>
        /// <returns>Result.Success or Result.Failure</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            // Nothing below reassigns rResult, so the method returns Result.Success on every path
            // that completes. A null pool throws NullReferenceException at the first ContainsKey
            // call instead of producing Result.Failure.
            Result rResult = Result.Success;

            // Each relation is stored under its Name plus a trailing "1". For example, this
            // entry's Name is "FK_RDREVSU_CNCLRRRESCODE" but its pool key is
            // "FK_RDREVSU_CNCLRRRESCODE1". Lookups in the pool must use the suffixed key, and the
            // ContainsKey test must use that same key or a repeat call would try to add it a
            // second time.
            if (!oFKRelationships.ContainsKey("FK_RDREVSU_CNCLRRRESCODE1"))
            {
                // The relation runs from the CNCLREREADRESCODE column of
                // MeterManagement.Water.READINGREVIEWSETUP to CODE in CRM.CRMRESOLUTION. It is
                // tagged with the shared CommonID "ReadingReviewSetups".
                CRelation crelFK_RDREVSU_CNCLRRRESCODE = new CRelation();
                crelFK_RDREVSU_CNCLRRRESCODE.Name = "FK_RDREVSU_CNCLRRRESCODE";
                crelFK_RDREVSU_CNCLRRRESCODE.FromProdFamAndTable = "MeterManagement.Water.READINGREVIEWSETUP";
                crelFK_RDREVSU_CNCLRRRESCODE.FromKey = "CNCLREREADRESCODE";
                crelFK_RDREVSU_CNCLRRRESCODE.ToProdFamAndTable = "CRM.CRMRESOLUTION";
                crelFK_RDREVSU_CNCLRRRESCODE.ToKey = "CODE";
                crelFK_RDREVSU_CNCLRRRESCODE.CommonID = "ReadingReviewSetups";
                // Adding only inside the ContainsKey guard is what lets several callers fill one
                // pool. The first call to register a key wins, and later calls keep the existing
                // object. The pool is passed by ref but never reassigned here; only its contents
                // change.
                oFKRelationships.Add("FK_RDREVSU_CNCLRRRESCODE1", crelFK_RDREVSU_CNCLRRRESCODE);
            }
            
            // The second relation links METERTYPE to AssetManagement.Water.WATERMETERTYPE.CODE,
            // using the same guard-then-add steps and the same "ReadingReviewSetups" CommonID as
            // the first.
            if (!oFKRelationships.ContainsKey("FK_RDREVIEWSU_METERTYPE1"))
            {
                CRelation crelFK_RDREVIEWSU_METERTYPE = new CRelation();
                crelFK_RDREVIEWSU_METERTYPE.Name = "FK_RDREVIEWSU_METERTYPE";
                crelFK_RDREVIEWSU_METERTYPE.FromProdFamAndTable = "MeterManagement.Water.READINGREVIEWSETUP";
                crelFK_RDREVIEWSU_METERTYPE.FromKey = "METERTYPE";
                crelFK_RDREVIEWSU_METERTYPE.ToProdFamAndTable = "AssetManagement.Water.WATERMETERTYPE";
                crelFK_RDREVIEWSU_METERTYPE.ToKey = "CODE";
                crelFK_RDREVIEWSU_METERTYPE.CommonID = "ReadingReviewSetups";
                oFKRelationships.Add("FK_RDREVIEWSU_METERTYPE1", crelFK_RDREVIEWSU_METERTYPE);
            }
            
            // The third relation links RDPROBKEY to CRM.PROBDEFN.PROBKEY. Unlike the other target
            // columns, this ToKey is not named CODE or HANDLERKEY.
            if (!oFKRelationships.ContainsKey("FK_RDREVIEWSU_RDPROBKEY1"))
            {
                CRelation crelFK_RDREVIEWSU_RDPROBKEY = new CRelation();
                crelFK_RDREVIEWSU_RDPROBKEY.Name = "FK_RDREVIEWSU_RDPROBKEY";
                crelFK_RDREVIEWSU_RDPROBKEY.FromProdFamAndTable = "MeterManagement.Water.READINGREVIEWSETUP";
                crelFK_RDREVIEWSU_RDPROBKEY.FromKey = "RDPROBKEY";
                crelFK_RDREVIEWSU_RDPROBKEY.ToProdFamAndTable = "CRM.PROBDEFN";
                crelFK_RDREVIEWSU_RDPROBKEY.ToKey = "PROBKEY";
                crelFK_RDREVIEWSU_RDPROBKEY.CommonID = "ReadingReviewSetups";
                oFKRelationships.Add("FK_RDREVIEWSU_RDPROBKEY1", crelFK_RDREVIEWSU_RDPROBKEY);
            }
            
            // This entry and the next both target Core.EVENTHANDLER.HANDLERKEY from different
            // source columns. Their CommonID values differ from the "ReadingReviewSetups" used
            // above: "UponAdditionalReadApproval" here and "UponCycleReadApp" below. This
            // separates the two links to the same table.
            if (!oFKRelationships.ContainsKey("FK_UPONADDITIONALREADAPPROVAL1"))
            {
                CRelation crelFK_UPONADDITIONALREADAPPROVAL = new CRelation();
                crelFK_UPONADDITIONALREADAPPROVAL.Name = "FK_UPONADDITIONALREADAPPROVAL";
                crelFK_UPONADDITIONALREADAPPROVAL.FromProdFamAndTable = "MeterManagement.Water.READINGREVIEWSETUP";
                crelFK_UPONADDITIONALREADAPPROVAL.FromKey = "UPONADDIREADAPPROVAL";
                crelFK_UPONADDITIONALREADAPPROVAL.ToProdFamAndTable = "Core.EVENTHANDLER";
                crelFK_UPONADDITIONALREADAPPROVAL.ToKey = "HANDLERKEY";
                crelFK_UPONADDITIONALREADAPPROVAL.CommonID = "UponAdditionalReadApproval";
                oFKRelationships.Add("FK_UPONADDITIONALREADAPPROVAL1", crelFK_UPONADDITIONALREADAPPROVAL);
            }
            
            // The last relation connects UPONCYREADAPPROVAL to Core.EVENTHANDLER.HANDLERKEY. If
            // every key was already present, the method adds nothing and still reports success.
            if (!oFKRelationships.ContainsKey("FK_UPONCYCLEREADAPP1"))
            {
                CRelation crelFK_UPONCYCLEREADAPP = new CRelation();
                crelFK_UPONCYCLEREADAPP.Name = "FK_UPONCYCLEREADAPP";
                crelFK_UPONCYCLEREADAPP.FromProdFamAndTable = "MeterManagement.Water.READINGREVIEWSETUP";
                crelFK_UPONCYCLEREADAPP.FromKey = "UPONCYREADAPPROVAL";
                crelFK_UPONCYCLEREADAPP.ToProdFamAndTable = "Core.EVENTHANDLER";
                crelFK_UPONCYCLEREADAPP.ToKey = "HANDLERKEY";
                crelFK_UPONCYCLEREADAPP.CommonID = "UponCycleReadApp";
                oFKRelationships.Add("FK_UPONCYCLEREADAPP1", crelFK_UPONCYCLEREADAPP);
            }
            // The result carries no count of added relations. Callers that need to know what was
            // registered must inspect the pool through the suffixed keys.
            return rResult;
        }
        #endregion
    }
}
