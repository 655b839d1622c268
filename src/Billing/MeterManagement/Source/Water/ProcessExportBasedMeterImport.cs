/*
 * Sets up and records an import of meter readings against the reading import schedule held in
 * m_ReadingImportSchedule. For self imports it makes sure every route named in the import file has
 * its own ReadingImportRoute, then removes the default one. During the run it creates tracking
 * rows, updates the activity and per-route detail rows, moves routes to their next reading date,
 * and queues exception meter rows for a batch insert. All methods share instance fields such as
 * m_ReadingImportSchedule, m_CurrentReadingImportActivity, m_ReadingImportSetup and
 * m_dtCurrentActivity_RouteDetailsKeys, and some of them replace those fields. Errors are added to
 * a Result with +=, and most steps run only while result.IsSuccess holds, so a failure skips the
 * later steps instead of throwing.
 */
using System;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Logging;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;

namespace Welririx.MeterManagement.Water
{
    internal partial class ProcessExportBasedMeterImport
    {
        /// <summary>
        /// For each route in the import file, looks for a ReadingImportRoute already in
        /// m_ReadingImportSchedule for that route. A route key above 1 is matched by key only.
        /// Otherwise it is matched by RouteId, ignoring case. Each route that is not found is
        /// loaded and added through AddReadingImportRouteForSelfImport, using the default
        /// ReadingImportRoute passed in as p_objDefaultReadingImportRoute. Problems are added to
        /// the returned Result, and the loop carries on with the remaining routes.
        /// </summary>
        private Result InitializeSelfImportForEachRoute(IReadingImportRoute p_objDefaultReadingImportRoute, IRouteCollection p_objRoutesCollectionInImportFile, string fileName)
        {
            Result result = Result.Success;

            foreach (IRoute objRouteInImportFile in p_objRoutesCollectionInImportFile)
            {
                // Set when a matching ReadingImportRoute is found. It starts false again for each
                // file route, so every file route gets its own check.
                bool flag = false;
                foreach (IReadingImportRoute objReadingImportRouteInAllRoutes in m_ReadingImportSchedule.ReadingImportRoutes)
                {
                    // A key above 1 means a specific route; key 1 is the default route, as
                    // InitializeSelfImport shows. For example, a file route with key 7 only
                    // matches a schedule route with key 7, and on a key mismatch the RouteId
                    // comparison below is never reached.
                    if (objRouteInImportFile.RouteKey > 1)
                    {
                        if (objReadingImportRouteInAllRoutes.Route.RouteKey != objRouteInImportFile.RouteKey)
                        {
                            continue;
                        }

                        flag = true;
                        break;
                    }

                    // Reached only when the file route's key is 1 or lower. A RouteId equal to
                    // NullDefault.StringDefault cannot match. Otherwise both ids are upper-cased,
                    // so "r12" and "R12" count as the same route.
                    if (objRouteInImportFile.RouteId != NullDefault.StringDefault
                        && objReadingImportRouteInAllRoutes.Route.RouteId.ToUpper() == objRouteInImportFile.RouteId.ToUpper())
                    {
                        flag = true;
                        break;
                    }

                }

                if (!flag)// if it is not already there in ReadingImportGetRoute then ....
                {    //...Create a new ReadingImportRoute for that Route and...
                    // The new route component is created with m_objDBUser and filled in from the
                    // file route before it is loaded.
                    IRoute objNewRoute = ServerApplication.NewComponent(m_ROUTEMoniker, m_objDBUser) as IRoute;

                    // If a file route has both a key above 1 and a RouteId, both loads run, and
                    // the load by RouteId runs last.
                    if (objRouteInImportFile.RouteKey > 1) // Not the default route
                    {
                        objNewRoute.RouteKey = objRouteInImportFile.RouteKey;
                        result += objNewRoute.LoadByKey();
                    }

                    if (objRouteInImportFile.RouteId != NullDefault.StringDefault)
                    {
                        objNewRoute.RouteId = objRouteInImportFile.RouteId;
                        result += objNewRoute.Load();
                    }

                    // Once an earlier route has made result unsuccessful, a later missing route
                    // fails this test even if both objects are loaded. It then ends in the last
                    // else branch with the general load error.
                    if (result.IsSuccess && p_objDefaultReadingImportRoute.IsLoaded && objNewRoute.IsLoaded)
                    {
                        result += AddReadingImportRouteForSelfImport(p_objDefaultReadingImportRoute, objNewRoute);
                    }
                    else if (!p_objDefaultReadingImportRoute.IsLoaded)
                    {
                        result += new Result(this, 4525999L, ResultSeverity.Error, "Default ReadingImportRoute is not defined for the Import Process.");
                    }
                    else if (!objNewRoute.IsLoaded)
                    {
                        result += new Result(this, 4525999L, ResultSeverity.Error, " No such Route by name '" + objNewRoute.RouteId + "' exists in the System as defined in Import file: " + fileName + ", for Importing its data.");
                    }
                    else
                    {
                        result += new Result(this, 4525999L, ResultSeverity.Error, " Error in InitializeSelfImport while loading the route based on route defined in the import file: " + fileName);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads this schedule's ReadingImportRoutes fresh and takes the one on route key 1 as the
        /// default. It then adds a ReadingImportRoute for each file route not yet present. Next it
        /// deletes the default route's detail rows and the default route itself in one transaction.
        /// Last, it reloads the schedule so m_ReadingImportSchedule reflects the changed set.
        /// </summary>
        private Result InitializeSelfImport(IRouteCollection p_objRoutesCollectionInImportFile, string fileName)
        {
            // This method will achieve following:
            //      1. There will be a default ReadingImportRoute for any type of SELFImport (Cycle-Based or Route-Based).
            //      2. We will check all the routes which are being imported from the import file, 
            //      3. If the Routes are not there in that set of ReadingImportRoutes, 
            //              then we are going to add those routes to the set of ReadingImportRoutes.
            //          else 
            //              leave it as is.

            // First we will Get the default ReadingImportRoute
            Result result = Result.Success;
            // Starts as a new, unloaded component. If no route with key 1 is found, it stays
            // unloaded, so each missing file route gets the "Default ReadingImportRoute is not
            // defined" error and the delete step below is skipped.
            IReadingImportRoute objDefaultReadingImportRoute = ServerApplication.NewComponent(m_READINGIMPORTROUTEMoniker, m_objDBUser) as IReadingImportRoute;
            IReadingImportRouteCollection objReadingImportRouteCollection = ServerApplication.NewComponent(m_READINGIMPORTROUTESMoniker, m_objDBUser) as IReadingImportRouteCollection;
            
            // Limits the load to the routes of the current schedule key.
            objReadingImportRouteCollection.ReadingImportSchedule = m_ReadingImportSchedule.ReadingImportScheduleKey;
            result += objReadingImportRouteCollection.Load();
            if (result.IsSuccess)
            {
                foreach (IReadingImportRoute objReadingImportRoute in objReadingImportRouteCollection)
                {
                    // If more than one route has key 1, the last one in the loop becomes the
                    // default.
                    if (objReadingImportRoute.Route.RouteKey == 1)
                    {
                        objDefaultReadingImportRoute = objReadingImportRoute;
                    }
                }
            }
            if (result.IsSuccess)
            {
                result += InitializeSelfImportForEachRoute(objDefaultReadingImportRoute, p_objRoutesCollectionInImportFile, fileName);
                // The default route is removed only after every file route has its own
                // ReadingImportRoute and the combined result is still successful.
                if (result.IsSuccess && objDefaultReadingImportRoute.IsLoaded)
                {
                    result += objDefaultReadingImportRoute.BeginTransaction("ReadingImportRouteDelete");
                    if (result.IsSuccess)
                    {
                        try
                        {
                            // Deletes only the details whose parent key equals the default route's
                            // key. A failed delete is added to result, and the loop keeps going.
                            foreach (IReadingImportRouteDetail objReadingImportRouteDetail in objDefaultReadingImportRoute.ReadingImportRouteDetails)
                            {
                                if (objReadingImportRouteDetail.ReadingImportRoute.ReadingImportRouteKey == objDefaultReadingImportRoute.ReadingImportRouteKey)
                                {
                                    result += objReadingImportRouteDetail.Delete();
                                }
                            }
                            // The route is deleted only after all of its details were deleted
                            // without error. A failure at either step leads to the rollback below.
                            if (result.IsSuccess)
                            {
                                result += objDefaultReadingImportRoute.Delete();
                            }
                            if (result.IsSuccess)
                            {
                                result += objDefaultReadingImportRoute.CommitTransaction("ReadingImportRouteDelete");
                                // After commit, the schedule is reloaded by its ScheduleKey so the
                                // in-memory schedule shows the new routes and no longer holds the
                                // deleted default.
                                IReadingImportScheduleCollection m_allSchedules = ServerApplication.NewComponent<IReadingImportScheduleCollection>();
                                if (m_allSchedules != null)
                                {
                                    result += m_allSchedules.LoadReadingImportSchedule(m_ReadingImportSchedule.Schedule.ScheduleKey);
                                    foreach (IReadingImportSchedule m_currentSchedule in m_allSchedules)
                                    {
                                        if (result.IsSuccess)
                                        {
                                            // The current schedule object is cleared before the
                                            // field is pointed at the reloaded one. If several
                                            // schedules are loaded, the last one handled while
                                            // result is successful stays in
                                            // m_ReadingImportSchedule.
                                            result += ((IReadOnlyComponent)this.m_ReadingImportSchedule).Clear();
                                            this.m_ReadingImportSchedule = (ReadingImportSchedule)m_currentSchedule;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                result += objDefaultReadingImportRoute.RollBackTransaction("ReadingImportRouteDelete");
                            }
                        }
                        catch (Exception e)
                        {
                            // An exception part-way through the deletes undoes all of them and is
                            // then reported as error 1000.
                            result += objDefaultReadingImportRoute.RollBackTransaction("ReadingImportRouteDelete");
                            result += new Result(1000L, ResultSeverity.Error, e);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Prepares a run. It sets the culture of the meter table, adds the six columns of
        /// m_dtCurrentActivity_RouteDetailsKeys, and loads the data-file import setup. It then
        /// remembers the previous activity, creates the new activity, adds a route detail row with
        /// status New for each ReadingImportRoute, and loads the reading review setups.
        /// </summary>
        private Result InitializeMeterImportProcess()
        {
            Result result = Result.Success;
            m_dtAllMeterInParticipatingRoutes.Locale = ServerApplication.SysConfig.Culture;
            try
            {
                // DataColumnCollection.Add throws if a column name is already present. A second
                // call on the same table therefore reaches the catch below and returns an error
                // Result.
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("RouteKey", typeof(int)));
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("RouteId", typeof(string)));
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ReadingImportRouteKey", typeof(int)));
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ReadingImportActivityKey", typeof(int)));
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ReadingImportRouteDetailKey", typeof(int)));
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ExcepRaisedByImportProcess", typeof(bool)));

                result += GetImportSetup(ImportType.DataFile);// Get the import setup and set the current import setup

                if (result.IsSuccess)
                {
                    // Read before AddReadingImportActivity runs on the next step, so this holds
                    // the activity from before this run starts.
                    m_PreviousReadingImportActivity = m_ReadingImportSchedule.LatestReadingImportActivity as ReadingImportActivity;// Get the previous import activity
                }
                if (result.IsSuccess)
                {
                    result += AddReadingImportActivity();// Create new reading import activity, add to collection, 
                }
                if (result.IsSuccess)
                {
                    foreach (ReadingImportRoute objReadingImportRoute in m_ReadingImportSchedule.ReadingImportRoutes)
                    {
                        // Each ReadingImportRoute gets a detail row with status New and no error
                        // text. The row's status is set later through
                        // UpdateReadingImportRouteDetail.
                        result += AddReadingImportRouteDetail(objReadingImportRoute, ImportMeterStatus.New, NullDefault.StringDefault);
                    }
                }
                if (result.IsSuccess)
                {
                    IReadingReviewSetupCollection allReadingRevirews = ServerApplication.NewComponent(m_READINGREVIEWSETUPCOLLECTIONMoniker, m_objDBUser) as IReadingReviewSetupCollection;
                    IReadingReviewSetup defaultReadingReview = ServerApplication.NewComponent(m_READINGREVIEWSETUPMoniker, m_objDBUser) as IReadingReviewSetup;
                    if (allReadingRevirews != null && defaultReadingReview != null)
                    {
                        result += allReadingRevirews.Load();
                        result += defaultReadingReview.LoadDefaultSetup();
                        // If no default review setup is found, the component is cleared and the
                        // setup with the fixed key 1001 is loaded instead. IsNoDataFound is read
                        // from the combined result of both loads.
                        if (result.IsNoDataFound)
                        {
                            result += defaultReadingReview.Clear();
                            defaultReadingReview.ReadingReviewSUKey = 1001;
                            result += defaultReadingReview.Load();
                        }
                        // Both fields are assigned whether or not the loads above succeeded, as
                        // long as both components were created.
                        this.m_AllReadingReviews = allReadingRevirews;
                        this.m_DefaultReadingReview = defaultReadingReview;
                    }
                }
            }//TRY
            catch (Exception e)
            {
                // Any exception in setup, including a duplicate column, is turned into an error
                // Result instead of being rethrown.
                result += new Result(this, 4525999L, ResultSeverity.Error, e);
            }
            return result;
        }

        /// <summary>
        /// Copies the first setup returned for the given import type into a fresh component and
        /// stores it in m_ReadingImportSetup. If a component cannot be created, or the count is not
        /// above NullDefault.IntDefault, the field is left as it was and the result is still
        /// successful.
        /// </summary>
        private Result GetImportSetup(ImportType p_enImportType) // for data import this will always be the only one available
        {
            Result result = Result.Success;
            IReadingImportSetup objReadingImportSetup = ServerApplication.NewComponent(m_READINGIMPORTSETUPMoniker, m_objDBUser) as IReadingImportSetup;
            if (objReadingImportSetup != null)
            {
                IReadingImportSetupCollection objReadingImportSetupCollection = ServerApplication.NewComponent(m_READINGIMPORTSETUPSMoniker, m_objDBUser) as IReadingImportSetupCollection;
                if (objReadingImportSetupCollection != null)
                {
                    result += objReadingImportSetupCollection.GetReadingImportSetup(p_enImportType);
                    if (result.IsSuccess && objReadingImportSetupCollection.Count > Welririx.Core.Business.NullDefault.IntDefault)
                    { // there can only ever be one import setup.         
                        // Only index 0 is used, and any further setups in the collection are
                        // ignored.
                        result += objReadingImportSetup.CopyFrom(objReadingImportSetupCollection[0]);
                        this.m_ReadingImportSetup = (ReadingImportSetup)objReadingImportSetup;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reloads the current activity by its key and overwrites only the fields whose arguments
        /// differ from their "not set" values: NullDefault.StringDefault, NullDefault.IntDefault or
        /// ImportMeterStatus.NotSet. It always stamps StopDateTime, saves in a transaction, and
        /// swaps the reloaded object into m_CurrentReadingImportActivity.
        /// </summary>
        private Result UpdateReadingImportActivity(ImportMeterStatus p_enReadingImportStatus, string p_sFilename, int p_iNumberOfMeters, IAccessUser p_objUser, string exceptionDesc)
        {
            Result result = Result.Success;
            try
            {
                IReadingImportActivity objReadingImportActivity = ServerApplication.NewComponent(m_READINGIMPORTACTIVITYMoniker, p_objUser) as IReadingImportActivity;
                if (objReadingImportActivity != null)
                {
                    // Needs m_CurrentReadingImportActivity to hold the key of this run's activity,
                    // so that the update goes to that row.
                    objReadingImportActivity.ReadingImportActivityKey = m_CurrentReadingImportActivity.ReadingImportActivityKey;
                    result += objReadingImportActivity.Load();
                    if (result.IsSuccess)
                    {
                        result += objReadingImportActivity.BeginTransaction("ReadingExportActivityUpdate");
                        if (result.IsSuccess)
                        {
                            try
                            {
                                if (exceptionDesc != NullDefault.StringDefault)
                                {
                                    // Keeps at most 299 characters; for example, a 450-character
                                    // message is cut to its first 299.
                                    exceptionDesc = exceptionDesc.Length > 299 ? exceptionDesc.Substring(0, 299) : exceptionDesc;
                                    objReadingImportActivity.ExceptionDescription = exceptionDesc;
                                }
                                // A caller passes NullDefault.IntDefault to keep the stored meter
                                // count, and ImportMeterStatus.NotSet or NullDefault.StringDefault
                                // to keep the status or file name.
                                if (p_iNumberOfMeters != NullDefault.IntDefault)
                                {
                                    objReadingImportActivity.NumberOfMeters = p_iNumberOfMeters;
                                }
                                if (p_enReadingImportStatus != ImportMeterStatus.NotSet)
                                {
                                    objReadingImportActivity.Status = p_enReadingImportStatus;
                                }
                                if (p_sFilename != NullDefault.StringDefault)
                                {
                                    objReadingImportActivity.FileName = p_sFilename;
                                }
                                // Set on every call, even when no other field is given, so each
                                // update moves the stop time forward.
                                objReadingImportActivity.StopDateTime = DateTime.Now;
                                if (result.IsSuccess)
                                {
                                    result += objReadingImportActivity.Update();
                                }
                                if (result.IsSuccess)
                                {
                                    // The field now holds the freshly loaded and updated object,
                                    // so later reads see the saved values.
                                    this.m_CurrentReadingImportActivity = (ReadingImportActivity)objReadingImportActivity;
                                    result += objReadingImportActivity.CommitTransaction("ReadingExportActivityUpdate");
                                }
                                else
                                {
                                    result += objReadingImportActivity.RollBackTransaction("ReadingExportActivityUpdate");
                                }
                            }
                            catch (Exception êxception)
                            {
                                result += objReadingImportActivity.RollBackTransaction("ReadingExportActivityUpdate");
                                result += new Result(1000L, ResultSeverity.Error, êxception);
                            }
                        }
                    }
                }
                else
                {
                    result += new Result(this, 450L, ResultSeverity.Error, "Error occurred in UpdateReadingImportActivity. IReadingImportActivity is null" + Converter.ResultToString(result));
                }
            }
            catch (Exception êxception)
            {
                result += new Result(this, 4525999L, ResultSeverity.Error, êxception);
            }
            return result;
        }

        /// <summary>
        /// Loads the route by key and moves it to its next reading date. For export-based
        /// schedules, that happens for each export route with the same RouteId that is not
        /// overwritten and still has its export outstanding, and the export route's outstanding
        /// flag is then cleared. For self imports the route is always moved.
        /// </summary>
        private Result UpdateRouteOnImport(int p_iRouteKey, IAccessUser p_objUser)
        {
            Result result = Result.Success;

            IRoute objRoute = ServerApplication.NewComponent<IRoute>();

            // With a key of NullDefault.IntDefault the route is never loaded, yet it is still
            // passed to UpdateRoute below.
            if (p_iRouteKey != NullDefault.IntDefault)
            {
                objRoute.RouteKey = p_iRouteKey;
                result += objRoute.LoadByKey();
            }
            if (result.IsSuccess)
            {
                if (m_ReadingImportSchedule.IsSelfImport == false)
                {
                    // UpdateRoute runs once for each export route that passes the test. Clearing
                    // IsExportOutstanding makes the same export route fail the test on a later
                    // call.
                    foreach (IReadingExportRoute objReadingExportRoute in m_ReadingImportSchedule.ReadingExportSchedule.ReadingExportRoutes)
                    {
                        if (objRoute.RouteId == objReadingExportRoute.Route.RouteId
                            && objReadingExportRoute.HaveBeenOverWrittenFlag == false && objReadingExportRoute.IsExportOutstanding == true)
                        {
                            result += UpdateRoute(objRoute);
                            objReadingExportRoute.IsExportOutstanding = false;
                            result += objReadingExportRoute.Update();

                        }
                    }
                }
                else
                {
                    result += UpdateRoute(objRoute);
                }
            }

            return result;
        }

        /// <summary>
        /// Works out the route's next reading date from its interval and unit, then adjusts that
        /// date through DateUtils.GetBusinessDays. It saves the route with the old date as
        /// LastCompletedDateTime and IsOutForActivity cleared. For export-based schedules it also
        /// sets m_NextExportReScheduleDate.
        /// </summary>
        private Result UpdateRoute(IRoute route)
        {
            Result result = Result.Success;
            DateTime dtNewNextScheduledDateTime = NullDefault.DateTimeDefault;

            int iInterval = route.TimeInterval;

            // Units map to calendar steps: with an interval of 2, Day adds 2 days, Month 2 months,
            // Quarter 2*3=6 months, SixMonth 2*6=12 months and Week 2*7=14 days. Any other unit
            // leaves NullDefault.DateTimeDefault.
            if (route.TimeIntervalUnit == TimeUnit.Day)
            {
                DateTime newNextScheduledTime = route.NextScheduledDateTime;
                dtNewNextScheduledDateTime = newNextScheduledTime.AddDays(iInterval);
            }
            else if (route.TimeIntervalUnit == TimeUnit.Month)
            {
                DateTime newNextScheduledTime = route.NextScheduledDateTime;
                dtNewNextScheduledDateTime = newNextScheduledTime.AddMonths(iInterval);
            }
            else if (route.TimeIntervalUnit == TimeUnit.Quarter)
            {
                DateTime newNextScheduledTime = route.NextScheduledDateTime;
                dtNewNextScheduledDateTime = newNextScheduledTime.AddMonths(iInterval * 3);
            }
            else if (route.TimeIntervalUnit == TimeUnit.SixMonth)
            {
                DateTime newNextScheduledTime = route.NextScheduledDateTime;
                dtNewNextScheduledDateTime = newNextScheduledTime.AddMonths(iInterval * 6);
            }
            else if (route.TimeIntervalUnit == TimeUnit.Week)
            {
                dtNewNextScheduledDateTime = route.NextScheduledDateTime.AddDays(iInterval * 7);
            }

            DateTime[] refNextScheduledDateTime = new DateTime[1];
            // The computed date goes through GetBusinessDays with a one-element array passed by
            // ref, and whatever ends up in slot 0 becomes the new next date. Its result is added
            // but not checked before the transaction starts.
            result += DateUtils.GetBusinessDays(ref refNextScheduledDateTime, dtNewNextScheduledDateTime, 0, -1, true, m_objDBUser);

            dtNewNextScheduledDateTime = refNextScheduledDateTime[0];

            result += route.BeginTransaction("Reschedule");
            if (result.IsSuccess)
            {
                try
                {
                    route.IsOutForActivity = false;
                    // LastCompletedDateTime must take the old NextScheduledDateTime before the
                    // next line overwrites it.
                    route.LastCompletedDateTime = route.NextScheduledDateTime;
                    route.NextScheduledDateTime = dtNewNextScheduledDateTime;

                    result += route.Update();
                    if (result.IsSuccess)
                    {
                        result += route.CommitTransaction("Reschedule");

                        #region setting NextExportReScheduleDate
                        // Runs after the commit, so a failure here is reported but does not undo
                        // the route change.
                        if (result.IsSuccess && !m_ReadingImportSchedule.IsSelfImport)
                        {
                            // GetBusinessDays gets a count of -(DaysBeforeNextReadingDay + 1) from
                            // the new reading date, and the element at index
                            // DaysBeforeNextReadingDay is kept. For example, with 3 the count is
                            // -4 and element 3 is read.
                            DateTime[] NextExportReScheduleDateArray = new DateTime[m_ReadingImportSchedule.ReadingExportSchedule.DaysBeforeNextReadingDay];
                            result += DateUtils.GetBusinessDays(ref NextExportReScheduleDateArray,
                                dtNewNextScheduledDateTime, 0, -(m_ReadingImportSchedule.ReadingExportSchedule.DaysBeforeNextReadingDay + 1), false, m_objDBUser);
                            this.m_NextExportReScheduleDate = NextExportReScheduleDateArray[m_ReadingImportSchedule.ReadingExportSchedule.DaysBeforeNextReadingDay];
                        }
                        #endregion
                    }
                    else
                    {
                        result += route.RollBackTransaction("Reschedule");
                    }
                }//TRY
                catch (Exception êxception)
                {
                    result += route.RollBackTransaction("Reschedule");
                    result += new Result(1000L, ResultSeverity.Error, êxception);
                }
            }
            return result;
        }

        /// <summary>
        /// Finds this run's detail row for a route, loads it and stamps StopDateTime. It sets the
        /// truncated error text, the status and the meter count when they are given. Export-based
        /// and cycle-based self imports also move the route on when the status is Successful or
        /// Exception. Export-based runs also mark the matching export route detail as imported and
        /// clear the export route's outstanding flag, all before the detail is saved in one
        /// transaction.
        /// </summary>
        private Result UpdateReadingImportRouteDetail(int p_iRouteKey, string p_sRouteId, ImportMeterStatus p_enReadingImportStatus, int p_iNumberofMeters, IAccessUser p_objUser, string p_sErrorDescription)
        {

            Result result = Result.Success;
            IReadingImportRouteDetail objReadingImportRouteDetail = ServerApplication.NewComponent(m_READINGIMPORTROUTEDETAILMoniker, p_objUser) as IReadingImportRouteDetail;// its a new one
            if (objReadingImportRouteDetail != null)
            {
                // The transaction is opened on the still-empty component, so the key lookup, the
                // load and the linked route and export updates below all run inside it.
                result += objReadingImportRouteDetail.BeginTransaction("ReadingImportRouteDetailUpdate");
                if (result.IsSuccess)
                {
                    try
                    {
                        int iReadingImportRouteDetailKey = NullDefault.IntDefault;

                        // The detail key is looked up from the route key and RouteId. If the
                        // lookup fails, nothing is loaded, and the transaction is left open
                        // without commit or rollback.
                        result += GetReadingImportRouteDetailKey(p_iRouteKey, p_sRouteId, out iReadingImportRouteDetailKey);
                        if (result.IsSuccess)
                        {
                            objReadingImportRouteDetail.ReadingImportRouteDetailKey = iReadingImportRouteDetailKey;
                            result += objReadingImportRouteDetail.Load();
                            if (result.IsSuccess)
                            {
                                objReadingImportRouteDetail.StopDateTime = DateTime.Now;

                                if (p_sErrorDescription != NullDefault.StringDefault)
                                {
                                    // Truncated to 299 characters, as in the activity update.
                                    if (p_sErrorDescription.Length > 299)
                                    {
                                        p_sErrorDescription = p_sErrorDescription.Substring(0, 299);
                                    }
                                    objReadingImportRouteDetail.UnHandledExceptionDesc = p_sErrorDescription;
                                }
                                if (p_enReadingImportStatus != ImportMeterStatus.NotSet)
                                {
                                    objReadingImportRouteDetail.Status = p_enReadingImportStatus;
                                    // Route-based self imports, meaning self imports that are not
                                    // cycle based, never move the route forward here; only the
                                    // status changes.
                                    if (m_ReadingImportSchedule.IsSelfImport == false || m_ReadingImportSchedule.IsCycleBased)
                                    {
                                        // Other statuses, such as New, update the detail without
                                        // rescheduling.
                                        if (p_enReadingImportStatus == ImportMeterStatus.Successful
                                              || p_enReadingImportStatus == ImportMeterStatus.Exception)
                                        {
                                            result += UpdateRouteOnImport(p_iRouteKey, m_objDBUser);
                                            if (result.IsSuccess && !m_ReadingImportSchedule.IsSelfImport)// Export-Import only for ExportBased import
                                            {
                                                // The export route detail is marked as imported
                                                // first, and its export route is updated only if
                                                // that save worked.
                                                objReadingImportRouteDetail.ReadingExportRouteDetail.IsImported = true;
                                                result += objReadingImportRouteDetail.ReadingExportRouteDetail.Update();

                                                if (result.IsSuccess)
                                                {
                                                    objReadingImportRouteDetail.ReadingExportRouteDetail.ReadingExportRoute.IsExportOutstanding = false;
                                                    result += objReadingImportRouteDetail.ReadingExportRouteDetail.ReadingExportRoute.Update();
                                                }
                                            }
                                        }
                                    }
                                }
                                if (p_iNumberofMeters != NullDefault.IntDefault)
                                {
                                    objReadingImportRouteDetail.NumberOfMeters = p_iNumberofMeters;
                                }
                                // Any earlier failure skips the save and leads to the rollback
                                // below, which also undoes the route and export changes made under
                                // this transaction.
                                if (result.IsSuccess)
                                {
                                    result += objReadingImportRouteDetail.Update();
                                }

                                if (result.IsSuccess)
                                {
                                    result += objReadingImportRouteDetail.CommitTransaction("ReadingImportRouteDetailUpdate");
                                }
                                else
                                {
                                    result += objReadingImportRouteDetail.RollBackTransaction("ReadingImportRouteDetailUpdate");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result += objReadingImportRouteDetail.RollBackTransaction("ReadingImportRouteDetailUpdate");
                        result += new Result(this, 4525999L, ResultSeverity.Error, ex);
                    }
                }
            }
            else
            {
                result += new Result(this, 450L, ResultSeverity.Error, "Error occurred in UpdateReadingImportRouteDetail. IReadingImportRouteDetail is null" + Converter.ResultToString(result));
            }
            return result;
        }
        /// <summary>
        /// Tries to parse the value's text as a double with NumberStyles.Any under the current
        /// culture and returns false on any exception. That includes a null value, whose ToString
        /// throws. NumberStyles.Any also accepts currency symbols, group separators and exponents,
        /// so "1e3" counts as numeric.
        /// </summary>
        private bool IsNumeric(object value)
        {
            bool result = false;
            try
            {
                double d = double.Parse(value.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
                result = true;
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Records one import record that failed as an unhandled-error meter detail for this run's
        /// activity and the given route detail. It tries to find the meter from the record's
        /// identifier, fills the detail with fixed placeholder values, and adds it to the insert
        /// builder for m_handledExceptionBuilder instead of saving it here.
        /// </summary>
        public Result AddReadingImportExceptionMeterDetails(int p_iReadingImportRouteDetailKey, ImportErrorRecord p_stMeterDetails)
        {
            Result result = Result.Success;
            try
            {
                //Check if meter exists based on identifier
                IWaterMeter objMeter = ServerApplication.NewComponent(m_WATERMoniker, m_objDBUser) as IWaterMeter;
                if (p_stMeterDetails.RecordIdentifierValue != null)
                {
                    string strMeter = p_stMeterDetails.RecordIdentifierValue;
                    if (!strMeter.Equals(NullDefault.StringDefault))
                    {
                        // A numeric identifier is read as the meter's AssetKey; any other text is
                        // read as the meter ID. An empty identifier skips the lookup, and the
                        // meter stays unloaded.
                        if (this.IsNumeric(strMeter))
                        {
                            objMeter.AssetKey = Converter.CastToInt(strMeter);
                            result += objMeter.LoadByKey();
                        }
                        else
                        {
                            objMeter.ID = strMeter;
                            result += objMeter.Load();
                        }
                    }
                }
                // Nothing is queued if the meter lookup left result unsuccessful, or if no route
                // detail key was given.
                if (result.IsSuccess && p_iReadingImportRouteDetailKey != NullDefault.IntDefault)
                {
                    IReadingImportMeterDetail objReadingImportMeterDetail = ServerApplication.NewComponent(m_READINGIMPORTMETERDETAILMoniker, m_objDBUser) as IReadingImportMeterDetail;
                    if (objReadingImportMeterDetail != null)
                    {
                        try
                        {
                            objReadingImportMeterDetail.ReadingImportActivity.ReadingImportActivityKey = m_CurrentReadingImportActivity.ReadingImportActivityKey;
                            objReadingImportMeterDetail.ReadingImportRouteDetail.ReadingImportRouteDetailKey = p_iReadingImportRouteDetailKey;
                            objReadingImportMeterDetail.ExceptionType = ImportMeterException.UnhandledErrors;
                            objReadingImportMeterDetail.RegisterType = RegisterType.Consumption;
                            objReadingImportMeterDetail.RegisterReading = NullDefault.DoubleDefault;
                            objReadingImportMeterDetail.ProblemCode.Code = NullDefault.StringDefault;
                            objReadingImportMeterDetail.ReaderCode.Code = NullDefault.StringDefault;
                            objReadingImportMeterDetail.IsExceptionProcessed = false;
                            objReadingImportMeterDetail.IsReadyToBillProcessed = false;
                            objReadingImportMeterDetail.SequenceNumber = 1;//DUMMY
                            objReadingImportMeterDetail.Position = 1;
                            objReadingImportMeterDetail.OriginalMeter = NullDefault.StringDefault;
                            objReadingImportMeterDetail.Address = NullDefault.StringDefault;
                            objReadingImportMeterDetail.AccountNumber = NullDefault.StringDefault;
                            // An unloaded meter, whether from an empty identifier or a meter that
                            // was not found, falls back to AssetKey 1, so the row can still be
                            // queued.
                            if (objMeter.IsLoaded)
                            {
                                objReadingImportMeterDetail.WaterMeter.AssetKey = objMeter.AssetKey;
                            }
                            else
                            {
                                objReadingImportMeterDetail.WaterMeter.AssetKey = 1;
                            }
                            // The raw record and the error text are joined with "<br><br>". For
                            // example, record "ABC" and error "bad date" give "ABC<br><br>bad
                            // date", which is then cut to 299 characters if longer.
                            string strUnHandledExceptionDescription = Converter.CastToString(p_stMeterDetails.RecordString + "<br><br>" + Converter.CastToString(p_stMeterDetails.ErrorDescription));
                            if (strUnHandledExceptionDescription.Length > 299)
                            {
                                strUnHandledExceptionDescription = strUnHandledExceptionDescription.Substring(0, 299);
                            }
                            objReadingImportMeterDetail.UnHandledExceptionDesc = strUnHandledExceptionDescription;
                            objReadingImportMeterDetail.MeterReading.ReadingKey = 1;//DUMMY
                            //SQLBUilder

                            DataExtensions.AddComponent(this.SqlBuilderService.CreateInsertBuilderFor<IReadingImportMeterDetail>(m_handledExceptionBuilder), (IComponent)objReadingImportMeterDetail);
                        }
                        catch (Exception ex)
                        {
                            // An exception while filling or queuing the detail is added as error
                            // 1000, and the method still returns normally.
                            result += new Result(1000L, ResultSeverity.Error, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result += new Result(this, 4525999L, ResultSeverity.Error, ex);
            }
            return result;
        }
    }
}
