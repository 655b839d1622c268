/*
 * Exposes the fields of a water meter analysis record by name and checks that the records it links
 * to exist in the database. GetDataValue upper-cases the requested name and matches it against a
 * fixed set of field names. For every field except the analysis key, it first asks CanAutoLoad and
 * may call LoadByKey, so the value comes from the record loaded by key. Names it does not
 * recognise go to the base component. CheckChildrenInDatabase starts from the base check and then
 * checks five optional references in turn: the batch, plus the service request and work order
 * numbers for both the problem code and the reader code. It adds every failure to one Result, so a
 * failure on one reference does not stop the checks on the rest.
 */
namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.CRM;
	using Welririx.WorkManagement;
	using Welririx.Core.Business;
	


	/// <summary>
	///	Base class for <see cref="WaterMeterAnalysis"/>.
	/// </summary>
	public abstract partial class WaterMeterAnalysisBase : Welririx.Core.Business.Component, IWaterMeterAnalysisBase
	{
		#region Overrides
		#region GetDataValue
		/// <summary>
		///		Gets the data value so that the data reference interface can retrieve it.
		/// </summary>
		/// <param name="name">The name of the value to be retrieved.</param>
		/// <returns>The requested value</returns>
		public override object GetDataValue( string name )
		{
			// Stays null only if no case assigns it; every recognised name overwrites it, and
			// unrecognised names take whatever the base class returns.
			object result = null;

			// Upper-casing makes the lookup case-insensitive: "AddBy", "addby" and "ADDBY" all
			// reach the ADDBY case. The caller must not pass a null name, because ToUpper is
			// called on it before any check.
			System.String upperName = name.ToUpper();
			// Each case below follows the same pattern: ask CanAutoLoad, possibly call LoadByKey,
			// then read the matching field from _waterMeterAnalysisBaseData. CanAutoLoad receives
			// the caller's original spelling, not upperName, so any name-based rule it applies
			// sees the name exactly as it was passed in.
			switch ( upperName )
			{
				
				// Example: GetDataValue("AddBy") becomes "ADDBY" and lands here. If
				// CanAutoLoad("AddBy") is true, the record is loaded before ADDBY is read;
				// otherwise ADDBY is read as it stands.
				case "ADDBY":
					if( this.CanAutoLoad( name ) )
					{
						// The load must come before the read on the next line; reading first would
						// return the field's value from before the record was loaded.
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ADDDTTM;
					break;
				case "ADDRESS":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ADDRESS;
					break;
				case "ADDRESSKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ADDRESSKEY;
					break;
				case "ADDRESSKEY1":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ADDRESSKEY1;
					break;
				case "APPROVE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.APPROVE;
					break;
				case "AUDITFLAG":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.AUDITFLAG;
					break;
				case "BATCHKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.BATCHKEY;
					break;
				case "COLORASSIGNMENTNEEDED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED;
					break;
				// The COMPARE fields continue the same load-then-read pattern; the cases are
				// independent, so their order affects only readability.
				case "COMPAREBILLABLE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREBILLABLE;
					break;
				case "COMPAREESTIMATEDFLAG":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG;
					break;
				case "COMPAREHIGHBILLABLE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE;
					break;
				case "COMPAREHIGHREADING":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREHIGHREADING;
					break;
				case "COMPAREHIGHUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE;
					break;
				case "COMPAREOPTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREOPTION;
					break;
				case "COMPAREREADING":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREREADING;
					break;
				case "COMPAREREADINGDATE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREREADINGDATE;
					break;
				case "COMPAREREADINGKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREREADINGKEY;
					break;
				case "COMPARETOTALBILLABLEUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE;
					break;
				case "COMPARETOTALUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPARETOTALUSAGE;
					break;
				case "COMPAREUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREUSAGE;
					break;
				case "COMPAREUSAGEREADINGKEYS":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS;
					break;
				// The CURRENT fields use the same lazy-load step as the COMPARE fields, so reading
				// any one of them may trigger a load of the whole record.
				case "CURRENTBILLABLE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTBILLABLE;
					break;
				case "CURRENTCOMPKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTCOMPKEY;
					break;
				case "CURRENTESTIMATEDFLAG":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG;
					break;
				case "CURRENTFIELDNOTES":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTFIELDNOTES;
					break;
				case "CURRENTHIGHBILLABLE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE;
					break;
				case "CURRENTHIGHREADING":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTHIGHREADING;
					break;
				case "CURRENTHIGHUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE;
					break;
				case "CURRENTMETERID":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTMETERID;
					break;
				case "CURRENTREADING":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTREADING;
					break;
				case "CURRENTREADINGDATE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTREADINGDATE;
					break;
				case "CURRENTREADINGKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTREADINGKEY;
					break;
				case "CURRENTTOTALBILLABLEUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE;
					break;
				case "CURRENTTOTALUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE;
					break;
				case "CURRENTUNITTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTUNITTYPE;
					break;
				case "CURRENTUSAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTUSAGE;
					break;
				case "CURRENTUSAGEREADINGKEYS":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS;
					break;
				case "DEFAULTACTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.DEFAULTACTION;
					break;
				// Fields are matched by their exact upper-case spelling, so EXCEPTION,
				// EXCEPTIONDESCRIPTION and EXCEPTIONTYPE are separate cases and never match each
				// other.
				case "EXCEPTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.EXCEPTION;
					break;
				case "EXCEPTIONDESCRIPTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION;
					break;
				case "EXCEPTIONTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.EXCEPTIONTYPE;
					break;
				case "HIGHMULTIPLIER":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.HIGHMULTIPLIER;
					break;
				case "INDEXNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.INDEXNO;
					break;
				// Each IS flag is returned in whatever form the data object holds it. The boxed
				// object goes back to the caller without any conversion.
				case "ISPBCODESRVREQRESOLVED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED;
					break;
				case "ISPBCODEWORESOLVED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED;
					break;
				case "ISPROBLEMCODEEXCEPTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION;
					break;
				case "ISRDCODESRVREQRESOLVED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED;
					break;
				case "ISRDCODEWORESOLVED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISRDCODEWORESOLVED;
					break;
				case "ISREADERCODEEXCEPTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION;
					break;
				case "ISREADINGAPPROVED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISREADINGAPPROVED;
					break;
				case "ISREREADRESOLVED":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ISREREADRESOLVED;
					break;
				// KEYCOLUMN is served like an ordinary field and goes through the auto-load check,
				// unlike WATERMETERANALYSISKEY further down.
				case "KEYCOLUMN":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.KEYCOLUMN;
					break;
				case "LOWMULTIPLIER":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.LOWMULTIPLIER;
					break;
				case "MANUALREVIEWFLAG":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.MANUALREVIEWFLAG;
					break;
				case "MODBY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.MODBY;
					break;
				case "MODDTTM":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.MODDTTM;
					break;
				case "NOREADFLAG":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.NOREADFLAG;
					break;
				case "OLDESTACCOUNTKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.OLDESTACCOUNTKEY;
					break;
				case "OLDESTACCOUNTNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.OLDESTACCOUNTNO;
					break;
				case "OTHERACTION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.OTHERACTION;
					break;
				case "PARENTKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PARENTKEY;
					break;
				case "POSITION":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.POSITION;
					break;
				// The problem code fields, including their colour, service request and work order
				// fields, each need a load check of their own, because every case guards itself
				// rather than sharing one load step.
				case "PROBLEMCODE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODE;
					break;
				case "PROBLEMCODEBACKCOLOR":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR;
					break;
				case "PROBLEMCODESERVICEREQUESTNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO;
					break;
				case "PROBLEMCODESERVICEREQUESTTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE;
					break;
				case "PROBLEMCODETEXTCOLOR":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR;
					break;
				case "PROBLEMCODEWORKORDERNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO;
					break;
				case "PROBLEMCODEWORKORDERTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE;
					break;
				// The reader code fields follow the same layout as the problem code fields above,
				// one case per field.
				case "READERCODE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODE;
					break;
				case "READERCODEBACKCOLOR":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODEBACKCOLOR;
					break;
				case "READERCODESERVICEREQUESTNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO;
					break;
				case "READERCODESERVICEREQUESTTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE;
					break;
				case "READERCODETEXTCOLOR":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODETEXTCOLOR;
					break;
				case "READERCODEWORKORDERNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODEWORKORDERNO;
					break;
				case "READERCODEWORKORDERTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE;
					break;
				case "READINGCOMPKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READINGCOMPKEY;
					break;
				case "READINGCYCLE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READINGCYCLE;
					break;
				case "READINGMETERID":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READINGMETERID;
					break;
				case "READINGTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READINGTYPE;
					break;
				case "READINGUNITTYPE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.READINGUNITTYPE;
					break;
				case "REREAD":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.REREAD;
					break;
				case "REREADSERVICEREQUESTNO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO;
					break;
				case "ROUTEID":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ROUTEID;
					break;
				case "ROUTEKEY":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.ROUTEKEY;
					break;
				case "SEQUENCENO":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.SEQUENCENO;
					break;
				case "SERREQ":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.SERREQ;
					break;
				case "USAGEPERCENTAGE":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.USAGEPERCENTAGE;
					break;
				// This is the one recognised case that never consults CanAutoLoad, so an instance
				// that has not been loaded still returns its key field unchanged.
				case "WATERMETERANALYSISKEY":
					//NOTE: Do not recurse into LoadByKey here.
					result = _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY;		// key returned directly from data
					break;
				case "WORKORDER":
					if( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					result = _waterMeterAnalysisBaseData.WORKORDER;
					break;
				// Anything not matched above, base-class fields included, is handed to the base
				// implementation with the caller's original spelling.
				default:
					result = base.GetDataValue( name );
					break;
			}

			// A single exit point returns whichever value the matched case, or the base class,
			// produced.
			return result;
		}



		#endregion
		#region Children

		#region CheckChildren
		/// <summary>
		/// Checks to see if all associated child and once removed children are valid
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			// Two accumulators: overallResult gathers everything this method finds, and
			// valueResult holds the outcome of the single reference being checked at that moment.
			Result overallResult = Result.Success;
			Result valueResult = Result.Success;

			// The base check runs first, and its result becomes the starting value, so failures it
			// reports are kept and later failures are added to them.
			overallResult = base.CheckChildrenInDatabase();

			// A null reference is skipped: an unset batch raises no error here. The same null /
			// check / effective sequence repeats for each of the five references below.
			if ( this.BatchKey != null )
			{
				// valueResult is reused and overwritten for every reference; only its value from
				// this check matters in the branch that follows.
				valueResult = this.BatchKey.CheckInDatabase();
				if ( !valueResult.IsSuccess )
				{
					// A failed check adds two entries: an invalid-record error naming this field,
					// with a code specific to BatchKey, followed by the reference's own result so
					// its details are kept. The not-effective check is skipped in this branch.
					overallResult = overallResult.Add( new Result( 340424086494532L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BatchKey"} )));
					overallResult = overallResult.Add( valueResult );
				}
				else
				{
					// The not-effective error is raised only when BATCHKEY has changed on this
					// record and the referenced item is loaded. An unchanged reference that is no
					// longer effective, or one that is not loaded, adds no error. Code 2029 is
					// shared by every reference in this method, whereas each invalid-record code
					// is different.
					if ( IsDirty( "BATCHKEY" ) && !this.BatchKey.IsEffective && this.BatchKey.IsLoaded  )
					{
						overallResult = overallResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BatchKey"} )));
					}

					// This self-assignment runs whenever the database check passed, even if the
					// not-effective error was just added.
					this.BatchKey = this.BatchKey;  // Setting this value is necessary for the DX_PI field. The setter is responsible for incrementing the reference count.
				}
			}
			// The problem-code service request reference goes through the same steps as the batch,
			// with its own invalid-record code and the dirty flag PROBLEMCODESERVICEREQUESTNO.
			if ( this.ProblemCodeServiceRequestNo != null )
			{
				valueResult = this.ProblemCodeServiceRequestNo.CheckInDatabase();
				if ( !valueResult.IsSuccess )
				{
					overallResult = overallResult.Add( new Result( 340424086494534L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProblemCodeServiceRequestNo"} )));
					overallResult = overallResult.Add( valueResult );
				}
				else
				{
					// Only a changed, loaded, non-effective service request adds error 2029; an
					// unchanged reference passes even if it is no longer effective.
					if ( IsDirty( "PROBLEMCODESERVICEREQUESTNO" ) && !this.ProblemCodeServiceRequestNo.IsEffective && this.ProblemCodeServiceRequestNo.IsLoaded  )
					{
						overallResult = overallResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProblemCodeServiceRequestNo"} )));
					}

					this.ProblemCodeServiceRequestNo = this.ProblemCodeServiceRequestNo;  // Setting this value is necessary for the DX_PI field. The setter is responsible for incrementing the reference count.
				}
			}
			// The problem-code work order is checked next, separately from its service request, so
			// either one can fail on its own.
			if ( this.ProblemCodeWorkOrderNo != null )
			{
				valueResult = this.ProblemCodeWorkOrderNo.CheckInDatabase();
				if ( !valueResult.IsSuccess )
				{
					overallResult = overallResult.Add( new Result( 340424086494535L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProblemCodeWorkOrderNo"} )));
					overallResult = overallResult.Add( valueResult );
				}
				else
				{
					// The dirty check uses this field's own upper-case name, which matches the
					// case name that GetDataValue uses for it.
					if ( IsDirty( "PROBLEMCODEWORKORDERNO" ) && !this.ProblemCodeWorkOrderNo.IsEffective && this.ProblemCodeWorkOrderNo.IsLoaded  )
					{
						overallResult = overallResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProblemCodeWorkOrderNo"} )));
					}

					this.ProblemCodeWorkOrderNo = this.ProblemCodeWorkOrderNo;  // Setting this value is necessary for the DX_PI field. The setter is responsible for incrementing the reference count.
				}
			}
			// Reader-code references are checked after the problem-code ones, so their entries
			// come after them in overallResult.
			if ( this.ReaderCodeServiceRequestNo != null )
			{
				valueResult = this.ReaderCodeServiceRequestNo.CheckInDatabase();
				if ( !valueResult.IsSuccess )
				{
					overallResult = overallResult.Add( new Result( 340424086494536L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReaderCodeServiceRequestNo"} )));
					overallResult = overallResult.Add( valueResult );
				}
				else
				{
					// As above, the effective check applies only when READERCODESERVICEREQUESTNO
					// has changed and the referenced item is loaded.
					if ( IsDirty( "READERCODESERVICEREQUESTNO" ) && !this.ReaderCodeServiceRequestNo.IsEffective && this.ReaderCodeServiceRequestNo.IsLoaded  )
					{
						overallResult = overallResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReaderCodeServiceRequestNo"} )));
					}

					this.ReaderCodeServiceRequestNo = this.ReaderCodeServiceRequestNo;  // Setting this value is necessary for the DX_PI field. The setter is responsible for incrementing the reference count.
				}
			}
			// The last reference checked is the reader-code work order; it follows the same steps
			// as the other four.
			if ( this.ReaderCodeWorkOrderNo != null )
			{
				valueResult = this.ReaderCodeWorkOrderNo.CheckInDatabase();
				if ( !valueResult.IsSuccess )
				{
					overallResult = overallResult.Add( new Result( 340424086494537L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReaderCodeWorkOrderNo"} )));
					overallResult = overallResult.Add( valueResult );
				}
				else
				{
					// The same three conditions decide the error here: the field changed, the item
					// is not effective, and it is loaded.
					if ( IsDirty( "READERCODEWORKORDERNO" ) && !this.ReaderCodeWorkOrderNo.IsEffective && this.ReaderCodeWorkOrderNo.IsLoaded  )
					{
						overallResult = overallResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReaderCodeWorkOrderNo"} )));
					}

					this.ReaderCodeWorkOrderNo = this.ReaderCodeWorkOrderNo;  // Setting this value is necessary for the DX_PI field. The setter is responsible for incrementing the reference count.
				}
			}

			// The checks do not stop at the first failure, so the combined result lists every
			// failing reference plus whatever the base check found. For example, an invalid batch
			// and a changed, non-effective reader-code work order give three added entries: the
			// batch error, the batch's own result, and the 2029 error.
			return overallResult;
		}
		#endregion

		#endregion
		#endregion
	}
}
