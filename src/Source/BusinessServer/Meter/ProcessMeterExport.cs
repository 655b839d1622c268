/*
 * Runs one water-meter reading export for the schedule given to the constructor. It records an
 * activity row and one detail row per participating route, loads the meter positions on those
 * routes with one vendor-specific SQL query into a DataTable, flags rows that meet the schedule's
 * exclusion rules, splits the rows per route into exportable and exception tables, writes
 * meter-detail rows and meter updates in batches, and produces the output file or files.
 * ProcessExport runs these steps in a fixed order and skips the rest once the accumulated Result
 * has failed. The steps share state through fields: the current activity object, whose Status
 * later steps read to choose their next status; a route-key to route-detail-key table that every
 * route update reads; the meter DataTable; and the two per-route DataSets. Failure paths write
 * error statuses to the activity and to each recorded route detail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.ConfigurationNew.Derived.MeterManagement;
using Welririx.Core.Logging;
using Welririx.Core.AccessControl;
using Welririx.AssetManagement.Water;
using Welririx.Property;

using System.Xml;
using System.Diagnostics;
using System.Data;

namespace Welririx.MeterManagement.Water
{
    #region ProcessMeterExport Class.
    /// <summary>
    /// The ProcessMeterExport class performs all functionality needed for Managing the Export of Water Meters.
    /// </summary>
    internal class ProcessMeterExport
    {
        /// <summary>
        /// Result code attached to exceptions caught inside the per-record methods. In the
        /// transactional methods the transaction is rolled back before this code is added.
        /// </summary>
        private const int m_EXPORTPROCESSEXCEPTION = 1000;

        private int m_iBatchSize = 100;

        /// <summary>
        /// This variable is used for setting the ReadingExportSchedule.
        /// </summary>
        private ReadingExportSchedule m_ReadingExportSchedule;

        /// <summary>
        /// This variable is used for Reading Export Setup.
        /// </summary>
        private ReadingExportSetup m_ReadingExportSetup;

        /// <summary>
        /// This variable is used for getting ReadingExportActivity.
        /// </summary>
        private ReadingExportActivity m_CurrentReadingExportActivity;

        /// <summary>
        /// This variable is used for getting prior ReadingExportActivity.
        /// </summary>
        private ReadingExportActivity m_PreviousReadingExportActivity;

        /// <summary>
        /// DataTable to Save list of All meters.
        /// </summary>
        private System.Data.DataTable m_dtAllMeterInParticipatingRoutes = new System.Data.DataTable();

        /// <summary>
        /// This Dataset holds all the Exportable Meters.
        /// </summary>
        private System.Data.DataSet m_dsSetupBasedExportableMeters = new System.Data.DataSet();

        /// <summary>
        /// This Dataset holds all the Exception Meters.
        /// </summary>
        private System.Data.DataSet m_dsSetupBasedExceptionMeters = new System.Data.DataSet();

        /// <summary>
        /// This DataTable would hold the routeKey and Corresponding ReadingExportRouteDetailkey and CurrentExportActivitykey.
        /// </summary>
        private System.Data.DataTable m_dtCurrentActivity_RouteDetailsKeys = new System.Data.DataTable();

        /// <summary>
        /// This ArrayList would hold all the Output Communicator which would created
        /// </summary>
        private System.Collections.ArrayList m_arDataOutputCommunicator = new System.Collections.ArrayList();
        /// <summary>
        /// Database user.
        /// </summary>
        private IAccessUser m_objDBUser;

        // constants for Runtime objects
        private string m_READINGEXPORTSETUPSMoniker = "Welririx.MeterManagement.Water.ReadingExportSetupCollection";
        /// <summary>
        /// Component monikers. Each is passed to ServerApplication.NewComponent with the database
        /// user, and the returned object is cast with 'as', so a moniker that yields another type
        /// gives null. Callers that test for null either skip their work or report an error.
        /// </summary>
        private string m_READINGEXPORTSETUPMoniker = "Welririx.MeterManagement.Water.ReadingExportSetup";
        private string m_READINGEXPORTACTIVITYMoniker = "Welririx.MeterManagement.Water.ReadingExportActivity";
        private string m_SCHEDULEMoniker = "Welririx.Core.BatchProcessing.Schedule";
        private string m_READINGEXPORTROUTEDETAILMoniker = "Welririx.MeterManagement.Water.ReadingExportRouteDetail";
        private string m_READINGEXPORTROUTEDETAILSMoniker = "Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection";
        private string m_READINGEXPORTMETERDETAILMoniker = "Welririx.MeterManagement.Water.ReadingExportMeterDetail";
        private string m_ROUTE = "Welririx.MeterManagement.Water.Route";
        /// <summary>
        /// Number of queued meter rows after which AddReadingExportMeters flushes the insert and
        /// update builders. ProcessExport sets it from GetCommitNumber before any other step, so
        /// the initial NullDefault value is replaced before it is used.
        /// </summary>
        private int _commitNumber = NullDefault.IntDefault;
        /// <summary>
        /// Created on demand by the BuilderInsert and BuilderUpdate properties and set back to null
        /// after every flush. Each batch therefore starts with a new builder that has no leftover
        /// values or associated objects.
        /// </summary>
        private IInsertSqlBuilder _builderInsert;
        private IUpdateSqlBuilder _builderUpdate;

        // Constructor
        public ProcessMeterExport(ReadingExportSchedule p_objReadingExportSchedule, IAccessUser objAccessUser)
        {
            // The constructor only stores both references. ProcessExport checks them for null
            // before doing any work, and nothing else is loaded until then.
            m_ReadingExportSchedule = p_objReadingExportSchedule;
            m_objDBUser = objAccessUser;
        }

        #region Public Methods.
        /// <summary>
        /// Processes the Export for the Passed ReadingExportSchedule.
        /// </summary>
        /// <returns></returns>
        public Result ProcessExport()
        {
            // Each step's Result is added into res, and the IsSuccess checks below skip every
            // later step once an error has been added. The Result returned to the caller holds
            // every message gathered along the way.
            Result res = Result.Success;
            try
            {
                if (m_ReadingExportSchedule != null && m_objDBUser != null)
                {
                    ServerApplication.LogEntry("Export Process InitializeMeterExportProcess Started");
                    // The commit number is read first because AddReadingExportMeters compares its
                    // running row count against it.
                    _commitNumber = GetCommitNumber();
                    // Creates the activity row and one route-detail row per route, and fills the
                    // route-key map. Every later step depends on m_CurrentReadingExportActivity
                    // and on that map, so this step must run before them.
                    res += InitializeMeterExportProcess();
                    if (res.IsSuccess)
                    {
                        ServerApplication.LogEntry("Export Process GetAllMetersInSelectedRoutes is Started");
                        // Replaces the empty table the field started with by a copy of the rows
                        // the query returned.
                        res += GetAllMetersInSelectedRoutes();
                        if (res.IsSuccess)
                        {
                            // With no rows the run ends with a warning and
                            // TerminateExportWithSuccess. At that point the per-route DataSets
                            // have no tables yet, so only the activity row becomes Successful, and
                            // the route details keep the UnderExtraction status they were given
                            // when they were added.
                            if (m_dtAllMeterInParticipatingRoutes.Rows.Count > NullDefault.IntDefault)
                            {
                                if (res.IsSuccess)
                                {
                                    ServerApplication.LogEntry("Export Process MarkMetersForUserDefinedExceptions started");
                                    // Marking must come before the split, because
                                    // SeparateExceptionMetersFromExportableMeters sorts rows only
                                    // by the Exception column that these checks fill.
                                    res += MarkMetersForUserDefinedExceptions();
                                }
                                if (res.IsSuccess)
                                {
                                    //The Data Table will be checked for Exceptions and the Exceptions met would be updated in the Columns.
                                    ServerApplication.LogEntry("Export Process MarkMetersForUserDefinedExceptions completed with success");
                                    ServerApplication.LogEntry("Export Process SeparateExceptionMetersFromExportableMeters started");
                                    // Builds one Exception_<RouteKey> table and one
                                    // Exportable_<RouteKey> table per route. The counting,
                                    // inserting and output steps below all read these two
                                    // DataSets.
                                    res += SeparateExceptionMetersFromExportableMeters();
                                }
                                if (res.IsSuccess)
                                {
                                    ServerApplication.LogEntry("Export Process SeparateExceptionMetersFromExportableMeters completed with success");
                                    ServerApplication.LogEntry("Export Process UpdateReadingExportActivity started for updating the total of Exportable and Exception meters");
                                    //The ReadingExportActivity will be updated to for all meters in All the parcipating routes.
                                    int iTotalMetersInSchedule = m_dtAllMeterInParticipatingRoutes.Rows.Count;
                                    // The total covers exportable and exception rows together. The
                                    // earlier check proved it greater than the NullDefault
                                    // integer, so UpdateReadingExportActivity writes it, sets
                                    // UnderExtraction again and stores 'Processing' as the
                                    // exception description.
                                    res += UpdateReadingExportActivity("Processing", ReadingExportStatus.UnderExtraction, NullDefault.StringDefault, iTotalMetersInSchedule, m_objDBUser);
                                }
                                if (res.IsSuccess)
                                {
                                    ServerApplication.LogEntry("Export Process Successfully updtaed ReadingExportActivity for total number of meters");
                                    ServerApplication.LogEntry("Export Process UpdateReadingExportRouteDetail started for updating each Route with total number of Exportable and Exception meters");
                                    //The process will update the individual Route merics with number of Exportable and Exception meters.
                                    res += UpdateReadingExportRouteDetailForNumberOfMeters();
                                }
                                if (res.IsSuccess)
                                {
                                    ServerApplication.LogEntry("Export Process Successfully Updated All routes for total number of participating Meters");
                                    ServerApplication.LogEntry("Export Process AddReadingExportMeters Meters to ReadingExportMeterDetails started for inserting the Exportable Meters to ReadingExportMeterDetail Table");
                                    //Adding the Meters to ReadingExportMeterDetail  Table for the ExportableMeters.
                                    res += AddReadingExportMeters(m_dsSetupBasedExportableMeters, ReadingExportStatus.Successful);
                                }
                                if (res.IsSuccess)
                                {
                                    ServerApplication.LogEntry("Export Process Successfully Added exportable meters to ReadingExportMeterDetail Table");
                                    ServerApplication.LogEntry("Export Process AddReadingExportMeters Meters to ReadingExportMeterDetails started for inserting the Exportable Meters to ReadingExportMeterDetail Table");
                                    //Adding the Meters to ReadingExportMeterDetail  Table for the Exceptional Meters. 
                                    res += AddReadingExportMeters(m_dsSetupBasedExceptionMeters, ReadingExportStatus.UserDefinedException);
                                }
                                if (res.IsSuccess)
                                {
                                    ServerApplication.LogEntry("Export Process Successfully Added Exception meters to ReadingExportMeterDetail Table");
                                    ServerApplication.LogEntry("Export Process InitiateExport started");
                                    //Create the Export Files ( Single File or Multi File)
                                    res += InitiateExport();
                                }
                                else
                                {
                                    // This else belongs only to the last check above. It runs when
                                    // any step from marking through adding exception meters
                                    // failed, and it sets the activity and every recorded route
                                    // detail to CouldnotDoDataOutput.
                                    res += TerminateExportWithError(res);
                                }
                            }
                            else
                            {
                                // Warning code plus the schedule object's string form.
                                // TerminateExportWithSuccess is then called no matter what the
                                // Result holds.
                                res += new Result(8935999, ResultSeverity.Warning, "No meter found for exporting on ExportSchedule " + m_ReadingExportSchedule);
                                res += TerminateExportWithSuccess();
                            }
                        }
                        else
                        {
                            // Reached when loading the meter rows failed. The activity and the
                            // route details already added get CouldnotDoDataOutput.
                            res += TerminateExportWithError(res);
                        }
                    }
                    else
                    {
                        // Reached when initialization failed. TerminateExportWithError touches
                        // only an activity whose key is greater than 1, and only the route details
                        // recorded in the key map before the failure.
                        res += TerminateExportWithError(res);
                    }
                }
                else
                {
                    // Reached when either the schedule or the user is null. Nothing is written to
                    // the database in that case.
                    res += new Result(this, 7528995L, ResultSeverity.Error, "ReadingExportSchedule object was null and thus cannot be processed.");
                }
            }
            catch (Exception ex)
            {
                // An exception from any step ends here as an error Result. No termination statuses
                // are written on this path, so the activity and route rows keep whatever status
                // they last received.
                res += new Result(this, 7528995L, ResultSeverity.Error, ex);
            }
            return res;
        }
        #endregion Public Methods.

        #region Private Methods.

        #region Error Handling
        /// <summary>
        /// This method is called when the there is an error in the Export of Route and thus the process is terminated with Error status.
        /// All the ReadingExportRouteDetail records and the ReadingExportActivity record for the logged are updated with the error Status.
        /// </summary>
        /// <returns></returns>
        private Result TerminateExportWithError(Result p_res)
        {
            // Builds its own Result from the status updates. The caller adds that Result to the
            // failing one, so both sets of messages are returned.
            Result res = Result.Success;
            //First Check if  the CurrentReadingExportActivity record was created.
            if (m_CurrentReadingExportActivity.ReadingExportActivityKey > 1)
            {
                // A key greater than 1 is taken to mean the activity row was added. Its status
                // becomes CouldnotDoDataOutput, and the failing Result's text becomes the
                // exception description, cut to 299 characters by UpdateReadingExportActivity.
                // NumberOfMeters is left as it was.
                res += UpdateReadingExportActivity(Welririx.Core.Converter.ResultToString(p_res), ReadingExportStatus.CouldnotDoDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
            }
            // Here update the Routedetail for If the CurrentActivity record was created.
            for (int i = 0; i < m_dtCurrentActivity_RouteDetailsKeys.Rows.Count; i++)
            {
                // Only routes whose detail row was committed appear in the key map, so routes that
                // never got a detail row are not touched. The error text goes into
                // UnHandledExceptionDesc and is also cut to 299 characters.
                res += UpdateReadingExportRouteDetail(Converter.CastToInt(m_dtCurrentActivity_RouteDetailsKeys.Rows[i]["RouteKey"]), ReadingExportStatus.CouldnotDoDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(p_res));
            }
            return res;
        }

        /// <summary>
        /// Sets the final success statuses. The activity becomes Successful unless it already holds
        /// SuccessWithExceptions or CouldnotDoDataOutput, which are kept. Every route with at least
        /// one exportable row becomes Successful; routes whose exportable table is empty are not
        /// updated here.
        /// </summary>
        private Result TerminateExportWithSuccess()
        {
            Result res = Result.Success;
            if (m_CurrentReadingExportActivity.Status != Welririx.MeterManagement.Water.ReadingExportStatus.SuccessWithExceptions && m_CurrentReadingExportActivity.Status != ReadingExportStatus.CouldnotDoDataOutput)
            {
                // 'Processed' is stored as the exception description. The file name and meter
                // count stay as they were because the NullDefault markers are passed.
                res += UpdateReadingExportActivity("Processed", Welririx.MeterManagement.Water.ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
            }

            for (int i = 0; i < m_dsSetupBasedExportableMeters.Tables.Count; i++)
            {
                // Each table from the split holds a single route, so the route key of the first
                // row stands for the whole table. Empty tables are skipped because they have no
                // row to read the key from.
                if (m_dsSetupBasedExportableMeters.Tables[i].Rows.Count > NullDefault.IntDefault)
                {
                    int iReadingExportRouteDetailKey = NullDefault.IntDefault;
                    int iRouteKey = Converter.CastToInt(m_dsSetupBasedExportableMeters.Tables[i].Rows[0]["RouteKey"]);
                    // The lookup's Result is added, so a route missing from the key map, or
                    // present more than once, makes res fail. UpdateReadingExportRouteDetail
                    // repeats the same lookup for its own use.
                    res += GetReadingExportRouteDetailKey(iRouteKey, out iReadingExportRouteDetailKey);
                    // Successful also makes UpdateReadingExportRouteDetail set IsExportOutstanding
                    // on the route and IsExported on the detail.
                    res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, NullDefault.StringDefault);
                }
            }
            return res;
        }
        #endregion Error Handling.

        #region Initialize Export.

        /// <summary>
        /// This method would do all the initialization needed for Process Export.
        /// This process would update the appropriate status in the ReadingExportActivity amd ReadingExportRouteDetail Records.
        /// </summary>
        /// <returns></returns>
        private Result InitializeMeterExportProcess()
        {
            // Order matters here. The key-map columns are created first, then the Normal export
            // setup is loaded, the previous activity is read, the new activity is added, and only
            // then are route details added, since each route detail stores the new activity's key.
            Result res = Result.Success;
            // m_dtAllMeterInParticipatingRoutes as a DataTable to save list of meters
            m_dtAllMeterInParticipatingRoutes.Locale = ServerApplication.SysConfig.Culture;

            // Columns.Add throws DuplicateNameException for a name already present, so this setup,
            // and with it ProcessExport, can run only once per instance; the catch turns a second
            // run into an error Result. The column order must match the object array that
            // AddReadingExportRouteDetail adds as each row.
            try
            {
                // column of the table for saving routeKeys.
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("RouteKey", typeof(int)));
                // column of the table for saving ReadingExportRouteKeys.
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ReadingExportRouteKey", typeof(int)));
                // column of the table for saving ReadingExportActivityKeys.
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ReadingExportActivityKey", typeof(int)));
                // column of the table for saving ReadingExportRouteDetailKeys.
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ReadingExportRouteDetailKey", typeof(int)));
                // column of the table for Exception Process By DO.
                m_dtCurrentActivity_RouteDetailsKeys.Columns.Add(new DataColumn("ExcepRaisedByDOProcess", typeof(bool)));
                //Load all the data needed for Export Process.
                //Get the ReadingExportActivity information.
                ServerApplication.LogEntry("Export Process Creation of ReadingExportActivity record started");
                // The setup is looked up with ExportType.Normal whatever the schedule's own type.
                // Its ExportRunNumber is incremented when the new activity is not a rerun.
                res += GetExportSetup(ExportType.Normal);
                if (res.IsSuccess)
                {
                    // Read before the new activity is added. It supplies the previous RerunNumber
                    // for reruns and is handed to file management as the prior-run activity.
                    m_PreviousReadingExportActivity = (ReadingExportActivity)((IReadingExportSchedule)m_ReadingExportSchedule).LatestReadingExportActivity;
                }
                if (res.IsSuccess)
                {
                    // Adds the activity in its own transaction and sets
                    // m_CurrentReadingExportActivity only when it commits.
                    res += AddReadingExportActivity();
                }
                if (res.IsSuccess)
                {
                    foreach (ReadingExportRoute objReadingExportRoute in m_ReadingExportSchedule.ReadingExportRoutes)
                    {
                        // Failures are added to res but the loop goes on, so later routes still
                        // get detail rows after one route has failed.
                        res += AddReadingExportRouteDetail(objReadingExportRoute);
                    }
                }
            }
            catch (Exception ex)
            {
                res += new Result(this, 7528995L, ResultSeverity.Error, ex);
            }
            return res;
        }

        /// <summary>
        /// This routine gets the Export Setup to the designated wit the ExportType.
        /// </summary>
        /// <param name="p_iEnExportType"></param>
        /// <returns></returns>
        private Welririx.Core.Result GetExportSetup(ExportType p_enExportType)
        {
            // Copies the first setup of the requested type into a new setup component and keeps it
            // in m_ReadingExportSetup. When either component cannot be created, or the collection
            // comes back empty, the method can return success without assigning the field.
            Result res = Result.Success;
            IReadingExportSetup objReadingExportSetup =
                ServerApplication.NewComponent(m_READINGEXPORTSETUPMoniker, m_objDBUser) as IReadingExportSetup;

            if (objReadingExportSetup != null)
            {
                IReadingExportSetupCollection objReadingExportSetupCollection =
                    ServerApplication.NewComponent(m_READINGEXPORTSETUPSMoniker, m_objDBUser) as IReadingExportSetupCollection;
                if (objReadingExportSetupCollection != null)
                {
                    // res is assigned here, not added to, so this call's Result replaces the
                    // initial success.
                    res = objReadingExportSetupCollection.GetReadingExportSetup(p_enExportType);
                    if (res.IsSuccess && objReadingExportSetupCollection.Count > NullDefault.IntDefault)
                    {
                        // Only index 0 is used. When several setups share the export type, the
                        // rest are ignored.
                        res += objReadingExportSetup.CopyFrom(objReadingExportSetupCollection[0]);
                        m_ReadingExportSetup = (ReadingExportSetup)objReadingExportSetup;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Gets Meter data for all the routes which need to be exported from this schedule.
        /// </summary>
        /// <returns></returns>
        private Result GetAllMetersInSelectedRoutes()
        {
            // Three steps share res: building the comma-separated route keys, building the SQL
            // text from them, and running the query that fills the meter table. Each step runs
            // only if the ones before it succeeded.
            Result res = Result.Success;
            string sAllRouteKeys = NullDefault.StringDefault;
            string sSerializedQuery = NullDefault.StringDefault;
            try
            {
                res += BuildRouteString(out sAllRouteKeys);
                if (res.IsSuccess)
                {
                    res += BuildAllMetersInParticipatingRoutesQuery(sAllRouteKeys, out sSerializedQuery);
                    ServerApplication.LogEntry("Export Process " + sSerializedQuery);
                }
                if (res.IsSuccess)
                {
                    res += GetAllMetersInSpecifiedRoutes(sSerializedQuery);
                }
            }
            catch (Exception e)
            {
                // The exception is both logged and returned as an error Result, so the caller's
                // termination path still runs.
                ServerApplication.LogEntry("Export Process Error in GetAllMetersInSelectedRoutes()." + e);
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred in GetAllMetersInSelectedRoutes Query ", e);
            }
            return res;
        }

        /// <summary>
        /// Builds a string with all the RouteKeys in the Schedule.
        /// </summary>
        /// <param name="p_sAllRouteKeys"></param>
        /// <returns></returns>
        private Result BuildRouteString(out string p_sAllRouteKeys)
        {
            // Example: routes with keys 12, 15 and 31 give '12,15,31,' in the builder, and the
            // Substring that drops the last character leaves '12,15,31' for the SQL IN lists. With
            // no routes the builder is empty, Substring(0, -1) throws ArgumentOutOfRangeException,
            // and the caller's catch turns that into an error Result.
            Result res = Result.Success;
            p_sAllRouteKeys = NullDefault.StringDefault;
            System.Text.StringBuilder sbRouteKeys = new System.Text.StringBuilder();
            foreach (ReadingExportRoute objReadingExportRoute in m_ReadingExportSchedule.ReadingExportRoutes)
            {
                sbRouteKeys.Append(Welririx.Core.Converter.CastToString(objReadingExportRoute.Route.RouteKey) + ",");
            }
            p_sAllRouteKeys = sbRouteKeys.ToString().Substring(0, sbRouteKeys.Length - 1);
            return res;
        }

        /// <summary>
        /// Gets the Complete Query to fetch all the Meters in Selected Routes.
        /// </summary>
        /// <param name="p_sCommaSeperatedRouteKeys"></param>
        /// <param name="p_sQuery"></param>
        /// <returns></returns>
        private Result BuildAllMetersInParticipatingRoutesQuery(string p_sRouteKeys, out string p_sQuery)
        {
            // Returns the SQL only as text; GetAllMetersInSpecifiedRoutes runs it. The route keys
            // are written straight into each IN list, and the address string is built in SQL from
            // whatever field names the Address component reports. SQL Server gets ISNULL, + and
            // Getdate; any other vendor gets NVL, ||, sysdate and SYS.DUAL.
            Result res = Result.Success;
            p_sQuery = NullDefault.StringDefault;

            // Get a flat address format string from the Address structure.
            IAddress objAddress = (IAddress)ServerApplication.NewComponent("Welririx.Property.Address", m_objDBUser);
            // The field names returned here decide which ADDRESS columns are joined into the
            // Address column. Their order is the order of the parts in the concatenated string.
            string[] saAddressFieldNames = objAddress.GetAddressFieldNames();
            string sAddressFormat = string.Empty;
            try
            {
                // Only MSSqlServer selects the first branch; every other vendor takes the second
                // branch.
                if (m_objDBUser.GetProvider().PlatformVendor == PlatformVendor.MSSqlServer)
                {
                    // The fixed columns Exception 0, empty ExceptionDescription and
                    // ProcessedForExceptionCheck 'N' are working columns that the Check methods
                    // later overwrite in memory. Missing keys default to 1. That is why the checks
                    // test '<= 1' for absent meters, readings and accounts, and '> 1' for present
                    // service requests and work orders.
                    p_sQuery = @"	SELECT  	Distinct  ISNULL( MeterPositions.RouteKey, 1) AS RouteKey 
,MeterPositions.RouteId, MeterPositions.AddrKey AS AddressKey, MeterPositions.Position, MeterPositions.AddressString AS Address, 
 MeterPositions.OUTFORACT, isnull(MeterPositions.LASTREADINGEXSCHDKEY, 1) AS LASTREADINGEXSCHDKEY, isnull(MeterPositions.LASTREADINGIMSCHDKEY,1) AS LASTREADINGIMSCHDKEY, ISNULL(MeterPositions.SeqNo,0) AS SequenceNo, 
 MeterPositions.IndexNo AS IndexNo, ISNULL( MeterPositions.ManualReviewFlag, 'N' ) AS ManualReviewFlag, 
 IsNull( MeterPositions.ReReadServiceRequestNo,1) AS ReReadServiceRequestNo, ISNULL( MeterPositions.IsRereadResolved, 'N' ) AS IsRereadResolved, 
 0 AS Exception, '' AS ExceptionDescription, 'N' AS ProcessedForExceptionCheck, 
 ISNULL(CurrentReading.ReadingKey, 1) AS CurrentReadingKey, 
 CurrentReading.Reading AS CurrentReading, CurrentReading.ReadOn AS CurrentReadingDate, IsNull(CurrentReading.Usage,0) AS Usage, 
 ISNULL( CurrentReading.IsReadingEstimated, 'N' ) AS CurrentEstimatedFlag, CurrentReading.FieldNotes AS CurrentFieldNotes, 
 ISNULL(CurrentReading.ReadingMeterId, 1) AS ReadingMeterId,CurrentReading.ReadingMeterType AS ReadingUnitType, isnull(CurrentReading.ReadingMeter,1) AS ReadingCompKey, 
 CurrentReading.ReaderCode AS ReaderCode, CurrentReading.LastBilledDate As LastBilledDate, 
 isnull(CurrentReading.IsRdCodeSrvReqResolved,'N') AS IsRdCodeSrvReqResolved, 
 CurrentReading.ReaderCodeServiceRequestType AS ReaderCodeServiceRequestType, 
 IsNull(CurrentReading.ReaderCodeServiceRequestNo,1) AS ReaderCodeServiceRequestNo, CurrentReading.SRStartTime, ";

                    // Without the Work Management licence the same column names are produced as
                    // nulls, so the result set has the same shape either way.
                    if (m_objDBUser.HasLicense("Work Management"))
                    {
                        p_sQuery += " Isnull(CurrentReading.IsRdCodeWOResolved,'N') AS IsRdCodeWOResolved, CurrentReading.ReaderCodeWorkOrderType AS ReaderCodeWorkOrderType, " +
                        " Isnull(CurrentReading.ReaderCodeWorkOrderNo,1) AS ReaderCodeWorkOrderNo, CurrentReading.WOStartTime, ";
                    }
                    else
                    {
                        p_sQuery += " null AS IsRdCodeWOResolved, null AS ReaderCodeWorkOrderType, null AS ReaderCodeWorkOrderNo, null AS WOStartTime, ";
                    }

                    List<string> addressFields = new List<string>();
                    foreach (string addressField in saAddressFieldNames)
                    {
                        // Example with fields F1 and F2: the list holds ISNULL(ADR.F1,'') and
                        // ISNULL(ADR.F2,''), and the join below yields ISNULL(ADR.F1,'') + ' ' +
                        // ISNULL(ADR.F2,''). A missing part thus becomes an empty string rather
                        // than making the whole address null.
                        addressFields.Add(string.Format("ISNULL(ADR.{0},'')", addressField));
                    }
                    string addrFieldConcatenation = string.Join(" + ' ' + ", addressFields.ToArray());
                    // Four derived tables are joined. MeterPositions lists each route, address and
                    // position whose location has not been removed. CurrentMeter, OldestAccount
                    // and CurrentReading are joined to it by LEFT OUTER JOIN on route, address and
                    // position, so positions without a meter, account or reading still appear with
                    // the defaulted columns above. OldestAccount keeps the TOP 1 active account,
                    // ordered by open date and then account number.
                    p_sQuery += @" ISNULL(CurrentMeter.UnitId,1) AS CurrentMeterId, CurrentMeter.UnitType AS CurrentUnitType, Isnull(CurrentMeter.CompKey,1) AS CurrentCompKey, 
 Isnull(CurrentMeter.MeterImportScheduleKey,1) AS MeterImportScheduleKey, Isnull(CurrentMeter.MeterExportScheduleKey,1) As MeterExportScheduleKey, Isnull(CurrentMeter.OutStandingMeter,'N') As OutStandingMeter, 
ISNULL(OldestAccount.AccountNo, ' ') AS OldestAccountNo, ISNULL(OldestAccount.AccountKey, 1) AS OldestAccountKey 
     FROM 	( 	 /* Query1 : Get all distinct Address and Positions for Water in all MeterPositions of this Cycle */
    SELECT 	DISTINCT 
RO.RouteKey, 
RO.RouteId, 
isnull(RO.OUTFORACT,'N') as OUTFORACT, 
Isnull(RO.LASTREADINGEXSCHDKEY,1) AS LASTREADINGEXSCHDKEY, 
isnull(RO.LASTREADINGIMSCHDKEY,1) AS LASTREADINGIMSCHDKEY,
	    RTA.AddrKey, 
RTA.Position, 
RTA.IndexNo, 
RTA.SeqNo, 
ISNULL( RTA.ManualReviewFlag, 'N' ) AS ManualReviewFlag, 
RTA.REREADSRVREQNO AS ReReadServiceRequestNo, 
RTA.ADDRKEY AS ADDRESSKEY, 
	    ISNULL( 
                    ( 
                       SELECT " + addrFieldConcatenation + @"
                   ) , 'not defined' 
                ) AS AddressString,
        SRVREQ.RESFLAG AS IsRereadResolved
    FROM 	
			METERMANAGEMENT_WATER.ROUTE	RO
        INNER JOIN METERMANAGEMENT_WATER.RTADDR	RTA  ON	RTA.RouteKey = RO.RouteKey 
	 
		INNER JOIN PROPERTY.ADDRESS		ADR     ON	ADR.ADDRKEY = RTA.AddrKey
	 
		INNER JOIN AssetManagement.Assloc	L       ON 	L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position
	 
		INNER JOIN AssetManagement.Comp		C       ON 	C.CompKey = L.CompKey 
	 
		LEFT OUTER JOIN CRM.CUSTPROB        SRVREQ  ON SRVREQ.SERVNO = RTA.REREADSRVREQNO 
	WHERE 
                L.addrkey > " + NullDefault.IntDefault + @" AND RO.ROUTEKEY in ( " + p_sRouteKeys + @" ) AND 
                ( L.RemDt IS NULL or L.Remdt > Getdate() ) AND
		C.CompType = 42 
	) MeterPositions 
	 
	LEFT OUTER JOIN 
	 
	( 
	 /* Query2 : Get the current Active Meter at each Address/position */ 
    SELECT 	DISTINCT RO.RouteKey, 
	    RTA.AddrKey, RTA.Position, L.CompKey, C.UnitId, CWMTR.UnitType,
        Isnull(CWMTR.LASTREADINGIMSCHDKEY,1) AS MeterImportScheduleKey, Isnull(CWMTR.LASTREADINGEXSCHDKEY,1) AS MeterExportScheduleKey, isnull(CWMTR.OUTFORACTIVITYFLAG,'N') AS OutStandingMeter 
	FROM 	
			METERMANAGEMENT_WATER.ROUTE			RO 
		INNER JOIN METERMANAGEMENT_WATER.RTADDR 	RTA    ON	RTA.RouteKey = RO.RouteKey 
	 
		INNER JOIN AssetManagement.Assloc		    L      ON	L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position
	 
		INNER JOIN AssetManagement.Comp			    C      ON	C.CompKey = L.CompKey 
	 
		INNER JOIN AssetManagement_Water.CompWMTR	CWMTR  ON	CWMTR.CompKey = C.CompKey 
	 
	WHERE 
	 
	    L.addrkey >  " + NullDefault.IntDefault + @" AND RO.ROUTEKEY in( " + p_sRouteKeys + @" ) AND 
		C.CompType = 42  AND 
		( L.RemDt IS NULL 
	or L.Remdt > Getdate() )
	 
	) CurrentMeter    
	    ON   
	CurrentMeter.RouteKey = MeterPositions.RouteKey
	 
	AND CurrentMeter.AddrKey = MeterPositions.AddrKey
	 
	AND CurrentMeter.Position = MeterPositions.Position
	 
	LEFT OUTER JOIN 
	 
	( 
	 /* Query3: Get oldest Active account at all distinct Address and Positions for Water  
	    which has the respective WaterMeter on an Active service. */
	     SELECT 	DISTINCT RO.RouteKey, RTA.AddrKey, RTA.Position, A.AccountNumber AS AccountNo, A.ACCOUNTKEY AS AccountKey
	    FROM  
	    METERMANAGEMENT_WATER.ROUTE 			RO 
	    INNER JOIN METERMANAGEMENT_WATER.RTADDR		RTA     ON	RTA.RouteKey = RO.RouteKey 
		 
	    INNER JOIN AssetManagement.Assloc			    L       ON	L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position
		 
	    INNER JOIN AssetManagement.Comp			    	C       ON C.CompKey = L.CompKey  
	    INNER JOIN  BILLING.ACCOUNT 					A       ON	A.AddrKey = RTA.AddrKey 
		 
	    INNER JOIN BILLING.ACCOUNTSERVICE 				S 
	    ON	S.AccountKey=A.AccountKey
		 
	    INNER JOIN BILLING.SERVICEOPTIONS 				SO      ON S.ServiceOptionsKey=SO.ServiceOptionsKey
	    AND SO.AssetType = 42

	    INNER JOIN BILLING.ACCOUNTSERVICEPOSITION 	SP 
	    ON S.AccountServiceKey = SP.AccountServiceKey 
		
	    WHERE  L.addrkey >  " + NullDefault.IntDefault + @" AND 
        ( L.RemDt IS NULL or L.Remdt > Getdate() )  AND RO.ROUTEKEY in( " + p_sRouteKeys + @" ) AND 
	    C.CompType = 42  AND 
	  ( SP.StopDTTM IS NULL or SP.StopDTTM > getdate() )
	AND 
	  ( S.StopDTTM IS NULL or S.StopDTTM > getdate() ) AND 
	    A.AccountKey =  
	    (
		 
	     SELECT TOP 1 iA.AccountKey 
	     FROM 
		    BILLING.ACCOUNT			iA  
		    INNER JOIN BILLING.ACCOUNTSERVICE 		iSv 
					ON 	iSv.AccountKey = iA.AccountKey 
		    INNER JOIN BILLING.SERVICEOPTIONS 		iSO 
					ON	iSv.ServiceOptionsKey = iSO.ServiceOptionsKey 
		    INNER JOIN  BILLING.ACCOUNTSERVICEPOSITION 	iSP 
					ON	iSv.AccountServiceKey = iSP.AccountServiceKey  
	     WHERE 
		    iA.AddrKey = RTA.AddrKey AND iSP.Position = RTA.Position
	AND 
		 
		    ( iSP.StopDTTM IS NULL or
	iSP.StopDTTM > getdate() ) AND 
		 
		    ( iSv.StopDTTM IS NULL
	or 
	 iSv.StopDTTM > getdate() ) AND 
		 
		    iA.AccountStatus ='A'
		 
	    ORDER BY  
		    iA.OpenDate ASC, iA.AccountNumber ASC
		 
	    ) 
	) 
	OldestAccount    ON 
	OldestAccount.RouteKey = MeterPositions.RouteKey
	AND 
	OldestAccount.AddrKey = MeterPositions.AddrKey
	    AND 
	OldestAccount.Position = MeterPositions.Position
	 
	LEFT OUTER JOIN 
	    (   
        /* Query4: Get the current reading and current reading-Meter info for all distinct Address and Positions for Water Meter */
    SELECT 	
	    RO.RouteKey, 
	    RTA.AddrKey, RTA.Position, 
	
        L.CompKey AS ReadingMeter, L.Instdt AS ReadingMeterInstalledOn, L.Remdt AS ReadingMeterRemovedOn,
        WM.UnitType AS ReadingMeterType, WM.UnitId AS ReadingMeterId,
        R.ReadingKey, R.ReadDttm AS ReadOn, isnull( R.Cycle, 'N' ) AS IsCycledReading,
        isnull( R.ReadyFlag, 'N' ) AS IsReadyToBillReading, R.Usage,  
        R.Reading, isnull( R.EstmFlag, 'N' ) AS IsReadingEstimated,
        R.BlUsageCubicFt AS BillableUsageInCubicFeet, R.FieldNotes,  
        R.ReaderCode,
        RDCD.DEFSRPROBKEY AS ReaderCodeServiceRequestType,
         R.RDRCODESRVREQNO AS ReaderCodeServiceRequestNo, 
         ISNULL(SRVREQ.RESFLAG,'N') IsRdCodeSrvReqResolved,
        SRVREQ.PROBDTTM AS SRStartTime,
        (
            Select
                Max(BL.Billdate) AS LastBilledDate
            from
                BILLING.WATERTRACKEDREADING  TR
                LEFT OUTER JOIN BILLING.Bill BL ON BL.BILLKEY = TR.BillKey
            Where
                TR.ReadingKey= R.ReadingKey AND BL.PostedFlag ='Y' 
        ) 
        AS LastBilledDate, ";

                    // The reading subquery gets its work-order columns under the same licence rule
                    // as the outer select, so the names the outer query refers to exist in this
                    // branch either way.
                    if (m_objDBUser.HasLicense("Work Management"))
                    {
                        p_sQuery += @" RDCD.ACTKEY AS ReaderCodeWorkOrderType, R.Histkey AS ReaderCodeWorkOrderNo, ISNULL(WO.COMPFLAG,'N') IsRdCodeWOResolved,WO.INITDTTM AS WOStartTime ";
                    }
                    else
                    {
                        p_sQuery += @" NULL AS ReaderCodeWorkOrderType, NULL AS ReaderCodeWorkOrderNo,'N' IsRdCodeWOResolved, NULL AS WOStartTime ";
                    }
                    // READINGREVIEWSETUP is joined by meter type. Its DAYSFORCURRD value limits,
                    // in the WHERE clause below, how old the current reading may be.
                    p_sQuery += @" FROM         
                        METERMANAGEMENT_WATER.ROUTE			                    RO		 
	                                    	    INNER JOIN METERMANAGEMENT_WATER.RTADDR 	            RTA     ON      RTA.RouteKey = RO.RouteKey 
        INNER JOIN AssetManagement.Assloc 		                L       ON      L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position 
	    INNER JOIN AssetManagement.Comp 		                C       ON      C.CompKey = L.CompKey 
        INNER JOIN AssetManagement_Water.CompWmtr 	            WM      ON      WM.CompKey = C.CompKey 
        INNER JOIN AssetManagement_Water.MeterReading 	        R 	    ON      R.CompKey = WM.CompKey 
        INNER JOIN METERMANAGEMENT_WATER.READINGREVIEWSETUP     RRS 	ON      WM.UnitType = RRS.MeterType  
	    LEFT OUTER JOIN AssetManagement_Water.MeterReaderCode   RDCD	ON      RDCD.Code = R.ReaderCode
       LEFT OUTER JOIN CRM.CUSTPROB                            SRVREQ  ON      SRVREQ.SERVNO = R.RDRCODESRVREQNO ";
                    if (m_objDBUser.HasLicense("Work Management"))
                    {
                        // The History join is added only with the licence, matching the column
                        // list above, which refers to WO only in the licensed case.
                        p_sQuery += @"       LEFT OUTER JOIN Workmanagement.History	WO					ON WO.Histkey = R.Histkey ";
                    }

                    // The current reading is the single newest cycled reading at the address and
                    // position, taken within the installed and removed dates of its meter.
                    // Example: a DAYSFORCURRD of 30 keeps only readings from the last 30 days. A
                    // null DAYSFORCURRD falls back to a lower bound of 1/1/1900, and a null
                    // removal date to an upper bound of 1/1/4001; both act as open ends. Ties are
                    // broken by the later removal date, then the later install date.
                    p_sQuery += @"   WHERE  L.addrkey >  " + NullDefault.IntDefault + @" AND 
        ( L.RemDt IS NULL or L.Remdt > Getdate() ) AND RO.ROUTEKEY in( " + p_sRouteKeys + @" ) AND 
	    C.CompType = 42  AND 
	    R.CYCLE = 'Y'
	 AND 
	    R.READINGKEY =
	 
	    (
			 
		    /* Get the latest cycled unbilled reading across installed/exchanged Water meters on the Address-position */ 
		    SELECT TOP 1 ( iR.ReadingKey ) 
		    FROM   
		        AssetManagement.Assloc			iL       
		        INNER JOIN AssetManagement.Comp 		iC ON
                iC.CompKey = iL.CompKey 
			 
		    INNER JOIN ASSETMANAGEMENT_WATER.METERREADING 	iR
	 ON	
	 iR.CompKey = iC.CompKey 
			 
		    WHERE 
			 
		    ( iL.RemDt IS NULL or iL.Remdt > getdate() ) AND iL.ADDRKEY  = RTA.ADDRKEY 
		AND 
			 
		    iL.POSITION = RTA.POSITION
		AND 
			 
		    iC.CompType = 42 AND
	 
			 
		    iR.CYCLE = 'Y' AND
	 
			 
		    iR.READDTTM >= iL.INSTDT
	AND
	 
			 
		    iR.READDTTM <= 
		 
			   CASE     
	 
				    WHEN iL.REMDT IS NULL THEN '1/1/4001'      
			
				    ELSE iL.REMDT      
			
			   END  
	
		AND 
			 
		    iR.READDTTM >= 
		 
			   CASE     
	 
				    WHEN RRS.DAYSFORCURRD IS NULL THEN '1/1/1900'      
			
				    ELSE DATEADD(day, -RRS.DAYSFORCURRD, Getdate())      
			
			   END  
	 
	        ORDER BY  
			    iR.READDTTM DESC, CASE WHEN iL.REMDT IS NULL THEN '1/1/4001' ELSE iL.REMDT END DESC, iL.INSTDT DESC 
		 
	        )
	 
	)
	CurrentReading
	ON 
	 CurrentReading.RouteKey = MeterPositions.RouteKey 
AND 
 CurrentReading.AddrKey = MeterPositions.AddrKey 
ANd 
 CurrentReading.Position = MeterPositions.Position 
" +
 @"
	ORDER BY 
	  MeterPositions.RouteId, MeterPositions.IndexNo ";
                }
                else
                {

                    // This inner try catches errors while the non-SQL Server text is being built.
                    // The tab replacement below still runs on whatever text was built.
                    try
                    {

                        // The Check methods select rows by column name, so every column they
                        // filter on, such as SRStartTime, LastBilledDate, OUTFORACT and
                        // CurrentCompKey, must be produced by both branches. This branch also adds
                        // NoReadFlag, IsCycledReading and ReReadRequestStartdate.
                        p_sQuery = @"	SELECT  Distinct
	  NVL( MeterPositions.RouteKey, 1) AS RouteKey, NVL( MeterPositions.OUTFORACT,'N') OUTFORACT, NVL(MeterPositions.LASTREADINGEXSCHDKEY, 1) AS LASTREADINGEXSCHDKEY, 
 MeterPositions.ReReadServiceRequestNo, 
 MeterPositions.RouteId, MeterPositions.Position, MeterPositions.AddressString AS Address, NVL(MeterPositions.SeqNo,0) AS SequenceNo, 
 MeterPositions.IndexNo AS IndexNo, 
 NVL( MeterPositions.IsRereadResolved, 'N' ) AS IsRereadResolved, MeterPositions.ReReadRequestStartdate, 
 ReadingDetails.SRStartTime, 
 BillInformation.LastBilledDate, 
    CurrentMeter.UnitId AS CurrentMeterId, CurrentMeter.UnitType AS CurrentUnitType, NVL(CurrentMeter.CompKey,1) AS CurrentCompKey, 
 NVL(CurrentMeter.OutStandingMeter,'N') As OutStandingMeter, 
 NVL(CurrentMeter.MeterImportScheduleKey,1) AS MeterImportScheduleKey, 
 NVL(CurrentMeter.MeterExportScheduleKey,1) As MeterExportScheduleKey, 
 NVL(CurrentReading.ReadingKey, 1) AS CurrentReadingKey, 
 CurrentReading.Reading AS CurrentReading, CurrentReading.ReadOn AS CurrentReadingDate, NVL(CurrentReading.Usage,0) AS Usage, 
NVL(CurrentReading.ReadingMeter,1) AS ReadingCompKey, 
    CurrentReading.ReadingMeterType AS ReadingUnitType, NVL(CurrentReading.ReadingMeterId,1) AS ReadingMeterId, 
  NVL(CurrentReading.NoReadFlag, 'N') AS NoReadFlag, 
 CurrentReading.IsCycledReading, 
 ReadingDetails.IsRdCodeSrvReqResolved AS IsRdCodeSrvReqResolved, 
 ReadingDetails.ReaderCodeWorkOrderType AS ReaderCodeWorkOrderType, 
 CurrentReading.ReaderCodeServiceRequestNo AS ReaderCodeServiceRequestNo, 
 CurrentReading.ReaderCodeWorkOrderNo AS ReaderCodeWorkOrderNo, 
 ReadingDetails.IsRdCodeWOResolved AS IsRdCodeWOResolved, 
 MeterPositions.AddrKey AS ADDRESSKEY, 
 NVL(OldestAccount.AccountNo, ' ') AS OldestAccountNo, NVL(OldestAccount.AccountKey,1) AS OldestAccountKey, 
 0 AS Exception, ' ' AS ExceptionDescription, 'N' AS ProcessedForExceptionCheck ";

                        List<string> addressFields = new List<string>();
                        foreach (string addressField in saAddressFieldNames)
                        {
                            // Same pattern as the SQL Server list but with NVL and the ||
                            // operator, for example NVL(ADR.F1, '') || ' ' || NVL(ADR.F2, '').
                            addressFields.Add(string.Format("NVL(ADR.{0}, '')", addressField));
                        }
                        string addrFieldConcatenation = string.Join(" || ' ' || ", addressFields.ToArray());
                        // In this branch MeterPositions joins the water-meter table CompWmtr
                        // directly instead of filtering Comp on the component type. The address
                        // string is evaluated through a SELECT from SYS.DUAL.
                        p_sQuery += @"	FROM 	
	        ( 	 /* Query1 : Get all distinct Address and Positions for Water in all MeterPositions of this Cycle */
   SELECT 	
    DISTINCT RO.RouteKey, RO.RouteId, 
NVL(RO.OUTFORACT,'N') as OUTFORACT, 
NVL(RO.LASTREADINGEXSCHDKEY,1) AS LASTREADINGEXSCHDKEY,
NVL(RO.LASTREADINGIMSCHDKEY,1) AS LASTREADINGIMSCHDKEY, 
 RTA.AddrKey, RTA.Position, RTA.IndexNo, RTA.SeqNo, 
  NVL((SELECT " + addrFieldConcatenation + @" FROM  SYS.DUAL), 'not defined') AS AddressString, 
RTA.REREADSRVREQNO AS ReReadServiceRequestNo, SRVREQ.RESFLAG AS IsRereadResolved, 
    SRVREQ.PROBDTTM AS ReReadRequestStartdate
  FROM 
METERMANAGEMENT_WATER.ROUTE   RO 
          INNER JOIN METERMANAGEMENT_WATER.RTADDR  RTA ON RTA.RouteKey = RO.RouteKey 
 INNER JOIN PROPERTY.ADDRESS ADR ON ADR.ADDRKEY = RTA.AddrKey 
         INNER JOIN AssetManagement.Assloc L ON L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position
         INNER JOIN AssetManagement_Water.CompWmtr C ON C.CompKey = L.CompKey 
LEFT JOIN CRM.CUSTPROB SRVREQ ON SRVREQ.SERVNO = RTA.REREADSRVREQNO 
  WHERE  L.addrkey >  " + NullDefault.IntDefault + @" AND 
C.addrkey > " + NullDefault.IntDefault + @" 
AND ( L.RemDt IS NULL or L.Remdt > sysdate ) AND 
			   RO.ROUTEKEY IN ( " + p_sRouteKeys + @" ) ";
                        // CurrentMeter repeats the location and route filters and adds, for each
                        // position, the meter's unit, type, last import and export schedule keys,
                        // and outstanding flag.
                        p_sQuery += @"   ) MeterPositions 
	 
	LEFT OUTER JOIN 
	 /* Query2 : Get the current Active Meter at each Address/position */ 
	        ( 	
     SELECT   DISTINCT RO.RouteKey, 
 RTA.AddrKey, RTA.Position, L.CompKey, C.UnitId, C.UnitType " +
     ",NVL(C.LASTREADINGIMSCHDKEY,1) AS MeterImportScheduleKey,  NVL(C.LASTREADINGEXSCHDKEY,1) AS MeterExportScheduleKey,  NVL(C.OUTFORACTIVITYFLAG,'N') AS OutStandingMeter " +
     @" FROM 
       METERMANAGEMENT_WATER.ROUTE   RO 
 INNER JOIN METERMANAGEMENT_WATER.RTADDR RTA ON RTA.RouteKey = RO.RouteKey 
  INNER JOIN AssetManagement.Assloc L ON L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position 
    INNER JOIN AssetManagement_Water.CompWmtr C ON C.CompKey = L.CompKey 
          WHERE 
      L.addrkey >  " + NullDefault.IntDefault + @" AND 
     C.addrkey > " + NullDefault.IntDefault + @"  AND 
  ( L.RemDt IS NULL  or L.Remdt > sysdate ) AND C.addrkey > 1 AND 
  RO.ROUTEKEY IN ( " + p_sRouteKeys + @" )  ";
                        // CurrentMeter is matched on route, address and position, the same three
                        // keys used by the other joins.
                        p_sQuery += @" ) CurrentMeter    
	 ON 
	     CurrentMeter.RouteKey = MeterPositions.RouteKey 
AND 
 CurrentMeter.AddrKey = MeterPositions.AddrKey
AND 
 CurrentMeter.Position = MeterPositions.Position";

                        // CurrentReading takes, per meter, the newest cycled reading dated between
                        // install and removal, where an open removal date counts as 1-Jan-4001. It
                        // finds that reading through an inline view of the maximum reading date
                        // per CompKey and keeps it only when NoReadFlag is 'N'. Unlike the SQL
                        // Server branch, there is no DAYSFORCURRD age limit here.
                        p_sQuery += @"	LEFT OUTER JOIN  
	 
	( 
	 /* Query3: Get the current reading and current reading-Meter info for all distinct Address and Positions for Water Meter */
  SELECT 
        RO.RouteKey, 
        RTA.AddrKey, RTA.Position, 
        L.CompKey AS ReadingMeter, L.Instdt AS ReadingMeterInstalledOn, L.Remdt AS ReadingMeterRemovedOn, 
   WM.UnitType AS ReadingMeterType, WM.UnitId AS ReadingMeterId,
        R.ReadingKey, R.ReadDttm AS ReadOn, NVL( R.Cycle, 'N' ) AS IsCycledReading, 
 NVL( R.ReadyFlag, 'N' ) AS IsReadyToBillReading, R.Usage,  
       R.Reading, NVL( R.EstmFlag, 'N' ) AS IsReadingEstimated, 
 R.BlUsageCubicFt AS BillableUsageInCubicFeet, R.FieldNotes,   
 NVL(R.NoReadFlag,'N') AS NoReadFlag, NVL(R.AUDITFLAG, 'N') AS AUDITFLAG, R.ReaderCode,     
   R.ProblemCode, R.RDRCODESRVREQNO AS ReaderCodeServiceRequestNo, 
 R.Histkey AS ReaderCodeWorkOrderNo 
  FROM 
METERMANAGEMENT_WATER.ROUTE   RO 
          INNER JOIN METERMANAGEMENT_WATER.RTADDR RTA ON RTA.RouteKey = RO.RouteKey 
 INNER JOIN AssetManagement.Assloc L ON L.AddrKey = RTA.AddrKey AND L.Position = RTA.Position 
INNER JOIN AssetManagement_Water.CompWmtr WM ON WM.CompKey = L.CompKey 
      INNER JOIN AssetManagement_Water.MeterReading R ON R.CompKey = WM.CompKey,
	      (
              Select 
                    Max(InnerMeterReading.ReadDttm) AS InnerReadDttm, InnerMeterReading.CompKey AS InnerCompKey 
                From 
                    
                    AssetManagement_Water.MeterReading InnerMeterReading
 INNER JOIN AssetManagement.Assloc InnerL  on InnerMeterReading.Compkey = InnerL.Compkey 
      INNER JOIN AssetManagement_Water.CompWmtr InnerWM ON InnerWM.CompKey = InnerL.CompKey 
    WHERE 
                      
                    InnerMeterReading.READDTTM >= InnerL.INSTDT AND UPPER(InnerMeterReading.CYCLE) = 'Y' AND 
     InnerMeterReading.READDTTM <=
	CASE
	WHEN InnerL.REMDT IS NULL THEN TO_DATE( '1-Jan-4001', 'dd-mm-yyyy' )
	ELSE InnerL.REMDT
	END
	Group by 
      InnerMeterReading.CompKey
    )
          WHERE    L.addrkey >  " + NullDefault.IntDefault + @" AND 
    ( L.RemDt IS NULL or L.Remdt > sysdate ) AND RO.ROUTEKEY IN ( " + p_sRouteKeys + @" )  AND 
    UPPER(R.CYCLE) = 'Y' AND R.READDTTM = InnerReadDttm AND R.COMPKEY = InnerCompKey 
    AND 
    R.READDTTM  >= L.INSTDT
	AND
	UPPER(NoReadFlag) = 'N' AND 
    R.READDTTM  <= 
    CASE 
    WHEN L.REMDT  IS NULL THEN TO_DATE( '1-Jan-4001', 'dd-mm-yyyy' ) 
    ELSE  L.REMDT 
END 	)	CurrentReading	 

	
";
                        p_sQuery += @" 	ON	  CurrentReading.RouteKey = MeterPositions.RouteKey  	AND 	  CurrentReading.AddrKey = MeterPositions.AddrKey  	AND 	  CurrentReading.Position = MeterPositions.Position ";

                        // ReadingDetails adds the service-request and work-order resolution flags
                        // and start times for the chosen reading, joined by ReadingKey. In this
                        // branch it joins the work-order history without a licence check.
                        p_sQuery += @"	LEFT OUTER JOIN  
	 
	( 
	 /* Query4: Get the current reading linked attributes found from Query 3 */
  SELECT   
           R.ReadingKey,  
           NVL(SRVREQ.RESFLAG,'N') IsRdCodeSrvReqResolved, 
  RDCD.ACTKEY AS ReaderCodeWorkOrderType,  
  NVL(WO.COMPFLAG,'N') IsRdCodeWOResolved,  
  WO.INITDTTM AS WOStartTime, SRVREQ.PROBDTTM AS SRStartTime 
     FROM  
        
          AssetManagement_Water.MeterReading R 
        LEFT OUTER JOIN AssetManagement_Water.MeterReaderCode RDCD ON   R.ReaderCode = RDCD.Code 
     
        LEFT OUTER JOIN AssetManagement_Water.MeterProblemCode PCD ON  R.ProblemCode   =PCD.Code 
     
           
        LEFT OUTER JOIN CRM.CUSTPROB SRVREQ ON   R.RDRCODESRVREQNO     = SRVREQ.SERVNO 
     
           
        LEFT OUTER JOIN Workmanagement.History WO ON   R.Histkey = WO.Histkey    
    ) ReadingDetails 
   ON 
       CurrentReading.ReadingKey = ReadingDetails.ReadingKey ";
                        // Bill dates come from posted bills linked to the reading through
                        // WATERTRACKEDREADING, joined by ReadingKey.
                        p_sQuery += @"	  LEFT OUTER JOIN 
	 
	( 
	 /* Query5: Get the Billing info Query 5 */
  Select 
    BL.Billdate AS LastBilledDate, TR.ReadingKey 
        from 
                BILLING.WATERTRACKEDREADING  TR 
     LEFT OUTER JOIN BILLING.Bill BL ON BL.BILLKEY = TR.BillKey 
 Where 
        UPPER(BL.PostedFlag) ='Y' 
    ) 
    BillInformation 
ON  CurrentReading.ReadingKey = BillInformation.ReadingKey ";

                        // ROW_NUMBER ranks the active accounts with an active service and service
                        // position, per address and position, by open date and then account
                        // number; rank 1 is kept. Example: with two active accounts at one
                        // position opened on different dates, the earlier one becomes the oldest
                        // account. This join uses address and position only, not the route key.
                        p_sQuery += @"	LEFT OUTER JOIN 
	 
	( 
	 /* Query5: Get oldest Active account at all distinct Address and Positions for Water  
	   which has the respective WaterMeter on an Active service. */
	  SELECT AddrKey, Position, AccountNo, AccountKey FROM (
	  SELECT    Distinct
	    A.AddrKey, SP.Position, 
	    A.AccountNumber AS AccountNo, A.ACCOUNTKEY AS AccountKey, 
	    ROW_NUMBER() OVER (PARTITION BY A.AddrKey, SP.Position ORDER BY A.OpenDate ASC, A.AccountNumber ASC) AS AccountRank 
	  FROM 
	    BILLING.ACCOUNT    A 
	    INNER JOIN BILLING.ACCOUNTSERVICE    S 
	     ON S.AccountKey=A.AccountKey  
	   
	    INNER JOIN BILLING.SERVICEOPTIONS     SO 
	   ON S.ServiceOptionsKey=SO.ServiceOptionsKey 
	    
	    INNER JOIN BILLING.ACCOUNTSERVICEPOSITION    SP 
	     ON S.AccountServiceKey = SP.AccountServiceKey 
	 
	    WHERE 
	      SO.AssetType = 42 
	      AND 
	     ( SP.StopDTTM IS NULL or SP.StopDTTM > sysdate )/* Active ServicePosition */ 
	   AND 
	    ( S.StopDTTM IS NULL or S.StopDTTM > sysdate )/* Active Service */ 
	  AND 
	    UPPER(A.AccountStatus)	= 'A'   
	  ) RankedAccount WHERE AccountRank = 1 
	) 
	OldestAccount 
	ON   OldestAccount.AddrKey = MeterPositions.AddrKey 
	    AND   OldestAccount.Position = MeterPositions.Position ";

                        // Both branches order the rows by route id and then by index number.
                        p_sQuery += " ORDER BY 	  MeterPositions.RouteId, MeterPositions.IndexNo ";

                    }
                    catch (Exception e)
                    {
                        res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred while creating CurrentMeterAndReading Query ", e);
                    }
                    p_sQuery = p_sQuery.Replace("\t", " ");
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred while creating CurrentMeterAndReading Query ", e);
            }
            // Runs for both branches, so tabs in the SQL Server text are replaced as well; the
            // non-SQL Server text was already cleaned inside its own branch.
            p_sQuery = p_sQuery.Replace("\t", " ");
            return res;
        }

        /// <summary>
        /// Gets the Meter details from the database.
        /// </summary>
        /// <param name="p_sQuery"></param>
        /// <returns></returns>
        private Result GetAllMetersInSpecifiedRoutes(string p_sQuery)
        {
            // Runs the built SQL text without parameters and keeps a copy of the first result
            // table.
            Result res = Result.Success;
            try
            {
                Welririx.Core.Data.DBParameterCollection dbParamCol = null;
                DataSet dsRetrievedData = null;

                // dbParamCol stays null because every value is already written into the SQL text.
                res += DataServices.ExecSQL(m_objDBUser.GetProvider(), p_sQuery, dbParamCol, ref dsRetrievedData);
                if (res.IsSuccess)
                {
                    // Copy gives a table independent of the returned DataSet. Assigning it
                    // replaces the table created when the field was initialised, and all later
                    // methods use this new table.
                    m_dtAllMeterInParticipatingRoutes = dsRetrievedData.Tables[0].Copy();
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred in GetAllMetersInSpecifiedRoutes", e);
            }
            return res;
        }

        #endregion Initialize Method.

        #region Exception Managment Methods.

        /// <summary>
        /// This method calls appropriate methods which would mark meters to the correct exceptions raised by the user.
        /// Appropriate columns e.g. Exception, ExceptionDescription, ProcessedForExceptionCheck in the Dataset m_dtAllMetersInParticipatingRoutes are updated.
        /// </summary>
        /// <returns></returns>
        private Result MarkMetersForUserDefinedExceptions()
        {
            // The checks run only for ExportType.Normal; for other export types every row keeps
            // Exception 0 and is exported. Every check except the outstanding-routes one selects
            // only rows with ProcessedForExceptionCheck 'N' and sets it to 'Y'. So the first check
            // to flag a row fixes its exception code and description, and the order below is the
            // priority order.
            Result res = Result.Success;
            try
            {
                if (m_ReadingExportSchedule.ExportType == ExportType.Normal)
                {
                    // Runs only when the schedule does not allow outstanding routes and auto
                    // scheduling is on. It comes first, so the missing ProcessedForExceptionCheck
                    // filter in it cannot override an earlier mark.
                    if (!m_ReadingExportSchedule.IsAllowOutstandingRoutes && !m_ReadingExportSchedule.DisableAutoScheduling)
                    {
                        res += CheckForOutStandingRoutesException();
                    }

                    // Both route-level checks, overwritten routes and premature export, are
                    // skipped when auto scheduling is disabled.
                    if (res.IsSuccess && !m_ReadingExportSchedule.DisableAutoScheduling)
                    {
                        res += CheckForOverWrittenRoutes();
                    }
                    if (res.IsSuccess && !m_ReadingExportSchedule.DisableAutoScheduling)
                    {
                        res += CheckForPrematureExportOfRoutes();
                    }
                    if (res.IsSuccess)
                    {
                        // The inactive-meter check has no schedule flag and runs for every Normal
                        // export.
                        res += CheckForExpireMeterException();
                    }
                    if (res.IsSuccess)
                    {
                        // This check and most of the ones after it also test their own schedule
                        // flag inside, so with that flag off they leave every row unchanged.
                        res += CheckForNoAccountException();
                    }
                    if (res.IsSuccess)
                    {
                        res += CheckForZeroReadingException();
                    }
                    if (res.IsSuccess)
                    {
                        // New meters are checked before zero usage. A position without a current
                        // reading, whose Usage defaults to 0, is therefore labelled a new meter
                        // when both flags are on, unless an earlier check already flagged it.
                        res += CheckForNewMeter();
                    }
                    if (res.IsSuccess)
                    {
                        res += CheckForZeroUsageException();
                    }
                    if (res.IsSuccess)
                    {
                        res += CheckForPendingUnResolvedServiceRequest();
                    }
                    if (res.IsSuccess)
                    {
                        res += CheckForPendingUnResolvedReReadServiceRequest();
                    }
                    if (res.IsSuccess)
                    {
                        res += CheckForPendingUnResolvedWorkOrder();
                    }

                    // The date-range service-request check is gated by IsExcludeServiceRequest
                    // both here and inside the method.
                    if (res.IsSuccess && m_ReadingExportSchedule.IsExcludeServiceRequest)
                    {
                        res += CheckForServiceRequestWithinDateRange();
                    }

                    if (res.IsSuccess && m_ReadingExportSchedule.IsExcludeLastReadMeters)
                    {
                        res += CheckForMeterAlreadyReadWithinDateRange();
                    }

                    if (res.IsSuccess && m_ReadingExportSchedule.IsExcludeBilled)
                    {
                        res += CheckForBilledMeterWithinDateRange();
                    }
                }
            }

            catch (Exception e)
            {
                // The exception text is appended to the message, and the caller then ends the run
                // through TerminateExportWithError.
                res += new Result(this, 4525999L, ResultSeverity.Error, "Problem defining Exception Meters from the meter collection. " + e);
            }
            return res;
        }

        /// <summary>
        /// Separates the Exceptioin meters from the Exportable Meters into one table per route in m_dsSetupBasedExceptionMeters and m_dsSetupBasedExportableMeters.
        /// </summary>
        /// <returns></returns>
        private Result SeparateExceptionMetersFromExportableMeters()
        {
            // For every route in the schedule, including routes with no rows, adds a table named
            // Exception_<RouteKey> and one named Exportable_<RouteKey>. Later code parses the
            // route key back from the text after the underscore; for example, route 57 gives
            // Exportable_57, and Split('_')[1] is '57'. Both DataSets receive their tables in the
            // same route order, so index i names the same route in each.
            Result res = Result.Success;
            try
            {
                foreach (ReadingExportRoute readingExportRoute in m_ReadingExportSchedule.ReadingExportRoutes)
                {
                    System.Data.DataTable dtExcepFinal = new System.Data.DataTable();
                    dtExcepFinal.Locale = ServerApplication.SysConfig.Culture;
                    // Clone copies only the schema, so the new table starts empty with the same
                    // columns as the meter table.
                    dtExcepFinal = m_dtAllMeterInParticipatingRoutes.Clone();
                    dtExcepFinal.TableName = "Exception_" + readingExportRoute.Route.RouteKey;
                    // Rows of this route with Exception greater than 0 go to the exception table;
                    // the second Select below takes the rows with Exception equal to 0.
                    DataRow[] datarowExceptionTemp = m_dtAllMeterInParticipatingRoutes.Select("RouteKey = " + readingExportRoute.Route.RouteKey + " And Exception > 0 ");
                    for (int i = 0; i < datarowExceptionTemp.Length; i++)
                    {
                        // A DataRow can belong to only one table, so the values are copied through
                        // ItemArray into a new row of the per-route table. Edits to the copy do
                        // not reach the meter table.
                        dtExcepFinal.Rows.Add(datarowExceptionTemp[i].ItemArray);
                        dtExcepFinal.AcceptChanges();
                    }
                    // Table names must be unique within a DataSet, so a route listed twice in the
                    // schedule makes Tables.Add throw, and the catch reports that as an error.
                    m_dsSetupBasedExceptionMeters.Tables.Add(dtExcepFinal);
                    m_dsSetupBasedExceptionMeters.AcceptChanges();

                    DataTable dtExpFinal = new DataTable();
                    dtExpFinal.Locale = ServerApplication.SysConfig.Culture;
                    dtExpFinal = m_dtAllMeterInParticipatingRoutes.Clone();
                    dtExpFinal.TableName = "Exportable_" + readingExportRoute.Route.RouteKey;

                    DataRow[] datarowExpTemp = m_dtAllMeterInParticipatingRoutes.Select("RouteKey = " + readingExportRoute.Route.RouteKey + " And Exception = 0 ");
                    for (int i = 0; i < datarowExpTemp.Length; i++)
                    {
                        dtExpFinal.Rows.Add(datarowExpTemp[i].ItemArray);
                        dtExpFinal.AcceptChanges();
                    }
                    m_dsSetupBasedExportableMeters.Tables.Add(dtExpFinal);
                    m_dsSetupBasedExportableMeters.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred in SeparateExceptionMetersFromExportableMeters.", e);
            }

            return res;
        }

        /// <summary>
        /// Checks for the Meters(Rows) in OutStanding Routes that were exported by another schedule and marks them 
        /// in the Exception column of m_dtAllMetersInParticipatingRoutes.
        /// </summary>
        /// <returns></returns>
        private Result CheckForOutStandingRoutesException()
        {
            // Flags rows on routes that are out for activity under another schedule. Example: for
            // schedule key 40, a row with OUTFORACT 'Y' and LASTREADINGEXSCHDKEY 37 is flagged,
            // while a row showing 40 is left for the later checks.
            Result res = Result.Success;
            DataRow[] datarowException = m_dtAllMeterInParticipatingRoutes.Select(" OUTFORACT = 'Y' and LASTREADINGEXSCHDKEY <> " + m_ReadingExportSchedule.ReadingExportScheduleKey);
            foreach (DataRow exceptionMet in datarowException)
            {
                // The enum value is stored as an int. The split treats rows with Exception greater
                // than 0 as exceptions, and the insert later parses this value back into the enum.
                exceptionMet["Exception"] = (int)ExportTypeException.RoutesAlreadyBeenExportedException;
                exceptionMet["ExceptionDescription"] = " Routes Already Exported ";
                // 'Y' makes every later check that filters on 'N' skip this row.
                exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                // AcceptChanges only resets the row state in memory; nothing is written back to
                // the database from this table.
                exceptionMet.AcceptChanges();
            }
            return res;
        }

        /// <summary>
        /// Flags meters that are out for activity and whose last export schedule is this same
        /// schedule. Reruns skip the check. It writes the same description text as the
        /// outstanding-routes check but a different exception code.
        /// </summary>
        private Result CheckForOutStandingMeterException()
        {
            Result res = Result.Success;
            if (!m_ReadingExportSchedule.IsRerun)
            {
                DataRow[] datarowException = m_dtAllMeterInParticipatingRoutes.Select(" OutStandingMeter = 'Y' and ProcessedForExceptionCheck = 'N' and MeterExportScheduleKey = " + m_ReadingExportSchedule.ReadingExportScheduleKey);
                foreach (DataRow exceptionMet in datarowException)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.MeterAlreadyHasOpenReading;
                    exceptionMet["ExceptionDescription"] = " Routes Already Exported ";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for routes which pending with Work Orders.
        /// </summary>
        /// <returns></returns>
        private Result CheckForPendingUnResolvedWorkOrder()
        {
            // Needs both IsExcludeServiceRequest and the Work Management licence. A work order
            // number above 1 means one is recorded, since the SQL Server query defaults a missing
            // number to 1. 'N' in IsRdCodeWOResolved means the order is not completed.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeServiceRequest && m_objDBUser.HasLicense("Work Management"))
            {
                DataRow[] datarowException = m_dtAllMeterInParticipatingRoutes.Select(@" ReaderCodeWorkOrderNo > 1 and IsRdCodeWOResolved ='N' and ProcessedForExceptionCheck = 'N' ");
                foreach (DataRow exceptionMet in datarowException)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.PendingWorkOrdersException;
                    exceptionMet["ExceptionDescription"] = " Pending UnResolved Work order ";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for routes which pending with Service Requests.
        /// </summary>
        /// <returns></returns>
        private Result CheckForPendingUnResolvedServiceRequest()
        {
            // Flags rows whose reader-code service request number is above 1, meaning one exists,
            // and whose resolved flag is 'N'.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeServiceRequest)
            {
                DataRow[] datarowException = m_dtAllMeterInParticipatingRoutes.Select(@" ReaderCodeServiceRequestNo > 1 and IsRdCodeSrvReqResolved = 'N' and ProcessedForExceptionCheck = 'N' ");
                foreach (DataRow exceptionMet in datarowException)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.PendingRDRCodeServiceRequestException;
                    exceptionMet["ExceptionDescription"] = " Pending UnResolved Service Request ";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for routes which pending with Reread Service Requests.
        /// </summary>
        /// <returns></returns>
        private Result CheckForPendingUnResolvedReReadServiceRequest()
        {
            // Same rule for the reread service request recorded on the route address. In the SQL
            // Server query a missing number defaults to 1.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeServiceRequest)
            {
                DataRow[] datarowException = m_dtAllMeterInParticipatingRoutes.Select(@" ReReadServiceRequestNo > 1 and IsRereadResolved = 'N' and ProcessedForExceptionCheck = 'N' ");
                foreach (DataRow exceptionMet in datarowException)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.PendingRequestServiceRequestException;
                    exceptionMet["ExceptionDescription"] = " Pending UnResolved Reread Service Request ";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for routes which pending with Service Requests within a certain date range.
        /// </summary>
        /// <returns></returns>
        private Result CheckForServiceRequestWithinDateRange()
        {
            // Flags unprocessed rows whose reader-code service request started strictly between
            // two bounds. The bounds are the last entries of the arrays that
            // DateUtils.GetBusinessDays fills with a negative and a positive day count from the
            // export date. Both day counts must be at least 1, since each index is count minus 1.
            // A count of zero gives index -1, and the resulting exception is caught by
            // MarkMetersForUserDefinedExceptions.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeServiceRequest)
            {
                DataRow[] exceptionMets;
                DateTime dL = new DateTime();
                DateTime dH = new DateTime();

                DateTime[] datesLow = new DateTime[m_ReadingExportSchedule.ExcludeServiceRequestBeforeDays];
                DateUtils.GetBusinessDays(ref datesLow, (DateTime)m_ReadingExportSchedule.ExportDate, 0, -m_ReadingExportSchedule.ExcludeServiceRequestBeforeDays, false, m_objDBUser);
                DateTime[] datesHigh = new DateTime[m_ReadingExportSchedule.ExcludeServiceRequestAfterDays];
                DateUtils.GetBusinessDays(ref datesHigh, (DateTime)m_ReadingExportSchedule.ExportDate, 0, m_ReadingExportSchedule.ExcludeServiceRequestAfterDays, false, m_objDBUser);

                dL = (DateTime)datesLow[(int)m_ReadingExportSchedule.ExcludeServiceRequestBeforeDays - 1];
                dH = (DateTime)datesHigh[(int)m_ReadingExportSchedule.ExcludeServiceRequestAfterDays - 1];

                // The bounds are embedded as text in DateTime's default string form and compared
                // by DataTable.Select against the SRStartTime column.
                exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(@" ProcessedForExceptionCheck = 'N' and SRStartTime > ' " +
               dL + "' and SRStartTime < '" + dH + "'");
                for (int i = 0; i < exceptionMets.Length; i++)
                {
                    DataRow exceptionMet = exceptionMets[i];
                    exceptionMet["Exception"] = (int)ExportTypeException.ExcludeAfterServiceRequestException;
                    exceptionMet["ExceptionDescription"] = " Meter has service Request within date Range ";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for meters which have been read within a certain date range.
        /// </summary>
        /// <returns></returns>
        private Result CheckForMeterAlreadyReadWithinDateRange()
        {
            // Example: an ExcludeLastReadBeforeDays of 5 sizes the array at five, fills it through
            // GetBusinessDays with -5, and takes its last entry as the bound. Rows whose current
            // reading date is later than that bound are flagged with 'Meter already read within
            // last 5 Days'.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeLastReadMeters)
            {
                DateTime dL = new DateTime();
                DateTime[] dates = new DateTime[m_ReadingExportSchedule.ExcludeLastReadBeforeDays];
                DateUtils.GetBusinessDays(ref dates, (DateTime)m_ReadingExportSchedule.ExportDate, 0, -m_ReadingExportSchedule.ExcludeLastReadBeforeDays, false, m_objDBUser);
                dL = (DateTime)dates[(int)m_ReadingExportSchedule.ExcludeLastReadBeforeDays - 1];
                DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and CurrentReadingDate > '" + dL + "'");

                foreach (DataRow exceptionMet in exceptionMets)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.ExcludeAfterPreviousReadDaysException;
                    exceptionMet["ExceptionDescription"] = " Meter already read within last " + m_ReadingExportSchedule.ExcludeLastReadBeforeDays + " Days";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for meters which have been billed ina certain date range.
        /// </summary>
        /// <returns></returns>
        private Result CheckForBilledMeterWithinDateRange()
        {
            // Same pattern as the last-read check, applied to the last posted bill date.
            // ExcludeBilledBeforeDays must be at least 1 for the index to exist.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeBilled)
            {
                DateTime dL = new DateTime();
                DateTime[] dates = new DateTime[m_ReadingExportSchedule.ExcludeBilledBeforeDays];
                DateUtils.GetBusinessDays(ref dates, (DateTime)m_ReadingExportSchedule.ExportDate, 0,
                    -m_ReadingExportSchedule.ExcludeBilledBeforeDays, false, m_objDBUser);
                dL = (DateTime)dates[(int)m_ReadingExportSchedule.ExcludeBilledBeforeDays - 1];
                DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and LastBilledDate > '" + dL + "'");

                foreach (DataRow exceptionMet in exceptionMets)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.ExcludeBilledDaysException;
                    exceptionMet["ExceptionDescription"] = " Meter already Billed within last " + m_ReadingExportSchedule.ExcludeBilledBeforeDays + " Days";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for overwritten routes.
        /// </summary>
        /// <returns></returns>
        private Result CheckForOverWrittenRoutes()
        {
            // Flags every unprocessed row of each route whose HaveBeenOverWrittenFlag is set,
            // whatever the state of the meter itself.
            Result res = Result.Success;
            foreach (ReadingExportRoute routeMet in m_ReadingExportSchedule.ReadingExportRoutes)
            {
                if (routeMet.HaveBeenOverWrittenFlag)
                {
                    DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select("ProcessedForExceptionCheck = 'N' and RouteKey = " + routeMet.Route.RouteKey);
                    foreach (DataRow exceptionMet in exceptionMets)
                    {
                        exceptionMet["Exception"] = (int)ExportTypeException.RouteHaveBeenPickedByAnotherScheduleException;
                        exceptionMet["ExceptionDescription"] = " This route now participates in a new Schedule";
                        exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                        exceptionMet.AcceptChanges();
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for premature export of routes.
        /// </summary>
        /// <returns></returns>
        private Result CheckForPrematureExportOfRoutes()
        {
            // For each route, the base date is NextScheduledDateTime minus
            // DaysBeforeNextReadingDay, adjusted through GetBusinessDays with a count of -1. When
            // the adjusted date is after today, all unprocessed rows of the route are flagged.
            // Example: a next reading on the 20th with 3 days before gives the 17th as the base
            // date; a run on the 15th flags the route if the adjusted date is still after the
            // 15th.
            Result res = Result.Success;
            DateTime dtScheduleDate;

            DateTime[] dates = null;
            foreach (ReadingExportRoute routeMet in m_ReadingExportSchedule.ReadingExportRoutes)
            {
                dtScheduleDate = NullDefault.DateTimeDefault;
                dtScheduleDate = ((DateTime)routeMet.Route.NextScheduledDateTime).AddDays(-m_ReadingExportSchedule.DaysBeforeNextReadingDay);
                // The dates array is passed by ref and reused across routes; the first entry is
                // the adjusted date.
                res = DateUtils.GetBusinessDays(ref dates, dtScheduleDate, 0, -1, true, m_objDBUser);
                if (res.IsSuccess)
                {
                    if (dates != null && dates.Length > NullDefault.IntDefault)
                    {
                        dtScheduleDate = (DateTime)dates[0];
                        if (dtScheduleDate.Date > DateTime.Now.Date)
                        {
                            DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select("ProcessedForExceptionCheck = 'N' and RouteKey = " + routeMet.Route.RouteKey);
                            foreach (DataRow exceptionMet in exceptionMets)
                            {
                                exceptionMet["Exception"] = (int)ExportTypeException.PrematureRouteExport;
                                exceptionMet["ExceptionDescription"] = " This route is suppossed to be Exported at a date.";
                                exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                                exceptionMet.AcceptChanges();
                            }
                        }
                    }
                    else
                    {
                        // No returned date gives an error, and the loop still goes on to the
                        // remaining routes.
                        res += new Result(this, 7528995L, ResultSeverity.Error, "Valid ExportDate was not found in DateUtils.GetBusinessDays().");
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for Export of meters which donot have any accounts.
        /// </summary>
        /// <returns></returns>
        private Result CheckForNoAccountException()
        {
            // A missing oldest account defaults OldestAccountKey to 1 in both query branches, so
            // '<= 1' catches meters with no active account at their position.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeMetersWithNoAccount)
            {
                DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and OldestAccountKey <= 1 ");
                foreach (DataRow exceptionMet in exceptionMets)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.NoAccountExists;
                    exceptionMet["ExceptionDescription"] = " Meter does not have an account";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for Export of meters which have a reading of zero.
        /// </summary>
        /// <returns></returns>
        private Result CheckForZeroReadingException()
        {
            // Compares the current reading with 0. Rows flagged earlier keep their earlier reason.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeMetersWithZeroReading)
            {
                DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and CurrentReading = 0 ");
                foreach (DataRow exceptionMet in exceptionMets)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.ZeroReadingMeters;
                    exceptionMet["ExceptionDescription"] = " Meter has Zero Reading";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for Export of meters which have usage of zero.
        /// </summary>
        /// <returns></returns>
        private Result CheckForZeroUsageException()
        {
            // '<= 0' also catches negative usage. Usage defaults to 0 in both query branches when
            // there is no current reading.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeMetersWithZeroUsage)
            {
                DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and usage <= 0 ");
                foreach (DataRow exceptionMet in exceptionMets)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.ZeroUsage;
                    exceptionMet["ExceptionDescription"] = " Meter has Zero Usage";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Checks for Export of meters which are not active.
        /// </summary>
        /// <returns></returns>
        private Result CheckForExpireMeterException()
        {
            // Runs without a schedule flag. CurrentCompKey defaults to 1 when no current meter
            // joins the position, so '<= 1' flags positions with no active meter.
            Result res = Result.Success;


            DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and CurrentCompKey <= 1 ");
            foreach (DataRow exceptionMet in exceptionMets)
            {
                exceptionMet["Exception"] = (int)ExportTypeException.NotActiveMeter;
                exceptionMet["ExceptionDescription"] = " Meter is Inactive";
                exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                exceptionMet.AcceptChanges();
            }
            return res;
        }

        /// <summary>
        /// Checks for Export of meters which do not have a current reading.
        /// </summary>
        /// <returns></returns>
        private Result CheckForNewMeter()
        {
            // CurrentReadingKey defaults to 1 when no current reading was found, so '<= 1' marks
            // positions without one.
            Result res = Result.Success;
            if (m_ReadingExportSchedule.IsExcludeNewMeters)
            {
                DataRow[] exceptionMets = m_dtAllMeterInParticipatingRoutes.Select(" ProcessedForExceptionCheck = 'N' and CurrentReadingKey <= 1 ");
                foreach (DataRow exceptionMet in exceptionMets)
                {
                    exceptionMet["Exception"] = (int)ExportTypeException.NewMeterException;
                    exceptionMet["ExceptionDescription"] = " Meter is a New Meter or has no current reading.";
                    exceptionMet["ProcessedForExceptionCheck"] = 'Y';
                    exceptionMet.AcceptChanges();
                }
            }

            return res;
        }
        #endregion Exception Managment Methods.

        #region Database Managment Methods.

        #region ReadingExportActivity Methods.

        /// <summary>
        /// This method adds a ReadingExportActivity record to the Database. The Status in the inital record is "Processing".
        /// </summary>
        /// <returns></returns>
        private Result AddReadingExportActivity()
        {
            // Creates the activity for this run and sets its run numbers. The schedule and setup
            // are updated outside the activity's transaction, so a rollback of the activity leaves
            // their incremented numbers in place. m_CurrentReadingExportActivity is set only when
            // the add succeeds.
            Result res = Result.Success;
            IReadingExportActivity objReadingExportActivity =
                ServerApplication.NewComponent(m_READINGEXPORTACTIVITYMoniker, m_objDBUser) as IReadingExportActivity;
            if (objReadingExportActivity != null)
            {
                res = objReadingExportActivity.BeginTransaction("CreateReadingExportActivity");
                if (res.IsSuccess)
                {
                    try
                    {
                        if (m_ReadingExportSchedule.IsRerun)
                        {
                            objReadingExportActivity.IsRerun = true;
                            // Rerun example: a previous RerunNumber of 2 gives 3, and RunNumber
                            // stays the schedule's current run number.
                            // m_PreviousReadingExportActivity must be set for this branch.
                            objReadingExportActivity.RerunNumber = m_PreviousReadingExportActivity.RerunNumber + 1;
                            objReadingExportActivity.RunNumber = m_ReadingExportSchedule.RunNumber;
                            m_ReadingExportSchedule.RerunNumber = m_ReadingExportSchedule.RerunNumber + 1;
                            // not write in transaction
                            res += m_ReadingExportSchedule.Update();

                        }
                        else
                        {
                            objReadingExportActivity.IsRerun = false;
                            // New-run example: schedule RunNumber 4 and setup ExportRunNumber 120
                            // give activity RunNumber 5, setup ExportRunNumber 121, and schedule
                            // RunNumber 5 with ExportRunNumber 121; the schedule's RerunNumber is
                            // reset. m_ReadingExportSetup must have been set by GetExportSetup.
                            objReadingExportActivity.RunNumber = m_ReadingExportSchedule.RunNumber + 1;
                            m_ReadingExportSetup.ExportRunNumber = m_ReadingExportSetup.ExportRunNumber + 1;
                            // Update the ReadingExportSetup to increment ExportRunNumber. Since the ReadingExportSetup is 
                            // the object shared by multiple ReadingExportSchedule objects, hence updating it to maintain the
                            // repeated Sequence Number for the subsequent Export Runs. This object will be mostly update. Hence this
                            // object is not updated in the Transaction.
                            res += m_ReadingExportSetup.Update();
                            // After updating the ReadingExportSetup, update the ReadingExportSchedule.
                            // As this is a new Run update the SetupRunNumber here.
                            if (res.IsSuccess)
                            {
                                m_ReadingExportSchedule.RunNumber = m_ReadingExportSchedule.RunNumber + 1;
                                m_ReadingExportSchedule.ExportRunNumber = m_ReadingExportSetup.ExportRunNumber;
                                m_ReadingExportSchedule.RerunNumber = NullDefault.IntDefault;
                                // not write in transaction
                                res += m_ReadingExportSchedule.Update();
                            }
                        }
                        if (res.IsSuccess)
                        {
                            // The activity is linked to the schedule by key and starts as
                            // UnderExtraction with the NullDefault meter count. The real total is
                            // written after the split.
                            objReadingExportActivity.ReadingExportSchedule.ReadingExportScheduleKey = m_ReadingExportSchedule.ReadingExportScheduleKey;
                            objReadingExportActivity.StartDateTime = DateTime.Now;
                            objReadingExportActivity.ExportType = m_ReadingExportSchedule.ExportType;
                            objReadingExportActivity.Status = ReadingExportStatus.UnderExtraction;
                            objReadingExportActivity.NumberOfMeters = NullDefault.IntDefault;
                            res += objReadingExportActivity.Add();
                        }
                        if (res.IsSuccess)
                        {
                            // The field is assigned after the commit, and the log line marks the
                            // point from which the activity row exists.
                            res += objReadingExportActivity.CommitTransaction("CreateReadingExportActivity");
                            ServerApplication.LogEntry("Export Process ReadingExportActivity record Added");

                            m_CurrentReadingExportActivity = (ReadingExportActivity)objReadingExportActivity;
                        }
                        else
                        {
                            // A failed Add is rolled back, and m_CurrentReadingExportActivity
                            // keeps the value it had before.
                            res += objReadingExportActivity.RollBackTransaction("CreateReadingExportActivity");
                        }
                    }
                    catch (Exception e)
                    {
                        res += objReadingExportActivity.RollBackTransaction("CreateReadingExportActivity");
                        res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This method is called from different points in the export process.
        /// </summary>
        /// <param name="p_sExceptionDesc"></param>
        /// <param name="p_enReadingExportStatus"></param>
        /// <param name="p_sFilename"></param>
        /// <param name="p_iNumberOfMeters"></param>
        /// <param name="p_objUser"></param>
        /// <returns></returns>
        private Result UpdateReadingExportActivity(string p_sExceptionDesc, ReadingExportStatus p_enReadingExportStatus, string p_sFilename, int p_iNumberOfMeters, IAccessUser p_objUser)
        {
            // Reloads the activity by the current key into a new component and changes only what
            // the arguments ask for. NumberOfMeters changes unless the NullDefault integer is
            // passed; Status and ExceptionDesc change unless the status is Initial; FileName
            // changes unless the NullDefault string is passed. StopDateTime is set on every call.
            // Example: passing Initial with 'Multiple Files' changes only the file name and stop
            // time, which keeps a SuccessWithExceptions status in place.
            Result res = Result.Success;
            IReadingExportActivity objReadingExportActivity =
                ServerApplication.NewComponent(m_READINGEXPORTACTIVITYMoniker, p_objUser) as IReadingExportActivity;
            if (objReadingExportActivity != null)
            {
                objReadingExportActivity.ReadingExportActivityKey = m_CurrentReadingExportActivity.ReadingExportActivityKey;
                res += objReadingExportActivity.Load();
                if (res.IsSuccess)
                {
                    res += objReadingExportActivity.BeginTransaction("ReadingExportActivityUpdate");
                    if (res.IsSuccess)
                    {
                        try
                        {
                            if (p_iNumberOfMeters != NullDefault.IntDefault)
                            {
                                objReadingExportActivity.NumberOfMeters = p_iNumberOfMeters;
                            }
                            if (p_enReadingExportStatus != ReadingExportStatus.Initial)
                            {
                                objReadingExportActivity.Status = p_enReadingExportStatus;
                                if (p_sExceptionDesc != NullDefault.StringDefault)
                                {
                                    // Descriptions longer than 299 characters are cut to their
                                    // first 299; a 450-character Result text keeps characters 0 to
                                    // 298.
                                    if (p_sExceptionDesc.Length > 299)
                                    {
                                        p_sExceptionDesc = p_sExceptionDesc.Substring(0, 299);
                                    }
                                    objReadingExportActivity.ExceptionDesc = p_sExceptionDesc;
                                }
                            }
                            if (p_sFilename != NullDefault.StringDefault)
                            {
                                objReadingExportActivity.FileName = p_sFilename;
                            }
                            objReadingExportActivity.StopDateTime = DateTime.Now;
                            if (res.IsSuccess)
                            {
                                res += objReadingExportActivity.Update();
                            }
                            if (res.IsSuccess)
                            {
                                // The cached activity is replaced only after a successful Update,
                                // so Status checks elsewhere see the last status written.
                                m_CurrentReadingExportActivity = (ReadingExportActivity)objReadingExportActivity;
                                string status = Enum.GetName(typeof(ReadingExportStatus), p_enReadingExportStatus);
                                ServerApplication.LogEntry("Export Process ReadingExportActivity Updated Successfully for status of " + status);
                                res += objReadingExportActivity.CommitTransaction("ReadingExportActivityUpdate");
                            }
                            else
                            {
                                res += objReadingExportActivity.RollBackTransaction("ReadingExportActivityUpdate");
                            }
                        }
                        catch (Exception e)
                        {
                            res += objReadingExportActivity.RollBackTransaction("ReadingExportActivityUpdate");
                            res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                        }
                    }
                }
            }
            else
            {
                res += new Result(this, 7528995L, ResultSeverity.Error, "Error occurred in UpdateReadingExportActivity. IReadingExportActivity is null ");
            }
            return res;
        }
        #endregion ReadingExportActivity Methods.

        #region ReadingExportRouteDetail. 
        /// <summary>
        /// This method is called when the user chooses to add ReadingExportRouteDetail record. The update to the record happens in 
        /// UpdateReadingExportRouteDetail.
        /// </summary>
        /// <param name="objReadingExportRoute"></param>
        /// <returns></returns>
        private Result AddReadingExportRouteDetail(IReadingExportRoute objReadingExportRoute)
        {
            // Adds one detail row per route in its own transaction, linked to the route and to the
            // current activity and starting as UnderExtraction. The key-map row is added only
            // after a commit, so later lookups find only committed details.
            Result res = Result.Success;
            try
            {
                IReadingExportRouteDetail objReadingExportRouteDetail = ServerApplication.NewComponent(m_READINGEXPORTROUTEDETAILMoniker, m_objDBUser) as IReadingExportRouteDetail;
                if (objReadingExportRouteDetail != null)
                {
                    // Add to ReadingExportRouteDetail an intial record with status of Processing.
                    objReadingExportRouteDetail.ReadingExportRoute.ReadingExportRouteKey = objReadingExportRoute.ReadingExportRouteKey;
                    objReadingExportRouteDetail.StartDateTime = DateTime.Now;
                    objReadingExportRouteDetail.Status = ReadingExportStatus.UnderExtraction;
                    objReadingExportRouteDetail.NumberOfMeters = NullDefault.IntDefault;
                    objReadingExportRouteDetail.ReadingExportActivity.ReadingExportActivityKey = m_CurrentReadingExportActivity.ReadingExportActivityKey;
                    // IsRerun is copied from the activity, so the route details of a rerun are
                    // marked the same way.
                    objReadingExportRouteDetail.IsRerun = m_CurrentReadingExportActivity.IsRerun;
                    res = objReadingExportRouteDetail.BeginTransaction("CreateReadingExportRouteDetails");
                    if (res.IsSuccess)
                    {
                        try
                        {
                            res += objReadingExportRouteDetail.Add();
                            if (res.IsSuccess)
                            {
                                res += objReadingExportRouteDetail.CommitTransaction("CreateReadingExportRouteDetails");
                                ServerApplication.LogEntry("Export Process ReadingExportRouteDetails record added successfully for Route -- " + objReadingExportRoute.Route.RouteId + " With Key of -- " + objReadingExportRouteDetail.ReadingExportRouteDetailKey);
                                // The values follow the column order created in
                                // InitializeMeterExportProcess; ExcepRaisedByDOProcess starts as
                                // false.
                                m_dtCurrentActivity_RouteDetailsKeys.Rows.Add(new object[] { objReadingExportRoute.Route.RouteKey, objReadingExportRoute.ReadingExportRouteKey, m_CurrentReadingExportActivity.ReadingExportActivityKey, objReadingExportRouteDetail.ReadingExportRouteDetailKey, false });
                            }
                            else
                            {
                                res += objReadingExportRouteDetail.RollBackTransaction("CreateReadingExportRouteDetails");
                                ServerApplication.LogEntry("Export Process ReadingExportRouteDetails record could not be added for Route -- " + objReadingExportRoute.Route.RouteId);
                            }
                        }
                        catch (Exception e)
                        {
                            res += objReadingExportRouteDetail.RollBackTransaction("CreateReadingExportRouteDetails");
                            res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Reached for exceptions outside the transaction block, such as a failure while
                // creating or filling the component.
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred in CreateReadingExportRouteDetail.", e);
            }
            return res;
        }
        /// <summary>
        /// This method updates the ReadingExportRouteDetail table with appropriate status.
        /// </summary>
        /// <param name="p_iRouteKey"></param>
        /// <param name="p_enReadingExportStatus"></param>
        /// <param name="p_sFileName"></param>
        /// <param name="p_iNumberofMeters"></param>
        /// <param name="p_objUser"></param>
        /// <param name="p_sErrorDescription"></param>
        /// <returns></returns>
        private Result UpdateReadingExportRouteDetail(int p_iRouteKey, ReadingExportStatus p_enReadingExportStatus, string p_sFileName, int p_iNumberofMeters, IAccessUser p_objUser, string p_sErrorDescription)
        {
            // Finds the detail key for the route in the key map, reloads the detail and applies
            // the same marker rules as the activity update. It writes a description unless the
            // NullDefault string is passed, the status unless it is Initial, and the file name and
            // meter count unless their NullDefault values are passed. Everything runs in one
            // transaction that is rolled back when any step fails.
            Result res = Result.Success;
            IReadingExportRouteDetail objReadingExportRouteDetail =
                ServerApplication.NewComponent(m_READINGEXPORTROUTEDETAILMoniker, p_objUser)
                    as IReadingExportRouteDetail;
            if (objReadingExportRouteDetail != null)
            {
                res += objReadingExportRouteDetail.BeginTransaction("ReadingExportRouteDetailUpdate");
                if (res.IsSuccess)
                {
                    try
                    {
                        int ireadingExportRouteDetailKey = NullDefault.IntDefault;
                        // A route with no row, or with several rows, in the key map fails here,
                        // and the transaction is rolled back without changes.
                        res += GetReadingExportRouteDetailKey(p_iRouteKey, out ireadingExportRouteDetailKey);
                        if (res.IsSuccess)
                        {
                            objReadingExportRouteDetail.ReadingExportRouteDetailKey = ireadingExportRouteDetailKey;
                            res += objReadingExportRouteDetail.Load();
                            if (res.IsSuccess)
                            {
                                objReadingExportRouteDetail.StopDateTime = DateTime.Now;

                                if (p_sErrorDescription != NullDefault.StringDefault)
                                {
                                    if (p_sErrorDescription.Length > 299)
                                    {
                                        p_sErrorDescription = p_sErrorDescription.Substring(0, 299);
                                    }
                                    objReadingExportRouteDetail.UnHandledExceptionDesc = p_sErrorDescription;
                                }
                                if (p_enReadingExportStatus != ReadingExportStatus.Initial)
                                {
                                    objReadingExportRouteDetail.Status = p_enReadingExportStatus;
                                    // Successful and SuccessWithExceptions also mark the route
                                    // itself with IsExportOutstanding and the detail with
                                    // IsExported. The detail is then updated again below with the
                                    // file name and count, so Update can run twice in one call.
                                    if (p_enReadingExportStatus == ReadingExportStatus.Successful || p_enReadingExportStatus == ReadingExportStatus.SuccessWithExceptions)
                                    {
                                        objReadingExportRouteDetail.ReadingExportRoute.IsExportOutstanding = true;
                                        res += objReadingExportRouteDetail.ReadingExportRoute.Update();
                                        if (res.IsSuccess)
                                        {
                                            objReadingExportRouteDetail.IsExported = true;
                                            res += objReadingExportRouteDetail.Update();
                                        }
                                    }
                                }
                                if (p_sFileName != NullDefault.StringDefault)
                                {
                                    objReadingExportRouteDetail.FileName = p_sFileName;
                                }
                                if (p_iNumberofMeters != NullDefault.IntDefault)
                                {
                                    objReadingExportRouteDetail.NumberOfMeters = p_iNumberofMeters;
                                }
                                if (res.IsSuccess)
                                {
                                    res += objReadingExportRouteDetail.Update();
                                }
                            }
                        }
                        if (res.IsSuccess)
                        {
                            ServerApplication.LogEntry("Export Process Updated Reading Export Route Detail for Route -- " + p_iRouteKey);
                            // The commit happens after the log line, and the commit's Result is
                            // added as well.
                            res += objReadingExportRouteDetail.CommitTransaction("ReadingExportRouteDetailUpdate");
                        }
                        else
                        {
                            ServerApplication.LogEntry("Export Process  Failed in Update of Reading Export Route Detail for Route -- " + p_iRouteKey);
                            res += objReadingExportRouteDetail.RollBackTransaction("ReadingExportRouteDetailUpdate");
                        }
                    }
                    catch (Exception e)
                    {
                        res += objReadingExportRouteDetail.RollBackTransaction("ReadingExportRouteDetailUpdate");
                        res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                    }
                }
            }
            else
            {
                res += new Result(this, 7528995L, ResultSeverity.Error, "Error occurred in UpdateReadingExportRouteDetail. IReadingExportRouteDetail is null.");
            }
            return res;
        }
        /// <summary>
        /// This method updates the the Database ith th appropriate values for Number of Meters it is going to be exported, number of Exception meters , Route keys, and 
        /// ReadingExportRouteDetaiKeys.
        /// </summary>
        /// <returns></returns>
        public Result UpdateReadingExportRouteDetailForNumberOfMeters()
        {
            // Example: route 57 with 80 rows in Exportable_57 and 5 in Exception_57 gets
            // NumberOfMeters 85 and stays UnderExtraction. Tables are matched by exact name, so a
            // route without a table keeps both counts at the NullDefault integer.
            Result res = Result.Success;
            try
            {
                foreach (ReadingExportRoute objReadingExportRoute in m_ReadingExportSchedule.ReadingExportRoutes)
                {
                    int ireadingExportRouteDetailKey = NullDefault.IntDefault;
                    int iroutKey = objReadingExportRoute.Route.RouteKey;

                    int iExcepMeterCountInRoute = NullDefault.IntDefault;
                    int iExpMeterCountInRoute = NullDefault.IntDefault;

                    // This lookup only adds to res; UpdateReadingExportRouteDetail repeats it for
                    // the update itself.
                    res += GetReadingExportRouteDetailKey(iroutKey, out ireadingExportRouteDetailKey);

                    foreach (DataTable dt in m_dsSetupBasedExportableMeters.Tables)
                    {
                        if (dt.TableName.Equals("Exportable_" + iroutKey))
                        {
                            iExpMeterCountInRoute = dt.Rows.Count;
                        }
                    }

                    foreach (DataTable dt in m_dsSetupBasedExceptionMeters.Tables)
                    {
                        if (dt.TableName.Equals("Exception_" + iroutKey))
                        {
                            iExcepMeterCountInRoute = dt.Rows.Count;
                        }
                    }

                    res += UpdateReadingExportRouteDetail(iroutKey, ReadingExportStatus.UnderExtraction, NullDefault.StringDefault, iExcepMeterCountInRoute + iExpMeterCountInRoute, m_objDBUser, NullDefault.StringDefault);
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error in UpdateReadingExportRouteDetail. " + e);
            }
            return res;
        }
        #endregion ReadingExportRouteDetail.

        #region AddSetupMeterCollection(For both Exception and Exportables.)
        /// <summary>
        /// This method adds al the meters after the individual routes have been seperated into Exception and Exportable meters to the databse.
        /// for implementing the Export Process.
        /// </summary>
        /// <param name="p_dsRoutes"></param>
        /// <param name="p_enReadingExportStatus"></param>
        /// <returns></returns>
        private Result AddReadingExportMeters(DataSet p_dsRoutes, ReadingExportStatus p_enReadingExportStatus)
        {
            // For each non-empty per-route table, marks the route out for activity for this
            // schedule in its own transaction. It then queues one meter-detail row per DataRow and
            // flushes the builders every _commitNumber rows and once more at the end. Example:
            // with a commit number of 200 and 450 rows, flushes happen after rows 200 and 400, and
            // the final flush writes the remaining 50.
            Result res = Result.Success;
            int iRouteKey = NullDefault.IntDefault;
            int recordsToFlush = NullDefault.IntDefault;
            try
            {
                foreach (DataTable dt in p_dsRoutes.Tables)
                {
                    if (dt.Rows.Count > NullDefault.IntDefault)
                    {
                        // All rows in a per-route table share one route key, so the key of the
                        // first row is used.
                        iRouteKey = Converter.CastToInt(dt.Rows[0]["RouteKey"]);
                        int ieDetailKey = NullDefault.IntDefault;
                        IRoute objRoute = ServerApplication.NewComponent(m_ROUTE, m_objDBUser) as IRoute;
                        objRoute.RouteKey = iRouteKey;
                        res += objRoute.Load();
                        if (res.IsSuccess && objRoute.IsLoaded)
                        {
                            res += objRoute.BeginTransaction("OutForActivity");
                            if (res.IsSuccess)
                            {
                                try
                                {
                                    objRoute.IsOutForActivity = true;
                                    // The out-for-activity change uses the route and schedule keys
                                    // and is committed before any meter row of the route is
                                    // queued.
                                    res += objRoute.UpdateRouteOutForActivity(iRouteKey, m_ReadingExportSchedule.ReadingExportScheduleKey);

                                    if (res.IsSuccess)
                                    {
                                        res += objRoute.CommitTransaction("OutForActivity");
                                    }
                                    else
                                    {
                                        res += objRoute.RollBackTransaction("OutForActivity");
                                    }
                                }
                                catch (Exception e)
                                {
                                    res += objRoute.RollBackTransaction("OutForActivity");
                                    res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                                }
                            }
                        }

                        
                        if (res.IsSuccess)
                        {
                            // res is assigned from the lookup here, so the queueing below starts
                            // from the lookup's Result.
                            res = GetReadingExportRouteDetailKey(iRouteKey, out ieDetailKey);
                            recordsToFlush = NullDefault.IntDefault;
                            try
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    recordsToFlush = recordsToFlush + 1;
                                    
                                    // Nothing is written to the database per row; values are only
                                    // queued on the insert and update builders.
                                    res += AddReadingExportMeterDetailsForBatchInsert(ieDetailKey, dr, p_enReadingExportStatus);

                                    // A flush runs the insert batch before the meter update batch,
                                    // and both builders are replaced with new ones afterwards.
                                    if (recordsToFlush >= _commitNumber)
                                    {
                                        res += AddAssetDetailInBatch();
                                        res += UpdateAssetBatch();
                                        recordsToFlush = NullDefault.IntDefault;
                                    }
                                   
                                }

                               
                            }
                            catch (Exception e)
                            {
                                // A row that fails while being queued stops the loop for this
                                // route, and the finally block below still flushes what was
                                // queued.
                                res += new Result(4525999L, ResultSeverity.Error, e);
                            }
                            finally
                            {
                                
                                    // The finally block flushes whatever is left, including rows
                                    // queued before an exception in the loop.
                                    if (recordsToFlush >= NullDefault.IntDefault)
                                    {

                                        res += AddAssetDetailInBatch();
                                        res += UpdateAssetBatch();
                                        recordsToFlush = NullDefault.IntDefault;
                                    }
                                
                            }
                            
                        }

                    }
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, e);
            }
            return res;
        }

        /// <summary>
        /// Called on each meter to add it as a ReadingExportMeterDetail.
        /// </summary>
        /// <param name="p_iReadingExportRouteDetailKey"></param>
        /// <param name="p_drMeterDetails"></param>
        /// <param name="p_enReadingExportStatus"></param>
        /// <returns></returns>
        public Result AddReadingExportMeterDetailsForBatchInsert(int p_iReadingExportRouteDetailKey, DataRow p_drMeterDetails, ReadingExportStatus p_enReadingExportStatus)
        {
            // Queues one insert of a ReadingExportMeterDetail row and, for rows that are not
            // user-defined exceptions, one update of the water meter row. It writes nothing
            // itself; AddAssetDetailInBatch and UpdateAssetBatch later execute the queued
            // statements. A new detail component is created per row, so each set of queued values
            // is associated with its own object for failure logging.
            Result res = Result.Success;
            IReadingExportMeterDetail objReadingExportMeterDetail =
                ServerApplication.NewComponent(m_READINGEXPORTMETERDETAILMoniker, m_objDBUser)
                    as IReadingExportMeterDetail;
            if (objReadingExportMeterDetail != null)
            {
                try
                {
                    if (p_enReadingExportStatus != ReadingExportStatus.UserDefinedException)
                    {
                        // The meter update sets LASTREADINGEXSCHDKEY to this schedule,
                        // OUTFORACTIVITYFLAG to 'Y' and the modifier fields, limited to the row's
                        // CurrentCompKey.
                        BuilderUpdate.AssociateWith(objReadingExportMeterDetail.WaterMeter);
                        BuilderUpdate.SetValueFor("LASTREADINGEXSCHDKEY", m_ReadingExportSchedule.ReadingExportScheduleKey, typeof(int));
                        BuilderUpdate.SetLiteralValueFor("OUTFORACTIVITYFLAG", "'Y'");
                        BuilderUpdate.SetValueFor("MODBY", m_objDBUser.UserName, typeof(string));
                        // RenderCurrentDateFunction gives the dialect's current-date expression,
                        // set as a literal so the database supplies the time.
                        BuilderUpdate.SetLiteralValueFor("MODDTTM", m_objDBUser.UsersDefaultProvider.Dialect.RenderCurrentDateFunction());
                        BuilderUpdate.Where.SetValueFor("COMPKEY", Converter.CastToInt(p_drMeterDetails["CurrentCompKey"]), typeof(int), false);
                    }

                    BuilderInsert.AssociateWith(objReadingExportMeterDetail);
                    BuilderInsert.SetValueFor("READINGEXPORTROUTEDTLKEY", p_iReadingExportRouteDetailKey, typeof(int));
                    BuilderInsert.SetValueFor("COMPKEY", Converter.CastToInt(p_drMeterDetails["CurrentCompKey"]), typeof(int));
                    if (p_enReadingExportStatus == ReadingExportStatus.UserDefinedException)
                    {
                        // Exception rows also carry the exception code and description set during
                        // the in-memory marking.
                        BuilderInsert.SetValueFor("USEREXCEPTIONKEY", Converter.CastToInt(p_drMeterDetails["Exception"]), typeof(int));
                        BuilderInsert.SetValueFor("UNHANDLEDEXCEPDESC", Converter.CastToString(p_drMeterDetails["ExceptionDescription"]), typeof(string));
                    }
                    // The Exception column holds an int, and Enum.Parse accepts its numeric string
                    // form. For an exportable row, 0 becomes the enum value 0 and is stored as 0.
                    ExportTypeException exception = (ExportTypeException)Enum.Parse(typeof(ExportTypeException), Converter.CastToString(p_drMeterDetails["Exception"]));
                    BuilderInsert.SetValueFor("EXPORTTYPEEXCEPTION", (int)exception, typeof(int));
                    BuilderInsert.SetValueFor("ROUTEKEY", Converter.CastToInt(p_drMeterDetails["RouteKey"]), typeof(int));
                    BuilderInsert.SetValueFor("ACCOUNTNUMBER", Converter.CastToString(p_drMeterDetails["OldestAccountNo"]), typeof(string));
                    BuilderInsert.SetValueFor("ADDRESS", Converter.CastToString(p_drMeterDetails["Address"]), typeof(string));
                    BuilderInsert.SetValueFor("POSITION", Converter.CastToInt(p_drMeterDetails["Position"]), typeof(int));
                    BuilderInsert.SetValueFor("SEQUENCENUMBER", Converter.CastToInt(p_drMeterDetails["SequenceNo"]), typeof(int));
                    // STATUS receives the enum's int value, declared to the builder as a string
                    // type.
                    BuilderInsert.SetValueFor("STATUS", (int)p_enReadingExportStatus, typeof(string));
                    BuilderInsert.SetValueFor("ADDBY", m_objDBUser.UserName, typeof(string));
                    BuilderInsert.SetLiteralValueFor("ADDDTTM", m_objDBUser.UsersDefaultProvider.Dialect.RenderCurrentDateFunction());
                }
                catch (Exception e)
                {
                    // An exception while queueing becomes an error Result. Values already set on
                    // the builders for this row stay queued.
                    res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                }
            }
            return res;
        }


        /// <summary>
        /// update the ReadingExportMeterDetail  for the given route with status and error message
        /// </summary>
        /// <param name="p_iRouteDetailKey"></param>
        /// <param name="p_iCompKey"></param>
        /// <param name="p_enReadingExportStatus"></param>
        /// <param name="p_enExportTypeException"></param>
        /// <param name="p_sErrorDescription"></param>
        /// <returns></returns>
        private Result UpdateReadingExportMeterDetails(int p_iRouteDetailKey,  int p_iCompKey,  ReadingExportStatus p_enReadingExportStatus, 
            ExportTypeException p_enExportTypeException, string p_sErrorDescription)
        {
            // Loads the meter detail that matches both the route-detail key and the meter's
            // AssetKey. In one transaction it sets the status and error text unless the status is
            // SuccessWithExceptions, and it always sets the user exception and the export type
            // exception from the enum passed in.
            Result res = Result.Success;
            try
            {
                IReadingExportMeterDetail objReadingExportMeterDetail =
                    ServerApplication.NewComponent(m_READINGEXPORTMETERDETAILMoniker, m_objDBUser)
                        as IReadingExportMeterDetail;
                if (objReadingExportMeterDetail != null)
                {
                    DBOperativeCollection col = new DBOperativeCollection();
                    col.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.ReadingExportRouteDetail.ReadingExportRouteDetailKey", ComparisonOperator.Equal, p_iRouteDetailKey));
                    col.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.WaterMeter.AssetKey", ComparisonOperator.Equal, p_iCompKey));
                    res += objReadingExportMeterDetail.Load(col);
                    if (res.IsSuccess)
                    {
                        res += objReadingExportMeterDetail.BeginTransaction("ReadingExportMeterDetail");
                        if (res.IsSuccess)
                        {
                            try
                            {
                                if (p_enReadingExportStatus != ReadingExportStatus.SuccessWithExceptions)
                                {
                                    objReadingExportMeterDetail.Status = p_enReadingExportStatus;
                                    if (p_sErrorDescription != NullDefault.StringDefault)
                                    {
                                        if (p_sErrorDescription.Length > 299)
                                        {
                                            // Same 299-character limit as the activity and
                                            // route-detail descriptions.
                                            p_sErrorDescription = p_sErrorDescription.Substring(0, 299);
                                        }
                                        objReadingExportMeterDetail.UnHandledExceptionDesc = p_sErrorDescription;
                                    }
                                }
                                objReadingExportMeterDetail.UserException = (int)p_enExportTypeException;
                                objReadingExportMeterDetail.ExportTypeException = p_enExportTypeException;
                                res += objReadingExportMeterDetail.Update();
                                if (res.IsSuccess)
                                {
                                    objReadingExportMeterDetail.CommitTransaction("ReadingExportMeterDetail");
                                }
                                else
                                {
                                    objReadingExportMeterDetail.RollBackTransaction("ReadingExportMeterDetail");
                                }
                            }
                            catch (Exception e)
                            {
                                objReadingExportMeterDetail.RollBackTransaction("ReadingExportMeterDetail");
                                res += new Result(this, m_EXPORTPROCESSEXCEPTION, ResultSeverity.Error, e);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred in UpdateReadingExportMeterDetails.");
            }
            return res;
        }
        #endregion AddSetupMeterCollection(For both Exception and Exportables.)

        #endregion Database Managment Methods.

        #region Export Process Methods.

        #region Initiate Export.
        /// <summary>
        /// This method initiates the Export Process.
        /// </summary>
        /// <returns></returns>
        private Result InitiateExport()
        {
            // Runs the output step and records ErrorPreparingForDataOutput when it fails. It then
            // finishes with TerminateExportWithSuccess unless the cached activity status is
            // SuccessWithExceptions, ErrorPreparingForDataOutput or CouldnotDoDataOutput. The
            // cached status is the one last written by UpdateReadingExportActivity.
            Result res = Result.Success;

            try
            {
                ServerApplication.LogEntry("Export Process InitializeDataOutput Started for single file");
                res += InitializeDataOutput();
                if (!res.IsSuccess)
                {
                    ServerApplication.LogEntry("Export Process InitializeDataOutput was not a success");
                    ServerApplication.LogEntry("Export Process Updating Activity for status to ErrorPreparingForDataOutput.");
                    //Update the Activity Table with Error.
                    res += UpdateReadingExportActivity(Welririx.Core.Converter.ResultToString(res), ReadingExportStatus.ErrorPreparingForDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Exception in InitiateExport. ", e);
            }
            ServerApplication.LogEntry("Export Process Termination Started.");
            // Example: a single-file run that wrote its file has status Successful here, so
            // TerminateExportWithSuccess runs and sets the routes with exportable rows to
            // Successful once more.
            if (m_CurrentReadingExportActivity.Status != ReadingExportStatus.SuccessWithExceptions && m_CurrentReadingExportActivity.Status != ReadingExportStatus.ErrorPreparingForDataOutput
                && m_CurrentReadingExportActivity.Status != ReadingExportStatus.CouldnotDoDataOutput)
            {
                res += TerminateExportWithSuccess();
            }
            return res;
        }
        #region Export Routes.

        #region DataOutput.
        /// <summary>
        /// Initializes the data Output
        /// </summary>
        /// <returns></returns>
        private Result InitializeDataOutput()
        {
            // Marks the activity PreparingDataOutput, then follows IsConcatRoutesToOneFile: either
            // one combined file over all exportable rows, or one file per route that has rows.
            // When nothing is exportable, the activity and routes are set to Successful and a
            // warning is added instead.
            Result res = Result.Success;
            res += UpdateReadingExportActivity("PreparingForDataOutput", ReadingExportStatus.PreparingDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
            if (res.IsSuccess)
            {
                if (m_ReadingExportSchedule.IsConcatRoutesToOneFile)
                {
                    int iTotalCount = NullDefault.IntDefault;
                    foreach (DataTable dt in m_dsSetupBasedExportableMeters.Tables)
                    {
                        iTotalCount = iTotalCount + dt.Rows.Count;
                    }
                    ServerApplication.LogEntry("Export Process Total Number of Exportable meters found is -- " + iTotalCount);
                    if (iTotalCount > NullDefault.IntDefault)
                    {
                        try
                        {
                            res += PrepareMessagesForSingleFileExport();
                        }
                        catch (Exception e)
                        {
                            res += new Result(this, 4525999L, ResultSeverity.Error, e);
                        }
                    }
                    else
                    {
                        // With no exportable rows the activity becomes Successful, and every route
                        // is set Successful using the key parsed from its table name.
                        res += UpdateReadingExportActivity("Processed", ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
                        for (int i = 0; i < m_dsSetupBasedExportableMeters.Tables.Count; i++)
                        {
                            // Example: 'Exportable_57'.Split('_') gives 'Exportable' and '57', and
                            // the second part is the route key.
                            string[] templateName = m_dsSetupBasedExportableMeters.Tables[i].TableName.Split('_');
                            if (templateName[1] != null)
                            {
                                int iRouteKey = Converter.CastToInt(templateName[1]);
                                // This call's Result is not added to res, so a failed route update
                                // does not fail the run.
                                UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, NullDefault.StringDefault);
                            }
                        }
                        res += new Result(8935999L, ResultSeverity.Warning, "Not a single meter qualified for export from any participating routes for exportschedule " + m_ReadingExportSchedule.ReadingExportScheduleKey);
                    }
                }
                else 
                {
                    int iTotalcount = NullDefault.IntDefault;
                    for (int i = 0; i < m_dsSetupBasedExportableMeters.Tables.Count; i++)
                    {
                        int iRouteMeterCount = m_dsSetupBasedExportableMeters.Tables[i].Rows.Count;
                        iTotalcount = iTotalcount + iRouteMeterCount;
                        if (iRouteMeterCount > NullDefault.IntDefault)
                        {
                            try
                            {
                                ServerApplication.LogEntry("Export Process Started ProcessMultiFileExport() for " + m_dsSetupBasedExportableMeters.Tables[i].TableName);
                                res += PrepareMessagesForMultiFileExport(m_dsSetupBasedExportableMeters.Tables[i]);

                                if (!res.IsSuccess)
                                {
                                    // The log reads the exception table at the same index. Both
                                    // DataSets were filled in the same route order, so it names
                                    // the same route.
                                    ServerApplication.LogEntry("Export Process Exception in ProcessMultiFileExport() for " + m_dsSetupBasedExceptionMeters.Tables[i].TableName);
                                }
                            }
                            catch (Exception e)
                            {
                                res += new Result(this, 4525999L, ResultSeverity.Error, e);
                            }
                        }
                        else
                        {
                            string[] templateName = m_dsSetupBasedExportableMeters.Tables[i].TableName.Split('_');
                            int iRouteKey = NullDefault.IntDefault;

                            if (templateName[1] != null)
                            {
                                iRouteKey = Converter.CastToInt(templateName[1]);
                                UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, NullDefault.StringDefault);
                            }

                            // A warning is added for each route without exportable rows, and the
                            // loop continues with the next route.
                            res += new Result(8935999L, ResultSeverity.Warning, "Not a single meter qualified for export from route " + iRouteKey + " on exportschedule " + m_ReadingExportSchedule.ReadingExportScheduleKey);
                        }
                    }
                    // When every route was empty, the activity also becomes Successful.
                    if (iTotalcount == NullDefault.IntDefault)
                    {
                        res += UpdateReadingExportActivity("Processed", ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
                        res += new Result(8935999L, ResultSeverity.Warning, "Not a single meter qualified for export from any participating routes for export schedule " + m_ReadingExportSchedule.ReadingExportScheduleKey);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Produces one route's file. The caller passes only non-empty tables, so Rows[0] exists.
        /// The order is: route detail to PreparingDataOutput, file paths, XSLT path from the
        /// template, output through KeywordSetup for the loaded route detail, and the final file
        /// once the XML exists. A failed output sets the route to CouldnotDoDataOutput.
        /// </summary>
        private Result PrepareMessagesForMultiFileExport(DataTable p_dtRoute)
        {
            Result res = Result.Success;
            int iRouteKey = NullDefault.IntDefault;
            try
            {
                // Getting the RouteKey from the Route DataTable.
                iRouteKey = Converter.CastToInt(p_dtRoute.Rows[0]["RouteKey"]);
                // Update the individual ReadingExportRouteDetail with PreparingDataOutput status.
                ServerApplication.LogEntry("Export Process Updating ReadingExportRouteDetails for Route " + iRouteKey + " for status of PreparingForDataOutput. ");
                res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.PreparingDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, NullDefault.StringDefault);

                string PathOfXmlFileCreated = "", PathOfTxtFileCreated = "", XsltTemplatePath = "";

                string sXSLTTemplateFile = NullDefault.StringDefault;
                // The file names combine the activity key and this route key, so each route writes
                // its own XML and text file.
                res += CreateFilePath(iRouteKey, out PathOfXmlFileCreated, out PathOfTxtFileCreated, out XsltTemplatePath);

                if (res.IsSuccess)
                {
                    res += GetXSLTTemplateFile(XsltTemplatePath, out sXSLTTemplateFile);
                }
                IKeywordSetup objKeywordSetup = ServerApplication.NewComponent("Welririx.Core.DataOutput.KeywordSetup", m_objDBUser) as IKeywordSetup;
                if (objKeywordSetup != null)
                {
                    // Get the ReadingExportRouteDetail Key from the datatable m_dtCurrentActivity_RouteDetailsKeys.
                    int iRouteDetailKey = NullDefault.IntDefault;
                    res += GetReadingExportRouteDetailKey(iRouteKey, out iRouteDetailKey);
                    IReadingExportRouteDetail objReadingExportRouteDetail =
                        ServerApplication.NewComponent(m_READINGEXPORTROUTEDETAILMoniker, m_objDBUser) as IReadingExportRouteDetail;
                    objReadingExportRouteDetail.ReadingExportRouteDetailKey = iRouteDetailKey;
                    res += objReadingExportRouteDetail.Load();
                    if (res.IsSuccess)
                    {
                        try
                        {
                            res += objKeywordSetup.DoComponentOutput(objReadingExportRouteDetail, XsltTemplatePath, PathOfXmlFileCreated, sXSLTTemplateFile, PathOfTxtFileCreated);
                        }
                        catch (Exception e)
                        {
                            res += new Result(this, 4525999L, ResultSeverity.Error, "Problem in PrepareMessagesForSingleFileExport " + e);
                        }
                        if (res.IsSuccess)
                        {
                            // Call This method to Log all the failures after the file is created.
                            if (res.Code == 6923000)
                            {
                                res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.SuccessWithExceptions, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(res, ResultSeverity.Informational));
                                res += UpdateReadingExportActivity("Processed With DataOutPut Exceptions", ReadingExportStatus.SuccessWithExceptions, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser);
                            }
                            // If the XML File is Created successfully write to the Status module.
                            if (File.Exists(PathOfXmlFileCreated))
                            {
                                res += CreateMultipleFileExportFile(iRouteKey, PathOfXmlFileCreated, PathOfTxtFileCreated, m_objDBUser);
                            }
                        }
                        else
                        {
                            res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.CouldnotDoDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(res));
                        }
                    }
                }

            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Problem in PrepareMessagesForMultiFileExport " + e);
            }
            return res;
        }

        private Result PrepareMessagesForSingleFileExport()
        {
            // Sets routes with rows to PreparingDataOutput and empty routes to Successful, then
            // writes one combined output for the whole activity. iRouteKey ends as the key of the
            // last table and is used only to name the files and find the template. Example: tables
            // Exportable_12 and Exportable_15 give file names ending in _15.
            Result res = Result.Success;
            int iRouteKey = NullDefault.IntDefault;
            for (int i = 0; i < m_dsSetupBasedExportableMeters.Tables.Count; i++)
            {
                // Update the individual ReadingExportRouteDetail with PreparingDataOutput status.
                string[] templateName = m_dsSetupBasedExportableMeters.Tables[i].TableName.Split('_');
                if (templateName[1] != null)
                {
                    iRouteKey = Converter.CastToInt(templateName[1]);
                }
                if (m_dsSetupBasedExportableMeters.Tables[i].Rows.Count > NullDefault.IntDefault)
                {
                    res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.PreparingDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, NullDefault.StringDefault);
                }
                else
                {
                    // Empty routes are finished here, and this call's Result is not added to res.
                    UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.Successful, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, NullDefault.StringDefault);
                }
            }
            // A key above 1 means the table names yielded a route key; otherwise no output is
            // attempted.
            if (iRouteKey > 1)
            {
                string PathOfXmlFileCreated = "", PathOfTxtFileCreated = "", XsltTemplatePath = "";

                string sXSLTTemplateFile = NullDefault.StringDefault;
                res += CreateFilePath(iRouteKey, out PathOfXmlFileCreated, out PathOfTxtFileCreated, out XsltTemplatePath);
                if (res.IsSuccess)
                {
                    res += GetXSLTTemplateFile(XsltTemplatePath, out sXSLTTemplateFile);
                }
                IKeywordSetup objKeywordSetup = ServerApplication.NewComponent("Welririx.Core.DataOutput.KeywordSetup", m_objDBUser) as IKeywordSetup;
                if (objKeywordSetup != null)
                {
                    try
                    {
                        // The whole activity is passed, unlike the per-route output, so one XML
                        // file covers every route.
                        res += objKeywordSetup.DoComponentOutput(m_CurrentReadingExportActivity, XsltTemplatePath, PathOfXmlFileCreated, sXSLTTemplateFile, PathOfTxtFileCreated);
                    }
                    catch (Exception e)
                    {
                        res += new Result(this, 4525999L, ResultSeverity.Error, "Problem in PrepareMessagesForSingleFileExport " + e);
                    }
                    if (res.IsSuccess)
                    {
                        // Call This method to Log all the failures after the file is created.
                        if (res.Code == 6923000)
                        {
                            // Every route with rows, and the activity, get SuccessWithExceptions
                            // with the informational messages.
                            res += UpdateSuccessWithExceptionStatus(Welririx.Core.Converter.ResultToString(res, ResultSeverity.Informational), m_objDBUser);
                        }
                        // If the XML File is Created successfully write to the Status module.
                        if (File.Exists(PathOfXmlFileCreated))
                        {
                            res += CreateFileForSingleFileExport(PathOfXmlFileCreated, PathOfTxtFileCreated, m_objDBUser);
                        }
                    }
                    else
                    {
                        // Update the ReadingExportRouteDetail to Reflect not even single file is created.
                        foreach (DataTable dt in m_dsSetupBasedExportableMeters.Tables)
                        {
                            // When the combined output fails, every route with rows gets
                            // CouldnotDoDataOutput with the failure text.
                            if (dt.Rows.Count > NullDefault.IntDefault)
                            {
                                iRouteKey = Converter.CastToInt(dt.Rows[0]["RouteKey"]);
                                res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.CouldnotDoDataOutput, NullDefault.StringDefault, NullDefault.IntDefault, m_objDBUser, Welririx.Core.Converter.ResultToString(res));
                            }
                        }
                    }
                }
            }
            return res;
        }

        private Result UpdateSuccessWithExceptionStatus(string message, Welririx.Core.AccessControl.IAccessUser p_objDbUser)
        {
            // Routes with no exportable rows are left alone. The activity is updated after all the
            // routes, with 'Processed With DataOutPut Exceptions' as its description.
            Result res = Result.Success;
            int iRouteKey = NullDefault.IntDefault;
            foreach (DataTable dt in m_dsSetupBasedExportableMeters.Tables)
            {
                if (dt.Rows.Count > NullDefault.IntDefault)
                {
                    iRouteKey = Converter.CastToInt(dt.Rows[0]["RouteKey"]);
                    res += UpdateReadingExportRouteDetail(iRouteKey, ReadingExportStatus.SuccessWithExceptions, NullDefault.StringDefault, NullDefault.IntDefault, p_objDbUser, message);
                }
            }
            res += UpdateReadingExportActivity("Processed With DataOutPut Exceptions", ReadingExportStatus.SuccessWithExceptions, NullDefault.StringDefault, NullDefault.IntDefault, p_objDbUser);
            return res;
        }

        private Result CreateFilePath(int p_iRouteKey, out string PathOfXmlFileCreated, out string PathOfTxtFileCreated, out string TemplateFilePath)
        {
            // Builds the temp file paths and finds the template path. Example: export directory
            // X:\Out, activity 310 and route 57 give X:\Out\Temp\MeterExportTemplate310_57.Xml and
            // the matching .Txt. A directory that already ends in a slash or backslash gets no
            // extra separator.
            Result res = Result.Success;
            string sTableName = "ExportTemplate";
            PathOfXmlFileCreated = "";
            PathOfTxtFileCreated = "";
            TemplateFilePath = "";

            string XMLAndTxtFileToBeCreated = m_CurrentReadingExportActivity.ReadingExportActivityKey.ToString() + "_" + p_iRouteKey.ToString();
            System.Data.DataTable dt;
            // The ExportTemplate table lists template values with their paths; the row whose value
            // equals the schedule's ExportTemplateFile gives the template path.
            res += m_ReadingExportSchedule.GetTemplateFileProperties(sTableName, out dt);

            if (m_ReadingExportSchedule.ExportDirectoryPath.EndsWith("\\") || m_ReadingExportSchedule.ExportDirectoryPath.EndsWith("/"))
            {
                PathOfXmlFileCreated = m_ReadingExportSchedule.ExportDirectoryPath + "Temp\\";
                PathOfTxtFileCreated = m_ReadingExportSchedule.ExportDirectoryPath + "Temp\\";
            }
            else
            {
                PathOfXmlFileCreated = m_ReadingExportSchedule.ExportDirectoryPath + @"\Temp\";
                PathOfTxtFileCreated = m_ReadingExportSchedule.ExportDirectoryPath + @"\Temp\";
            }
            // The Temp folder is created if needed before any file is written. The template lookup
            // runs only when that succeeds; otherwise TemplateFilePath stays empty.
            res += Welririx.Core.ServerApplication.EnsurePathExists(PathOfXmlFileCreated);
            if (res.IsSuccess)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The first matching row wins; with no match, TemplateFilePath stays empty.
                    if (Converter.CastToString(row["value"]) == m_ReadingExportSchedule.ExportTemplateFile)
                    {
                        TemplateFilePath = Converter.CastToString(row["path"]);
                        break;
                    }
                }
            }
            PathOfXmlFileCreated = PathOfXmlFileCreated + "MeterExportTemplate" + XMLAndTxtFileToBeCreated + ".Xml";
            PathOfTxtFileCreated = PathOfTxtFileCreated + "MeterExportTemplate" + XMLAndTxtFileToBeCreated + ".Txt";
            return res;
        }

        private Result GetXSLTTemplateFile(string p_sXMLOutputTemplateFile, out string p_sXSLTTemplateFile)
        {
            // Reads the _PATH attribute of the first //_KWESTUFF/_XSLT node in the template XML.
            // When the node or the attribute is missing, the out value stays the NullDefault
            // string and the Result stays successful.
            Result res = Result.Success;
            p_sXSLTTemplateFile = NullDefault.StringDefault;
            XmlDocument dom = null;
            res += Welririx.Core.XmlUtils.LoadXMLDomFromFile(p_sXMLOutputTemplateFile, ref dom);
            if (res.IsSuccess)
            {
                try
                {
                    XmlNodeList nodeList = dom.SelectNodes("//_KWESTUFF/_XSLT");
                    if (nodeList.Count > NullDefault.IntDefault)
                    {
                        if (nodeList[0].Attributes.GetNamedItem(@"_PATH") != null)
                        {
                            p_sXSLTTemplateFile = nodeList[0].Attributes.GetNamedItem(@"_PATH").Value;
                        }
                    }
                }
                catch (Exception e)
                {
                    res += new Result(this, 1000L, ResultSeverity.Error, e);
                }
            }
            return res;
        }

        private Result CreateFileForSingleFileExport(string p_sXMLFileName, string p_sTxtFileName, IAccessUser p_objUser)
        {
            // Hands the setup, schedule, current activity and previous activity to
            // ExportMeterFileManagement, which turns the XML and text files into the output file.
            // On success the activity gets the file name, with status Successful unless it already
            // holds SuccessWithExceptions or CouldnotDoDataOutput. Every route of the schedule,
            // including those without rows, is then set Successful with that file name. On failure
            // the activity and every route get FileCouldNotBeCreated.
            Result res = Result.Success;
            ExportMeterFileManagement ExportMeterFileManagement = new ExportMeterFileManagement();
            ExportMeterFileManagement.ReadingExportSetup = m_ReadingExportSetup;
            ExportMeterFileManagement.ReadingExportSchedule = m_ReadingExportSchedule;
            ExportMeterFileManagement.ReadingExportActivity = m_CurrentReadingExportActivity;
            ExportMeterFileManagement.ReadingExportActivity_PriorRun = m_PreviousReadingExportActivity;
            // Export the File using File Management.
            res += ExportMeterFileManagement.ExportMeterOutputFile(p_sXMLFileName, p_sTxtFileName);
            if (res.IsSuccess)
            {
                string sOutputFile = ExportMeterFileManagement.ExportMeterFileName;
                ServerApplication.LogEntry("Export Process Created File for Activity with filename of " + sOutputFile);
                if (m_CurrentReadingExportActivity.Status != ReadingExportStatus.SuccessWithExceptions && m_CurrentReadingExportActivity.Status != ReadingExportStatus.CouldnotDoDataOutput)
                {
                    ServerApplication.LogEntry("Export Process Updating Status in Activity for status to Processed ");
                    res += UpdateReadingExportActivity("Processed", ReadingExportStatus.Successful, sOutputFile, NullDefault.IntDefault, p_objUser);
                }
                else
                {
                    ServerApplication.LogEntry("Export Process Updating Filename in Activity  with filename of " + sOutputFile);
                    // Initial leaves the existing status and description in place and records only
                    // the file name.
                    res += UpdateReadingExportActivity(NullDefault.StringDefault, ReadingExportStatus.Initial, sOutputFile, NullDefault.IntDefault, p_objUser);
                }

                if (res.IsSuccess)
                {
                    // Update the ReadingExportRouteDetail with status of Completed.
                    foreach (ReadingExportRoute routeMet in m_ReadingExportSchedule.ReadingExportRoutes)
                    {
                        ServerApplication.LogEntry("Export Process Updating Status in Routedetail for status to Processed for Route " + routeMet.Route.RouteKey + " with filename of " + sOutputFile);
                        res += UpdateReadingExportRouteDetail(routeMet.Route.RouteKey, ReadingExportStatus.Successful, sOutputFile, NullDefault.IntDefault, p_objUser, NullDefault.StringDefault);
                    }
                }
            }
            else
            {
                ServerApplication.LogEntry("Export Process Updating Status to FileCouldNotBeCreated in Activity");
                res += UpdateReadingExportActivity(Welririx.Core.Converter.ResultToString(res), ReadingExportStatus.FileCouldNotBeCreated, NullDefault.StringDefault, NullDefault.IntDefault, p_objUser);

                foreach (ReadingExportRoute readingExportRoute in m_ReadingExportSchedule.ReadingExportRoutes)
                {
                    ServerApplication.LogEntry("Export Process Updating Status to FileCouldNotBeCreated in Routedetail for  for Route " + readingExportRoute.Route.RouteKey);
                    // Each route's description is the accumulated Result text, which by then
                    // includes the activity update's messages.
                    res += UpdateReadingExportRouteDetail(readingExportRoute.Route.RouteKey, ReadingExportStatus.FileCouldNotBeCreated, NullDefault.StringDefault, NullDefault.IntDefault, p_objUser, Welririx.Core.Converter.ResultToString(res));
                }
            }

            return res;
        }

        private Result CreateMultipleFileExportFile(int p_iRouteKey, string p_sXMLFileName, string p_sTxtFileName, IAccessUser p_objUser)
        {
            // Creates the final file for one route. It loops over the schedule's routes to find
            // the one with the given key, then over the route details of an activity to find that
            // route's detail, and stops after the first match. A rerun reads the previous
            // activity's details and passes the prior-run detail to file management; a normal run
            // reads the current activity's details.
            Result res = Result.Success;
            foreach (ReadingExportRoute objReadingExportRoute in m_ReadingExportSchedule.ReadingExportRoutes)
            {
                int iRouteDetailKey = NullDefault.IntDefault;
                if (objReadingExportRoute.Route.RouteKey == p_iRouteKey)
                {
                    res += GetReadingExportRouteDetailKey(p_iRouteKey, out iRouteDetailKey);
                    if (res.IsSuccess)
                    {
                        ExportMeterFileManagement objExportMeterFileManagement = new ExportMeterFileManagement();
                        objExportMeterFileManagement.ReadingExportSetup = m_ReadingExportSetup;
                        objExportMeterFileManagement.ReadingExportSchedule = m_ReadingExportSchedule;
                        objExportMeterFileManagement.ReadingExportActivity = m_CurrentReadingExportActivity;

                        if (m_CurrentReadingExportActivity.IsRerun)
                        {
                            ServerApplication.LogEntry("Export Process Creating ReRun File for Route " + p_iRouteKey);
                            objExportMeterFileManagement.ReadingExportActivity_PriorRun = m_PreviousReadingExportActivity;
                            IReadingExportRouteDetailCollection objReadingExportRouteDetailCollection =
                           ServerApplication.NewComponent(m_READINGEXPORTROUTEDETAILSMoniker, m_objDBUser)
                               as IReadingExportRouteDetailCollection;
                            // The rerun branch reads the route details of
                            // m_PreviousReadingExportActivity, so that activity must have been
                            // loaded during initialization.
                            res += objReadingExportRouteDetailCollection.GetReadingExportRouteDetails(m_PreviousReadingExportActivity.ReadingExportActivityKey);
                            foreach (IReadingExportRouteDetail readingExportRouteDetail in objReadingExportRouteDetailCollection)
                            { 
                                string sOutputFile = NullDefault.StringDefault;
                                if (readingExportRouteDetail.ReadingExportRoute.Route.RouteKey == p_iRouteKey)
                                {
                                    objExportMeterFileManagement.ReadingExportRouteDetail_PriorRun = (ReadingExportRouteDetail)readingExportRouteDetail;
                                    ServerApplication.LogEntry("Export Process Creating Files for Route " + p_iRouteKey);
                                    res += objExportMeterFileManagement.ExportMeterOutputFile(p_sXMLFileName, p_sTxtFileName);
                                    if (res.IsSuccess)
                                    {
                                        sOutputFile = objExportMeterFileManagement.ExportMeterFileName;
                                        ServerApplication.LogEntry("Export Process Created File for Route " + p_iRouteKey + " with filename of " + sOutputFile);
                                        ServerApplication.LogEntry("Export Process Updating Status in Routedetail for status to Processed for Route " + p_iRouteKey);
                                        res += UpdateReadingExportRouteDetail(p_iRouteKey, ReadingExportStatus.Successful, sOutputFile, NullDefault.IntDefault, p_objUser, NullDefault.StringDefault);
                                        if (!res.IsSuccess)
                                        {
                                            break;
                                        }
                                        if (m_CurrentReadingExportActivity.Status != ReadingExportStatus.SuccessWithExceptions && m_CurrentReadingExportActivity.Status != ReadingExportStatus.CouldnotDoDataOutput)
                                        {
                                            ServerApplication.LogEntry("Export Process Updating Status in Activity for status to Processed ");
                                            // Each route file sets the activity's file name to
                                            // 'Multiple Files'. The status becomes Successful only
                                            // when no earlier step left SuccessWithExceptions or
                                            // CouldnotDoDataOutput.
                                            res += UpdateReadingExportActivity("Processed", ReadingExportStatus.Successful, "Multiple Files", NullDefault.IntDefault, p_objUser);
                                            break;
                                        }
                                        else
                                        {
                                            ServerApplication.LogEntry("Export Process Updating FileName in Activity for Route " + p_iRouteKey);
                                            res += UpdateReadingExportActivity(NullDefault.StringDefault, ReadingExportStatus.Initial, "Multiple Files", NullDefault.IntDefault, p_objUser);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        ServerApplication.LogEntry("Export Process Updating Status to FileCouldNotBeCreated in Routedetail for Route " + p_iRouteKey);
                                        res += UpdateReadingExportRouteDetail(p_iRouteKey, ReadingExportStatus.FileCouldNotBeCreated, sOutputFile, NullDefault.IntDefault, p_objUser, Welririx.Core.Converter.ResultToString(res));
                                        ServerApplication.LogEntry("Export Process Updating Status to FileCouldNotBeCreated in Activity for Route " + p_iRouteKey);
                                        res += UpdateReadingExportActivity(Welririx.Core.Converter.ResultToString(res), ReadingExportStatus.FileCouldNotBeCreated, NullDefault.StringDefault, NullDefault.IntDefault, p_objUser);
                                        break;
                                    }
                                }
                            }
                            // continue skips the normal-run lookup below, so a rerun never reads
                            // the current activity's details here.
                            continue;
                        }
                        IReadingExportRouteDetailCollection objReadingExportRouteDetailCollection1 =
                        ServerApplication.NewComponent(m_READINGEXPORTROUTEDETAILSMoniker, m_objDBUser)
                       as IReadingExportRouteDetailCollection;
                        res += objReadingExportRouteDetailCollection1.GetReadingExportRouteDetails(m_CurrentReadingExportActivity.ReadingExportActivityKey);
                        foreach (IReadingExportRouteDetail readingExportRouteDetail in objReadingExportRouteDetailCollection1)
                        {
                            string sOutputFile = NullDefault.StringDefault;
                            if (readingExportRouteDetail.ReadingExportRoute.Route.RouteKey == p_iRouteKey)
                            {
                                // The current run's detail is set on file management before the
                                // file is produced.
                                objExportMeterFileManagement.ReadingExportRouteDetail = (ReadingExportRouteDetail)readingExportRouteDetail;
                                // Export the File using File Management.
                                res += objExportMeterFileManagement.ExportMeterOutputFile(p_sXMLFileName, p_sTxtFileName);
                                if (res.IsSuccess)
                                {
                                    sOutputFile = objExportMeterFileManagement.ExportMeterFileName;
                                    ServerApplication.LogEntry("Export Process Created File for Route " + p_iRouteKey + " with filename of " + sOutputFile);
                                    ServerApplication.LogEntry("Export Process Updating Status in Routedetail for status to Processed for Route " + p_iRouteKey);
                                    res += UpdateReadingExportRouteDetail(p_iRouteKey, ReadingExportStatus.Successful, sOutputFile, NullDefault.IntDefault, p_objUser, NullDefault.StringDefault);
                                    if (!res.IsSuccess)
                                    {
                                        break;
                                    }
                                    if (m_CurrentReadingExportActivity.Status != ReadingExportStatus.SuccessWithExceptions && m_CurrentReadingExportActivity.Status != ReadingExportStatus.CouldnotDoDataOutput)
                                    {
                                        ServerApplication.LogEntry("Export Process Updating Status in Activity for status to Processed");
                                        res += UpdateReadingExportActivity("Processed", ReadingExportStatus.Successful, "Multiple Files", NullDefault.IntDefault, p_objUser);
                                        break;
                                    }
                                    else
                                    {
                                        ServerApplication.LogEntry("Export Process Updating FileName in Activity");
                                        res += UpdateReadingExportActivity(NullDefault.StringDefault, ReadingExportStatus.Initial, "Multiple Files", NullDefault.IntDefault, p_objUser);
                                        break;
                                    }
                                }
                                else
                                {
                                    ServerApplication.LogEntry("Export Process Updating Status in Routedetail for status to FileCouldNotBeCreated");
                                    // A failed file sets both this route and the activity to
                                    // FileCouldNotBeCreated with the failure text, and the loop
                                    // stops.
                                    res += UpdateReadingExportRouteDetail(p_iRouteKey, ReadingExportStatus.FileCouldNotBeCreated, sOutputFile, NullDefault.IntDefault, p_objUser, Welririx.Core.Converter.ResultToString(res));
                                    ServerApplication.LogEntry("Export Process Updating Status in Activity for status to FileCouldNotBeCreated");
                                    res += UpdateReadingExportActivity(Welririx.Core.Converter.ResultToString(res), ReadingExportStatus.FileCouldNotBeCreated, NullDefault.StringDefault, NullDefault.IntDefault, p_objUser);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return res;
        }

        #endregion DataOutput.

        #endregion Export Routes.
        
        /// <summary>
        /// Load a new Welririx.core.User on which the Report Process would work.
        /// </summary>
        /// <param name="p_sUsername"></param>
        /// <param name="p_sProviderName"></param>
        /// <param name="p_objUser"></param>
        /// <returns></returns>
        private Result LoadWelririxUser(string p_sUsername, string p_sProviderName, out IAccessUser p_objUser)
        {
            // Builds a user for the named provider: it looks up the provider, creates a user
            // component, loads it by user name and logs it in with the current Windows identity.
            // Each step runs only after the previous one succeeded. On any failure an error with
            // the gathered messages is added, and p_objUser may be left partly set up.
            Result res = Result.Success;
            p_objUser = null;

            CDBProvider objProvider;
            string sProviderName;
            sProviderName = p_sProviderName;
            res += ServerApplication.GetProvider(sProviderName, out objProvider);
            if (res.IsSuccess)
            {
                res += ServerApplication.NewUserComponent(objProvider, ref p_objUser);
                if (res.IsSuccess)
                {
                    p_objUser.UserName = p_sUsername;
                    res += p_objUser.Load();
                    if (res.IsSuccess)
                    {
                        res += p_objUser.Login(System.Security.Principal.WindowsIdentity.GetCurrent());
                    }
                }
            }
            if (!res.IsSuccess)
            {
                res += new Result(this, 7528995L, ResultSeverity.Error, "Error occurred while creating user in LoadWelririxUser()." + Welririx.Core.Converter.ResultToString(res));
            }
            return res;
        }

        /// <summary>
        /// This method gets the ReadingExportRouteDetailKey from the m_dtCurrentActivity_RouteDetailsKeys for the specfic pasing RouteKey.
        /// </summary>
        /// <param name="p_iRoutekey"></param>
        /// <returns></returns>
        public Result GetReadingExportRouteDetailKey(int p_iRoutekey, out int p_iReadingExportRouteDetailKey)
        {
            // Looks the route up in the key map filled by AddReadingExportRouteDetail. Exactly one
            // match gives the detail key. No match or several matches give an error Result and
            // leave the out value at the NullDefault integer.
            Result res = Result.Success;
            p_iReadingExportRouteDetailKey = NullDefault.IntDefault;
            try
            {
                // The route key is formatted into the filter text. The map holds one row per
                // committed route detail.
                DataRow[] datarowkeys = m_dtCurrentActivity_RouteDetailsKeys.Select("RouteKey = " + p_iRoutekey);
                if (datarowkeys.Length == 1)
                {
                    p_iReadingExportRouteDetailKey = Welririx.Core.Converter.CastToInt(datarowkeys[0]["ReadingExportRouteDetailKey"]);
                }
                else
                {
                    res += new Result(this, 7528995L, ResultSeverity.Error, "More than one Record found in m_dtCurrentActivity_RouteDetailsKeys table for route " + p_iRoutekey);
                }
            }
            catch (Exception e)
            {
                res += new Result(this, 4525999L, ResultSeverity.Error, "Error in GetReadingExportRouteDetail. " + e);
            }
            return res;
        }
        #endregion Initiate Export.

        #endregion Export Process Methods

        #endregion Private Methods

        #region Collections.
        /// <summary>
        /// Creates the insert builder on first use after each flush. BindIdentity is turned off,
        /// and an AfterExecution handler logs each failed row through the water meter of the
        /// associated detail.
        /// </summary>
        private Welririx.Core.Data.StmtHandler.SqlBuilder.IInsertSqlBuilder BuilderInsert
        {
            get
            {
                if (_builderInsert == null)
                {
                    _builderInsert = m_objDBUser.UsersDefaultProvider.SqlBuilder.CreateInsertBuilder<IReadingExportMeterDetail>();
                    _builderInsert.BindIdentity = false;
                    // The handler runs during Execute, before AddAssetDetailInBatch sets the field
                    // to null, so _builderInsert still refers to the executing builder.
                    _builderInsert.AfterExecution += (source, args) =>
                    {
                        IEnumerable<AssociatedObjectResult<IReadingExportMeterDetail>> failures = args.GetResultFailures<IReadingExportMeterDetail>();
                        foreach (AssociatedObjectResult<IReadingExportMeterDetail> failure in failures)
                        {
                            LogFailures(failure.AssociatedObject.WaterMeter, _builderInsert);
                        }
                    };
                }
                return _builderInsert;
            }
        }

        /// <summary>
        /// Update builder for water meter rows, created the same way. Its failures are logged with
        /// the meter itself as the associated object.
        /// </summary>
        private Welririx.Core.Data.StmtHandler.SqlBuilder.IUpdateSqlBuilder BuilderUpdate
        {
            get
            {
                if (_builderUpdate == null)
                {
                    _builderUpdate = m_objDBUser.UsersDefaultProvider.SqlBuilder.CreateUpdateBuilder<IWaterMeter>();
                    _builderUpdate.AfterExecution += (source, args) =>
                    {
                        IEnumerable<AssociatedObjectResult<IWaterMeter>> failures = args.GetResultFailures<IWaterMeter>();
                        foreach (AssociatedObjectResult<IWaterMeter> failure in failures)
                        {
                            LogFailures(failure.AssociatedObject, _builderUpdate);
                        }
                    };
                }
                return _builderUpdate;
            }
        }

        /// <summary>
        /// Log line: the meter ID, then the builder's schema and table.
        /// </summary>
        private void LogFailures(IWaterMeter asset, IInsertSqlBuilder builder)
        {
            ServerApplication.LogEntry(asset.ID + "- Error occurred on meter in database for " + builder.Schema + "." + builder.Table);
        }

        private void LogFailures(IWaterMeter asset, IUpdateSqlBuilder builder)
        {
            ServerApplication.LogEntry(asset.ID + "- Error occurred on meter in database for " + builder.Schema + "." + builder.Table);
        }

        /// <summary>
        /// Executes every queued insert as one batch, then clears the values and drops the builder.
        /// Reading BuilderInsert for the closing log line after the field is set to null creates a
        /// new builder, which the next queued row then uses.
        /// </summary>
        private Welririx.Core.Result AddAssetDetailInBatch()
        {
            Result res = Result.Success;
            
            ServerApplication.LogEntry(string.Format("Starting to execute builder for {0}.{1}", BuilderInsert.Schema, BuilderInsert.Table));

            int count = 0;
            try
            {

                res += BuilderInsert.Execute(false, ref count);

            }
            catch (Exception e)
            {
                // An exception from Execute becomes an error Result with code 0; the finally block
                // still clears the builder.
                res += new Result(0, ResultSeverity.Error, e);

            }
            finally
            {
                BuilderInsert.ClearValues();
                _builderInsert = null;
                if (res.HasFailed) ServerApplication.LogEntry(Welririx.Core.Converter.ResultToString(res));
                ServerApplication.LogEntry(string.Format("Completed executing builder for {0}.{1}", BuilderInsert.Schema, BuilderInsert.Table));
            }

            return res;
        }

        /// <summary>
        /// Same pattern for the queued water-meter updates. When a batch held only exception rows,
        /// nothing was queued on this builder.
        /// </summary>
        private Welririx.Core.Result UpdateAssetBatch()
        {
            Result res = Result.Success;
            ServerApplication.LogEntry(string.Format("Starting to execute builder for {0}.{1}", BuilderUpdate.Schema, BuilderUpdate.Table));

            int count = 0;
            try
            {

                res += BuilderUpdate.Execute(false, ref count);

            }
            catch (Exception e)
            {
                res += new Result(0, ResultSeverity.Error, e);

            }
            finally
            {
                BuilderUpdate.ClearValues();
                _builderUpdate = null;
                if (res.HasFailed) ServerApplication.LogEntry(Welririx.Core.Converter.ResultToString(res));
                ServerApplication.LogEntry(string.Format("Completed executing builder for {0}.{1}", BuilderUpdate.Schema, BuilderUpdate.Table));
            }
            
            return res;
        }

        private int GetCommitNumber()
        {
            // Returns 200 unless the MeterManagement config has a
            // WaterMeterExportCreateScheduleInputs element with an entry whose ID is COMMITNUMBER,
            // in any letter case, and whose value differs from the NullDefault string. Example: an
            // entry COMMITNUMBER = 500 makes AddReadingExportMeters flush every 500 rows.
            int commitNumber = 200;
            MeterManagementConfig config = ServerApplication.ConfigContext.GetConfig("MeterManagement") as MeterManagementConfig;
            if (config != null)
            {
                if (config.Config != null)
                {
                    // This local _commitNumber holds the config element and hides the field of the
                    // same name. The field is set only by ProcessExport, from the return value.
                    EnumConfigElement _commitNumber = config.Config.GetEnumElement("WaterMeterExportCreateScheduleInputs");
                    if (_commitNumber != null)
                    {
                        foreach (ValueConfigElement value in _commitNumber.Enums)
                        {
                            if (value.ID.ToUpper().Equals("COMMITNUMBER") && value.Value != NullDefault.StringDefault)
                            {
                                commitNumber = Converter.CastToInt(value.Value);
                                break;
                            }
                        }
                    }
                }
            }
            return commitNumber;
        }

        #endregion Collections.
    }
    #endregion ProcessMeterExport Class.
}
