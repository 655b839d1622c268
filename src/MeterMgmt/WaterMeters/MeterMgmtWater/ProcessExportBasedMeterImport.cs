/*
 * Imports meter readings from an export-based reading file route by route: a route is either set
 * up for meter import or recorded as a route-level detail with status CheckinNotSent and a reason
 * text. Per meter, the file's route sequence is checked against the database route address, and
 * the file's reading date is checked against existing readings. Readings are queued through
 * SqlBuilderService rather than written at once. A handler attached to the create builder then
 * does the follow-up work for each batch: it fills exception-detail columns, raises service
 * requests and work orders for reader and problem codes, and flags readings ready to bill using
 * the percentage-band review setups. All methods share instance state: m_objDBUser,
 * m_ReadingImportSchedule, m_CurrentReadingImportActivity, the component monikers, the preloaded
 * review setups and m_performReadyToBillCheck.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Billing;
using Welririx.CRM;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.WorkManagement;

namespace Welririx.MeterManagement.Water
{
    internal partial class ProcessExportBasedMeterImport
    {
        #region private methods
        /// <summary>
        /// Process
        /// </summary>
        /// <param name="p_objReadingImportRoute"></param>
        /// <param name="p_objRouteInImportFile"></param>
        /// <param name="p_arImportErrorsInCurrentRoute"></param>
        /// <param name="activeMeters"></param>
        /// <param name="atLeastOneRouteImported"></param>
        /// <returns></returns>
        Result Process(IReadingImportRoute p_objReadingImportRoute, IRoute p_objRouteInImportFile, ArrayList p_arImportErrorsInCurrentRoute, Hashtable activeMeters
            , out bool atLeastOneRouteImported) 
        {
            // Results accumulate with +=, so every step's outcome is merged into the one returned;
            // the out flag starts false and only SetupMetersForImport can set it true.
            Result success = Result.Success;
            atLeastOneRouteImported = false;

            // On a first run a route is imported only if it is out for activity or the schedule is
            // a self import, and it is not excluded; every other case writes a route-level
            // CheckinNotSent detail whose last argument is the reason text.
            if (!m_CurrentReadingImportActivity.IsRerun)
            {
                // Self import bypasses the out-for-activity requirement, so a route that was never
                // exported can still be imported when the schedule is a self import.
                if (p_objReadingImportRoute.Route.IsOutForActivity || m_ReadingImportSchedule.IsSelfImport)
                {
                    if (!p_objReadingImportRoute.IsExcludeFromImport)
                    {
                        success += SetupMetersForImport(p_objReadingImportRoute, p_objRouteInImportFile, p_arImportErrorsInCurrentRoute
                              , activeMeters, out atLeastOneRouteImported);
                    }
                    else
                    {
                        // Excluded routes are not imported; the call passes NullDefault.IntDefault
                        // for both numeric arguments, so the detail refers to the whole route
                        // rather than a meter.
                        success += UpdateReadingImportRouteDetail(NullDefault.IntDefault, p_objReadingImportRoute.Route.RouteId
                                                                  , ImportMeterStatus.CheckinNotSent
                                                                  , NullDefault.IntDefault, m_objDBUser, "Route has been Excluded from Import.");
                    }
                }
                else
                {
                    // Reached when the route is neither out for activity nor part of a self
                    // import.
                    success += UpdateReadingImportRouteDetail(NullDefault.IntDefault, p_objReadingImportRoute.Route.RouteId
                                                                  , ImportMeterStatus.CheckinNotSent
                                                                  , NullDefault.IntDefault, m_objDBUser, "Import Of Non Exported Routes");
                }
            }
            else if (m_CurrentReadingImportActivity.IsRerun)
            {
                // A rerun ignores the out-for-activity state; it imports only when the route is
                // not excluded and reruns are allowed for it.
                if (!p_objReadingImportRoute.IsExcludeFromImport && p_objReadingImportRoute.IsRerunAllowed)
                {

                    success += SetupMetersForImport(p_objReadingImportRoute, p_objRouteInImportFile, p_arImportErrorsInCurrentRoute
                          , activeMeters, out atLeastOneRouteImported);

                }
                else if (!p_objReadingImportRoute.IsRerunAllowed)
                {

                    // The rerun check comes before the exclusion check, so a route that is both
                    // excluded and not rerun-allowed is logged with the rerun message only.
                    success += UpdateReadingImportRouteDetail(NullDefault.IntDefault, p_objReadingImportRoute.Route.RouteId
                                                                  , ImportMeterStatus.CheckinNotSent
                                                                  , NullDefault.IntDefault, m_objDBUser, "Route has been Excluded from any Rerun.");

                }
                else if (p_objReadingImportRoute.IsExcludeFromImport)
                {

                    // Reached only when reruns are allowed but the route is excluded.
                    success += UpdateReadingImportRouteDetail(NullDefault.IntDefault, p_objReadingImportRoute.Route.RouteId
                                                                  , ImportMeterStatus.CheckinNotSent
                                                                  , NullDefault.IntDefault, m_objDBUser, "Route has been Excluded from Import.");

                }
            }

            return success;
        }

        /// <summary>
        /// ValidateRouteAndSequence
        /// </summary>
        /// <param name="p_objRouteInDatabase"></param>
        /// <param name="p_objRouteInImportFile"></param>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <param name="p_objWaterMeterInImportFile"></param>
        /// <returns></returns>
        Result ValidateRouteAndSequence(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile
            , MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile, ref string p_sExceptionDesc)
        {
            // Validation problems are reported through p_sExceptionDesc, not through the Result,
            // which carries only load, update and transaction outcomes; a meter found on another
            // route therefore still returns success with a description set.
            Result success = Result.Success;

            IRouteAddressesCollection objRouteAddressesInDatabase = ServerApplication.NewComponent(m_ROUTEADDRESSSMoniker
                 , m_objDBUser) as IRouteAddressesCollection;

            //Load the address by address and position to check the route folder for this meter.
            success += objRouteAddressesInDatabase.LoadAtAddressPosition(p_objWaterMeterInDatabase.AddressKey
                                                                           , p_objWaterMeterInDatabase.Position
                                                                           , p_objRouteInDatabase.Route.RouteKey);
            // A failed load and a load that leaves the collection unloaded are both reported as
            // the meter belonging to a different route.
            if (success.IsSuccess && objRouteAddressesInDatabase.IsLoaded)
            {
                // Exactly one address row must match the address key, position and route key; a
                // loaded but empty collection also falls to the not-unique message.
                if (objRouteAddressesInDatabase.Count == 1)
                {
                    IRouteAddresses objRouteAddressInDatabase = objRouteAddressesInDatabase[0] as IRouteAddresses;
                    RouteAddresses objRouteAddressInImportFile = ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddresses"
                                                                                                , m_objDBUser) as RouteAddresses;

                    // The stored sequence is overwritten only when the file supplies one (not
                    // NullDefault.IntDefault) and it differs; for example, database 40 and file 45
                    // update the row to 45.
                    if (p_objWaterMeterInImportFile.CurrentRouteAddressesFromImportFile.SequenceNumber != NullDefault.IntDefault &&
                        objRouteAddressInDatabase.SequenceNumber != p_objWaterMeterInImportFile.CurrentRouteAddressesFromImportFile.SequenceNumber)
                    {
                        // The generic message is set before the transaction, so it remains as the
                        // description if the transaction cannot begin or the update fails.
                        p_sExceptionDesc = "This Sequence number for the route has changed.";
                        // The transaction name "OutForActivity" must match the one given to the
                        // commit or rollback below.
                        success += objRouteAddressInDatabase.BeginTransaction("OutForActivity");
                        if (success.IsSuccess)
                        {
                            objRouteAddressInDatabase.SequenceNumber = p_objWaterMeterInImportFile.CurrentRouteAddressesFromImportFile.SequenceNumber;

                            success += objRouteAddressInDatabase.Update();
                            if (success.IsSuccess)
                            {
                                success += objRouteAddressInDatabase.CommitTransaction("OutForActivity");
                                // After a successful update the description is replaced with the
                                // before and after values; the "from" value comes from the meter
                                // attribute's SequenceNo, not from the route address row.
                                p_sExceptionDesc = " The sequence number for the meter has changed from. "
                                    + p_objWaterMeterInDatabase.SequenceNo + " to "
                                    + p_objWaterMeterInImportFile.CurrentRouteAddressesFromImportFile.SequenceNumber;
                            }
                            else
                            {
                                // On a failed update the rollback result is merged in and the
                                // generic sequence-changed description stays.
                                success += objRouteAddressInDatabase.RollBackTransaction("OutForActivity");
                            }
                        }
                    }
                }
                else
                {
                    p_sExceptionDesc = "This Address/Position for the route is not Unique. ";
                }
            }
            else
            {
                p_sExceptionDesc = "Imported Meter belongs to a different Route. ";
            }

            return success;
        }
        /// <summary>
        /// ValidatePriorReadingExists
        /// </summary>
        /// <param name="p_objRouteInDatabase"></param>
        /// <param name="p_objRouteInImportFile"></param>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <param name="p_objWaterMeterInImportFile"></param>
        /// <returns></returns>
        Result ValidatePriorReadingExists(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile
            , MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile)
        {
            Result success = Result.Success;

            // The check depends on the platform: on SQL Server the cycle's readings are loaded
            // through the component collection; on other platforms a single scalar query decides.
            if (m_objDBUser.UsersDefaultProvider.PlatformVendor == PlatformVendor.SQLServer)
            {
                // A new collection is created for each call; MaxRecords is set to 0 before
                // loading.
                IMeterReadingCollection colMeterReading = ServerApplication.NewComponent(m_METERREADINGSMoniker, m_objDBUser) as IMeterReadingCollection;

                //Pager to be used for multiple hit here with out fetchAll.
                colMeterReading.MaxRecords = 0;

                //Get all the readings for this cycle.
                success += colMeterReading.GetCycleMeterReadings(p_objWaterMeterInDatabase.MeterKey
                                                                        , p_objWaterMeterInDatabase.AddressKey
                                                                        , p_objWaterMeterInDatabase.Position
                                                                        , false);
                // Only the first reading returned is compared, so the collection's ordering
                // decides which existing reading is checked.
                if (success.IsSuccess && colMeterReading.Count > NullDefault.IntDefault)
                {
                    IMeterReading objExistingMeterReading = colMeterReading[0] as IMeterReading;

                    // Only the date parts are compared, so an existing reading taken later on the
                    // same calendar day as the file reading also fails.
                    if (objExistingMeterReading.ReadingDateTime.Date >= p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReadingDateTime.Date)
                    {
                        // The rejection is a Result error with code 100, which makes the returned
                        // Result fail.
                        success += new Result(this, 100, ResultSeverity.Error, "Meter has readings same or recent then the reading date in current import file.");
                    }
                }
            }
            else
            {
                // The meter key goes in as Int32 and the file reading's date, with the time
                // dropped, as DbType.Date.
                var dbParams = new DBParameterCollection
                {
                    new DBParameter("@COMPKEY", p_objWaterMeterInDatabase.MeterKey, DbType.Int32),
                    new DBParameter("@READDTTM", p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReadingDateTime.Date, DbType.Date)
                };
                // A true scalar means a conflicting reading exists; the error text and code match
                // the SQL Server branch, so callers see the same failure on both platforms.
                bool validateExists = m_objDBUser.UsersDefaultProvider.ExecuteScalarAsBool(m_VALIDATEPRIORREADING_QUERY, dbParams);
                if (validateExists)
                {
                    success += new Result(this, 100, ResultSeverity.Error, "Meter has readings same or recent then the reading date in current import file.");
                }
            }
            return success;
        }
        /// <summary>
        /// FlagReadyToBill
        /// </summary>
        /// <param name="p_objMeterReading"></param>
        /// <param name="p_objRouteInDatabase"></param>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <returns></returns>
        Result FlagReadyToBill(IMeterReading p_objMeterReading, IReadingImportRoute p_objRouteInDatabase, MeterAttibute p_objWaterMeterInDatabase)
        {
            Result success = Result.Success;
            // The new reading is copied into a fresh component and that copy loads its
            // predecessor, so the current reading's keys drive the lookup without changing
            // p_objMeterReading.
            IMeterReading objPreviousReading = ServerApplication.NewComponent(m_METERREADINGMoniker
                                                                              , m_objDBUser) as IMeterReading;

            success += objPreviousReading.CopyFrom(p_objMeterReading);
            success += objPreviousReading.GetPreviousReading(true);

            double dblPresentUsage = p_objMeterReading.Usage;
            double dblPreviousUsage = objPreviousReading.Usage;

            // Both usages must exceed NullDefault.IntDefault; otherwise nothing is analysed and
            // IsReadyToBill is left as it is.
            if (dblPresentUsage > NullDefault.IntDefault && dblPreviousUsage > NullDefault.IntDefault)
            {
                // Usage as a percentage of the previous usage: present 150 and previous 100 give
                // 150; present 30 and previous 100 give 30.
                int intPerChange = Converter.CastToInt((dblPresentUsage / dblPreviousUsage) * 100);
                IReadingReviewSetup objReadingReviewSetup = null;
                // The setup is matched by the meter's unit type code, falling back to the default
                // review setup.
                success += GetReadingReviewSetupForMeterType(p_objMeterReading.WaterMeter.UnitType.Code, out objReadingReviewSetup);

                // The process stays Default when no band matches, and Default never leads to the
                // ready-to-bill check.
                ReadingExceptionTypeProcess intToBeAnalyzed = ReadingExceptionTypeProcess.Default;
                // High bands are tested from the top down; with High1 120, High2 150 and High3
                // 200, a change of 250 picks High3Process, 150 picks High2Process and 130 picks
                // High1Process.
                if (intPerChange >= objReadingReviewSetup.High3Percentage)
                {
                    intToBeAnalyzed = objReadingReviewSetup.High3Process;
                }
                else if (intPerChange >= objReadingReviewSetup.High2Percentage && intPerChange < objReadingReviewSetup.High3Percentage)
                {
                    intToBeAnalyzed = objReadingReviewSetup.High2Process;
                }
                else if (intPerChange >= objReadingReviewSetup.High1Percentage && intPerChange < objReadingReviewSetup.High2Percentage)
                {
                    intToBeAnalyzed = objReadingReviewSetup.High1Process;
                }
                else if (intPerChange <= objReadingReviewSetup.Low1Percentage && intPerChange > objReadingReviewSetup.Low2Percentage)
                {
                    // Low bands run downwards; with Low1 80, Low2 50 and Low3 20, a change of 70
                    // picks Low1Process, 40 picks Low2Process and 10 picks Low3Process.
                    intToBeAnalyzed = objReadingReviewSetup.Low1Process;
                }
                else if (intPerChange <= objReadingReviewSetup.Low2Percentage && intPerChange > objReadingReviewSetup.Low3Percentage)
                {
                    intToBeAnalyzed = objReadingReviewSetup.Low2Process;
                }
                else if (intPerChange <= objReadingReviewSetup.Low3Percentage)
                {
                    intToBeAnalyzed = objReadingReviewSetup.Low3Process;
                }
                else if (intPerChange < objReadingReviewSetup.High1Percentage && intPerChange > objReadingReviewSetup.Low1Percentage)
                {
                    // The normal band is strictly between Low1 and High1, for example 100 with the
                    // thresholds above.
                    intToBeAnalyzed = objReadingReviewSetup.NormalProcess;
                }

                // The reading goes on to the manual-review check only when it has no reader code,
                // no problem code, and its band's process is ToBeReviewed.
                if (p_objMeterReading.ReaderCode.Code.Trim() == NullDefault.StringDefault &&
                    p_objMeterReading.ProblemCode.Code.Trim() == NullDefault.StringDefault &&
                    intToBeAnalyzed == ReadingExceptionTypeProcess.ToBeReviewed)
                {
                    success += CheckManualReview(p_objMeterReading, p_objRouteInDatabase, p_objWaterMeterInDatabase);
                }
            }

            return success;
        }
        /// <summary>
        /// CheckManualReview
        /// </summary>
        /// <param name="p_objMeterReading"></param>
        /// <param name="p_objRouteInDatabase"></param>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <returns></returns>
        Result CheckManualReview(IMeterReading p_objMeterReading, IReadingImportRoute p_objRouteInDatabase
            , MeterAttibute p_objWaterMeterInDatabase)
        {
            Result success = Result.Success;
            // This is the same address, position and route lookup as in ValidateRouteAndSequence,
            // repeated for each reading that reaches this point.
            IRouteAddressesCollection objRouteAddressesInDatabase = ServerApplication.NewComponent(m_ROUTEADDRESSSMoniker
                                                                                                    , m_objDBUser) as IRouteAddressesCollection;

            success += objRouteAddressesInDatabase.LoadAtAddressPosition(p_objWaterMeterInDatabase.AddressKey
                                                                           , p_objWaterMeterInDatabase.Position
                                                                           , p_objRouteInDatabase.Route.RouteKey);

            // The route address must load as exactly one row; otherwise the reading is not changed
            // and only the load result is returned.
            if (success.IsSuccess && objRouteAddressesInDatabase.IsLoaded && objRouteAddressesInDatabase.Count == 1)
            {
                IRouteAddresses objRouteAddressInDatabase = objRouteAddressesInDatabase[0] as IRouteAddresses;
                // The flag is set and saved only when the route address does not require a manual
                // reading review; Update runs without an explicit transaction here.
                if (!objRouteAddressInDatabase.IsManualReadingReviewRequired)
                {
                    p_objMeterReading.IsReadyToBill = true;
                    success += p_objMeterReading.Update();
                }
            }

            return success;
        }
        /// <summary>
        /// GetReadingReviewSetupForMeterType
        /// </summary>
        /// <param name="p_sReadingUnitType"></param>
        /// <param name="p_objReadingReviewSetup"></param>
        /// <returns></returns>
        Result GetReadingReviewSetupForMeterType(string p_sReadingUnitType, out IReadingReviewSetup p_objReadingReviewSetup)
        {

            // The method always returns Success; its only output is the out parameter, which stays
            // null when no setup matches and no default exists.
            Result success = Result.Success;
            bool boolSetupFoundForMeterType = false;

            p_objReadingReviewSetup = null;
            string sMeterTypeForThisMeter = NullDefault.StringDefault;

            // The search uses the review setups preloaded into m_AllReadingReviews instead of
            // querying the database.
            IReadingReviewSetupCollection colAllReadingSetup = m_AllReadingReviews;

            // A blank unit type skips the search and goes straight to the default setup.
            if (p_sReadingUnitType.Trim() != NullDefault.StringDefault)
            {
                sMeterTypeForThisMeter = p_sReadingUnitType;

                // The first setup whose meter type code equals the unit type wins; only the blank
                // check trims, so the comparison uses the untrimmed string.
                foreach (IReadingReviewSetup objReadingReviewSetup in colAllReadingSetup)
                {
                    if (sMeterTypeForThisMeter == objReadingReviewSetup.MeterType.Code)
                    {
                        boolSetupFoundForMeterType = true;
                        p_objReadingReviewSetup = objReadingReviewSetup;
                        break;
                    }
                }
            }

            // The default setup applies only when nothing matched.
            if (!boolSetupFoundForMeterType && m_DefaultReadingReview != null)
            {
                p_objReadingReviewSetup = m_DefaultReadingReview;
            }

            return success;
        }

        /// <summary>
        /// AddMeterReadingAndItsDetails
        /// </summary>
        /// <param name="objMeterReading"></param>
        /// <param name="p_objRouteInDatabase"></param>
        /// <param name="p_objRouteInImportFile"></param>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <param name="p_objWaterMeterInImportFile"></param>
        /// <returns></returns>
        Result AddMeterReadingAndItsDetails(IMeterReading objMeterReading, IReadingImportRoute p_objRouteInDatabase
            , IRoute p_objRouteInImportFile, MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile)
        {
            Result success = Result.Success;

            // Callers may pass null, in which case a new reading component is created from the
            // generic factory.
            if (objMeterReading == null)
            {
                objMeterReading = ServerApplication.NewComponent<IMeterReading>(m_objDBUser);
            }

            // The file reading's meter is pointed at the database meter key before copying, so the
            // queued reading refers to the matched database meter.
            p_objWaterMeterInImportFile.MeterReadingFromImportFile.WaterMeter.AssetKey = p_objWaterMeterInDatabase.MeterKey;

            success += objMeterReading.CopyFrom(p_objWaterMeterInImportFile.MeterReadingFromImportFile);
            objMeterReading.SkipAnalysis = true;

            // The schedule's reject-prior-read setting is copied onto the meter attribute, which
            // is passed into the queue call.
            p_objWaterMeterInDatabase.IsRejectPriorMeterRead = m_ReadingImportSchedule.IsRejectPriorMeterRead;
            var meterReadingBuilder = SqlBuilderService.GetCreateBuilderFor<IMeterReading>();
            // flushOnCreate records whether a create builder for readings already existed before
            // this reading was queued; the handler below is attached only by the call that finds
            // none beforehand, so each builder gets it at most once.
            var flushOnCreate = meterReadingBuilder != null;
            // No-read readings are queued with both flags false and other readings with both true.
            if (objMeterReading.IsNoRead)
            {
                success += objMeterReading.AddMeterReadingToQueue(SqlBuilderService, false, false, p_objWaterMeterInDatabase);
            }
            else
            {
                success += objMeterReading.AddMeterReadingToQueue(SqlBuilderService, true, true, p_objWaterMeterInDatabase);
            }

            // When the builder appears only after queuing, the follow-up work is deferred to its
            // AfterExecution event instead of running here.
            if (success.IsSuccess && !flushOnCreate)
            {

                var debCreateMeterReadingsBuilder = SqlBuilderService.GetCreateBuilderFor<IMeterReading>();
                if (debCreateMeterReadingsBuilder != null)
                {
                    // The handler runs after the batch executes and covers every reading in that
                    // batch, not just this one; it keeps the p_objRouteInDatabase of the call that
                    // attached it.
                    debCreateMeterReadingsBuilder.AfterExecution += (sender, args) =>
                    {
                        var successfulObjects = args.GetSuccessfulObjects<IMeterReading>();
                        var failedObjects = args.GetResultFailures<IMeterReading>();

                        // The exception-detail builder is looked up through
                        // m_unHandledExceptionBuilder; its three columns are cleared first so the
                        // values set below replace any left from earlier.
                        var dataExceptionBuilder = SqlBuilderService.GetCreateBuilderFor<IReadingImportMeterDetail>(this.m_unHandledExceptionBuilder);
                        if (dataExceptionBuilder != null)
                        {
                            dataExceptionBuilder.TableInfo.Data.GetColumnValue("READINGKEY").ClearValue();
                            dataExceptionBuilder.TableInfo.Data.GetColumnValue("EXCEPTIONTYPE").ClearValue();
                            dataExceptionBuilder.TableInfo.Data.GetColumnValue("UNHANDLEDEXCEPDESC").ClearValue();
                            // Only associated objects that are reading/detail pairs can be matched
                            // to a created reading; other objects leave readingObj null and are
                            // skipped.
                            var associatedObjects = dataExceptionBuilder.GetAssociatedObjects<object>();
                            foreach (var obj in associatedObjects)
                            {
                                var isKeyValuePair = obj is KeyValuePair<IMeterReading, IReadingImportMeterDetail>;
                                IMeterReading readingObj = null;
                                if (isKeyValuePair)
                                {
                                    var detail = (KeyValuePair<IMeterReading, IReadingImportMeterDetail>)obj;
                                    // SingleOrDefault matches by Equals and throws if more than
                                    // one successful reading equals the pair's key.
                                    readingObj = successfulObjects.SingleOrDefault(x => x.Equals(detail.Key));
                                }

                                // There is a successfully created reading associated with the meter
                                if (readingObj != null)
                                {
                                    // A created reading links its key to the detail, with
                                    // exception type 0 and an empty description.
                                    dataExceptionBuilder.SetValueFor("READINGKEY", readingObj.ReadingKey, typeof(int));
                                    dataExceptionBuilder.SetValueFor("EXCEPTIONTYPE", 0, typeof(int));
                                    dataExceptionBuilder.SetValueFor("UNHANDLEDEXCEPDESC", NullDefault.StringDefault, typeof(string));
                                }
                                else if (isKeyValuePair)
                                {
                                    // Part of batch succeeded but this meter reading failed to create
                                    dataExceptionBuilder.SetValueFor("READINGKEY", 1, typeof(int));
                                    // A failed reading is matched to its detail by water meter ID;
                                    // its result text is stored with exception type 13.
                                    foreach (var failedObject in failedObjects)
                                    {
                                        var kv = (KeyValuePair<IMeterReading, IReadingImportMeterDetail>)obj;
                                        var readingImportMeterDetail = kv.Value;
                                        if (readingImportMeterDetail.WaterMeter.ID == failedObject.AssociatedObject.WaterMeter.ID)
                                        {
                                            var resultString = Converter.ResultToString(failedObject.FailedResult);
                                            // The description is cut to its first 299 characters,
                                            // so a 450-character result keeps characters 0 to 298.
                                            if (resultString.Length > 299)
                                            {
                                                resultString = resultString.Substring(0, 299);
                                            }

                                            dataExceptionBuilder.SetValueFor("EXCEPTIONTYPE", 13, typeof(int));
                                            dataExceptionBuilder.SetValueFor("UNHANDLEDEXCEPDESC", resultString, typeof(string));
                                        }
                                    }

                                }
                            }
                        }

                        //Loop through the collection of created meter reading and check where we need readytobillflag to be set,
                        foreach (var meterReading in successfulObjects)
                        {
                            // Each created reading gets its own Result, so one reading's failure
                            // does not stop the others; failures are published to the billing log,
                            // not returned.
                            Result def = Result.Success;
                            var meterAttibute = meterReading.MeterImportAttribute;
                            // Service requests and work orders are raised only when the schedule
                            // is set to resolve service requests.
                            if (m_ReadingImportSchedule.IsResolveServiceRequest)
                            {
                                def = CreateRequestAndWorkOrdersForProblemReaderCodes(meterAttibute, meterReading);
                            }
                            // The ready-to-bill check needs the request step to have succeeded or
                            // been skipped, blank problem and reader codes, and
                            // m_performReadyToBillCheck set.
                            if (def.IsSuccess && meterReading.ProblemCode.Code.Trim() == NullDefault.StringDefault &&
                                meterReading.ReaderCode.Code.Trim() == NullDefault.StringDefault &&
                                m_performReadyToBillCheck)
                            {
                                def += FlagReadyToBill(meterReading, p_objRouteInDatabase, meterAttibute);
                            }

                            if (def.HasFailed)
                            {
                                ProcessLog.Publish(ProcessLog.BillingLog, debCreateMeterReadingsBuilder, Converter.ResultToString(def));
                            }
                        }
                    };

                }


            }

            // Only the queueing result is returned; the handler's outcomes appear later, in the
            // billing log and the exception details.
            return success;
        }
        /// <summary>
        /// Create Service Request and WorkOrder for Reader And Problem Codes.
        /// </summary>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <param name="objMeterReading"></param>
        /// <returns></returns>
        Result CreateRequestAndWorkOrdersForProblemReaderCodes(MeterAttibute p_objWaterMeterInDatabase, IMeterReading objMeterReading)
        {
            Result success = Result.Success;
            // The account key is loaded at most once per call: the problem-code branch reuses a
            // key already loaded for the reader code and reloads only while it still equals
            // NullDefault.IntDefault.
            int intCustomerKey = NullDefault.IntDefault;
            IWaterMeter objAccountMeter = ServerApplication.NewComponent(m_WATERMoniker, m_objDBUser) as IWaterMeter;
            if (objMeterReading.ReaderCode.Code.Trim() != NullDefault.StringDefault)
            {
                // A reader code raises a service request only when it has a request type; its work
                // order depends separately on a work-order activity code.
                if (objMeterReading.ReaderCode.RequestType.RequestType != NullDefault.StringDefault)
                {
                    objAccountMeter.AssetKey = p_objWaterMeterInDatabase.MeterKey;
                    success += objAccountMeter.LoadByKey();
                    intCustomerKey = objAccountMeter.Account.AccountKey;
                    // A service request is created only for an account key greater than 1.
                    if (intCustomerKey > 1)
                    {
                        // Add a service request for meter reader
                        IServiceRequest objServiceRequest = ServerApplication.NewComponent(m_SERVICEREQUESTMoniker
                       , m_objDBUser) as IServiceRequest;

                        success += objServiceRequest.AddReaderCodeServiceRequest(p_objWaterMeterInDatabase.AddressKey
                                                                                , objMeterReading.ReadingKey
                                                                                , p_objWaterMeterInDatabase.MeterKey
                                                                                , intCustomerKey
                                                                                , objMeterReading.ReaderCode.Code);
                    }

                }
                // The reader-code work order is added only if the steps so far succeeded.
                if (success.IsSuccess && objMeterReading.ReaderCode.WOActivity.ActivityCode != NullDefault.StringDefault)
                {
                    success += AddReaderCodeWorkOrder(p_objWaterMeterInDatabase, objMeterReading);
                }

            }

            // Problem codes are handled only after the reader-code steps succeeded.
            if (success.IsSuccess && objMeterReading.ProblemCode.Code.Trim() != NullDefault.StringDefault)
            {
                if (objMeterReading.ProblemCode.RequestType.RequestType != NullDefault.StringDefault)
                {
                    if (intCustomerKey == NullDefault.IntDefault)
                    {
                        objAccountMeter.AssetKey = p_objWaterMeterInDatabase.MeterKey;
                        success += objAccountMeter.LoadByKey();
                        intCustomerKey = objAccountMeter.Account.AccountKey;
                    }

                    if (intCustomerKey > 1)
                    {
                        //Add a service request for problem code
                        IServiceRequest objServiceRequest = ServerApplication.NewComponent(m_SERVICEREQUESTMoniker
                                                                                           , m_objDBUser) as IServiceRequest;

                        success += objServiceRequest.AddProblemCodeServiceRequest(p_objWaterMeterInDatabase.AddressKey
                                                                                , objMeterReading.ReadingKey
                                                                                , p_objWaterMeterInDatabase.MeterKey
                                                                                , intCustomerKey
                                                                                , objMeterReading.ProblemCode.Code);

                    }

                }
                // The problem-code work order is attempted whenever an activity code is set,
                // whatever the problem-code service request returned.
                if (objMeterReading.ProblemCode.WOActivity.ActivityCode != NullDefault.StringDefault)
                {
                    success += AddProblemCodeWorkOrder(p_objWaterMeterInDatabase, objMeterReading);
                }

            }

            return success;
        }
        /// <summary>
        /// Add Problem Code WorkOrder
        /// </summary>
        /// <param name="p_objWaterMeterInDatabase"></param>
        /// <param name="objMeterReading"></param>
        /// <returns></returns>
        Result AddProblemCodeWorkOrder(MeterAttibute p_objWaterMeterInDatabase, IMeterReading objMeterReading)
        {
            Result success = Result.Success;
            IWorkOrder objWorkOrder = ServerApplication.NewComponent(m_WORKORDERMoniker
                                                                    , m_objDBUser) as IWorkOrder;
            // The work order is initiated and scheduled for today by the database user's employee,
            // at the meter's address and asset, with the problem code's activity.
            objWorkOrder.Address.AddressKey = p_objWaterMeterInDatabase.AddressKey;
            objWorkOrder.InitiatedDateTime = System.DateTime.Today;
            objWorkOrder.InitiatedBy = m_objDBUser.Employee;
            objWorkOrder.ScheduledDateTime = System.DateTime.Today;
            objWorkOrder.Asset.AssetKey = p_objWaterMeterInDatabase.MeterKey;
            objWorkOrder.Activity.ActivityCode = objMeterReading.ProblemCode.WOActivity.ActivityCode;

            success += objWorkOrder.Add();
            if (success.IsSuccess)
            {
                //Now update the reading objMEterreading.readingkey object here.
                int intReadingKey = objMeterReading.ReadingKey;

                // The reading is reloaded by key into a new component, not changed through
                // objMeterReading, and the new work order number is written to it.
                IMeterReading objMeterReadingToUpdate = ServerApplication.NewComponent(m_METERREADINGMoniker
                                                                   , m_objDBUser) as IMeterReading;
                if (objMeterReadingToUpdate != null)
                {
                    objMeterReadingToUpdate.ReadingKey = intReadingKey;
                    success += objMeterReadingToUpdate.LoadByKey();
                    // The reading is updated only when the load succeeded and found the row.
                    if (success.IsSuccess && !success.IsNoDataFound)
                    {
                        // The transaction name "WorkOrder" must match the one given to the commit
                        // or rollback below.
                        success += objMeterReadingToUpdate.BeginTransaction("WorkOrder");
                        if (success.IsSuccess)
                        {
                            objMeterReadingToUpdate.ProblemCodeWorkOrder.WorkOrderNumber = objWorkOrder.WorkOrderNumber;
                            // SkipAnalysis is set on the reloaded reading as well, as it is when
                            // readings are queued.
                            objMeterReadingToUpdate.SkipAnalysis = true;
                            success += objMeterReadingToUpdate.Update();
                            if (success.IsSuccess)
                            {
                                success += objMeterReadingToUpdate.CommitTransaction("WorkOrder");
                            }
                            else
                            {
                                // A failed update rolls back, and the work order already added
                                // stays without a link from the reading.
                                success += objMeterReadingToUpdate.RollBackTransaction("WorkOrder");
                            }
                        }
                    }
                }

            }

            return success;

        }

        #endregion
    }
}
