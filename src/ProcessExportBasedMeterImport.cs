/*
 * Runs one scheduled meter-reading import. InitiateProcessImport switches the user to a connection
 * provider when needed, sets batch flags, reads which template file to use from configuration, and
 * hands off to ProcessImport. ProcessImport loads instruction-code collections and reads each
 * import file through the import engine; ProcessImportFile merges the routes it finds
 * (MergeDuplicateRoutes, FindById, SeparateInlineRoutes). Clean files go to SetupRouteForImport;
 * rows with data errors are recorded as exception meter details. Route-detail and activity
 * statuses are then written as Success, Partial or Failure, and a fully successful non-self import
 * moves the linked export schedule to m_NextExportReScheduleDate through ReScheduleExport.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Data;
using Welririx.AssetManagement.Water;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using System.Diagnostics;
using Welririx.Core;
using Welririx.Core.Logging;
using System.Resources;
using Welririx.CRM;
using Welririx.Core.Business;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.MeterManagement.Water
{
    partial class ProcessExportBasedMeterImport
    {
        #region CONSTANTS
        /// <summary>
        /// Component moniker strings for ServerApplication.NewComponent. In this part of the class,
        /// only m_ROUTESMoniker and m_IMPORTENGINEINITIATORMoniker are passed to it (in
        /// ProcessImportFile).
        /// </summary>
        private const string m_READINGIMPORTSETUPSMoniker = "Welririx.MeterManagement.Water.ReadingImportSetupCollection";
        private const string m_READINGIMPORTSETUPMoniker = "Welririx.MeterManagement.Water.ReadingImportSetup";
        private const string m_READINGIMPORTACTIVITYMoniker = "Welririx.MeterManagement.Water.ReadingImportActivity";
        private const string m_READINGIMPORTACTIVITYSMoniker = "Welririx.MeterManagement.Water.ReadingImportActivityCollection";
        private const string m_READINGIMPORTROUTEDETAILMoniker = "Welririx.MeterManagement.Water.ReadingImportRouteDetail";
        private const string m_READINGIMPORTROUTEMoniker = "Welririx.MeterManagement.Water.ReadingImportRoute";
        private const string m_READINGIMPORTROUTESMoniker = "Welririx.MeterManagement.Water.ReadingImportRouteCollection";
        private const string m_READINGIMPORTMETERDETAILMoniker = "Welririx.MeterManagement.Water.ReadingImportMeterDetail";
        private const string m_READINGIMPORTMETERDETAILSMoniker = "Welririx.MeterManagement.Water.ReadingImportMeterDetailCollection";

        private const string m_ROUTEMoniker = "Welririx.MeterManagement.Water.Route";
        private const string m_ROUTESMoniker = "Welririx.MeterManagement.Water.RouteCollection";
        private const string m_ROUTEADDRESSSMoniker = "Welririx.MeterManagement.Water.RouteAddressesCollection";

        private const string m_USAGEESTIMATEHISTORYMoniker = "Welririx.MeterManagement.Water.UsageEstimateHistory";

        private const string m_READINGREVIEWSETUPCOLLECTIONMoniker = "Welririx.MeterManagement.Water.ReadingReviewSetupCollection";
        private const string m_READINGREVIEWSETUPMoniker = "Welririx.MeterManagement.Water.ReadingReviewSetup";

        private const string m_USAGEESTIMATIONSETUPSMoniker = "Welririx.MeterManagement.Water.UsageEstimationSetupCollection";

        private const string m_READINGEXPORTMETERDETAILMoniker = "Welririx.MeterManagement.Water.ReadingExportMeterDetail";
        
        private const string m_WATERMoniker = "Welririx.AssetManagement.Water.WaterMeter";

        private const string m_METERREADINGSMoniker = "Welririx.AssetManagement.Water.MeterReadingCollection";
        private const string m_METERREADINGMoniker = "Welririx.AssetManagement.Water.MeterReading";
        private const string m_METERREADERMoniker = "Welririx.AssetManagement.Water.MeterReaderCode";
        private const string m_METERPROBLEMCODEMoniker = "Welririx.AssetManagement.Water.MeterProblemCode";
        private const string m_METERREADINGSOURCEMoniker = "Welririx.AssetManagement.Water.MeterReadingSource";
        private const string m_METERPLOCATIONCODEMoniker = "Welririx.AssetManagement.Water.WaterLocation";

        private const string m_SERVICEREQUESTMoniker = "Welririx.CRM.ServiceRequest";
        private const string m_WORKORDERMoniker = "Welririx.WorkManagement.WorkOrder";


        private const string m_IMPORTENGINEINITIATORMoniker = "Welririx.Core.ImportEngine.ImportEngineInitiator";

        private const string m_VALIDATEPRIORREADING_QUERY = "SELECT 1 FROM DUAL WHERE EXISTS (SELECT 1 FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = @COMPKEY AND READDTTM >= @READDTTM)";

        /// <summary>
        /// Result code that ReScheduleExport attaches when an exception is thrown while it
        /// reschedules.
        /// </summary>
        private const int m_IMPORTPPROCESSEXCEPTION = 1000;
        #endregion

        #region PRIVATE VARIABLES
        private IReadingReviewSetupCollection m_AllReadingReviews;
        private IReadingReviewSetup m_DefaultReadingReview;
        /// <summary>
        /// Set once by the constructor. It supplies the template name, the routes with their
        /// directories and file names, the self-import and concatenate flags, and the linked export
        /// schedule.
        /// </summary>
        private IReadingImportSchedule m_ReadingImportSchedule;
        private ReadingImportSetup m_ReadingImportSetup;
        private ReadingImportActivity m_CurrentReadingImportActivity;
        private IAccessUser m_objDBUser;
        private ReadingImportActivity m_PreviousReadingImportActivity;

        /// <summary>
        /// Each row's RouteKey column is read by InitiateProcessImport when the import fails, so
        /// that every listed route detail is marked Failure.
        /// </summary>
        private DataTable m_dtCurrentActivity_RouteDetailsKeys = new DataTable();
        private DataTable m_dtAllMeterInParticipatingRoutes = new DataTable();
        /// <summary>
        /// Taken from the PerformReadyToBillCheck column of the matching template config row. It
        /// stays false when that column is null or DBNull.
        /// </summary>
        private bool m_performReadyToBillCheck;
        /// <summary>
        /// Name of the config node that GetConfigItems reads to find the template rows.
        /// </summary>
        private string m_NODETEMPLATE = "ImportTemplate";

        /// <summary>
        /// Stays at its default when no config row matches the schedule's template.
        /// InitiateProcessImport then skips ProcessImport; because the result is still a success,
        /// no failure status is written.
        /// </summary>
        private string m_sTemplateFilePath = NullDefault.StringDefault;
        /// <summary>
        /// While this holds its default value, ReScheduleExport does nothing and returns Success.
        /// </summary>
        private DateTime m_NextExportReScheduleDate = NullDefault.DateTimeDefault;

        /// <summary>
        /// Five instruction-code collections: skip reading, dual register, high registration, new
        /// meter and changed meter. LoadImportRelatedCodeObjects creates and loads each one only
        /// while it is still null.
        /// </summary>
        private IInstructionCodeCollection objSkipCodes;
        private IInstructionCodeCollection objDualRegCodes;
        private IInstructionCodeCollection objHighRegCodes;
        private IInstructionCodeCollection objNewMeterCodes;
        private IInstructionCodeCollection objChangedMeterCodes;

        private ISqlBuilderStorageService _builderService;
        /// <summary>
        /// Its columns are RouteKey, MeterKey, MeterId, MeterType and IsMeterProcessed. All are
        /// added by LoadImportRelatedCodeObjects.
        /// </summary>
        private DataTable m_DtProcessedMeter = new DataTable();
        private int _commitNumber = NullDefault.IntDefault;
        private string m_handledExceptionBuilder = "HandledExceptionMeterDetail";
        private string m_unHandledExceptionBuilder = "UnHandledExceptionMeterDetail";
        /// <summary>
        /// Subfolder placed between a route's DirectoryPath and ImportFileName when the file to
        /// read is built. For example, "dir" and "r1.txt" give "dir\Processing\r1.txt".
        /// </summary>
        private string m_Processing = "Processing";


        #endregion
        /// <summary>
        /// Stores the schedule and the user without checking them. InitiateProcessImport later
        /// skips all work when either one is null.
        /// </summary>
        public ProcessExportBasedMeterImport(IReadingImportSchedule p_objReadingImportSchedule, IAccessUser objAccessUser)
        {
            m_ReadingImportSchedule = p_objReadingImportSchedule;
            m_objDBUser = objAccessUser;
        }

        /// <summary>
        /// Returns the accumulated Result. Provider switching happens before the try block, so an
        /// exception there reaches the caller instead of becoming a Result. Any exception inside
        /// the try is turned into an error Result. After the try/catch, BatchFlags is set to 0
        /// rather than back to the value found on entry, so flags set before the call are cleared
        /// as well.
        /// </summary>
        public Result InitiateProcessImport()
        {
            Result objResult = Result.Success;

            // A Direct provider with no open transaction is switched to a Connection provider. If
            // a transaction is already open, the provider is left as it is.
            if ((!m_objDBUser.GetProvider().TransactionHandler.IsOpen) && (m_objDBUser.GetProvider().DBProviderType == ProviderType.Direct))
            {
                ServerApplication.SwitchToProvider(m_objDBUser, ProviderType.Connection).Assert();
            }


            try
            {
                // The three flags are ORed onto the existing flags for the length of the import.
                m_objDBUser.BatchFlags = m_objDBUser.BatchFlags |
                                      ComponentBatchFlags.Unlocked |
                                      ComponentBatchFlags.Unverified |
                                      ComponentBatchFlags.GplNoCurrentCheck;

                if ((m_ReadingImportSchedule != null) && (m_objDBUser != null))
                {
                    objResult += InitializeMeterImportProcess();

                    if (objResult.IsSuccess)
                    {
                        DataTable dtConfigItems;
                        // Reads the ImportTemplate node's rows. Each row has value, path and an
                        // optional PerformReadyToBillCheck column.
                        objResult += m_ReadingImportSetup.GetConfigItems(m_NODETEMPLATE, out dtConfigItems);

                        if (objResult.IsSuccess)
                        {
                            foreach (DataRow drConfigItem in dtConfigItems.Rows)
                            {
                                // The first row whose value equals the schedule's
                                // ImportFileTemplate wins. Its path becomes the template file, and
                                // the loop stops at that row.
                                if (Converter.CastToString(drConfigItem["value"]) == m_ReadingImportSchedule.ImportFileTemplate)
                                {
                                    m_sTemplateFilePath = Converter.CastToString(drConfigItem["path"]);

                                    // Check whether to process Ready to Bill or not
                                    if (drConfigItem["PerformReadyToBillCheck"] == null || drConfigItem["PerformReadyToBillCheck"] == DBNull.Value)
                                        break;

                                    // The cast requires the column to hold a boolean once it is
                                    // neither null nor DBNull.
                                    m_performReadyToBillCheck = (bool)drConfigItem["PerformReadyToBillCheck"];
                                    break;
                                }
                            }

                            // Import runs only when a matching template row supplied a path.
                            if (m_sTemplateFilePath != NullDefault.StringDefault)
                            {
                                objResult += ProcessImport();
                            }

                            // A failed import marks the activity Failure and then every route in
                            // m_dtCurrentActivity_RouteDetailsKeys Failure. Each route's message
                            // is built from the result accumulated so far, so it includes earlier
                            // status updates.
                            if (!objResult.IsSuccess)
                            {
                                objResult += UpdateReadingImportActivity(ImportMeterStatus.Failure,
                                                                         NullDefault.StringDefault,
                                                                         NullDefault.IntDefault,
                                                                         m_objDBUser,
                                                                         Converter.ResultToString(objResult));
                                foreach (DataRow drRouteDetail in m_dtCurrentActivity_RouteDetailsKeys.Rows)
                                {
                                    objResult += UpdateReadingImportRouteDetail(Converter.CastToInt(drRouteDetail["RouteKey"]),
                                                                                    NullDefault.StringDefault,
                                                                                    ImportMeterStatus.Failure,
                                                                                    NullDefault.IntDefault,
                                                                                    m_objDBUser,
                                                                                    Converter.ResultToString(objResult));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Initialization failed. Statuses are written only when the current
                        // activity's key is greater than 1; otherwise the failed result is
                        // returned with no status update.
                        if (m_CurrentReadingImportActivity.ReadingImportActivityKey > 1)
                        {
                            objResult += UpdateReadingImportActivity(ImportMeterStatus.Failure,
                                                                   NullDefault.StringDefault,
                                                                   NullDefault.IntDefault,
                                                                   m_objDBUser,
                                                                   Converter.ResultToString(objResult));
                            foreach (DataRow drRouteDetail in m_dtCurrentActivity_RouteDetailsKeys.Rows)
                            {
                                objResult += UpdateReadingImportRouteDetail(Converter.CastToInt(drRouteDetail["RouteKey"]),
                                                                                NullDefault.StringDefault,
                                                                                ImportMeterStatus.Failure,
                                                                                NullDefault.IntDefault,
                                                                                m_objDBUser,
                                                                                Converter.ResultToString(objResult));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from initialization, config reading or the status updates becomes
                // an error Result, so the flag reset below still runs.
                objResult += new Result(this,
                                                   8935999L,
                                                   ResultSeverity.Error,
                                                   ex);
            }

            // CLEAR FLAGS
            m_objDBUser.BatchFlags = 0;

            return objResult;
        }

        /// <summary>
        /// Chooses between two modes. In the first (the export concatenated all routes into one
        /// file, or this is a self import), only the first import route's file is read, and routes
        /// inside it are set up together. In the second, each import route has its own file;
        /// per-route failures are counted, and the activity ends as Success, Partial or Failure.
        /// Exceptions become an error Result.
        /// </summary>
        private Result ProcessImport()
        {
            Result objResult = Result.Success;
            try
            {
                objResult += LoadImportRelatedCodeObjects();
                if (objResult.IsSuccess)
                {
                    // In this branch a single file carries every route. SetupRouteForImport
                    // receives true here and false in the per-route loop.
                    if (m_ReadingImportSchedule.ReadingExportSchedule.IsConcatRoutesToOneFile || m_ReadingImportSchedule.IsSelfImport)
                    {
                        // Only element 0 is used. Its directory and file name locate the shared
                        // file, and its Route key receives the status when no route is found.
                        if (m_ReadingImportSchedule.ReadingImportRoutes[0] != null)
                        {
                            IReadingImportRoute objReadingImportRoute = (IReadingImportRoute)m_ReadingImportSchedule.ReadingImportRoutes[0];
                            ArrayList arErrorRows = new ArrayList();
                            IRouteCollection objAllRoutesInImportFile = null;
                            // The file is read from the Processing subfolder.
                            objResult += ProcessImportFile(m_sTemplateFilePath, Path.Combine(objReadingImportRoute.DirectoryPath, m_Processing, objReadingImportRoute.ImportFileName), out arErrorRows, out objAllRoutesInImportFile);

                            if (objResult.IsSuccess)
                            {
                                if (arErrorRows.Count <= NullDefault.IntDefault)
                                {
                                    if (m_ReadingImportSchedule.IsSelfImport)
                                    {
                                        if (objAllRoutesInImportFile.Count > NullDefault.IntDefault)
                                        {
                                            // This call and the messages below join DirectoryPath
                                            // and ImportFileName directly, with no Processing
                                            // folder and no separator added.
                                            objResult += InitializeSelfImport(objAllRoutesInImportFile, objReadingImportRoute.DirectoryPath + objReadingImportRoute.ImportFileName);
                                            if (objResult.IsSuccess)
                                            {
                                                objResult += SetupRouteForImport(objAllRoutesInImportFile, arErrorRows, true);
                                                // Any failure from SetupRouteForImport is discarded,
                                                // so this mode reports success once setup has been
                                                // attempted.
                                                objResult = Result.Success;
                                            }
                                        }
                                        else
                                        {
                                            objResult += new Result(this,
                                                      4525999L,
                                                      ResultSeverity.Information,
                                                      "No Route could be found in the Import file. " + objReadingImportRoute.DirectoryPath + objReadingImportRoute.ImportFileName +
                                                      ". Lookup Import Schedule: " + m_ReadingImportSchedule.ReadingImportScheduleKey + ". ");
                                            // A self-import file with no routes is not an error.
                                            // The first route's detail and the activity are both
                                            // marked Success, and the information result is stored
                                            // as the message.
                                            objResult += UpdateReadingImportRouteDetail(objReadingImportRoute.Route.RouteKey,
                                                                                     NullDefault.StringDefault,
                                                                                     ImportMeterStatus.Success,
                                                                                     NullDefault.IntDefault,
                                                                                     m_objDBUser,
                                                                                     Converter.ResultToString(objResult));
                                            objResult += UpdateReadingImportActivity(ImportMeterStatus.Success,
                                                      NullDefault.StringDefault,
                                                      NullDefault.IntDefault,
                                                      m_objDBUser,
                                                      NullDefault.StringDefault);
                                        }
                                    }
                                    else
                                    {
                                        objResult += SetupRouteForImport(objAllRoutesInImportFile, arErrorRows, true);
                                        objResult = Result.Success;
                                    }
                                }
                                else
                                {
                                    // Each error record is tied to a route detail through
                                    // DefaultBOValue. All records are written through the SQL
                                    // builders, and the method then returns an error Result.
                                    foreach (ImportErrorRecord objImportErrorRecord in arErrorRows)
                                    {
                                        int iMeterKey = NullDefault.IntDefault;
                                        int iRouteDetailKey = NullDefault.IntDefault;

                                        // A numeric DefaultBOValue is treated as a meter key. Any
                                        // other value is passed as a string identifier instead,
                                        // with the key left at its default.
                                        if (int.TryParse(objImportErrorRecord.DefaultBOValue, out iMeterKey))
                                        {
                                            objResult += GetReadingImportRouteDetailKey(Converter.CastToInt(objImportErrorRecord.DefaultBOValue),
                                                                                     NullDefault.StringDefault,
                                                                                     out iRouteDetailKey);
                                        }
                                        else
                                        {
                                            objResult += GetReadingImportRouteDetailKey(NullDefault.IntDefault,
                                                                                   objImportErrorRecord.DefaultBOValue,
                                                                                   out iRouteDetailKey);
                                        }
                                        // This checks the accumulated result, not only the lookup
                                        // just made. After one lookup fails, later records may get
                                        // no exception detail.
                                        if (objResult.IsSuccess)
                                        {
                                            objResult += AddReadingImportExceptionMeterDetails(iRouteDetailKey, objImportErrorRecord);
                                        }
                                    }

                                    // Runs the queued builder statements, so the exception details
                                    // added above are written in one pass.
                                    objResult += ExecuteSqlBuilders();

                                    objResult += new Result(500L,
                                                          ResultSeverity.Error,
                                                          "Data error were found on the file " + objReadingImportRoute.DirectoryPath + objReadingImportRoute.ImportFileName);
                                }
                            }
                        }
                        else
                        {
                            objResult += new Result(this,
                                                    4525999L,
                                                    ResultSeverity.Error,
                                                    "No Routes found in the system for this Import schedule to import." + Converter.ResultToString(objResult));
                        }
                    }
                    else
                    {
                        // blnParticipatingRouteFound records that at least one route was set up
                        // successfully. blnRouteFailed records a failure from any route except the
                        // last, whose failure is still in objResult when the loop ends.
                        bool blnParticipatingRouteFound = false;
                        bool blnRouteFailed = false;

                        foreach (IReadingImportRoute objReadingImportRoute in m_ReadingImportSchedule.ReadingImportRoutes)
                        {
                            // The previous route's failure is noted and the result is cleared, so
                            // each route starts from Success.
                            if (!objResult.IsSuccess)
                            {
                                blnRouteFailed = true;
                                objResult = Result.Success;
                            }
                            ArrayList arErrorRows = new ArrayList();
                            IRouteCollection objAllRoutesInImportFile = null;


                            objResult += ProcessImportFile(m_sTemplateFilePath, Path.Combine(objReadingImportRoute.DirectoryPath, m_Processing, objReadingImportRoute.ImportFileName), out arErrorRows, out objAllRoutesInImportFile);

                            if (objResult.IsSuccess)
                            {
                                if (arErrorRows.Count <= NullDefault.IntDefault)
                                {
                                    if (objAllRoutesInImportFile.Count > NullDefault.IntDefault)
                                    {
                                        objResult += SetupRouteForImport(objAllRoutesInImportFile, arErrorRows, false);
                                        if (objResult.IsSuccess)
                                        {
                                            blnParticipatingRouteFound = true;
                                        }
                                    }
                                    else
                                    {
                                        objResult += new Result(this,
                                                              4525999L,
                                                              ResultSeverity.Information,
                                                              "No Route could be found in the Import file. " + objReadingImportRoute.DirectoryPath + objReadingImportRoute.ImportFileName);
                                        objResult += UpdateReadingImportRouteDetail(objReadingImportRoute.Route.RouteKey,
                                                                                   NullDefault.StringDefault,
                                                                                   ImportMeterStatus.Success,
                                                                                   NullDefault.IntDefault,
                                                                                   m_objDBUser,
                                                                                   objResult.Description);
                                    }
                                }
                                else
                                {
                                    foreach (ImportErrorRecord objImportErrorRecord in arErrorRows)
                                    {
                                        int iRouteDetailKey = NullDefault.IntDefault;

                                        // Unlike the single-file mode, DefaultBOValue is always
                                        // cast to an int here; there is no fallback to a string
                                        // identifier.
                                        objResult += GetReadingImportRouteDetailKey(Converter.CastToInt(objImportErrorRecord.DefaultBOValue),
                                                                                     NullDefault.StringDefault,
                                                                                     out iRouteDetailKey);
                                        if (objResult.IsSuccess)
                                        {
                                            objResult += AddReadingImportExceptionMeterDetails(iRouteDetailKey, objImportErrorRecord);
                                        }
                                    }

                                    objResult += ExecuteSqlBuilders();

                                    // The route with data errors is marked Failure and given the
                                    // accumulated message. The error Result that follows makes the
                                    // next iteration set blnRouteFailed.
                                    objResult += UpdateReadingImportRouteDetail(objReadingImportRoute.Route.RouteKey,
                                               NullDefault.StringDefault,
                                        ImportMeterStatus.Failure,
                                        NullDefault.IntDefault,
                                        m_objDBUser,
                                       Converter.ResultToString(objResult));

                                    objResult += new Result(500L,
                                        ResultSeverity.Error,
                                        "Data error were found on the file " + objReadingImportRoute.DirectoryPath + objReadingImportRoute.ImportFileName);
                                }
                            }
                            else
                            {
                                objResult += UpdateReadingImportRouteDetail(objReadingImportRoute.Route.RouteKey,
                                                                                   NullDefault.StringDefault,
                                                                                   ImportMeterStatus.Failure,
                                                                                   NullDefault.IntDefault,
                                                                                   m_objDBUser,
                                                                                   Converter.ResultToString(objResult));
                            }
                        }

                        // For example, with three routes where one fails and one is set up, the
                        // activity becomes Partial. When none is set up, it becomes Failure.
                        // Either way the method then returns Success.
                        if (!objResult.IsSuccess || blnRouteFailed)
                        {
                            if (blnParticipatingRouteFound)
                            {
                                objResult += UpdateReadingImportActivity(ImportMeterStatus.Partial,
                                                                     NullDefault.StringDefault,
                                                                     NullDefault.IntDefault,
                                                                     m_objDBUser,
                                                                     "Route has exception.");
                            }
                            else
                            {
                                objResult += UpdateReadingImportActivity(ImportMeterStatus.Failure,
                                                                    NullDefault.StringDefault,
                                                                    NullDefault.IntDefault,
                                                                    m_objDBUser,
                                                                    "None of the Routes could be imported.");
                            }
                            objResult = Result.Success;
                        }
                        else
                        {
                            objResult += UpdateReadingImportActivity(ImportMeterStatus.Success,
                                                                     NullDefault.StringDefault,
                                                                     NullDefault.IntDefault,
                                                                     m_objDBUser,
                                                                     NullDefault.StringDefault);
                            // Reschedule the next export
                            if (!m_ReadingImportSchedule.IsSelfImport)
                            {
                                // The else branch is only reached when IsSelfImport is false, so
                                // the export is rescheduled whenever every route succeeded.
                                objResult += ReScheduleExport();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                objResult += new Result(this,
                                                   4525999L,
                                                   ResultSeverity.Error,
                                                   ex);
            }

            return objResult;
        }

        /// <summary>
        /// Adds five columns to m_DtProcessedMeter on every call. DataTable throws on a duplicate
        /// column name, so this can run only once per instance. Each instruction-code collection is
        /// created and loaded only while still null, and load results are accumulated.
        /// </summary>
        private Result LoadImportRelatedCodeObjects()
        {
            Result result = Result.Success;

            // Create Temporary table for processed Meters
            m_DtProcessedMeter.Columns.Add(new DataColumn("RouteKey", typeof(int)));
            m_DtProcessedMeter.Columns.Add(new DataColumn("MeterKey", typeof(int)));
            m_DtProcessedMeter.Columns.Add(new DataColumn("MeterId", typeof(string)));
            m_DtProcessedMeter.Columns.Add(new DataColumn("MeterType", typeof(string)));
            m_DtProcessedMeter.Columns.Add(new DataColumn("IsMeterProcessed", typeof(bool)));

            //meter Instruction code collection
            if (objSkipCodes == null)
            {
                // The as cast gives null when the component is not an IInstructionCodeCollection.
                // The Load call would then throw, and that exception is caught in ProcessImport.
                objSkipCodes = ServerApplication.NewComponent(
                    "Welririx.MeterManagement.Water.InstructionCodeCollection",
                    m_objDBUser) as IInstructionCodeCollection;
                result += objSkipCodes.LoadInstructionCodes(MeterInstructionTypes.SkipReading);
            }

            //meter Instruction code collection
            if (objDualRegCodes == null)
            {
                objDualRegCodes = ServerApplication.NewComponent(
                    "Welririx.MeterManagement.Water.InstructionCodeCollection",
                    m_objDBUser) as IInstructionCodeCollection;
                result += objDualRegCodes.LoadInstructionCodes(MeterInstructionTypes.DualRegister);
            }

            //meter Instruction code collection for High Registration
            if (objHighRegCodes == null)
            {
                objHighRegCodes = ServerApplication.NewComponent(
                    "Welririx.MeterManagement.Water.InstructionCodeCollection",
                    m_objDBUser) as IInstructionCodeCollection;
                result += objHighRegCodes.LoadInstructionCodes(MeterInstructionTypes.HighRegistration);
            }

            // Meter Instruction code to change meter
            if (objChangedMeterCodes == null)
            {
                objChangedMeterCodes = ServerApplication.NewComponent(
                    "Welririx.MeterManagement.Water.InstructionCodeCollection",
                    m_objDBUser) as IInstructionCodeCollection;
                result += objChangedMeterCodes.LoadInstructionCodes(MeterInstructionTypes.ChangedMeter);
            }

            // Meter Instruction code for new meter
            if (objNewMeterCodes == null)
            {
                objNewMeterCodes = ServerApplication.NewComponent(
                    "Welririx.MeterManagement.Water.InstructionCodeCollection",
                    m_objDBUser) as IInstructionCodeCollection;
                result += objNewMeterCodes.LoadInstructionCodes(MeterInstructionTypes.NewMeter);
            }

            return result;
        }

                    #region Import Process methods
        /// <summary>
        /// Starts the import engine, lets it fill a fresh route collection and an error-row list,
        /// and ends it. Routes are merged only when no error rows were produced.
        /// uniqueRoutesInImportFile stays null in every other case, so callers read it only on
        /// success with no errors.
        /// </summary>
        private Result ProcessImportFile(
            string templateFilePath,
            string filePath,
            out ArrayList arErrorRows,
            out IRouteCollection uniqueRoutesInImportFile)
        {
            Result res = Result.Success;
            uniqueRoutesInImportFile = null;

            arErrorRows = null;
            IImportEngineInitiator collection = ServerApplication.NewComponent(m_IMPORTENGINEINITIATORMoniker, m_objDBUser) as IImportEngineInitiator;
            // The engine is started with the m_sTemplateFilePath field; both callers also pass
            // that field as templateFilePath.
            res += collection.Start(m_sTemplateFilePath, filePath);
            if (res.IsSuccess)
            {

                IRouteCollection routesInImportFile
                    = ServerApplication.NewComponent(
                    m_ROUTESMoniker,
                    m_objDBUser) as IRouteCollection;
                IComponentCollection iCollection = routesInImportFile;
                // iCollection aliases the new route collection so it can be passed by ref. After
                // the call it is cast back to IRouteCollection for merging.
                res += collection.Process(ref iCollection, ref arErrorRows);
                // End is called whether or not Process succeeded, as long as Start succeeded.
                res += collection.End();

                // arErrorRows is read here, after Process has had the chance to replace the null
                // it started with.
                if (res.IsSuccess && arErrorRows.Count <= NullDefault.IntDefault)
                {
                    res += MergeDuplicateRoutes(
                        (IRouteCollection)iCollection,
                        out uniqueRoutesInImportFile);
                }
            }
            return res;
        }
        /// <summary>
        /// Returns Success and the first route whose RouteId matches without regard to case, for
        /// example "r1" and "R1". It returns NoDataFound with a null comp when nothing matches or
        /// routes is null.
        /// </summary>
        private Result FindById(string id, IRouteCollection routes, out IRoute comp)
        {
            Result res = Result.NoDataFound;
            comp = null;
            if (routes != null)
            {
                foreach (IRoute componet in routes)
                {
                    if (componet.RouteId.ToUpper().Equals(id.ToUpper()))
                    {
                        comp = componet;
                        res = Result.Success;
                        break;
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Splits one route into one new route per distinct ReadVal4 value on its meters' imported
        /// readings. Each new route's RouteId is that value. For example, meters with values A, B,
        /// A give route A with two meters and route B with one.
        /// </summary>
        private Result SeparateInlineRoutes(IRoute route, out IRouteCollection separatedRoutes)
        {
            Result res = Result.Success;
            separatedRoutes = ServerApplication.NewComponent<IRouteCollection>();
            var readVal4 = route
                .Meters
                .Cast<IWaterMeter>()
                .Select(x => x.MeterReadingFromImportFile.ReadVal4)
                .Distinct();
            foreach (var rId in readVal4)
            {
                Route tempRoute = ServerApplication.NewComponent<Route>();
                tempRoute.RouteId = rId;
                tempRoute.Meters = ServerApplication.NewComponent<IWaterMeterCollection>();
                // Only meters whose ReadVal4 equals rId are added to this route.
                tempRoute.Meters.Add(route.Meters.Cast<IWaterMeter>().Where(x => x.MeterReadingFromImportFile.ReadVal4 == rId).Select<IWaterMeter, IComponent>(n => n));
                separatedRoutes.Add(tempRoute);
            }
            return res;
        }
        /// <summary>
        /// Builds a collection with at most one route per RouteId (case-insensitive) or per
        /// RouteKey. Meters from later duplicates are appended to the first route object found; the
        /// later route objects are dropped. For example, R1{m1}, r1{m2}, R2{m3} become R1{m1,m2}
        /// and R2{m3}.
        /// </summary>
        private Result MergeDuplicateRoutes(IRouteCollection routesInImportFile, out IRouteCollection uniqueRoutes)
        {
            Result res = Result.Success;
            // A file that yields exactly one route with a blank RouteId carries its route ids per
            // meter in ReadVal4, so that route is split rather than merged.
            if (routesInImportFile.Count == 1
                && string.IsNullOrEmpty(
                ((IRoute)routesInImportFile[0]).RouteId.Trim()))
            {
                return SeparateInlineRoutes((IRoute)routesInImportFile[0], out uniqueRoutes);
            }
            else
            {
                uniqueRoutes = ServerApplication.NewComponent<IRouteCollection>();
                foreach (IRoute route in routesInImportFile)
                {
                    IRoute findRoute = null;
                    // Routes without a RouteId are matched by RouteKey instead.
                    if (route.RouteId != NullDefault.StringDefault)
                    {
                        res += FindById(route.RouteId, uniqueRoutes, out findRoute);
                    }
                    else
                    {
                        res += uniqueRoutes.FindByKey<IRoute>(route.RouteKey,
                            ref findRoute);
                    }

                    // A match gets the meters added to it, and a new route is added whole.
                    if (findRoute != null)
                    {
                        foreach (IWaterMeter meter in route.Meters)
                        {
                            res += findRoute.Meters.Add(meter);
                        }
                    }
                    else
                    {
                        res += uniqueRoutes.Add(route);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Does nothing unless a next export date was set. Otherwise, inside the named transaction
        /// "ReSchedule", it sets the export schedule's ExportDate, updates it, sets the time
        /// schedule's starting date, and reruns the schedule. It commits only when every step
        /// succeeded and rolls back otherwise.
        /// </summary>
        private Result ReScheduleExport()
        {
            Result objResult = Result.Success;
            if (m_NextExportReScheduleDate != NullDefault.DateTimeDefault)
            {
                // The same transaction name is used for begin, commit and rollback, so they refer
                // to the same transaction.
                objResult += m_ReadingImportSchedule.ReadingExportSchedule.BeginTransaction("ReSchedule");

                if (objResult.IsSuccess)
                {
                    try
                    {
                        m_ReadingImportSchedule.ReadingExportSchedule.ExportDate = m_NextExportReScheduleDate;
                        objResult += m_ReadingImportSchedule.ReadingExportSchedule.Update();


                        if (objResult.IsSuccess)
                        {
                            // This only runs after the schedule update succeeded, so both dates
                            // carry the same value.
                            m_ReadingImportSchedule.ReadingExportSchedule.Schedule.TimeSchedule.StartingDate = m_NextExportReScheduleDate;
                            objResult += m_ReadingImportSchedule.ReadingExportSchedule.ScheduleReRun();
                        }

                        if (objResult.IsSuccess)
                        {
                            objResult += m_ReadingImportSchedule.ReadingExportSchedule.CommitTransaction("ReSchedule");
                        }
                        else
                        {
                            objResult += m_ReadingImportSchedule.ReadingExportSchedule.RollBackTransaction("ReSchedule");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception rolls back the transaction and is reported under
                        // m_IMPORTPPROCESSEXCEPTION.
                        objResult += m_ReadingImportSchedule.ReadingExportSchedule.RollBackTransaction("ReSchedule");
                        objResult += new Result(m_IMPORTPPROCESSEXCEPTION,
                                                   ResultSeverity.Error,
                                                   ex);
                    }
                }
            }
            return objResult;
        }
        #endregion
    }
}
