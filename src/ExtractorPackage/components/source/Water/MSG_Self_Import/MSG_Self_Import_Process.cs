/*
 * Records the database bookkeeping for one meter reading import run: an import activity for the
 * run, an import route and route detail per route, and a meter detail row per meter. Exception and
 * reading rows are either added at once or queued into insert builders. AddReadingImportActivity
 * has to run first, because it stores m_CurrentReadingImportActivity, and every route detail and
 * meter detail built here copies that activity's key. SetupRouteForImport then walks the
 * schedule's import routes and matches each one to a route from the import file, by key or by ID.
 * For each match it collects that route's import errors, loads the route's meters through
 * GetActiveMeters and passes them to Process, then sets route and activity statuses. State shared
 * between the methods lives in fields of the partial class: the schedule, the setup, the DB user,
 * the two insert builders and the table of route detail keys.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Summary description for ProcessExportBasedMeterImport.
	/// </summary>
	internal partial class ProcessExportBasedMeterImport
	{
        #region Public Members
        /// <summary>
        /// add a export exception meter details 
        /// </summary>
        /// <param name="p_iReadingImportRouteDetailKey">
        /// ReadingImportRouteDetailKey
        /// </param>
        /// <param name="p_iMeterKey">
        /// Meter key
        /// </param>
        /// <param name="p_sMeterId">
        /// Meter ID.
        /// </param>
        /// <param name="p_enMeterException">
        /// The Meter Exception Occured.
        /// </param>
        /// <param name="p_sExceptionDesctiption">
        /// Exception description.
        /// </param>
        /// <param name="p_objReadingImportMeterDetail">
        /// Reading Import Meter Detail object.
        /// </param>
        /// <param name="p_sOriginalMeterId">
        /// Import Meter ID.
        /// </param>
        /// <param name="p_sProbCode">
        /// Problem Code.
        /// </param>
        /// <param name="p_sReaderCode">
        /// Reader Code.
        /// </param>
        /// <param name="p_dRegReading">
        /// Register Reading.
        /// </param>
        /// <param name="p_enRegisterType">
        /// Register Type
        /// </param>
        /// <param name="p_sAddress">
        /// Meter Address.
        /// </param>
        /// <param name="p_sAssountNo">
        /// Account Number.
        /// </param>
        /// <returns>
        /// Result of action.
        /// </returns>
        public Result AddReadingImportExceptionMeterDetails(int p_iReadingImportRouteDetailKey, int p_iMeterKey,
                                                            string p_sMeterId, ImportMeterException p_enMeterException,
                                                            string p_sExceptionDesctiption,
                                                           IReadingImportMeterDetail p_objReadingImportMeterDetail,
                                                           string p_sOriginalMeterId, string p_sProbCode,
                                                           string p_sReaderCode,
                                                           double p_dRegReading, RegisterType p_enRegisterType,
                                                           string p_sAddress,
                                                           string p_sAssountNo)
        {
            // Failures are appended to this Result rather than thrown, so the caller gets a Result
            // back even when creating or filling the detail fails.
            Result objResult = Result.Success;

            try
            {
                // When no route detail key is given (the key is still NullDefault.IntDefault),
                // nothing is recorded and the method returns success.
                if (p_iReadingImportRouteDetailKey != NullDefault.IntDefault)
                {
                    // The as-cast yields null if the component created for the moniker is not an
                    // IReadingImportMeterDetail; that case is also skipped and returns success.
                    IReadingImportMeterDetail objReadingImportMeterDetail = ServerApplication.NewComponent(m_READINGIMPORTMETERDETAILMoniker, m_objDBUser) as IReadingImportMeterDetail;
                    if (objReadingImportMeterDetail != null)
                    {
                        try
                        {
                            // The detail is tied to the activity that AddReadingImportActivity
                            // stored, so that method must already have run in this import.
                            objReadingImportMeterDetail.ReadingImportActivity.ReadingImportActivityKey =
                                m_CurrentReadingImportActivity.ReadingImportActivityKey;
                            objReadingImportMeterDetail.ReadingImportRouteDetail.ReadingImportRouteDetailKey =
                                p_iReadingImportRouteDetailKey;
                            objReadingImportMeterDetail.WaterMeter.AssetKey = p_iMeterKey;
                            // A meter with no exception is stored as MeterProcessed rather than
                            // None.
                            if (p_enMeterException == ImportMeterException.None)
                            {
                                p_enMeterException = ImportMeterException.MeterProcessed;
                            }
                            objReadingImportMeterDetail.ExceptionType = p_enMeterException;
                            objReadingImportMeterDetail.RegisterType = p_enRegisterType;
                            objReadingImportMeterDetail.RegisterReading = p_dRegReading;
                            objReadingImportMeterDetail.ProblemCode.Code = p_sProbCode;
                            objReadingImportMeterDetail.ReaderCode.Code = p_sReaderCode;
                            objReadingImportMeterDetail.IsExceptionProcessed = false;
                            objReadingImportMeterDetail.IsReadyToBillProcessed = false;
                            objReadingImportMeterDetail.SequenceNumber = 1;
                            objReadingImportMeterDetail.Position = 1;
                            objReadingImportMeterDetail.OriginalMeter = p_sOriginalMeterId;
                            // Descriptions are cut to their first 299 characters, so a
                            // 350-character text keeps characters 0 to 298 and a 299-character
                            // text is left unchanged.
                            if (p_sExceptionDesctiption.Length > 299)
                            {
                                p_sExceptionDesctiption = p_sExceptionDesctiption.Substring(0, 299);
                            }
                            objReadingImportMeterDetail.UnHandledExceptionDesc = p_sExceptionDesctiption;
                            objReadingImportMeterDetail.MeterReading.ReadingKey = 1;
                            // When an import detail is passed, its address and account number are
                            // used and p_sAddress and p_sAssountNo are ignored. Otherwise the
                            // parameters are used, and a null, empty or whitespace account number
                            // is stored as "1".
                            if (p_objReadingImportMeterDetail != null)
                            {
                                objReadingImportMeterDetail.Address = p_objReadingImportMeterDetail.Address;
                                objReadingImportMeterDetail.AccountNumber = p_objReadingImportMeterDetail.AccountNumber;
                            }
                            else
                            {
                                objReadingImportMeterDetail.Address = p_sAddress;
                                objReadingImportMeterDetail.AccountNumber = String.IsNullOrWhiteSpace(p_sAssountNo) ? "1" : p_sAssountNo;
                            }
                            // Only ReadingValidationFailed rows are written immediately through
                            // Add. Every other exception type is only queued in the
                            // handled-exception insert builder, and this method does not write it.
                            if (p_enMeterException == ImportMeterException.ReadingValidationFailed)
                            {
                                objResult += objReadingImportMeterDetail.Add();
                            }
                            else
                            {
                                SqlBuilderService.CreateInsertBuilderFor<IReadingImportMeterDetail>(m_handledExceptionBuilder)
                                    .AddComponent(objReadingImportMeterDetail);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error while filling, adding or queuing the detail is returned
                            // with code 1000 rather than rethrown.
                            objResult += new Result(1000, ResultSeverity.Error, ex);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner block, such as component creation, and
                // returns them with code 4525999.
                objResult += new Result(this, 4525999, ResultSeverity.Error, ex);
            }
            return objResult;
        }

        /// <summary>
        /// add a export imported meter reading detail
        /// </summary>
        /// <param name="p_iReadingImportRouteDetailKey">
        /// ReadingImportRouteDetail
        /// </param>
        /// <param name="p_iMeterKey">
        /// Meter fk
        /// </param>
        /// <param name="p_sMeterId">
        /// Meter ID.
        /// </param>
        /// <param name="p_enMeterException">
        /// The Meter Exception Occured.
        /// </param>
        /// <param name="p_sExceptionDesctiption">
        /// Exception descriptions.
        /// </param>
        /// <param name="p_sOriginalMeterId">
        /// Import Meter ID.
        /// </param>
        /// <param name="p_sProbCode">
        /// Problem Code.
        /// </param>
        /// <param name="p_sReaderCode">
        /// Reader Code.
        /// </param>
        /// <param name="p_dRegReading">
        /// Register Reading.
        /// </param>
        /// <param name="p_enRegisterType">
        /// Register Type
        /// </param>
        /// <param name="p_sAddress">
        /// Meter Address.
        /// </param>
        /// <param name="p_sAssountNo">
        /// Account Number.
        /// </param>
        /// <param name="reading"></param>
        public Result AddReadingImportImportedMeterDetails(int p_iReadingImportRouteDetailKey, int p_iMeterKey, string p_sMeterId, 
            ImportMeterException p_enMeterException, 
                                                            string p_sExceptionDesctiption	
														   ,string p_sOriginalMeterId, string p_sProbCode, string p_sReaderCode,
                                                           double p_dRegReading, RegisterType p_enRegisterType, string p_sAddress, string p_sAssountNo, IMeterReading reading)
        {
            // No exception is caught in this method: a failure while creating or filling the
            // detail propagates to the caller, and the Result returned is success.
            Result objResult = Result.Success;

            // No row is queued when the route detail key is still the default.
            if (objResult.IsSuccess && p_iReadingImportRouteDetailKey != NullDefault.IntDefault)
            {
                IReadingImportMeterDetail objReadingImportMeterDetail = ServerApplication.NewComponent(m_READINGIMPORTMETERDETAILMoniker, m_objDBUser) as IReadingImportMeterDetail;

                objReadingImportMeterDetail.ReadingImportActivity.ReadingImportActivityKey = m_CurrentReadingImportActivity.ReadingImportActivityKey;
                objReadingImportMeterDetail.ReadingImportRouteDetail.ReadingImportRouteDetailKey = p_iReadingImportRouteDetailKey;
                objReadingImportMeterDetail.WaterMeter.AssetKey = p_iMeterKey;
                objReadingImportMeterDetail.RegisterType = p_enRegisterType;
                objReadingImportMeterDetail.RegisterReading = p_dRegReading;
                objReadingImportMeterDetail.ProblemCode.Code = p_sProbCode;
                objReadingImportMeterDetail.ReaderCode.Code = p_sReaderCode;
                objReadingImportMeterDetail.IsExceptionProcessed = false;
                objReadingImportMeterDetail.IsReadyToBillProcessed = false;
                objReadingImportMeterDetail.SequenceNumber = 1;
                objReadingImportMeterDetail.Position = 1;
                objReadingImportMeterDetail.OriginalMeter = p_sOriginalMeterId;
                // Address and account number come only from the parameters; a blank account number
                // becomes "1", the same rule as in the exception variant.
                objReadingImportMeterDetail.Address = p_sAddress;
                objReadingImportMeterDetail.AccountNumber = String.IsNullOrWhiteSpace(p_sAssountNo) ? "1" : p_sAssountNo;
                
                // The detail is queued in the unhandled-exception builder, not written here. It
                // goes in together with a pair that links the given meter reading to this detail,
                // so the builder holds each queued detail alongside its reading.
                SqlBuilderService
                    .CreateInsertBuilderFor<IReadingImportMeterDetail>(m_unHandledExceptionBuilder)
                    .AddComponent(objReadingImportMeterDetail,
                        new KeyValuePair<IMeterReading, IReadingImportMeterDetail>(reading, objReadingImportMeterDetail));
            }

            return objResult;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// AddReadingImportRouteForSelfImport
        /// </summary>
        /// <param name="p_objDefaultReadingImportRoute">
        /// Import Route
        /// </param>
        /// <param name="p_objRouteBasedOnImportFile">
        /// Route
        /// </param>
        /// <returns>
        /// The result
        /// </returns>
        private Result AddReadingImportRouteForSelfImport(IReadingImportRoute p_objDefaultReadingImportRoute, IRoute p_objRouteBasedOnImportFile)
        {
            Result objResult = Result.Success;
            // Builds an import route under the current schedule for the given route, copying the
            // file name and directory from the default import route and allowing reruns of the
            // latest cycle.
            IReadingImportRoute objReadingImportRoute = ServerApplication.NewComponent(m_READINGIMPORTROUTEMoniker, m_objDBUser) as IReadingImportRoute;
             objReadingImportRoute.ReadingImportSchedule.ReadingImportScheduleKey = m_ReadingImportSchedule.ReadingImportScheduleKey;
            objReadingImportRoute.Route.RouteKey = p_objRouteBasedOnImportFile.RouteKey;
            objReadingImportRoute.IsRerunAllowed = true;
            objReadingImportRoute.IsExcludeFromImport = false;
            objReadingImportRoute.CycleImportType = CycleImportType.Latest;
            objReadingImportRoute.ImportFileName = p_objDefaultReadingImportRoute.ImportFileName;
            objReadingImportRoute.DirectoryPath = p_objDefaultReadingImportRoute.DirectoryPath;
            // The route is added in its own named transaction, which is rolled back when Add fails
            // or throws.
            objResult += objReadingImportRoute.BeginTransaction("ReadingImportRouteAdd");
            if (objResult.IsSuccess)
            {
                try
                {
                    objResult += objReadingImportRoute.Add();
                    if (objResult.IsSuccess)
                    {
                        // The route detail is added only after this commit, inside its own
                        // transaction in AddReadingImportRouteDetail, so a failure there leaves
                        // the committed route in place.
                        objResult += objReadingImportRoute.CommitTransaction("ReadingImportRouteAdd");
                        if (objResult.IsSuccess)
                        {
                            // Passing NullDefault.StringDefault as the description makes
                            // AddReadingImportRouteDetail leave UnHandledExceptionDesc unset;
                            // Processing is the starting status.
                            objResult += AddReadingImportRouteDetail(objReadingImportRoute, ImportMeterStatus.Processing, NullDefault.StringDefault);
                        }
                    }
                    else
                    {
                        objResult += objReadingImportRoute.RollBackTransaction("ReadingImportRouteAdd");
                    }
                }
                catch (Exception ex)
                {
                    // On an exception, both the rollback's result and an error with code 1000 are
                    // appended.
                    objResult += objReadingImportRoute.RollBackTransaction("ReadingImportRouteAdd");
                    objResult += new Result(1000, ResultSeverity.Error, ex);
                }
            }
            return objResult;
        }
        /// <summary>
        /// AddReadingImportActivity
        /// </summary>
        /// <returns>Result</returns>
        private Result AddReadingImportActivity()
        {

            // Creates the activity for this run and advances the run counters, all inside the
            // "CreateReadingImportActivity" transaction. On success the new activity is kept as
            // m_CurrentReadingImportActivity.
            Result objResult = Result.Success;
            try
            {
                IReadingImportActivity objReadingImportActivity = ServerApplication.NewComponent(
                    m_READINGIMPORTACTIVITYMoniker, m_objDBUser) as IReadingImportActivity;
                if (objReadingImportActivity != null)
                {
                    objResult += objReadingImportActivity.BeginTransaction("CreateReadingImportActivity");
                    if (objResult.IsSuccess)
                    {
                        try
                        {
                            //Update setup for weather this run is rerun or not
                            if (m_ReadingImportSchedule.IsRerun)
                            {
                                // Concatenated and self-import schedules take the file name of the
                                // first import route, which needs at least one import route on the
                                // schedule.
                                if (m_ReadingImportSchedule.ReadingExportSchedule.IsConcatRoutesToOneFile || m_ReadingImportSchedule.IsSelfImport)
                                {
                                    objReadingImportActivity.FileName =
                                        ((IReadingImportRoute)m_ReadingImportSchedule.ReadingImportRoutes[0]).
                                            ImportFileName;
                                }
                                else if(!m_ReadingImportSchedule.ReadingExportSchedule.IsConcatRoutesToOneFile)
                                {
                                    // Reached only when the schedule is neither concatenated nor
                                    // self-import, so the activity spans several files.
                                    objReadingImportActivity.FileName = "Multiple Files";
                                }
                                // A rerun keeps the schedule's current ImportRunNumber and takes
                                // the previous activity's RerunNumber plus one. For example,
                                // previous rerun 2 on import run 7 gives rerun 3 of run 7. This
                                // needs m_PreviousReadingImportActivity to be set.
                                objReadingImportActivity.IsRerun = true;
                                objReadingImportActivity.RerunNumber = m_PreviousReadingImportActivity.RerunNumber + 1;
                                objReadingImportActivity.RunNumber = m_ReadingImportSchedule.ImportRunNumber;
                                m_ReadingImportSchedule.RerunNumber += 1;

                                objResult += m_ReadingImportSchedule.Update();
                            }
                            else
                            {

                                if (m_ReadingImportSchedule.ReadingExportSchedule.IsConcatRoutesToOneFile || m_ReadingImportSchedule.IsSelfImport)
                                {
                                    objReadingImportActivity.FileName =
                                        ((IReadingImportRoute)m_ReadingImportSchedule.ReadingImportRoutes[0]).
                                            ImportFileName;
                                }
                                else if (!m_ReadingImportSchedule.ReadingExportSchedule.IsConcatRoutesToOneFile)
                                {
                                    objReadingImportActivity.FileName = "Multiple Files";
                                }
                                objReadingImportActivity.IsRerun = false;
                                // A new run takes the schedule's ImportRunNumber plus one, then
                                // raises and saves the setup's ImportRunNumber. For example, with
                                // both at 4 the activity gets 5 and the setup becomes 5. If the
                                // two disagree, the activity's number comes from the schedule but
                                // the schedule's new number comes from the setup.
                                objReadingImportActivity.RunNumber = m_ReadingImportSchedule.ImportRunNumber + 1;
                                m_ReadingImportSetup.ImportRunNumber+= 1;
                                objResult += m_ReadingImportSetup.Update();
                                // The schedule is updated only after the setup update succeeds. It
                                // copies the setup's run number, advances its own RunNumber and
                                // clears RerunNumber back to the default.
                                if (objResult.IsSuccess)
                                {
                                    m_ReadingImportSchedule.RunNumber += 1;
                                    m_ReadingImportSchedule.ImportRunNumber = m_ReadingImportSetup.ImportRunNumber;
                                    m_ReadingImportSchedule.RerunNumber = NullDefault.IntDefault;
                                    objResult += m_ReadingImportSchedule.Update();
                                }
                            }
                            // The activity is filled and added only when the counter updates
                            // succeeded; otherwise the transaction is rolled back below.
                            if (objResult.IsSuccess)
                            {
                                objReadingImportActivity.ReadingImportScheduleKey.ReadingImportScheduleKey = m_ReadingImportSchedule.ReadingImportScheduleKey;
                                // Links the activity to the latest export activity of the export
                                // schedule. If that activity is null, the access throws and the
                                // catch below rolls back.
                                objReadingImportActivity.ReadingExportActivity.ReadingExportActivityKey = m_ReadingImportSchedule.ReadingExportSchedule.LatestReadingExportActivity.ReadingExportActivityKey;
                                objReadingImportActivity.StartDateTime = System.DateTime.Now;
                                objReadingImportActivity.ImportType = m_ReadingImportSchedule.ImportType;
                                objReadingImportActivity.Status = ImportMeterStatus.Processing;
                                // The meter count starts unset at the default value.
                                objReadingImportActivity.NumberOfMeters = NullDefault.IntDefault;
                                objResult += objReadingImportActivity.Add();
                            }
                            if (objResult.IsSuccess)
                            {
                                // Later methods read the key of m_CurrentReadingImportActivity, so
                                // it must be assigned before any route detail or meter detail is
                                // built. It is assigned here whatever the commit returns.
                                objResult += objReadingImportActivity.CommitTransaction("CreateReadingImportActivity");
                                ServerApplication.LogEntry("Export Process ReadingExportActivity record Added");
                                m_CurrentReadingImportActivity = (ReadingImportActivity)objReadingImportActivity;
                            }
                            else
                            {
                                ServerApplication.LogEntry("Export Process ReadingExportActivity record could not be added");
                                objResult += objReadingImportActivity.RollBackTransaction("CreateReadingImportActivity");
                            }
                        }
                        catch (Exception ex)
                        {
                            objResult += objReadingImportActivity.RollBackTransaction("CreateReadingImportActivity");
                            objResult += new Result(1000, ResultSeverity.Error, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unexpected failures are logged with the exception text and returned with code
                // 4525999.
                ServerApplication.LogEntry("Export Process Unhandled Exception in CreateReadingImportActivity. " + ex);
                objResult += new Result(this, 4525999, ResultSeverity.Error, ex);
            }
            return objResult;

        }

        /// <summary>
        /// add a reading import route detail in Processing status default
        /// </summary>
        /// <param name="objReadingImportRoute">
        /// IReadingImportRoute
        /// </param>
        /// <param name="p_enImportMeterStatus">
        /// ImportMeterStatus
        /// </param>
        /// <param name="p_sExceptionDesc">
        /// Exception description.
        /// </param>
        /// <returns>
        /// Result
        /// </returns>
        private Result AddReadingImportRouteDetail(IReadingImportRoute objReadingImportRoute,
                                                    ImportMeterStatus p_enImportMeterStatus, String p_sExceptionDesc)
        {
            Result objResult = Result.Success;
            try
            {

                // Builds a route detail that ties the given import route to the current activity,
                // copying the import route's file name and route key.
                IReadingImportRouteDetail objReadingImportRouteDetail = ServerApplication.NewComponent(m_READINGIMPORTROUTEDETAILMoniker, m_objDBUser) as IReadingImportRouteDetail;
                if (objReadingImportRouteDetail != null)
                {
                    objReadingImportRouteDetail.ReadingImportRoute.ReadingImportRouteKey = objReadingImportRoute.ReadingImportRouteKey;
                    objReadingImportRouteDetail.StartDateTime = System.DateTime.Now;
                    objReadingImportRouteDetail.Status = p_enImportMeterStatus;
                    objReadingImportRouteDetail.NumberOfMeters = NullDefault.IntDefault;
                    objReadingImportRouteDetail.ReadingImportActivity.ReadingImportActivityKey = m_CurrentReadingImportActivity.ReadingImportActivityKey;
                    objReadingImportRouteDetail.ImportFileName = objReadingImportRoute.ImportFileName;
                    objReadingImportRouteDetail.Route.RouteKey = objReadingImportRoute.Route.RouteKey;
                    // A description is stored only when one is passed, cut to 299 characters as
                    // with meter details.
                    if (p_sExceptionDesc != NullDefault.StringDefault)
                    {
                        if (p_sExceptionDesc.Length > 299)
                        {
                            p_sExceptionDesc = p_sExceptionDesc.Substring(0, 299);
                        }
                        objReadingImportRouteDetail.UnHandledExceptionDesc = p_sExceptionDesc;
                    }
                    // Self-import schedules have no export to link to. Other schedules search the
                    // latest export activity for an export route detail with the same route key;
                    // if several match, the last one wins, and if none match the link is left
                    // unset.
                    if (!m_ReadingImportSchedule.IsSelfImport)
                    {
                        foreach (ReadingExportRouteDetail exportRouteDetail in m_ReadingImportSchedule.ReadingExportSchedule.LatestReadingExportActivity.ReadingExportRouteDetails)
                        {
                            if (exportRouteDetail.ReadingExportRoute.Route.RouteKey == objReadingImportRoute.Route.RouteKey)
                            {
                                objReadingImportRouteDetail.ReadingExportRouteDetail.ReadingExportRouteDetailKey = exportRouteDetail.ReadingExportRouteDetailKey;
                            }
                        }
                    }
                    // The detail inherits the rerun flag from the current activity.
                    objReadingImportRouteDetail.IsRerun = m_CurrentReadingImportActivity.IsRerun;

					if (objResult.IsSuccess)
					{
						try
						{
							// The BeginTransaction result is appended but Add still runs; success
							// is checked only after Add.
							objResult += objReadingImportRouteDetail.BeginTransaction("AddReadingImportRouteDetails");
							objResult += objReadingImportRouteDetail.Add();
							if (objResult.IsSuccess)
							{
								objResult += objReadingImportRouteDetail.CommitTransaction("AddReadingImportRouteDetails");
								ServerApplication.LogEntry(
									"Export Process ReadingExportRouteDetails record added successfully for Route -- " +
									objReadingImportRoute.Route.RouteId + " With Key of -- " +
									objReadingImportRouteDetail.ReadingImportRouteDetailKey);
								// Each committed detail adds a row to
								// m_dtCurrentActivity_RouteDetailsKeys holding route key, route
								// ID, import route key, activity key, new detail key and false.
								// The values must stay in the table's column order.
								m_dtCurrentActivity_RouteDetailsKeys.Rows.Add(objReadingImportRoute.Route.RouteKey,
																			  objReadingImportRoute.Route.RouteId,
																			  objReadingImportRoute.
																				  ReadingImportRouteKey,
																			  m_CurrentReadingImportActivity.
																				  ReadingImportActivityKey,
																			  objReadingImportRouteDetail.
																				  ReadingImportRouteDetailKey, false);
							}
							else
							{
								// A failed Add rolls back the transaction and logs the route ID.
								objResult += objReadingImportRouteDetail.RollBackTransaction("AddReadingImportRouteDetails");
								ServerApplication.LogEntry(
									"Export Process ReadingExportRouteDetails record could not be added for Route -- " +
									objReadingImportRoute.Route.RouteId);
							}
						}
						catch (Exception ex)
						{
							objResult += objReadingImportRouteDetail.RollBackTransaction("AddReadingImportRouteDetails");
							objResult += new Result(1000, ResultSeverity.Error, ex);
						}
					}
				}
            }
            catch (Exception ex)
            {
                ServerApplication.LogEntry("Export Process Unhandled Exception in CreateReadingImportRouteDetails. " + ex);
                objResult += new Result(this, 4525999, ResultSeverity.Error, ex);
            }
            return objResult;

        }

        /// <summary>
        /// SetupRouteForExport
        /// </summary>
        /// <param name="p_objRoutesCollectionInImportFile">
        /// route collection based on Import file
        /// </param>
        /// <param name="p_arImportErrors">
        /// ImportErrorRecord[]
        /// </param>
        /// <param name="p_bFilesConcatenatedToOneFile">
        /// Weather Concatenated to one file
        /// </param>
        /// <returns>
        /// Result
        /// </returns>
        private Result SetupRouteForImport(IRouteCollection p_objRoutesCollectionInImportFile,
                                           ArrayList p_arImportErrors, bool p_bFilesConcatenatedToOneFile)
        {
            // Processes every scheduled import route that matches a route in the import file, then
            // records route-level and activity-level statuses.
            Result result = Result.Success;
            // Set when any matched route ends with a successful running result or when Process
            // reports partial success for it.
            bool isParticalSuccess = false;

            // The commit number is fetched once, before any route is processed.
            _commitNumber = GetCommitNumber();

            // Every file route is compared with every scheduled route, so a route that appears
            // twice in the file is processed twice.
            foreach (IReadingImportRoute objReadingImportRoute in m_ReadingImportSchedule.ReadingImportRoutes)
            {
                bool routeFoundInImportFile = false;

                foreach (IRoute routeBasedOnImportFile in p_objRoutesCollectionInImportFile)
                {
                    try
                    {
                        var listOfExceptionById = new ArrayList();
                        // File routes with a key above 1 are matched by key. Otherwise they are
                        // matched by route ID when one is set, ignoring case: "R12" matches "r12".
                        if (routeBasedOnImportFile.RouteKey > 1)
                        {
                            if (objReadingImportRoute.Route.RouteKey == routeBasedOnImportFile.RouteKey)
                            {
                                routeFoundInImportFile = true;

                                //---------------------- Get list of exceptions pertaining to this route -----------------------------

                                foreach (ImportErrorRecord er in p_arImportErrors)
                                {
                                    // An import error belongs to this route when its
                                    // DefaultBOValue equals the route key; in the ID branch it
                                    // must equal the route ID.
                                    if (er.DefaultBOValue.Equals(routeBasedOnImportFile.RouteKey))
                                    {
                                        listOfExceptionById.Add(er);
                                    }
                                }

                                // Matching by key builds the meter map keyed by meter key (useId
                                // false); matching by ID builds it keyed by meter ID.
                                result += GetActiveMeters(objReadingImportRoute.Route.RouteKey, false, out Hashtable activeMetersInRoute);

                                result += Process
                                    (
                                    objReadingImportRoute,
                                    routeBasedOnImportFile,
                                    listOfExceptionById,
                                    activeMetersInRoute,
                                    out bool routePartialSuccess
                                    );
                                // The test reads the running result for all routes so far, not
                                // this route's result alone.
                                if (result.IsSuccess || routePartialSuccess) //Partial Success
                                {
                                    isParticalSuccess = true;
                                }
                            }
                        }
                        else if (routeBasedOnImportFile.RouteId != NullDefault.StringDefault)
                        {
                            if (objReadingImportRoute.Route.RouteId.ToUpper() == routeBasedOnImportFile.RouteId.ToUpper())
                            {
                                routeFoundInImportFile = true;

								//---------------------- Get list of exceptions pertaining to this route -----------------------------

								foreach (ImportErrorRecord er in p_arImportErrors)
								{
									if (er.DefaultBOValue.Equals(routeBasedOnImportFile.RouteId))
									{
										listOfExceptionById.Add(er);
									}
								}

								// Routes matched by ID get a meter map keyed by meter ID.
								result += GetActiveMeters(objReadingImportRoute.Route.RouteKey, true, out Hashtable activeMetersInRoute);

								result += Process(
																		objReadingImportRoute,
																		routeBasedOnImportFile,
																		listOfExceptionById,
																		activeMetersInRoute,
																		out bool routePartialSuccess
																		);
								if (result.IsSuccess || routePartialSuccess) //Partial Success
								{
									isParticalSuccess = true;
								}
							}
						}
					}
					catch (Exception ex)
					{
						// On an exception, this route's detail is marked ImportFailed with the
						// message and the method returns at once. The remaining routes are not
						// visited, and the activity status block below is skipped.
						result += new Result(this, 4525999, ResultSeverity.Error, ex);
						// update the route detail status as failed.
						result += UpdateReadingImportRouteDetail(objReadingImportRoute.Route.RouteKey,
							objReadingImportRoute.Route.RouteId,
							ImportMeterStatus.ImportFailed, NullDefault.IntDefault, m_objDBUser, ex.Message);
						return result;
					}
				}
				// A scheduled route with no match in the file is marked with Exception status and
				// a note.
				if (!routeFoundInImportFile)
				{
					result += UpdateReadingImportRouteDetail(objReadingImportRoute.Route.RouteKey,
						objReadingImportRoute.Route.RouteId,
						ImportMeterStatus.Exception, NullDefault.IntDefault, m_objDBUser,
						"Route was not found in Import File.");
				}
			}
            // The activity status is set here only when routes are concatenated into one file;
            // otherwise this method leaves it unchanged.
            if (p_bFilesConcatenatedToOneFile)
            {
                if (!result.IsSuccess)
                {
                    // On failure, the activity becomes AtleastOneSegmentImported if any route
                    // succeeded or partly succeeded, and ImportFailed otherwise.
                    if (isParticalSuccess)
                    {
                        result += UpdateReadingImportActivity(ImportMeterStatus.AtleastOneSegmentImported,
                                        NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser,
                                        "Route has exception.");
                    }
                    else
                    {
                        result += UpdateReadingImportActivity(ImportMeterStatus.ImportFailed,
                                        NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser,
                                        "None of the Routes could be imported.");
                    }
                }
                else
                {
                    // When everything succeeded, the activity becomes Imported with the result
                    // text. The export is rescheduled only for schedules that are not self-import.
                    result += UpdateReadingImportActivity(ImportMeterStatus.Imported,
                                        NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, Converter.ResultToString(result));
                    if (!(m_ReadingImportSchedule.IsSelfImport))
                    {
                        result += ReScheduleExport();
                    }
                }

            }


            return result;
        }
        /// <summary>
        /// Loads the meters placed at the route's addresses and returns them in a Hashtable keyed
        /// by meter ID or by meter key.
        /// </summary>
        private Result GetActiveMeters(int routeKey, bool useId, out Hashtable activeMetersInRoute)
        {
            Result result = Result.Success;
            StringBuilder stbSql = new StringBuilder();
            DataTable dtbActiveMeters = new DataTable();

            stbSql.Append(" Select  ");
            // Joins route addresses to asset locations on address and position, then to water
            // meter components and their meter type, and selects register, unit and location
            // fields.
            stbSql.Append(
                " C.CompKey, C.UnitId, C.addrkey,RTA.SEQNO,wmt.CONFIGURATION, L.Remdt, L.ASSLOCKEY, C.Position, C.lOC LocationCode, LOWREGNUMBERDIALS, ");
            stbSql.Append(
                " HIGHREGNUMBERDIALS, UNITOFMEASURE, wmt.Code UnitType, LOWREGMULTIPLIER, HIGHREGMULTIPLIER, LASTREADINGEXSCHDKEY ");
            stbSql.Append(" From  ");
            stbSql.Append(" METERMANAGEMENT_WATER.RTADDR             RTA  ");
            stbSql.Append(
                " INNER JOIN AssetManagement.Assloc                   L     ON    L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position    ");
            stbSql.Append(
                " INNER JOIN AssetManagement_Water.CompWmtr           C     ON    C.CompKey = L.CompKey      ");
            stbSql.Append(
                " INNER JOIN assetmanagement_water.watermetertype     wmt   ON    wmt.code = C.unittype ");
            stbSql.Append(" Where  ");
            stbSql.Append(" L.addrkey > 1 and ");
            stbSql.Append(" RTA.ROUTEKEY = ");
            // routeKey is an int, so it is appended as a numeric literal.
            stbSql.Append(routeKey);
            // Rows are ordered by component key, then by location key descending. Together with
            // the keep-first rule below, this decides which row stands for each meter.
            stbSql.Append(" Order By C.Compkey, ASSLOCKEY desc ");

            string sqlStatement = stbSql.ToString();
            // The query result fills dtbActiveMeters; a failed query leaves the map empty.
            result += ExecuteQuery(sqlStatement, out dtbActiveMeters);

            // The map is created before the success check, so the out parameter is always
            // assigned, empty when the query fails.
            activeMetersInRoute = new Hashtable();

            if (result.IsSuccess)
            {
                foreach (DataRow dtrMeter in dtbActiveMeters.Rows)
                {

                    MeterAttibute objMeter = new MeterAttibute();

                    objMeter.LastExportScheduleKey = Converter.CastToInt(dtrMeter["LASTREADINGEXSCHDKEY"]);
                    objMeter.AddressKey = Converter.CastToInt(dtrMeter["addrkey"]);
                    objMeter.MeterKey = Converter.CastToInt(dtrMeter["CompKey"]);
                    objMeter.MeterId = Converter.CastToString(dtrMeter["UnitId"]);
                    objMeter.UnitConfiguration = Converter.CastToString(dtrMeter["CONFIGURATION"]);
                    objMeter.Position = Converter.CastToInt(dtrMeter["Position"]);

                    // Each nullable column below falls back to its matching NullDefault value when
                    // it holds DBNull.
                    if (dtrMeter["UNITOFMEASURE"] != DBNull.Value)
                    {
                        objMeter.UNITOFMEASURE = Converter.CastToString(dtrMeter["UNITOFMEASURE"]);
                    }
                    else
                    {
                        objMeter.UNITOFMEASURE = NullDefault.StringDefault;
                    }
                    if (dtrMeter["UnitType"] != DBNull.Value)
                    {
                        objMeter.UNITTYPE = Converter.CastToString(dtrMeter["UnitType"]);
                    }
                    else
                    {
                        objMeter.UNITTYPE = NullDefault.StringDefault;
                    }
                    if (dtrMeter["LOWREGMULTIPLIER"] != DBNull.Value)
                    {
                        objMeter.LOWREGMULTIPLIER = Converter.CastToInt(dtrMeter["LOWREGMULTIPLIER"]);
                    }
                    else
                    {
                        objMeter.LOWREGMULTIPLIER = NullDefault.IntDefault;
                    }
                    if (dtrMeter["HIGHREGMULTIPLIER"] != DBNull.Value)
                    {
                        objMeter.HIGHREGMULTIPLIER = Converter.CastToInt(dtrMeter["HIGHREGMULTIPLIER"]);
                    }
                    else
                    {
                        objMeter.HIGHREGMULTIPLIER = NullDefault.IntDefault;
                    }
                    if (dtrMeter["HIGHREGNUMBERDIALS"] != DBNull.Value)
                    {
                        objMeter.HighRegisterDials = Converter.CastToInt(dtrMeter["HIGHREGNUMBERDIALS"]);
                    }
                    else
                    {
                        objMeter.HighRegisterDials = NullDefault.IntDefault;
                    }
                    if (dtrMeter["LOWREGNUMBERDIALS"] != DBNull.Value)
                    {
                        objMeter.LowRegisterDials = Converter.CastToInt(dtrMeter["LOWREGNUMBERDIALS"]);
                    }
                    else
                    {
                        objMeter.LowRegisterDials = NullDefault.IntDefault;
                    }
                    if (dtrMeter["SEQNO"] != DBNull.Value)
                    {
                        objMeter.SequenceNo = Converter.CastToInt(dtrMeter["SEQNO"]);
                    }
                    else
                    {
                        objMeter.SequenceNo = NullDefault.IntDefault;
                    }
                    if (dtrMeter["Remdt"] != DBNull.Value)
                    {
                        // A removal date is cast directly, so the column must hold a DateTime when
                        // it is not null.
                        objMeter.RemoveDate = (DateTime)dtrMeter["Remdt"];
                    }
                    else
                    {
                        objMeter.RemoveDate = NullDefault.DateTimeDefault;
                    }
                    if (dtrMeter["LocationCode"] != DBNull.Value)
                    {
                        objMeter.LocationCode = Converter.CastToString(dtrMeter["LocationCode"]);
                    }
                    else
                    {
                        objMeter.LocationCode = NullDefault.StringDefault;
                    }
                    // Only the first row per key is kept. By key, a meter with rows at location
                    // keys 12 and 9 keeps the row for 12. By ID, two components sharing a UnitId
                    // keep the one with the lower component key.
                    if (useId)
                    {
                        if (!activeMetersInRoute.Contains(objMeter.MeterId))
                        {
                            activeMetersInRoute.Add(objMeter.MeterId, objMeter);
                        }
                    }
                    else
                    {
                        if (!activeMetersInRoute.Contains(objMeter.MeterKey))
                        {
                            activeMetersInRoute.Add(objMeter.MeterKey, objMeter);
                        }
                    }

                }
            }

            return result;
        }
        #endregion
    }
}
