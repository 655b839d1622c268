/*
 * Imports the meters of one route from a parsed import file into the reading-import records.
 * SetupMetersForImport drives the work. For each meter, BuildHashTableIdentifier normalises its
 * codes and classifies it, and the resulting key both catches duplicates and goes into a hashtable
 * of readings. Every meter that is not an old-meter record also gets one row in the shared
 * m_DtProcessedMeter table. ProcessAllMeterInDataTable then walks this route's rows in batched
 * transactions, flushing queued SQL builders through ExecuteSqlBuilders before each commit and
 * once more at the end. Last, the route detail gets an Imported, ImportedWithErrors or NotImported
 * status, and m_DtProcessedMeter is cleared for the next route.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using System.Collections.Generic;
using System.Text;
using Welririx.AssetManagement.Water;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.MeterManagement.Water
{
    internal partial class ProcessExportBasedMeterImport
    {
        /// <summary>
        /// Runs a SQL string with no bound parameters on the DB user's provider and returns a copy
        /// of the first result table. p_DataTable is set to an empty table before anything runs, so
        /// callers get a non-null table even when execution fails or throws. Failures are reported
        /// only through the returned Result.
        /// </summary>
        private Result ExecuteQuery(string p_sQuery, out DataTable p_DataTable)
        {
            Result r = Result.Success;
            p_DataTable = new DataTable();
            try
            {
                DBParameterCollection dbParameterCollection = null;
                DataSet dsResults = null;
                r += DataServices.ExecSQL(m_objDBUser.GetProvider(), p_sQuery, dbParameterCollection, ref dsResults);
                if (r.IsSuccess)
                {
                    // Copy detaches the table from dsResults. Reading Tables[0] relies on the
                    // statement having returned at least one result set.
                    p_DataTable = dsResults.Tables[0].Copy();
                }
                else
                {
                    // This is added to whatever DataServices already reported, so the caller sees
                    // both the provider's error and the query text.
                    r += new Result(this, 4525999, ResultSeverity.Error, "Error occurred while excecuting the Query " + p_sQuery);
                }
            }
            catch (Exception e)
            {
                r += new Result(this, 4525999, ResultSeverity.Error, "Error occurred in ExecuteQuery ", e);
            }
            return r;
        }

        #region BuildHashTableIdentifier

        /// <summary>
        /// Classifies one import record and builds its hashtable key from three parts: the meter
        /// identity, a register suffix and a record-kind suffix. The key is returned through
        /// p_sHashIdentifier and the classification through the out flags. As a side effect, any
        /// code equal to "00" is overwritten on the import object itself, so every later step sees
        /// the normalised code.
        /// </summary>
        Result BuildHashTableIdentifier(IWaterMeter p_objCurrentMeterInImportFile, ref string p_sHashIdentifier, out bool p_bDualMeter, out bool p_bOldMeterRecord, out bool p_bNewMeterRecord, out bool p_bHighReg, out bool p_bExchangedMeterRecord)
        {
            Result r = Result.Success;
            p_bOldMeterRecord = false;
            p_bHighReg = false;
            p_bDualMeter = false;
            p_bNewMeterRecord = false;
            p_bExchangedMeterRecord = false;
            StringBuilder sbHashIdentifier = new StringBuilder();
            // The "00" normalisation must run before the matching loops below. Each code whose
            // trimmed value is "00" is treated as not supplied and replaced with the empty-code
            // default.
            if (p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }

            if (p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }
            if (p_objCurrentMeterInImportFile.SkipCodeFromImportFile.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.SkipCodeFromImportFile.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }
            if (p_objCurrentMeterInImportFile.CurrentInstructionCode1FromImportFile.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.CurrentInstructionCode1FromImportFile.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }
            if (p_objCurrentMeterInImportFile.CurrentInstructionCode2FromImportFile.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.CurrentInstructionCode2FromImportFile.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }
            if (p_objCurrentMeterInImportFile.DualRegisterCodeFromImportFile.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.DualRegisterCodeFromImportFile.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }
            if (p_objCurrentMeterInImportFile.HighRegisterCodeFromImportFile.Code.Trim().Equals("00"))
            {
                p_objCurrentMeterInImportFile.HighRegisterCodeFromImportFile.Code = Welririx.Core.Business.NullDefault.StringDefault;
            }

            // An old-meter record needs both conditions: its skip code is in objSkipCodes, and its
            // problem code, with every '#' removed, is in objChangedMeterCodes. All matching in
            // this method ignores case through ToUpper but does not trim.
            foreach (IInstructionCode objSkipCode in objSkipCodes)
            {
                if (objSkipCode.Code.ToUpper() == p_objCurrentMeterInImportFile.SkipCodeFromImportFile.Code.ToUpper())
                {
                    if (p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code != Welririx.Core.Business.NullDefault.StringDefault)
                    {
                        string sProblemCode = p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code.Replace("#", "");
                        foreach (IInstructionCode objChangedSkipCode in objChangedMeterCodes)
                        {
                            if (objChangedSkipCode.Code.ToUpper() == sProblemCode.ToUpper())
                            {
                                p_bOldMeterRecord = true;
                            }
                        }
                    }
                }
            }

            // This applies the same problem-code test without the skip-code condition. Every
            // old-meter record is therefore also flagged as exchanged, and the suffix priority
            // below still gives it "_O".
            if (p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code != Welririx.Core.Business.NullDefault.StringDefault)
            {
                string sProblemCode = p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code.Replace("#", "");
                foreach (IInstructionCode objChangedSkipCode in objChangedMeterCodes)
                {
                    if (objChangedSkipCode.Code.ToUpper() == sProblemCode.ToUpper())
                    {
                        p_bExchangedMeterRecord = true;
                    }

                }
            }

            // Unlike the tests above, this compares the raw problem code without removing '#'. For
            // example, a problem code "#X" does not match a new-meter code "X".
            foreach (IInstructionCode objNewSkipCode in objNewMeterCodes)
            {
                if (objNewSkipCode.Code.ToUpper() == p_objCurrentMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code.ToUpper())
                {
                    p_bNewMeterRecord = true;
                }
            }

            foreach (IInstructionCode objDualRegCode in objDualRegCodes)
            {
                if (objDualRegCode.Code.ToUpper() == p_objCurrentMeterInImportFile.DualRegisterCodeFromImportFile.Code.ToUpper())
                {
                    p_bDualMeter = true;
                }
            }

            // The high register is considered only for dual meters, so a single-register meter
            // always gets the "_L" suffix.
            if (p_bDualMeter)
            {
                foreach (IInstructionCode objHighRegCode in objHighRegCodes)
                {
                    if (objHighRegCode.Code.ToUpper() == p_objCurrentMeterInImportFile.HighRegisterCodeFromImportFile.Code.ToUpper())
                    {
                        p_bHighReg = true;
                    }
                }
            }

            // AssetKey is preferred over ID. When neither is set, the key starts with the suffixes
            // alone, for example "_L_C".
            if (p_objCurrentMeterInImportFile.AssetKey != Welririx.Core.Business.NullDefault.IntDefault)
            {
                sbHashIdentifier.Append(p_objCurrentMeterInImportFile.AssetKey);
            }
            else if (p_objCurrentMeterInImportFile.ID != Welririx.Core.Business.NullDefault.StringDefault)
            {
                sbHashIdentifier.Append(p_objCurrentMeterInImportFile.ID);
            }

            if (p_bHighReg)
            {
                sbHashIdentifier.Append("_H");
            }
            else
            {
                sbHashIdentifier.Append("_L");
            }

            // Exactly one kind suffix is added, in priority O, then E, then N, then C. Example:
            // AssetKey 501, a dual meter whose high-register code matches, and a problem code
            // found in the changed-meter codes while the skip code is not a skip code. The result
            // is "501_H_E".
            if (p_bOldMeterRecord)
            {
                sbHashIdentifier.Append("_O");
            }
            else if (p_bExchangedMeterRecord)
            {
                sbHashIdentifier.Append("_E");
            }
            else if (p_bNewMeterRecord)
            {
                sbHashIdentifier.Append("_N");
            }
            else
            {
                sbHashIdentifier.Append("_C");
            }
            p_sHashIdentifier = sbHashIdentifier.ToString();

            return r;
        }

        #endregion BuildHashTableIdentifier


        #region GetMetersFromDataTableBasedOnRouteIDAndImportFileRouteID

        #region SetupMetersForImport


        /// <summary>
        /// This function setups all the meters to insert/update in DataTable
        /// </summary>
        private Result SetupMetersForImport(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile, ArrayList p_arImportErrorsInCurrentRoute, Hashtable activeMeters, out bool atLeastOneRouteImported)
        {
            // Each meter's outcome is kept in rMeter and is never added to r. r carries only the
            // detail-key lookup and the later processing and status updates. Problems with single
            // meters reach the route status only through bAtLeastOneMeterHasException.
            Result r = Result.Success;
            atLeastOneRouteImported = false;
            bool bAtLeastOneMeterHasException = false;
            //Get DetailKey
            int iReadingImportRouteDetailKey = Welririx.Core.Business.NullDefault.IntDefault;
            // The detail key links exception records to this route's import detail. It is looked
            // up once and then passed to every exception record and to ProcessAllMeterInDataTable.
            r += GetReadingImportRouteDetailKey(p_objRouteInDatabase.Route.RouteKey,
                                                p_objRouteInImportFile.RouteId, out iReadingImportRouteDetailKey);

            #region validationToCheckIfHashTableHasMeterDetails

            // Keys are identifiers from BuildHashTableIdentifier and values are the meter objects.
            // This table becomes p_hsReadings in ProcessAllMeterInDataTable, so one meter's high
            // and low registers, and its old and new records, sit under separate keys.
            Hashtable hsCurrentMetersInImportFile = new Hashtable(p_objRouteInImportFile.Meters.Count);

            foreach (IWaterMeter objCurrentMeterInImportFile in p_objRouteInImportFile.Meters)
            {
                Result rMeter = Result.Success;

                try
                {
                    bool bDualMeter = false;
                    bool bOldMeterRecord = false;
                    bool bNewMeterRecord = false;
                    bool bHighReg = false;
                    bool bExchangedMeterRecord = false;

                    string sHashIdentifier = Welririx.Core.Business.NullDefault.StringDefault;
                    rMeter += BuildHashTableIdentifier(objCurrentMeterInImportFile, ref sHashIdentifier, out bDualMeter, out bOldMeterRecord, out bNewMeterRecord, out bHighReg, out bExchangedMeterRecord);

                    if (rMeter.IsSuccess)
                    {
                        #region DuplicateImportMetersExceptionsValidation
                        // An identifier seen twice means the same meter, register and record kind.
                        // The first occurrence stays in the table. A later one is logged as a
                        // duplicate exception with RegisterType.High and its reading, and is not
                        // stored. Its error result also keeps it out of the population step below.
                        if (hsCurrentMetersInImportFile.Contains(sHashIdentifier))
                        {
                            bAtLeastOneMeterHasException = true;
                            rMeter += AddReadingImportExceptionMeterDetails(iReadingImportRouteDetailKey, objCurrentMeterInImportFile.AssetKey, objCurrentMeterInImportFile.ID,
                           ImportMeterException.MeterId_DublicateMeterExistInImportFile, "Meter already exists in Import file", null, objCurrentMeterInImportFile.ID, Welririx.Core.Business.NullDefault.StringDefault,
                           Welririx.Core.Business.NullDefault.StringDefault, objCurrentMeterInImportFile.MeterReadingFromImportFile.Reading, RegisterType.High, Welririx.Core.Business.NullDefault.StringDefault, Welririx.Core.Business.NullDefault.StringDefault);
                            rMeter += new Result(this, 8935999, ResultSeverity.Error, "Duplicate Meter Entry found for meter: " + objCurrentMeterInImportFile.ID);
                        }
                        else
                        {
                            hsCurrentMetersInImportFile.Add(sHashIdentifier, objCurrentMeterInImportFile);
                        }
                        #endregion DuplicateImportMetersExceptionsValidation

                        #region PopulateMeters

                        if (rMeter.IsSuccess)
                        {
                            // Old-meter records get no row of their own, so they are reachable
                            // later only through the hashtable.
                            if (!bOldMeterRecord)   //Exchange Meter will still be included in Imported Totals
                            {
                                int iMeterKey = Welririx.Core.Business.NullDefault.IntDefault;
                                string sMeterId = Welririx.Core.Business.NullDefault.StringDefault;
                                DataRow[] drArray = null;
                                if (objCurrentMeterInImportFile.AssetKey != Welririx.Core.Business.NullDefault.IntDefault)
                                {
                                    
                                    iMeterKey = objCurrentMeterInImportFile.AssetKey;
                                    // This looks for a row already added for the same meter. That
                                    // way, the high and low registers, or the exchanged and new
                                    // records, of one meter share a single row.
                                    drArray = m_DtProcessedMeter.Select("MeterKey = " + iMeterKey);
                                }

                                else if (objCurrentMeterInImportFile.ID != Welririx.Core.Business.NullDefault.StringDefault)
                                {
                                    sMeterId = objCurrentMeterInImportFile.ID;
                                    // The ID is placed inside the filter expression with its
                                    // single quotes doubled, so an ID that contains an apostrophe
                                    // still forms a valid DataTable expression.
                                    drArray = m_DtProcessedMeter.Select("MeterId = '" + sMeterId.Replace("'", "''") + "'");
                                }

                                // A row is added when the lookup did not find exactly one existing
                                // row. Its columns are RouteKey, MeterKey, MeterId, a register
                                // type ("D" for dual, "L" otherwise) and false. Because of this,
                                // the register type comes from the first record seen for that
                                // meter. A key or ID that was not used goes in as its default
                                // value.
                                if (drArray.Length != 1)
                                {
                                    if (bDualMeter)
                                    {
                                        m_DtProcessedMeter.Rows.Add(p_objRouteInDatabase.Route.RouteKey,
                                        iMeterKey, sMeterId, "D", false);
                                    }
                                    else
                                    {
                                        m_DtProcessedMeter.Rows.Add(p_objRouteInDatabase.Route.RouteKey,
                                                    iMeterKey, sMeterId, "L", false);
                                    }
                                }
                            }
                        }

                        #endregion PopulateMeters
                    }
                }
                catch (Exception e)
                {
                    // An exception for one meter is recorded only in rMeter. The loop moves on to
                    // the next meter without setting the route's exception flag.
                    rMeter += new Result(this, 4525999, ResultSeverity.Error, e);
                }
            }

            #endregion validationToCheckIfHashTableHasMeterDetails

            // When the detail key was found, every row is processed. The route's status then
            // depends on the outcome: Imported if nothing failed, ImportedWithErrors if some meter
            // failed or processing failed after at least one meter was imported, and NotImported
            // otherwise. The result text is stored in every case except Imported.
            if (r.IsSuccess)
            {
                //Perform Actual Insert or Update operation to Create Exceptions and insertMeterReadingHistory Record
                r += ProcessAllMeterInDataTable(p_objRouteInDatabase, p_objRouteInImportFile, iReadingImportRouteDetailKey, hsCurrentMetersInImportFile, activeMeters, ref bAtLeastOneMeterHasException, out atLeastOneRouteImported);

                #region UpdateMetersStatus

                if (r.IsSuccess)
                {
                    if (!bAtLeastOneMeterHasException)
                    {
                        r += UpdateReadingImportRouteDetail(p_objRouteInDatabase.Route.RouteKey, p_objRouteInDatabase.Route.RouteId, ImportMeterStatus.Imported, Welririx.Core.Business.NullDefault.IntDefault, m_objDBUser, Welririx.Core.Business.NullDefault.StringDefault);
                    }
                    else
                    {
                        r += UpdateReadingImportRouteDetail(p_objRouteInDatabase.Route.RouteKey, p_objRouteInDatabase.Route.RouteId, ImportMeterStatus.ImportedWithErrors, Welririx.Core.Business.NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(r));
                    }
                }
                else if (atLeastOneRouteImported)
                {
                    r += UpdateReadingImportRouteDetail(p_objRouteInDatabase.Route.RouteKey, p_objRouteInDatabase.Route.RouteId, ImportMeterStatus.ImportedWithErrors, Welririx.Core.Business.NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(r));
                }
                else
                {
                    r += UpdateReadingImportRouteDetail(p_objRouteInDatabase.Route.RouteKey, p_objRouteInDatabase.Route.RouteId, ImportMeterStatus.NotImported, Welririx.Core.Business.NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(r));
                }

                #endregion UpdateMetersStatus
            }
            else
            {
                // The detail-key lookup failed, so no rows were processed and the route is marked
                // NotImported with r's text.
                r += UpdateReadingImportRouteDetail(p_objRouteInDatabase.Route.RouteKey, p_objRouteInDatabase.Route.RouteId, ImportMeterStatus.NotImported, Welririx.Core.Business.NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(r));
            }

            // m_DtProcessedMeter is instance state that is reused across routes. Clearing it here
            // stops this route's rows from satisfying the next call's lookups.
            m_DtProcessedMeter.Clear();
            return r;
        }

        /// <summary>
        /// Return commit number from the resource table
        /// </summary>
        /// <returns></returns>
        private int GetCommitNumber()
        {
            // 200 is used when the MeterManagement config is missing, the
            // WaterMeterImportCreateScheduleInputs element is absent, or no COMMITNUMBER entry has
            // a non-empty value. The ID match ignores case, and the first qualifying entry wins.
            int iCommitNumber = 200;
            Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig savedConfig = (Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig)Welririx.Core.ServerApplication.ConfigContext.GetConfig("MeterManagement");
            if (savedConfig != null && savedConfig.Config != null)
            {
                Welririx.Core.ConfigurationNew.Derived.MeterManagement.EnumConfigElement savedEnumElement = savedConfig.Config.GetEnumElement("WaterMeterImportCreateScheduleInputs");
                if (savedEnumElement != null)
                {
                    foreach (Welririx.Core.ConfigurationNew.Derived.MeterManagement.ValueConfigElement ce in savedEnumElement.Enums)
                    {
                        if (ce.ID.ToUpper().Equals("COMMITNUMBER") && ce.Value != Welririx.Core.Business.NullDefault.StringDefault)
                        {
                            iCommitNumber = Welririx.Core.Converter.CastToInt(ce.Value);
                            break;
                        }
                    }
                }
            }
            return iCommitNumber;
        }

        #endregion SetupMetersForImport

        #region ProcessMeterImportFromDataTable



        /// <summary>
        /// ProcessAllMeterInDataTable Will Read all records from the temp table and
        /// Insert or Update respected Meter Readings and create Exceptions
        /// </summary>
        private Result ProcessAllMeterInDataTable(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile, int p_iReadingImportRouteDetailKey, Hashtable p_hsReadings, Hashtable activeMeters, ref bool atLeastOneMeterHasException, out bool atLeastOneMeterImported)
        {
            // Processes this route's rows in order inside transactions named "ImportReadingBatch".
            // Failures of single meters are signalled through the ref flag rather than through r.
            // r holds only an exception thrown outside the per-row handler and the results of the
            // final flush and commit.
            Result r = Result.Success;
            atLeastOneMeterImported = false;
            // iCommitCount also tracks transaction state. When it equals IntDefault, no batch is
            // open and the next row begins one. It returns to IntDefault after every commit, so
            // each batch holds _commitNumber minus IntDefault rows.
            int iCommitCount = Welririx.Core.Business.NullDefault.IntDefault;
            string sRouteKeyFilter = "RouteKey = " + p_objRouteInDatabase.Route.RouteKey;
            // Only rows carrying this route's key are processed.
            DataRow[] drResults = m_DtProcessedMeter.Select(sRouteKeyFilter);  //Get All the Records from Temp Table with same RouteKey

            string batchName = "ImportReadingBatch";
            try
            {
                foreach (DataRow dr in drResults)
                {
                    Result rMeter = Result.Success;
                    if (iCommitCount == Welririx.Core.Business.NullDefault.IntDefault)
                    {
                        rMeter += p_objRouteInDatabase.BeginTransaction(batchName);
                    }
                    if (rMeter.IsSuccess)
                    {
                        try
                        {
                            bool bMeterImported = false;
                            //Import Meter
                            rMeter += ProcessSingleMeterFromDataTable(out bMeterImported, p_objRouteInDatabase, p_objRouteInImportFile, p_iReadingImportRouteDetailKey, p_hsReadings, activeMeters, dr);

                            if (bMeterImported)
                            {
                                atLeastOneMeterImported = true;
                            }

                            iCommitCount++;
                            if (iCommitCount >= _commitNumber)
                            {
                                #region ExecuteSqlBuilder

                                // Queued builders are flushed before CommitTransaction, and the
                                // counter is then reset so the next row opens a new batch.
                                rMeter += ExecuteSqlBuilders();

                                #endregion

                                rMeter += p_objRouteInDatabase.CommitTransaction(batchName);
                                iCommitCount = Welririx.Core.Business.NullDefault.IntDefault;
                            }
                            if (rMeter.HasFailed)
                            {
                                atLeastOneMeterHasException = true;
                            }
                        }
                        catch (Exception e)
                        {
                            // An exception from one row becomes a General_Exception record keyed
                            // by that row's MeterId and MeterKey, and processing continues with
                            // the next row. If writing that record also fails, the open batch is
                            // committed and the method returns early, with the finally block still
                            // running first.
                            string sMeterId = Welririx.Core.Converter.CastToString(dr["MeterId"]);
                            int iMeterKey = Welririx.Core.Converter.CastToInt(dr["MeterKey"]);

                            rMeter += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey, iMeterKey, sMeterId,
                            ImportMeterException.General_Exception, e.ToString(), null, Welririx.Core.Business.NullDefault.StringDefault, Welririx.Core.Business.NullDefault.StringDefault,
                            Welririx.Core.Business.NullDefault.StringDefault, Welririx.Core.Business.NullDefault.IntDefault, RegisterType.High, Welririx.Core.Business.NullDefault.StringDefault, Welririx.Core.Business.NullDefault.StringDefault);

                            if (!rMeter.IsSuccess)
                            {
                                rMeter += p_objRouteInDatabase.CommitTransaction(batchName);
                                return rMeter;
                            }
                        }
                    }
                    else
                    {
                        // BeginTransaction failed, so the remaining rows are not processed. The
                        // finally block still runs before the return.
                        return rMeter;
                    }
                    
                }
            }
            catch (Exception e)
            {
                // An exception reaching this point ends the loop, and any rows after it are not
                // processed.
                r += new Result(1000, ResultSeverity.Error, e);
            }
            finally
            {
                //PT 79755856 Start of Change: finally block used to ensure execute sql builder and try/catch block used to ignore error when deadlock and meter processing failed appears to be occuring
                r += ExecuteSqlBuilders();
                // The flush always runs, so builders queued by a partial batch or a failed row are
                // still executed. The commit happens only when a batch is open with rows since the
                // last commit.
                if (iCommitCount > Welririx.Core.Business.NullDefault.IntDefault)
                {
                    r += p_objRouteInDatabase.CommitTransaction(batchName);
                }
                //PT 79755856 End of Change
            }

            return r;
        }


        /// <summary>
        /// Execute The Sql Builders to write to meter reading.  This will hopefully solve the lockout issue.
        /// </summary>
        /// <returns></returns>
        private Result ExecuteSqlBuilders()
        {
            int numberRecordAffected = 0;
            Result r = Result.Success;

            // Takes a snapshot of the queued builders as an array, so the reordering and the
            // iteration work on a fixed list.
            IEnumerable<ITableInfoSqlBuilder> builders =
                SqlBuilderService.GetAll().ToArray();


            // PT 66881192 checkmarx scan changes: If there are more than three records then swap the
            // to meterreading is in the third position or the fourth position and then it is moved to
            // the second position.  This appears to be how they originally wanted it to work.  The
            // water_mtr_bill_qty which should be prior to meterreading is position one and the water_mtr_bill which is
            // position two is moved to position 3, 4 or stays at 2.

            if (builders.Count() > 2 && builders.ElementAt(2).Table == "METERREADING")
            {
                // Only this first snapshot is reordered, and builders fetched in later passes keep
                // the service's order. Swap is asked to bring the METERREADING builder to index 1.
                // Because the index-2 test comes first, a METERREADING builder at index 2 never
                // reaches the index-3 test.
                builders = builders.Swap(1, 2);             
            }
            else if (builders.Count() > 3 && builders.ElementAt(3).Table == "METERREADING")
            {
                builders = builders.Swap(1, 3);            
            }
            else if (builders.Count() > 3 && builders.ElementAt(2).Table == "METERREADING")
            {
                builders = builders.Swap(1, 2);         
            }

            // Each pass runs every builder in the snapshot, removes them from the service and
            // fetches again. Builders queued while the pass was running execute in the next pass.
            // The loop ends when the service returns no builders.
            while (builders.Count() > 0)
            {
                try
                {
                    Result builderStatus = Result.Success;

                    foreach (var builder in builders)
                    {

                        ProcessLog.Publish(ProcessLog.BillingLog, this, "Starting to execute builder for " + builder.Schema + "." + builder.Table);
                        try
                        {
                            // builderStatus is replaced by this builder's result. An exception
                            // from Execute is caught, so one failing builder does not stop the
                            // rest of the snapshot.
                            builderStatus = builder.Execute(ref numberRecordAffected);
                        }
                        catch (Exception ex)
                        {

                            builderStatus += new Result(0, ResultSeverity.Error, ex);
                        }
                        finally
                        {
                            // Failures are logged in full before the completion line, and each
                            // builder's status is added to r whether it succeeded or not.
                            if(builderStatus.HasFailed)
                                ProcessLog.Publish(ProcessLog.BillingLog, this, Welririx.Core.Converter.ResultToString(builderStatus));

                            ProcessLog.Publish(ProcessLog.BillingLog, this, "Completed executing builder for " + builder.Schema + "." + builder.Table);
                            r += builderStatus;
                        }
                        
                    }                    
                }
                finally
                {
                    // Removal runs even when an exception escapes the pass, so the executed
                    // builders are taken out of the service before the exception propagates.
                    SqlBuilderService.Remove(builders);                    
                    builders =
                        SqlBuilderService.GetAll().ToArray();
                }
            }

            return r;

        }

        /// <summary>
        /// Creates the storage service on first use and returns that same instance afterwards, so
        /// builders queued through it accumulate until ExecuteSqlBuilders drains them. It is built
        /// with the DB user's default provider, or with null when there is no DB user.
        /// </summary>
        public ISqlBuilderStorageService SqlBuilderService
        {
            get
            {                
                if (_builderService == null)
                {
                    _builderService = new SqlBuilderStorageService(m_objDBUser != null ? m_objDBUser.UsersDefaultProvider : null);
                }
                return _builderService;                
            }
        }

        #endregion ProcessMeterImportFromDataTable

    }
}


#endregion GetMetersFromDataTableBasedOnRouteIDAndImportFileRouteID
