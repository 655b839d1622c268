using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using System.Data.SqlClient;
using Welririx.WorkManagement;
using Welririx.Billing;
using Welririx.CRM;
using Welririx.AssetManagement.Water;
using System.Collections;
using System.Text;
using Welririx.Core.Logging;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using System.Collections.Generic;
using Welririx.Core.Data.Paging;
using Welririx.Property;
using System.Linq;
using Welririx.Core.BatchManager.Logging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Summary description for WaterMeterAnalysis.
	/// </summary>
	[Serializable]
	public class WaterMeterAnalysis : WaterMeterAnalysisBase, IWaterMeterAnalysis, IBatchProcess
	{
        #region Pvt Constants (Save Point Definitions)

        /// <summary>
        /// Savepoint name used by Add for its nested
        /// BeginTransaction/CommitTransaction/RollBackTransaction calls; Update and Delete each use
        /// their own name below, so the three operations never commit or roll back each other's
        /// savepoint.
        /// </summary>
        private const string AddSavePoint = "A_1105_9435";

        private const string UpdateSavePoint = "U_1105_9435";

        private const string DeleteSavePoint = "D_1105_9435";

        #endregion


        #region Pvt/Protected Members

        /// <summary>
        /// Condition object read from the task at the start of Run;
        /// InvokeFormulaForConditionalReadings and GetOffCycleBatchesForAnalysis read the cycle,
        /// billing cycle days and formula handler key from it, so they rely on Run having set it
        /// first.
        /// </summary>
        private WaterMeterReadingsBatchConfig _batchConfig;
		/// <summary>
		/// Task passed to Run; the formula helpers use its schedule key when they log warnings to
		/// the user exception log, so they rely on Run having stored it.
		/// </summary>
		private IWelririxBatchTask _currentTask;
		/// <summary>
		/// Empty template of the analysis table built by InitDataSet; SetBuilder takes a new row
		/// from its first table for every analysis row it queues, so InitDataSet has to run before
		/// any fill method.
		/// </summary>
		System.Data.DataSet dataSet;
		/// <summary>
		/// Route component that supplies current, off-cycle, comparison and conditional readings;
		/// Run creates it for every run, RunSingleMeter creates it only if it is still null.
		/// </summary>
		private IRoute _Route;
		/// <summary>
		/// Localized labels loaded once by LoadLocalStrings in the default constructor; the action
		/// labels are compared by value in GetActionsForMeterReading, and the usage labels are what
		/// ConvertExceptionTypeToString writes into the EXCEPTION column.
		/// </summary>
		private string m_sREREADAction = String.Empty;
		private string m_sESTIMATEAction = String.Empty;
		private string m_sCANCELREREAD = String.Empty;
		private string m_sNOREADING = String.Empty;
		private string m_sZEROUSAGE = String.Empty;
		private string m_sNEGATIVEUSAGE = String.Empty;
		private string m_sNOACCOUNTUSAGE = String.Empty;
		private string m_sHIGHESTUSAGE = String.Empty;
		private string m_sHIGHERUSAGE = String.Empty;
		private string m_sHIGHUSAGE = String.Empty;
		private string m_sLOWUSAGE = String.Empty;
		private string m_sLOWERUSAGE = String.Empty;
		private string m_sLOWESTUSAGE = String.Empty;
		private string m_sNORMALUSAGE = String.Empty;
		private string m_sMANUALREVIEW = String.Empty;
		private string m_sNOUNITTYPE = String.Empty;
		/// <summary>
		/// Label written into EXCEPTION for readings whose classification failed;
		/// FillExceptionTable and FillApprovedTable skip the normal row when a reading's Exception
		/// column already equals it.
		/// </summary>
		private string m_sUNEXPECTEDERROR = String.Empty;
		/// <summary>
		/// Returned by ConvertExceptionTypeToString for any exception type that has no label of its
		/// own, such as None.
		/// </summary>
		private string m_sNOEXCEPTION = NullDefault.StringDefault;
		/// <summary>
		/// Count reported by LogSummary at the end of Run; it goes up as rows are queued and the
		/// builders' AfterExecution handlers subtract one for each row that fails when the builder
		/// executes.
		/// </summary>
		private int noOfAnalysisProcessed = NullDefault.IntDefault;
		
		//Shared Component
		[ThreadStatic]				// "TrhanSafe == false ==> ThreadStatic"
		private static Dictionary<int, IEventHandler> _eventHandlers;

		/// <summary>
		/// Created on first use of InsertBuilder and reset to null at the end of Process, so each
		/// route's inserts go through a fresh builder with a fresh failure handler.
		/// </summary>
		private IInsertSqlBuilder _iBuilder;
        /// <summary>
        /// Lazily creates the insert builder for analysis rows, with identity binding turned off
        /// and an AfterExecution handler that logs every failed row through LogFailures and takes
        /// it off the processed count.
        /// </summary>
        private IInsertSqlBuilder InsertBuilder
        {
            get
            {
                if (_iBuilder == null)
                {
                    _iBuilder = UserInfo.UsersDefaultProvider.SqlBuilder.CreateInsertBuilder<IWaterMeterAnalysis>();
					_iBuilder.BindIdentity = false;
					_iBuilder.AfterExecution += delegate(object source, SqlBuilderExecutionResultArgs args)
													{
														// Failures are reported against the DataRow that
														// SetBuilder associated with the builder for that
														// row, which is why LogFailures reads the row's
														// columns.
														IEnumerable<AssociatedObjectResult<DataRow>> rowFailures = args.GetResultFailures<DataRow>();
														foreach (AssociatedObjectResult<DataRow> rowFailure in rowFailures)
														{
															LogFailures(rowFailure.AssociatedObject);
															noOfAnalysisProcessed--;
														}
													};
                }

                return _iBuilder;
            }
        }

        private IUpdateSqlBuilder _uBuilder;
        /// <summary>
        /// Same lazy pattern for updates; SetBuilder only picks this builder for Conditional or
        /// OnDemand readings whose row already holds an analysis key above 1.
        /// </summary>
        private IUpdateSqlBuilder UpdateBuilder
        {
            get
            {
                if (_uBuilder == null)
                {
                    _uBuilder = UserInfo.UsersDefaultProvider.SqlBuilder.CreateUpdateBuilder<IWaterMeterAnalysis>();
                    _uBuilder.AfterExecution += delegate(object source, SqlBuilderExecutionResultArgs args)
                                                    {
                                                        IEnumerable<AssociatedObjectResult<DataRow>> rowFailures = args.GetResultFailures<DataRow>();
                                                        foreach (AssociatedObjectResult<DataRow> rowFailure in rowFailures)
                                                        {
                                                            LogFailures(rowFailure.AssociatedObject);
                                                            noOfAnalysisProcessed--;
                                                        }
                                                    };
                }

                return _uBuilder;
            }
        }

        /// <summary>
        /// Publishes the route, reading key, meter id and comparison option of a row the builder
        /// could not write; any exception raised while reading or formatting those values is caught
        /// and ignored, so the handler's loop goes on with the remaining failed rows.
        /// </summary>
        private void LogFailures(DataRow drow)
	    {
	        try
	        {
                ProcessLog.Publish("ReadingReviewRun", string.Format("Error occurred while inserting an Analysis: Route={0},ReadingKey={1},MeterID={2},CompareOptions={3}", Converter.CastToString(drow["RouteID"]), Converter.CastToInt(drow["CurrentReadingKey"]).ToString(), Converter.CastToString(drow["CurrentMeterId"]), Converter.CastToInt(drow["COMPAREOPTION"]).ToString()));
	        }
	        catch
	        {
	            
	        }
        }

        #endregion

        #region  Methods

        /// <summary>
        /// The labels are loaded here because GetActionsForMeterReading compares against them and
        /// ConvertExceptionTypeToString returns them.
        /// </summary>
        public WaterMeterAnalysis()
		{
			LoadLocalStrings();
		}

		/// <summary>
		/// Deserialization constructor; LoadLocalStrings is not called here, so the label fields of
		/// an instance built this way keep their initial values.
		/// </summary>
		public WaterMeterAnalysis(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{            
        }

		/// <summary>
		/// Clears one batch's analysis in two statements: rows whose ParentKey points at the batch
		/// are first re-pointed to ParentKey 1, then rows whose BatchKey is the batch are deleted.
		/// InitBatchRecord calls this before deleting the batch record itself, so no analysis row
		/// is left referring to a deleted batch. The returned result is that of the delete; an
		/// exception becomes an error that names the batch key.
		/// </summary>
		public Result DeleteAnalysisRecords(IWaterMeterReadingBatch oBatch)
		{
			Result result = Result.Success;
			string Updatesql = "Update MeterManagement_Water.WaterMeterAnalysis Set ParentKey = 1 where ParentKey = " + oBatch.WaterMeterReadingBatchKey.ToString();
			string Deletesql = "Delete From MeterManagement_Water.WaterMeterAnalysis where BatchKey = " + oBatch.WaterMeterReadingBatchKey.ToString();
			try
			{
				CDBProvider providers = GetProvider();
				providers.CommandTimeout = 500;
				result = DataServices.ExecSQLNonSelect(providers, Updatesql, null);
				result = DataServices.ExecSQLNonSelect(providers, Deletesql, null);
			}
			catch (Exception)
			{
				result = new Result(-1L, ResultSeverity.Error, "Delete WaterMeterAnalysis records failed for BATCHKEY: " + oBatch.WaterMeterReadingBatchKey.ToString());
			}
			return result;
		}

		/// <summary>
		/// Replaces the batch record for one route, cycle and comparison option: every existing
		/// matching batch has its analysis cleared with DeleteAnalysisRecords and is then deleted,
		/// and a new batch is added and handed back through oBatch. A failed collection load
		/// returns at once with no batch added; a failed load by key ends the deletion loop.
		/// </summary>
		private Result InitBatchRecord(int routekey, string cycle, bool excludemeters, ReadingReviewComparisonOptions compareoption, out IWaterMeterReadingBatch oBatch)
		{
			Result result = Result.Success;
			oBatch = (IWaterMeterReadingBatch)ServerApplication.NewComponent("Welririx.MeterManagement.Water.WaterMeterReadingBatch", UserInfo);
			IWaterMeterReadingBatchCollection batchs = (IWaterMeterReadingBatchCollection)ServerApplication.NewComponent("Welririx.MeterManagement.Water.WaterMeterReadingBatchCollection", UserInfo);

			if (batchs != null)
			{
				DBOperativeCollection dbOps = new DBOperativeCollection();

				// When a real route key is given, batches stored with route key 1 also match; the
				// two route tests are OR-ed inside a nested group so the cycle and
				// comparison-option filters still apply to both.
				if (routekey > NullDefault.IntDefault)
				{
					DBOperativeCollection ops = new DBOperativeCollection();
					ops.Add(new IDOperativeByCommonID("MeterManagement.Water", "WaterMeterReadingBatch.RouteKey", ComparisonOperator.Equal, routekey));
					ops.Add(new IDOperativeByCommonID("MeterManagement.Water", "WaterMeterReadingBatch.RouteKey", ComparisonOperator.Equal, 1));
					dbOps.Add(new IDOpNestCollection(ops, Concatinator.Or, Concatinator.Empty));
				}
				dbOps.Add(new IDOperativeByCommonID("MeterManagement.Water", "WaterMeterReadingBatch.Cycle", ComparisonOperator.Equal, cycle));
				dbOps.Add(new IDOperativeByCommonID("MeterManagement.Water", "WaterMeterReadingBatch.CompareOptions", ComparisonOperator.Equal, (int)compareoption));

				result = batchs.Load(dbOps);
				if (result.IsSuccess)
				{
					// A missing route key is stored as 1 on the new batch, the same value the OR
					// group above matches for a real route.
					if (routekey == NullDefault.IntDefault)
					{
						routekey = 1;
					}
					if (!result.IsNoDataFound)
					{
						//Need to Remove Reference to Analysis Before Deleting..
						ArrayList tobeDeletedBatchKeys = new ArrayList();
						// Analysis rows are cleared before any batch is deleted, and a batch key
						// is only queued for deletion when clearing its analysis succeeded.
						foreach (IWaterMeterReadingBatch batch in batchs)
						{
							result = DeleteAnalysisRecords(batch);
							//Just to be sure, in case Delete is unsuccessful
							if (result.IsSuccess)
							{
								tobeDeletedBatchKeys.Add(batch.WaterMeterReadingBatchKey);
							}
						}
						// Batch records are deleted only when the last DeleteAnalysisRecords
						// result is a success; batches whose clearing failed are absent from the
						// key list and stay in place.
						if (result.IsSuccess)
						{
							foreach (int batchKey in tobeDeletedBatchKeys)
							{
								// The single oBatch instance is reused for every deletion
								// (cleared, given the key, loaded, deleted) and is then filled in
								// below as the new batch.
								oBatch.Clear();
								oBatch.WaterMeterReadingBatchKey = batchKey;
								result = oBatch.LoadByKey();
								if (!result.IsSuccess || result.IsNoDataFound)
									break;

								oBatch.Delete();
							}
						}
					}

					// The new batch takes the route key as adjusted above, the given cycle, option
					// and exclude flag, and the application server's current local time as its
					// batch date.
					if (result.IsSuccess)
					{
						oBatch.CompareOptions = (int)compareoption;
						oBatch.Cycle = cycle;
						oBatch.RouteKey = routekey;
						oBatch.ExcludeMeters = excludemeters;
						oBatch.BatchDate = DateTime.Now;
						result = oBatch.Add();
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// This method is called by Scheduler tool.
		/// </summary>
		/// <returns></returns>
		public Result Run(IWelririxBatchTask task)
		{
			// Drives the whole scheduled analysis: selects the routes, then for every comparison
			// option rebuilds the batch record and processes each route in turn. A route that
			// fails is written to the user exception log and the loop continues; any such failure
			// or a formula error turns the final result into a warning. Exceptions end the run
			// with their result, and the finally block always updates the task and logs an
			// unsuccessful result.
			Result returnResult = Result.Success;
            // Holds the conditional-readings formula result across routes; once it carries the
            // formula failure code the formula is not called again in this run, and it is added
            // into each route's result after Process.
            Result localResult = Result.Success;
			try
			{
                ProcessLog.Publish("WaterMeterAnalysis", "WaterMeterAnalysisRun: Started");

				//Check if database connection has been switched to 3 tiered ADODB, then switch it to OLEDB
				if (GetProvider().TransactionHandler.IsOpen == false && GetProvider().DBProviderType == ProviderType.ADODB)
				{
                    // A component still on ADODB with no open transaction is moved to OLEDB before
                    // any work starts, and the switch result is asserted.
                    ServerApplication.SwitchToProvider(this, ProviderType.OLEDB).Assert();
				}

				IWaterMeterReadingBatch oReadingBatch = null;
				DataTable dtCurrentReadings = null;
				_Route = (IRoute)ServerApplication.NewComponent("Welririx.MeterManagement.Water.Route", UserInfo);
				IRouteCollection routeColl = (IRouteCollection)ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteCollection", UserInfo);

				// The task condition supplies the route mode, route key, cycle, comparison
				// options, exclude flag, billing cycle days and formula handler key used by every
				// later step.
				_batchConfig = task.Schedule.Task.GetCondition<WaterMeterReadingsBatchConfig>();
				_currentTask = task;
				DBOperativeCollection ops = new DBOperativeCollection();
                // Routes are chosen in one of three ways: routes imported in the last day, every
                // route of the configured reading cycle when routeKey is 1 or less, or the single
                // configured route by key.
                if (_batchConfig.UseRoutesImportedLast24Hrs)
                {
                    ProcessLog.Publish("WaterMeterAnalysis", "Loading the routes imported in the last 24 hrs");
                    IList<int> readingImportedRoutes = new List<int>();
                    readingImportedRoutes = GetRoutesToBeAnalyzed();
                    // When no route was imported in the last day, routeColl is never loaded and
                    // returnResult stays a success, so the loops below run over an empty
                    // collection and no batch is created.
                    if (readingImportedRoutes.Count > NullDefault.IntDefault)
                    {
                        ops.Add(new IDOperativeByCommonID("MeterManagement.Water", "Route.RouteKey", ComparisonOperator.IN, readingImportedRoutes));
                        returnResult = routeColl.Load(ops);
                    }
                }
                else if (_batchConfig.routeKey <= 1)
                {
                    ProcessLog.Publish("WaterMeterAnalysis", "Loading the routes in the cycle:" + _batchConfig.MeterReadingCycle);
                    ops.Add(new IDOperativeByCommonID("MeterManagement.Water", "Route.ReadingCycle.Code", ComparisonOperator.Equal, _batchConfig.MeterReadingCycle));
                    returnResult = routeColl.Load(ops);
                }
                else
                {
                    routeColl.RouteKey = _batchConfig.routeKey;
                    returnResult = routeColl.LoadByKey();
                }

				// Nothing is analysed when the route load fails or finds no rows; the finally
				// block still updates the task.
				if (returnResult.IsSuccess && !returnResult.IsNoDataFound)
				{
                    if (returnResult.IsSuccess)
					{
						//Run for each compare options we have defined
                       
                        bool hasException = false; 
                        // hasException marks a route that failed and was logged, hasFormulaError
                        // is set by the formula helper; either one downgrades the final result to
                        // a warning after all options are done.
                        bool hasFormulaError = false;
                        // Each comparison option gets its own batch record and its own full pass
                        // over the routes, so N options over M routes process M×N route analyses.
                        foreach (ReadingReviewComparisonOptions opt in _batchConfig.comparisonOptions)
						{
                            
                            // Stays true until the first route of this option has loaded its
                            // readings, so off-cycle readings and formula-picked conditional
                            // readings are merged into that first route's table only.
                            bool isCurrentReadingLoaded = true;
							// For cycle or single-route runs one batch per option is built from
							// the configuration; for imported-route runs the batch is built per
							// route inside the loop, using that route's key and cycle.
							if (!_batchConfig.UseRoutesImportedLast24Hrs)
							{
                                // A failure to rebuild the batch ends the option loop, so later
                                // comparison options are not processed in this run.
                                returnResult += InitBatchRecord(_batchConfig.routeKey, _batchConfig.MeterReadingCycle, _batchConfig.excludeMeters, opt, out oReadingBatch);
							}
							if (!returnResult.IsSuccess)
							{
								break;
							}

							//Process all for each Routes
							foreach (IRoute oRoute in routeColl)
							{
								ProcessLog.Publish("WaterMeterAnalysis", string.Format("Starting the analysis for the Route:{0}, CompareOption:{1}", oRoute.RouteId, opt.ToString()));
                                if (_batchConfig.UseRoutesImportedLast24Hrs)
                                {
                                    // Each imported route gets its own batch from its own key and
                                    // reading cycle code, replacing any earlier batch for that
                                    // route, cycle and option.
                                    returnResult += InitBatchRecord(oRoute.RouteKey, oRoute.ReadingCycle.Code, _batchConfig.excludeMeters, opt, out oReadingBatch);
                                }
                                // RouteKey and BatchKey are instance properties that
                                // GetPreviousReadingDetailsForMeters, SetBuilder and the logging
                                // calls read, so they have to be set before the route is
                                // processed.
                                RouteKey = oRoute.RouteKey;
                                BatchKey = oReadingBatch;
                                
                                if (returnResult.IsSuccess)
                                {
                                    // dtCurrentReadings is the table every later step enriches and
                                    // analyses; it is reloaded for each route.
                                    returnResult += _Route.GetCurrentMetersAndReadingsInCycleRoute(oRoute.RouteKey, out dtCurrentReadings);
                                    // Off-cycle and conditional readings are only added for cycle
                                    // or single-route runs, never for imported-route runs.
                                    if (returnResult.IsSuccess && !_batchConfig.UseRoutesImportedLast24Hrs)
                                    {
                                        DataTable dtOffCycleCurReading = new DataTable();
                                        DataTable dtConditionalReadings = new DataTable();
                                        List<int> dtOffCycleBatchKeys = new List<int>();
                                       
                                        // Off-cycle readings are fetched only when
                                        // BillingCycleDays is above the null default, and are
                                        // merged into the route's table with preserveChanges set.
                                        if (isCurrentReadingLoaded && _batchConfig.BillingCycleDays > NullDefault.IntDefault)
                                        {
                                            returnResult += RetriveOffCycleCurrentReadings(opt, out dtOffCycleCurReading, out dtOffCycleBatchKeys);
                                            dtCurrentReadings.Merge(dtOffCycleCurReading, true);
                                        }

                                        if (returnResult.IsSuccess)
                                        {
                                            // The formula runs only when a handler key above 1 is
                                            // configured and no earlier call in this run returned
                                            // the formula failure code; its result goes into
                                            // localResult rather than returnResult, so a formula
                                            // problem does not stop this route's Process call.
                                            if (isCurrentReadingLoaded && _batchConfig.FormulaEventHandlerKey > 1 && localResult.Code != 340424086491000L)//Formula  was executed properly 
                                            {
                                                localResult = InvokeFormulaForConditionalReadings(opt, ref hasFormulaError, dtOffCycleBatchKeys, dtCurrentReadings, out dtConditionalReadings);
                                                dtCurrentReadings.Merge(dtConditionalReadings, true);
                                            }
                                        }
                                        isCurrentReadingLoaded = false;
                                    }
                                }

								// Process does the in-memory analysis and writes the rows for this
								// route; the formula result is added afterwards so a formula
								// failure also marks this route as failed.
								if (returnResult.IsSuccess)
								{
									//Process For Each Route
									returnResult += Process(opt, dtCurrentReadings, oRoute.RouteId);
                                    returnResult += localResult;
								}

								if (returnResult.IsSuccess)
								{
									ProcessLog.Publish("WaterMeterAnalysis", string.Format("Completed the analysis for the Route:{0}, CompareOption:{1}", oRoute.RouteId, opt.ToString()));

								}
								else
								{
									//Log to UserException log
                                    ProcessLog.Save(RouteKey, returnResult, "WaterMeterAnalysis", BatchKey.WaterMeterReadingBatchKey, UserInfo, UserExceptionProcessType.MeterReadingAnalysis,task.Schedule.ScheduleKey).Assert();
                                    // The failure has just been logged to the user exception log,
                                    // and returnResult is reset so the next route and option still
                                    // run; only hasException remembers it.
                                    hasException = true;
                                    returnResult = Result.Success; //Log To UserException and keep running
								}
							}
						}
                        if (hasException || hasFormulaError)
                        {
                            returnResult = new Result(-1L, ResultSeverity.Warning, "At least one route has encountered an error during processing."); //WaterMeterAnalysis had MINOR failure. Mark the task as warning and let the warning found in Userexception shown in MIS.
                        }

                        // The processed-row count is logged once, after all options and routes.
                        LogSummary();
					}
				}
			}
            catch (ResultException rex)
            {
                // A ResultException, such as one thrown by GetDictionaryItem or
                // GetRoutesToBeAnalyzed, ends the run with the result it carries.
                returnResult = rex.Result;
            }
			catch (Exception ex)
			{
				returnResult = new Result(-1L, ResultSeverity.Error, "WaterMeterAnalysis run failed", ex);
			}
			finally
			{
				//Update Batch With the Completion Date
				returnResult += task.Schedule.Task.Update();
				// The task update runs even after an exception, and an unsuccessful overall result
				// is logged against route key 1 and the batch key last set on the instance.
				if (!returnResult.IsSuccess)
				{
                    //Log to UserException log
                    ProcessLog.Save(1, returnResult, "WaterMeterAnalysis", BatchKey.WaterMeterReadingBatchKey, UserInfo, UserExceptionProcessType.MeterReadingAnalysis, task.Schedule.ScheduleKey);
				}
				ProcessLog.Publish("WaterMeterAnalysis", "WaterMeterAnalysisRun: Completed");
			}

			return returnResult;
		}

        /// <summary>
        /// This method is called by WaterMeterAnalysis; PreSelects AccountKeys for Billing
        /// </summary>
        /// <returns>Result</returns>
        public Result PreSelectAccount(List<int> addressKeys)
        {
            // Flags active accounts for the next bill run: the address keys are split into pages
            // of at most MaxBatchUpdateLimit, and per page one UPDATE sets PRESELECTEDFORBILLRUN
            // to 'Y' on accounts at those addresses that have status 'A' and an active meter
            // service whose service position matches the route address position. Each page runs in
            // its own named transaction and is committed only while the accumulated result is
            // still a success.
            Result result = Result.Success;
            string parentName = "BatchUpdatePreSelectFlag";

            try
            {
                // Paging keeps each IN list within the system's batch update limit; for example
                // 2,500 keys with a limit of 1,000 give three statements covering 1,000, 1,000 and
                // 500 keys.
                ListPager<int> lp = new ListPager<int>(addressKeys);
                int batchSize = ServerApplication.SysConfig.MaxBatchUpdateLimit;
                lp.MaxRecords = batchSize;

                CDBProvider provider = UserInfo.UsersDefaultProvider;
                foreach (ICollection page in lp.Batches)
                {
                    List<int> subSet = new List<int>(page.Cast<int>());
                    // The keys are integers joined straight into the SQL text, so keys 12, 40 and
                    // 7 become "12,40,7" inside the IN list.
                    string selection = string.Join(",", subSet.Select(i => i.ToString()).ToArray());

                    StringBuilder sql = new StringBuilder();
                    sql.Append(" Update Billing.Account ");
                    sql.Append("    Set ");
                    sql.Append("        MODBY = @ModBy,");
                    // The current-date function is rendered by the provider's dialect so the same
                    // statement text suits the user's database.
                    sql.Append("        MODDTTM = " + UserInfo.UsersDefaultProvider.Dialect.RenderCurrentDateFunction() + ",");
                    sql.Append("        PRESELECTEDFORBILLRUN = 'Y' ");
                    sql.Append(" Where ");
    
                    sql.Append(" AccountKey in ( ");

                    sql.Append("                    SELECT ");
                    sql.Append("                        A.AccountKey ");
                    sql.Append("                    FROM  ");
                    sql.Append("                        BILLING.ACCOUNT A ");
                    sql.Append("                        INNER JOIN METERMANAGEMENT_WATER.RTADDR RTA ON A.AddrKey = RTA.AddrKey ");
                    sql.Append("                        INNER JOIN BILLING.ACCOUNTSERVICE S ON S.AccountKey = A.AccountKey ");
                    sql.Append("                        INNER JOIN BILLING.SERVICEOPTIONS SO ON S.ServiceOptionsKey = SO.ServiceOptionsKey");
                    sql.Append("                        INNER JOIN BILLING.ACCOUNTSERVICEPOSITION SP ON S.AccountServiceKey = SP.AccountServiceKey AND SP.Position = RTA.Position");
                    sql.Append("                    WHERE  ");
                    sql.Append("                        A.Addrkey in (");
                    sql.Append(selection);
                    sql.Append("                                    ) ");
                    // Account status is upper-cased through the dialect before the comparison with
                    // 'A', so 'a' and 'A' both count as active.
                    sql.Append("                                AND " + UserInfo.UsersDefaultProvider.Dialect.RenderUpperFunction("A.AccountStatus") + " = 'A' ");
                    sql.Append("                                AND SO.AssetType =" + (int)AssetType.Meter);
                    // A service position or service counts as active when its stop date is empty
                    // or still later than the database's current date from GetCurrentDateString.
                    sql.Append("                                AND (SP.StopDTTM IS NULL or SP.StopDTTM > " + GetCurrentDateString() + ") /* Active ServicePosition */");
                    sql.Append("                                AND (S.StopDTTM IS NULL or S.StopDTTM > " + GetCurrentDateString() + ") /* Active Service*/");
                    sql.Append(") ");

                    DBParameterCollection parameters = new DBParameterCollection();
                    // Only the modifying user is bound as a parameter; all other values are part
                    // of the SQL text.
                    parameters.Add(new DBParameter("@ModBy", UserInfo.UserName, DbType.String));

                    result += base.BeginTransaction(parentName);
                    result += DataServices.ExecSQLNonSelect(provider, sql.ToString(), parameters);
                    if (result.IsSuccess)
                    {
                        result += base.CommitTransaction(parentName);
                    }
                    else
                    {
                        result += base.RollBackTransaction(parentName);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception adds an error carrying the exception message to the accumulated
                // result instead of replacing it.
                result += new Result(2432991L, ResultSeverity.Error, "Error in AccountCollection.BatchUpdatePreSelectFlag() " + e.Message, e);
            }

            return result;
        }

		/// <summary>
		/// Returns the current-date SQL function for the user's database: GETDATE() when the vendor
		/// is Sql, SYSDATE for any other vendor.
		/// </summary>
		private string GetCurrentDateString()
		{
			string dbCurrentDate = string.Empty;
			if (UserInfo.GetProvider().PlatformVendor == PlatformVendor.Sql)
				dbCurrentDate = "GETDATE()";
			else
				dbCurrentDate = "SYSDATE";
			return dbCurrentDate;
		}

		/// <summary>
		/// Finds the off-cycle batches for the configured cycle and the given comparison option
		/// and, when there are any, loads the latest meters and readings from them. Both out values
		/// start as new empty objects, so the caller can merge the table and pass the key list on
		/// even when nothing is found or an exception occurs.
		/// </summary>
		private Result RetriveOffCycleCurrentReadings(ReadingReviewComparisonOptions compareOption, out DataTable dtOffCyle, out List<int> batchKeys)
		{
			Result returnResult = Result.Success;

			dtOffCyle = new DataTable();

			batchKeys = new List<int>();

			try
			{
				// The cycle list argument is passed as null; the cycle, billing cycle days and
				// option come from the batch configuration.
				returnResult = GetOffCycleBatchesForAnalysis(null, compareOption, out batchKeys);
				if (returnResult.IsSuccess)
				{
					if (batchKeys.Count > NullDefault.IntDefault)
					{
						returnResult += _Route.GetLatestMetersAndReadingsFromOffCycleBatches(batchKeys, out dtOffCyle);
					}
				}
			}
			catch (Exception ex)
			{
				returnResult = new Result(340424086494000L, ResultSeverity.Error, "Error in RetriveOffCycleCurrentReadings Method. ", ex);
			}

			return returnResult;
		}
		
        /// <summary>
        /// Runs the configured formula event handler with the current batch and any off-cycle
        /// batches; its return value is read as a list of meter component keys. Keys with no row in
        /// the route's table have their current readings loaded into dtConditionalReadingForRoute
        /// for the caller to merge. Every failure sets hasFormulaError; depending on the result it
        /// is returned as the formula failure code, or logged and returned as success.
        /// </summary>
        private Result InvokeFormulaForConditionalReadings(ReadingReviewComparisonOptions compareOption, ref bool hasFormulaError, List<int> OffCycleBatchKeys, DataTable dtCurrentReadingFromRoute, 
			out DataTable dtConditionalReadingForRoute)
		{
			Result returnResult = Result.Success;
			List<int> meterKeysFromOffCycleBatches = new List<int>();
			dtConditionalReadingForRoute = new DataTable();
            object evaluatedReturnObject = null;

			WaterMeterReadingBatchCollection offCycleBatchCollection;

			try
			{
				// The batch collection is handed to the handler even when there are no off-cycle
				// keys; it is then left unloaded.
				offCycleBatchCollection = ServerApplication.NewComponent<WaterMeterReadingBatchCollection>();
				if (OffCycleBatchKeys.Count > NullDefault.IntDefault)
				{
					DBOperativeCollection ops = new DBOperativeCollection();
					ops.Add(new IDOperativeByCommonID("MeterManagement.Water", "WaterMeterReadingBatch.WaterMeterReadingBatchKey", ComparisonOperator.IN, OffCycleBatchKeys));
					returnResult += offCycleBatchCollection.Load(ops);
				}

                // The handler comes from the per-thread cache; a failed load there throws
                // ResultException, which the catch below turns into an error result.
                IEventHandler eh = GetDictionaryItem(_batchConfig.FormulaEventHandlerKey, UserInfo);
                if (eh != null)
                {
                    // The handler receives BatchKey and the off-cycle batch collection, and writes
                    // its answer into evaluatedReturnObject.
                    returnResult += ServerApplication.InvokeSpecificEvent(eh, UserInfo, ref evaluatedReturnObject, BatchKey, offCycleBatchCollection); 
                }
                else
                {
                    returnResult += new Result(this, 340424086494000L, ResultSeverity.Error,
                        "Event Handler does not exist. Unable to evaluate formula in EvaluateFormula(). StackTrace=" + Environment.StackTrace);
                }
			}
			catch (Exception e)
			{
				// Any exception here, including a failed handler load, sets the formula error flag
				// and returns at once without touching the conditional table.
				hasFormulaError = true;
				returnResult += new Result(this, 340424086491000L, ResultSeverity.Error, e);
				return returnResult;
			}			
            if (returnResult.IsSuccess && evaluatedReturnObject != null)
			{
                // The handler's answer is cast to ArrayList and each entry is cast to int as a
                // meter component key.
                ArrayList conditionalReadings = (ArrayList)evaluatedReturnObject;
                foreach (object meter in conditionalReadings)
				{
                    DataRow[] foundRows = null;
                    // On Oracle the code reads CurrentCompKey as decimal and compares it with the
                    // key converted to decimal; for other vendors both sides are compared as int.
                    if (UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
                        foundRows = dtCurrentReadingFromRoute.AsEnumerable().Where(row => row.Field<decimal>("CurrentCompKey") == (decimal)((int)meter)).Select(row => row).ToArray();
                    else
                        foundRows = dtCurrentReadingFromRoute.AsEnumerable().Where(row => row.Field<int>("CurrentCompKey") == (int)meter).Select(row => row).ToArray();
                    
					// Only meters with no row in the route's table are collected, so readings
					// already loaded for the route are not fetched a second time.
					if (foundRows.Length == NullDefault.IntDefault)
						meterKeysFromOffCycleBatches.Add((int)meter);
				}
			
				if (meterKeysFromOffCycleBatches.Count > NullDefault.IntDefault)
				{
					returnResult += _Route.GetCurrentReadingsForMeters(compareOption, meterKeysFromOffCycleBatches, out dtConditionalReadingForRoute);
				}
			}
            else
            {
                // Reaching this branch means the call failed or returned nothing; both count as a
                // formula error for Run's final warning.
                hasFormulaError = true;
                // A successful call that returned null becomes the formula failure code, which
                // stops Run from calling the formula again.
                if (returnResult.IsSuccess)
                {
                    returnResult += new Result(this, 340424086491000L, ResultSeverity.Error, "Formula/EventHandler could not be invoked.");
                    // We no longer support this for Old Batch and User Defined Object
                    return returnResult;
                }

                if (returnResult.Code == 340424086491000L) // 340424086491000:	An error has occurred while looking up meter with formula
                {
                    return returnResult;
                }

                // The code 340424086493000 or any warning is written to the user exception log
                // under the batch key and then treated as success, so the route is still analysed.
                if (returnResult.Code == 340424086493000L || returnResult.Severity == ResultSeverity.Warning)
                {
                    ProcessLog.Save(BatchKey.WaterMeterReadingBatchKey, returnResult, "WaterMeterAnalysis", BatchKey.WaterMeterReadingBatchKey, UserInfo, UserExceptionProcessType.MeterReadingAnalysis, _currentTask.Schedule.ScheduleKey).Assert();
                    return Result.Success;
                }

                // Any other failure is rewrapped with the formula failure code, keeping its
                // description; Run checks that code in localResult to skip further formula calls.
                returnResult = new Result(340424086491000L, ResultSeverity.Error, returnResult.Description);
                return returnResult;
            }
			return returnResult;
		}

		/// <summary>
		/// Asks the batch collection for off-cycle batch keys matching the configured cycle,
		/// BillingCycleDays and the given comparison option, returning them through batchKeys.
		/// </summary>
		private Result GetOffCycleBatchesForAnalysis(List<string> readingCycles, ReadingReviewComparisonOptions compareOption, out List<int> batchKeys)
		{
			Result returnResult = Result.Success;
			batchKeys = new List<int>();

			IWaterMeterReadingBatchCollection batchColl = ServerApplication.NewComponent<IWaterMeterReadingBatchCollection>();

            returnResult += batchColl.GetOffCycleBatches(_batchConfig.MeterReadingCycle, _batchConfig.BillingCycleDays, compareOption, out batchKeys);
			
			return returnResult;
		}

        /// <summary>
        /// Returns the event handler for a key from a per-thread cache, loading and caching it on
        /// first request. _eventHandlers is ThreadStatic, so its static field starts as null on
        /// every thread, which is why the null check runs on each call. A failed load throws
        /// ResultException and caches nothing, so a later call tries the load again.
        /// </summary>
        public static IEventHandler GetDictionaryItem(Int32 key, IAccessUser accessUser)
        {
            if (_eventHandlers == null)
                _eventHandlers = new Dictionary<int, IEventHandler>();

            if (!_eventHandlers.ContainsKey(key))
            {
                IEventHandler eventHandler = ServerApplication.NewComponent<IEventHandler>(accessUser);
                eventHandler.HandlerKey = key;
                Result res = eventHandler.LoadByKey();
                if (res.HasFailed)
                    throw new ResultException(res);
                // The cached handler keeps the access user it was created with; later calls on the
                // same thread get that same instance whichever user they pass.
                _eventHandlers.Add(key, eventHandler);
                return eventHandler;
            }
            return _eventHandlers[key];
        }

		private void LogSummary()
		{
			BatchManagerLog.LogSummary("Total number of records analyzed", noOfAnalysisProcessed.ToString());
		}

		/// <summary>
		/// Reads the distinct route keys from the reading import route details whose start time is
		/// within the last day (from ServerApplication.GetDateNow) and whose status is Imported or
		/// PartialForce. ops holds the selected Route column with a distinct selection, ops2 holds
		/// the filters, and the schema is generated for the detail object before the data source is
		/// initialised.
		/// </summary>
		private IList<int> GetRoutesToBeAnalyzed()
		{
			Result localResult = Result.Success;
			IList<int> index = new List<int>();
			string module = "MeterManagement.Water";

            IList readingCompletedStatuses = new List<int> { (int)RouteStatus.Imported, (int)RouteStatus.PartialForce };

			DBOperativeCollection ops = new DBOperativeCollection();
			DBOperativeCollection ops2 = new DBOperativeCollection();
			ops.Add(new IDOperativeByCommonID(module, "ReadingImportRouteDetail.Route"));
			ops2.Add(new IDOperativeByCommonID(module, "ReadingImportRouteDetail.StartDateTime", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow().AddDays(-1)));
			ops2.Add(new IDOperativeByCommonID(module, "ReadingImportRouteDetail.Status", ComparisonOperator.IN, readingCompletedStatuses));
			ops.IsDistinctSelection = true;
			SchemaLoader loader = new SchemaLoader(UserInfo.GetProvider());
			DataSource ds = new DataSource();
			CDBSchema dSchema = null;
			localResult += loader.GenerateSchemaByCommonID(module, "ReadingImportRouteDetail", ref dSchema);
			if (localResult.IsSuccess)
			{
				localResult += ds.Init(dSchema, UserInfo.GetProvider());
				ds.MaxRecords = 0;
			}
			if (localResult.IsSuccess)
			{
				IDataReader reader;
				// The first column of each reader row is taken as a route key.
				localResult += ds.Select_AsSingleTable(ops, ops2, null, out reader);
				using (reader)
				{
					while (reader.Read())
					{
						index.Add(Converter.ConvertToInt32(reader[0]));
					}
				}
			}
			// Failures are thrown as ResultException rather than returned; Run's catch turns that
			// into the run's result.
			if (!localResult.IsSuccess)
			{
				throw new ResultException(localResult);
			}
			return index;
		}

        /// <summary>
        /// Fills every label field from the localized string table by resource name, once per
        /// instance.
        /// </summary>
        private void LoadLocalStrings()
        {
            m_sREREADAction = ServerApplication.Strings.LoadLocalString("REREADAction", this);
            m_sESTIMATEAction = ServerApplication.Strings.LoadLocalString("ESTIMATEAction", this);
            m_sCANCELREREAD = ServerApplication.Strings.LoadLocalString("CANCELREREAD", this);
            m_sNOREADING = ServerApplication.Strings.LoadLocalString("NOREADING", this);
            m_sZEROUSAGE = ServerApplication.Strings.LoadLocalString("ZEROUSAGE", this);
            m_sNEGATIVEUSAGE = ServerApplication.Strings.LoadLocalString("NEGATIVEUSAGE", this);
            m_sNOACCOUNTUSAGE = ServerApplication.Strings.LoadLocalString("NOACCOUNTUSAGE", this);
            m_sHIGHESTUSAGE = ServerApplication.Strings.LoadLocalString("HIGHESTUSAGE", this);
            m_sHIGHERUSAGE = ServerApplication.Strings.LoadLocalString("HIGHERUSAGE", this);
            m_sHIGHUSAGE = ServerApplication.Strings.LoadLocalString("HIGHUSAGE", this);
            m_sLOWUSAGE = ServerApplication.Strings.LoadLocalString("LOWUSAGE", this);
            m_sLOWERUSAGE = ServerApplication.Strings.LoadLocalString("LOWERUSAGE", this);
            m_sLOWESTUSAGE = ServerApplication.Strings.LoadLocalString("LOWESTUSAGE", this);
            m_sNORMALUSAGE = ServerApplication.Strings.LoadLocalString("NORMALUSAGE", this);
            m_sMANUALREVIEW = ServerApplication.Strings.LoadLocalString("MANUALREVIEW", this);
            m_sNOUNITTYPE = ServerApplication.Strings.LoadLocalString("NOUNITTYPE", this);
            m_sUNEXPECTEDERROR = ServerApplication.Strings.LoadLocalString("UNEXPECTEDERROR", this);
            m_sUNEXPECTEDERROR = ServerApplication.Strings.LoadLocalString("UNEXPECTEDERROR", this);
        }

		/// <summary>
		/// Required by the batch interface; it does no work and returns success, as does Halt
		/// below.
		/// </summary>
		public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
		{
			Result result = Result.Success;
			return result;
		}

		public Result Halt(IWelririxBatchTask p_TaskRunner)
		{
			Result result = Result.Success;
			return result;
		}
	

		#endregion
		#region Overrides

		/// <summary>
		/// Wraps AddInternal in the nested transaction named by AddSavePoint: commit on success,
		/// otherwise roll back and return the failure with the rollback result added. An exception
		/// also rolls back and adds an error built from the exception.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction(WaterMeterAnalysis.AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(WaterMeterAnalysis.AddSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(WaterMeterAnalysis.AddSavePoint));
					}

				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(WaterMeterAnalysis.AddSavePoint));
					result = result.Add(new Result(2031L, ResultSeverity.Error, ex));
				}
			}

			return result;
		}

		/// <summary>
		/// Same pattern as Add around UpdateInternal, using UpdateSavePoint.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction(WaterMeterAnalysis.UpdateSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(WaterMeterAnalysis.UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(WaterMeterAnalysis.UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(WaterMeterAnalysis.UpdateSavePoint));
					result = result.Add(new Result(2032L, ResultSeverity.Error, ex));
				}
			}

			return result;
		}

		/// <summary>
		/// Same pattern as Add around DeleteInternal, using DeleteSavePoint.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction(WaterMeterAnalysis.DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(WaterMeterAnalysis.DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(WaterMeterAnalysis.DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(WaterMeterAnalysis.DeleteSavePoint));
					result = result.Add(new Result(2033L, ResultSeverity.Error, ex));
				}
			}

			return result;
		}
		#endregion

        #region RunSingleMeter
        /// <summary>
        /// Re-analyses one analysis record: loads its route, loads the current meters and readings
        /// limited by the given analysis, sets BatchKey to the given batch and runs Process with
        /// the batch's comparison option. The route component is created only once and reused, and
        /// is cleared afterwards so it holds no state from this route.
        /// </summary>
        public Result RunSingleMeter(IWaterMeterReadingBatch oReadingBatch, IWaterMeterAnalysis oAnalysis)
        {
            Result returnResult = Result.Success;
            if (_Route == null)
            {
                _Route = (IRoute)ServerApplication.NewComponent("Welririx.MeterManagement.Water.Route", UserInfo);
            }
            if (_Route != null)
            {
                DataTable dtCurrentReadings = null;
                _Route.RouteKey = oAnalysis.RouteKey;
                returnResult += _Route.LoadByKey(); //Route LoadByKey
                returnResult += _Route.GetCurrentMetersAndReadingsInCycleRoute(oAnalysis.RouteKey, oAnalysis, out dtCurrentReadings);
                if (returnResult.IsSuccess)
                {
                    BatchKey = oReadingBatch;

                    //Process For Single Meter
                    returnResult += Process((ReadingReviewComparisonOptions)oReadingBatch.CompareOptions, dtCurrentReadings, _Route.RouteId);
                }
                // Clearing runs whether or not the loads succeeded.
                _Route.Clear();
            }
            return returnResult;
        }
        #endregion

        #region GenerateKeyColumnValues
        /// <summary>
        /// Pvt Method to generate Key Column Value
        /// </summary>
        /// <param name="p_sRouteId"></param>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <param name="p_sKeyColumn"></param>
        private void GenerateKeyColumnValues(string p_sRouteId, int p_iAddressKey, int p_iPosition, out string p_sKeyColumn)
        {
            // Builds the KEYCOLUMN value by joining route id, address key and position with
            // underscores; route "R12", address 5031 and position 2 give "R12_5031_2".
            // DeletePriorConditionalAnalysis matches stored rows by the same value, so the format
            // has to stay in step with it.
            p_sKeyColumn = p_sRouteId + "_" + p_iAddressKey + "_" + p_iPosition;
        }
        #endregion

        #region GetZeqValue
        /// <summary>
        /// Pvt Method to Get Zequence Value
        /// </summary>
        private string GetZeqValue()
        {
            // Renders the dialect's next-value expression for this object's schema table, selects
            // it from DUAL, and returns the number as a string.
            CDBProvider provider = UserInfo.UsersDefaultProvider;
            SchemaTable st = GetTheSchemaTable();
            string zequence = provider.Dialect.RenderIdentityNextValueExpression(st.Owner, st.Name);
            return provider.ExecuteScalarAsInt(string.Format("SELECT {0} FROM DUAL", zequence)).ToString();
        }
        #endregion

        #region GetDefaultActionForMeterReading
        /// <summary>
        /// Method to Get Default Action For Meter Reading
        /// </summary>
        private Result GetDefaultActionForMeterReading(IReadingReviewSetup p_objReadingReview, ReadingReviewExceptionType p_enReadingReviewExceptionType, out string p_sDefaultAction)
        {
            // Maps an exception type to the label of the default action the review setup holds for
            // that type: REREAD gives the reread label, ESTIMATE the estimate label and NONE the
            // null-default string. Types with no case in the switch, and settings other than those
            // three, leave the null default. For example, a High2 reading whose setup has
            // High2DefaultAction ESTIMATE gets m_sESTIMATEAction. An exception is reported as an
            // error and the null default is still returned.
            Result returnResult = Result.Success;
            string actionresult = NullDefault.StringDefault;
            p_sDefaultAction = NullDefault.StringDefault;
            try
            {
                switch (p_enReadingReviewExceptionType)
                {
                    case ReadingReviewExceptionType.NoReading:
                        if (p_objReadingReview.NoReadingDefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.NoReadingDefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.NoReadingDefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.ZeroUsage:
                        if (p_objReadingReview.ZeroUsageDefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.ZeroUsageDefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.ZeroUsageDefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.NegativeUsage:
                        if (p_objReadingReview.NegativeUsageDefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.NegativeUsageDefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.NegativeUsageDefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.NoAccount:
                        if (p_objReadingReview.NoAccountDefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.NoAccountDefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.NoAccountDefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.High3:
                        if (p_objReadingReview.High3DefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.High3DefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.High3DefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.High2:
                        if (p_objReadingReview.High2DefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.High2DefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.High2DefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    // The High1 case reads the setup's Hi1DefaultAction property.
                    case ReadingReviewExceptionType.High1:
                        if (p_objReadingReview.Hi1DefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.Hi1DefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.Hi1DefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.Low1:
                        if (p_objReadingReview.Low1DefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.Low1DefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.Low1DefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.Low2:
                        if (p_objReadingReview.Low2DefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.Low2DefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.Low2DefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                    case ReadingReviewExceptionType.Low3:
                        if (p_objReadingReview.Low3DefaultAction == ReadingDefaultAction.REREAD)
                            actionresult = m_sREREADAction;
                        else if (p_objReadingReview.Low3DefaultAction == ReadingDefaultAction.ESTIMATE)
                            actionresult = m_sESTIMATEAction;
                        else if (p_objReadingReview.Low3DefaultAction == ReadingDefaultAction.NONE)
                            actionresult = NullDefault.StringDefault;
                        break;
                }
            }
            catch (Exception e)
            {
                returnResult += new Result(this, 2031L, ResultSeverity.Error, "Error in GetDefaultActionForMeterReading method.", e);
            }
            p_sDefaultAction = actionresult;
            return returnResult;
        }
        #endregion

        #region UpdateError
        /// <summary>
        /// Update the Error Description
        /// </summary>
        /// <param name="p_drRow"></param>
        /// <param name="p_sMessage"></param>
        public void UpdateErrorDesciption(DataRow p_drRow, string p_sMessage)
        {
            
            // Records an unexpected-error label and message: for a Conditional reading on the
            // update builder, otherwise on the insert builder and only when the row has no
            // exception description yet. The ReadingType column must hold an enum name or number
            // that Enum.Parse accepts; any other value throws to the caller.
            ReadingType erType = (ReadingType)Enum.Parse(typeof(ReadingType), Converter.CastToString(p_drRow["ReadingType"]));
            if (erType == ReadingType.Conditional)
            {
                UpdateBuilder.SetValueFor("EXCEPTION", m_sUNEXPECTEDERROR);
                UpdateBuilder.SetValueFor("EXCEPTIONDESCRIPTION", p_sMessage);
            }
            else if (Converter.CastToString(p_drRow["ExceptionDescription"].ToString()) == NullDefault.StringDefault)
            {
                InsertBuilder.SetValueFor("EXCEPTION", m_sUNEXPECTEDERROR);
                InsertBuilder.SetValueFor("EXCEPTIONDESCRIPTION", p_sMessage);
            }
                
        }
        #endregion

		#region GetActionsForMeterReading
		/// <summary>
		/// Method to Get Actions for Meter Reading
		/// </summary>
		/// <param name="p_objReadingReviewSetup"></param>
		/// <param name="p_enReadingReviewExceptionType"></param>
		/// <param name="p_drMeterReading"></param>
		/// <param name="p_sDefaultAction"></param>
		/// <param name="p_sOtherAction"></param>
		/// <param name="p_sReReadSR"></param>
		/// <param name="p_sApprove"></param>
        private Result GetActionsForMeterReading(IReadingReviewSetup p_objReadingReviewSetup, ReadingReviewExceptionType p_enReadingReviewExceptionType, DataRow p_drMeterReading, 
			WaterMeterReadingExceptionType p_enCurrentSelectedTab, out string p_sDefaultAction, out string p_sOtherAction, out string p_sReReadSR, out string p_sApprove)
        {
            // Works out the four action texts for a reading from the tab it lands in and its
            // reread service request number. On the Approved tab only a real reread request
            // (neither the null default nor 1) is shown. On the Exception and Acceptable tabs:
            // with no real request, the configured default action and its alternative are chosen
            // and "Approve" is offered for an actual reading; with a resolved request, estimate is
            // offered and the request shows as completed; otherwise the request shows as pending
            // with cancel-reread offered.
            Result returnResult = Result.Success;
            string defaultAction = NullDefault.StringDefault;
            string otherAction = NullDefault.StringDefault;
            string reReadSR = NullDefault.StringDefault;
            string appove = NullDefault.StringDefault;
			int rrServiceNum = NullDefault.IntDefault;
            try
            {
				// A DBNull request number keeps the null default, which the switch treats the same
				// as 1.
				if (p_drMeterReading["ReReadServiceRequestNo"] != System.DBNull.Value)
				{
					rrServiceNum = Converter.CastToInt(p_drMeterReading["ReReadServiceRequestNo"]);
				}

				switch (p_enCurrentSelectedTab)
                {
                    case WaterMeterReadingExceptionType.Approved:
						if (rrServiceNum != NullDefault.IntDefault && !rrServiceNum.Equals(1))
                        {
							reReadSR = Converter.CastToString(rrServiceNum);
                        }
                        break;
                    case WaterMeterReadingExceptionType.Acceptable:						
					case WaterMeterReadingExceptionType.Exception:
						if (rrServiceNum.Equals(NullDefault.IntDefault) || rrServiceNum.Equals(1))//b'cos for Conditional , the Reread service request will have 1
                        {
                            returnResult += GetDefaultActionForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, out defaultAction);
                            if (returnResult.IsSuccess)
                            {							
								// The alternative action is the opposite of the default: reread
								// pairs with estimate and estimate with reread.
								if (defaultAction.Equals(m_sREREADAction))
								{
									otherAction = m_sESTIMATEAction;
								}
								else if (defaultAction.Equals(m_sESTIMATEAction))
								{
									otherAction = m_sREREADAction;
								}
								else if ((Converter.CastToInt(p_drMeterReading["CurrentReadingKey"].ToString()) == NullDefault.IntDefault)
									|| (Converter.CastToString(p_drMeterReading["NoReadFlag"].ToString()).ToUpper().Equals("Y")))
								{
									// With no reread or estimate default, a row with no current
									// reading or a no-read flag of 'Y' still gets estimate as the
									// alternative, but only when it has a reading meter id.
									if (p_drMeterReading["ReadingMeterId"] != System.DBNull.Value) 
									{	
										otherAction = m_sESTIMATEAction;
									}
								}
								// "Approve" is offered only for an actual current reading whose
								// no-read flag is 'N', compared after upper-casing.
								if (Converter.CastToInt(p_drMeterReading["CurrentReadingKey"].ToString()) != NullDefault.IntDefault && Converter.CastToString(p_drMeterReading["NoReadFlag"].ToString()).ToUpper().Equals("N"))
								{
									appove = "Approve";
								}
							}
                            else
                            {
                                // A failed default-action lookup is written to the builder as an
                                // unexpected error and the result is reset, so the row is still
                                // queued.
                                UpdateErrorDesciption(p_drMeterReading, returnResult.Description);
                                returnResult = Result.Success;
                            }
                        }
						else if (Converter.CastToString(p_drMeterReading["IsRereadResolved"].ToString()).Equals("Y"))
						{
							// For a resolved reread request, a reread default is cleared and
							// estimate becomes the alternative, while any other default stays as
							// it is.
							returnResult += GetDefaultActionForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, out defaultAction);
							if (defaultAction.Equals(m_sREREADAction))
							{
								otherAction = m_sESTIMATEAction;
								defaultAction = NullDefault.StringDefault;
							}
							appove = "Approve";
							// The request number and state are joined into one text, e.g. request
							// 4521 gives "4521 Completed" here and "4521 Pending" below.
							reReadSR = rrServiceNum + " Completed";
						}
						else
						{
							reReadSR = rrServiceNum + " Pending";
							otherAction = m_sCANCELREREAD;
						}
                        break;
                }
            }
            catch (Exception e)
            {
                returnResult = new Result(this, 2031L, ResultSeverity.Error, "Error in GetActionsForMeterReading Method. ", e);
            }
			p_sDefaultAction = defaultAction;
			p_sOtherAction = otherAction;
			p_sReReadSR = reReadSR;
			p_sApprove = appove;
            return returnResult;
        }
        #endregion

        #region ConvertReadingTypeToExceptionType
        /// <summary>
        /// Convert ReadingReviewExceptionType to String
        /// </summary>
        /// <param name="p_enReadingReviewExceptionType"></param>
        /// <returns></returns>
        private string ConvertExceptionTypeToString(ReadingReviewExceptionType p_enReadingReviewExceptionType)
        {
            // Maps each exception type to its localized label for the EXCEPTION column: High1,
            // High2 and High3 give high, higher and highest usage, Low1 to Low3 give low, lower
            // and lowest, and any type not listed, such as None, gets m_sNOEXCEPTION.
            string returnString = NullDefault.StringDefault;

            switch (p_enReadingReviewExceptionType)
            {
                case ReadingReviewExceptionType.High2: //"High 2":
                    returnString = m_sHIGHERUSAGE;
                    break;
                case ReadingReviewExceptionType.High3: //"High 3":
                    returnString = m_sHIGHESTUSAGE;
                    break;
                case ReadingReviewExceptionType.High1: //"High 1":
                    returnString = m_sHIGHUSAGE;
                    break;
                case ReadingReviewExceptionType.Low2: //"Low 2":
                    returnString = m_sLOWERUSAGE;
                    break;
                case ReadingReviewExceptionType.Low3:  // "Low 3":
                    returnString = m_sLOWESTUSAGE;
                    break;
                case ReadingReviewExceptionType.Low1:  // "Low 1":
                    returnString = m_sLOWUSAGE;
                    break;
                case ReadingReviewExceptionType.ManualReview://  "Manual Review":
                    returnString = m_sMANUALREVIEW;
                    break;
                case ReadingReviewExceptionType.NegativeUsage://  "Negative Usage":
                    returnString = m_sNEGATIVEUSAGE;
                    break;
                case ReadingReviewExceptionType.NoReading: // "No Reading":
                    returnString = m_sNOREADING;
                    break;
                case ReadingReviewExceptionType.Normal:// "Normal":
                    returnString = m_sNORMALUSAGE;
                    break;
                case ReadingReviewExceptionType.Unknown:
                    returnString = m_sUNEXPECTEDERROR;
                    break;
                case ReadingReviewExceptionType.NoUnitType: //   "No Unit Type":
                    returnString = m_sNOUNITTYPE;
                    break;
                case ReadingReviewExceptionType.NoAccount: // "No Account":
                    returnString = m_sNOACCOUNTUSAGE;
                    break;
                case ReadingReviewExceptionType.ZeroUsage: //   "Zero Usage":
                    returnString = m_sZEROUSAGE;
                    break;
                default:
                    returnString = m_sNOEXCEPTION;
                    break;
            }

            return returnString;
        }

        #endregion

        #region ColorReaderCode
        /// <summary>
        /// Returns the reader code unchanged as the colored code.
        /// </summary>
        private void ColorReaderCode(string p_sReaderCode, string p_sReaderCodeBackgroundcolor, string p_sReaderCodeTextcolor, out string p_sColoredReaderCode)
        {
            p_sColoredReaderCode = p_sReaderCode;
        }

        #endregion

        #region GetActionforMeterReadingProblemCode
        /// <summary>
        /// Builds the service request and work order texts for a problem code. An existing request
        /// number other than the null default or 1 shows as "&lt;number&gt; Completed" or
        /// "&lt;number&gt; Pending" according to its resolved flag; without one, a request type
        /// other than the null default or 1 shows "Create"; otherwise the text stays the null
        /// default. Work orders follow the same rule with their own columns, e.g. work order 7788
        /// with IsPbCodeWOResolved 'N' gives "7788 Pending".
        /// </summary>
        private Result GetActionforMeterReadingProblemCode(DataRow p_drMeterReading, out string p_sProblemCodeSR, out string p_sProblemCodeWO)
        {
            Result returnResult = Result.Success;

            string problemCodeSR = NullDefault.StringDefault;
            string problemCodeWO = NullDefault.StringDefault;
            int problemCodeSRType = NullDefault.IntDefault;
            int problemCodeSRNo = NullDefault.IntDefault;
            int problemCodeWOType = NullDefault.IntDefault;
            int problemCodeWONo = NullDefault.IntDefault;

            try
            {
                // DBNull columns keep the null default, which the checks below treat as no request
                // and no type.
                if (p_drMeterReading["ProblemCodeServiceRequestType"] != System.DBNull.Value)
                {
                    problemCodeSRType = Converter.CastToInt(p_drMeterReading["ProblemCodeServiceRequestType"]);
                }
                if (p_drMeterReading["ProblemCodeServiceRequestNo"] != System.DBNull.Value)
                {
                    problemCodeSRNo = Converter.CastToInt(p_drMeterReading["ProblemCodeServiceRequestNo"]);
                }
                if (p_drMeterReading["ProblemCodeWorkOrderType"] != System.DBNull.Value)
                {
                    problemCodeWOType = Converter.CastToInt(p_drMeterReading["ProblemCodeWorkOrderType"]);
                }
                if (p_drMeterReading["ProblemCodeWorkOrderNo"] != System.DBNull.Value)
                {
                    problemCodeWONo = Converter.CastToInt(p_drMeterReading["ProblemCodeWorkOrderNo"]);
                }
                if (!problemCodeSRNo.Equals(NullDefault.IntDefault) && !problemCodeSRNo.Equals(1))
                {
                    if (Converter.CastToString(p_drMeterReading["IsPbCodeSrvReqResolved"].ToString()).Equals("Y"))
                    {
                        problemCodeSR = problemCodeSRNo + " Completed";
                    }
                    else
                    {
                        problemCodeSR = problemCodeSRNo + " Pending";
                    }
                }
                else if (!problemCodeSRType.Equals(NullDefault.IntDefault) && !problemCodeSRType.Equals(1))
                {
                    problemCodeSR = "Create";
                }

                // A number of 1 counts as no work order, so with number 1 and work order type 3
                // the text becomes "Create".
                if (!problemCodeWONo.Equals(NullDefault.IntDefault) && !problemCodeWONo.Equals(1))
                {
                    if (Converter.CastToString(p_drMeterReading["IsPbCodeWOResolved"].ToString()).Equals("Y"))
                    {
                        problemCodeWO = problemCodeWONo + " Completed";
                    }
                    else
                    {
                        problemCodeWO = problemCodeWONo + " Pending";
                    }
                }
                else if (!problemCodeWOType.Equals(NullDefault.IntDefault) && !problemCodeWOType.Equals(1))
                {
                    problemCodeWO = "Create";
                }
            }
            catch (Exception exr)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error in GetActionforMeterReadingProblemCode Method. ", exr);
            }
            p_sProblemCodeSR = problemCodeSR;
            p_sProblemCodeWO = problemCodeWO;
            return returnResult;
        }
        #endregion

        #region FillProblemCodeTable
        /// <summary>
        /// Queues a separate ProblemCode-type analysis row for the reading, carrying the exception
        /// label, the key column, the row's own reader code and the problem code's service request
        /// and work order texts; default and other actions, approve and reread are empty and the
        /// usage percentage is 0.
        /// </summary>
        private Result FillProblemCodeTable(DataRow p_drProblemCodeDataRow, object p_sCurrentUsage, object p_sCurrentReading, object p_sCompareReading,
                                    string p_sProblemCode, ReadingReviewExceptionType p_enReadingReviewExceptionType, WaterMeterReadingExceptionType page)
        {
            Result returnResult = Result.Success;

            try
            {
                #region Key
                string keycolumn = NullDefault.StringDefault;
                GenerateKeyColumnValues(Converter.CastToString(p_drProblemCodeDataRow["RouteID"]), Converter.CastToInt(p_drProblemCodeDataRow["AddressKey"]), Converter.CastToInt(p_drProblemCodeDataRow["Position"]), out keycolumn);
                #endregion

                #region ProblemCode
                string problemCodeSR = NullDefault.StringDefault;
                string problemCodeWO = NullDefault.StringDefault;
                // The problem-code request and work order texts go into this row's SERREQ and
                // WORKORDER columns, where the main exception row stores "1".
                returnResult += GetActionforMeterReadingProblemCode(p_drProblemCodeDataRow, out problemCodeSR, out problemCodeWO);
                #endregion

                string readerCode = Converter.CastToString(p_drProblemCodeDataRow["ReaderCode"]);
                // The ProblemCode exception type keeps this row apart from the main row, which has
                // the same key column; the request and work order methods later update rows by
                // that type.
                returnResult += SetBuilder(p_drProblemCodeDataRow, string.Empty, NullDefault.StringDefault, ConvertExceptionTypeToString(p_enReadingReviewExceptionType),
                                            keycolumn, NullDefault.StringDefault, p_sProblemCode, readerCode, string.Empty, 0, problemCodeSR,
					                        problemCodeWO, (int)WaterMeterAnalysisType.ProblemCode);
            }
            catch (Exception e)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error in FillReaderCodeTable() Method. ", e);
            }
            return returnResult;     
        }
        #endregion

        #region FillReaderCodeTable
        /// <summary>
        /// Reader-code counterpart of FillProblemCodeTable: queues a ReaderCode-type row with the
        /// reader code's request and work order texts and the row's own problem code. The action
        /// lookup runs before the try block, so its failure is added to the result but the row is
        /// still queued.
        /// </summary>
        private Result FillReaderCodeTable(DataRow p_drReaderCodeDataRow, object p_sCurrentUsage, object p_sCurrentReading, object p_sCompareReading,
                                    string p_sReaderCode, ReadingReviewExceptionType p_enReadingReviewExceptionType, WaterMeterReadingExceptionType page)
        {
            Result returnResult = Result.Success;
            string readerCodeSR = NullDefault.StringDefault;
            string readerCodeWO = NullDefault.StringDefault;
            returnResult += GetActionforMeterReadingReaderCode(p_drReaderCodeDataRow, out readerCodeSR, out readerCodeWO);

            try
            {
                string keycolumn = NullDefault.StringDefault;
                GenerateKeyColumnValues(Converter.CastToString(p_drReaderCodeDataRow["RouteID"]), Converter.CastToInt(p_drReaderCodeDataRow["AddressKey"]), Converter.CastToInt(p_drReaderCodeDataRow["Position"]), out keycolumn);

                string problemCode = Converter.CastToString(p_drReaderCodeDataRow["ProblemCode"]);
                returnResult += SetBuilder(p_drReaderCodeDataRow, string.Empty, NullDefault.StringDefault, ConvertExceptionTypeToString(p_enReadingReviewExceptionType),
                                            keycolumn, NullDefault.StringDefault, problemCode, p_sReaderCode, string.Empty, 0, readerCodeSR,
                                            readerCodeWO, (int)WaterMeterAnalysisType.ReaderCode);
            }
            catch (Exception e)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error in FillReaderCodeTable() Method. ", e);
            }
            return returnResult;
        }

		/// <summary>
		/// Sets a property by name only when the value is a string; any other value, null included,
		/// is skipped and success is returned.
		/// </summary>
		private Result SetFieldValue(string field, object value)
			{
				var ret = Result.Success;
				var sValue = value as string;
				if (sValue != null)
					ret = SetProperty(field, sValue);
				return ret;
			}

        /// <summary>
        /// Reader-code twin of GetActionforMeterReadingProblemCode using the ReaderCode columns and
        /// the IsRdCode resolved flags: a real number gives "&lt;number&gt; Completed" or
        /// "&lt;number&gt; Pending", a real type without a number gives "Create", and anything else
        /// leaves the null default.
        /// </summary>
        private Result GetActionforMeterReadingReaderCode(DataRow p_drMeterReading, out string p_sReaderCodeSR, out string p_sReaderCodeWO)
        {
            Result returnResult = Result.Success;

            string readerCodeSR = NullDefault.StringDefault;
            string readerCodeWO = NullDefault.StringDefault;
            int readerCodeSRType = NullDefault.IntDefault;
            int readerCodeSRNo = NullDefault.IntDefault;
            int readerCodeWOType = NullDefault.IntDefault;
            int readerCodeWONo = NullDefault.IntDefault;

            try
            {
                if (p_drMeterReading["ReaderCodeServiceRequestType"] != System.DBNull.Value)
                {
                    readerCodeSRType = Converter.CastToInt(p_drMeterReading["ReaderCodeServiceRequestType"]);
                }
                if (p_drMeterReading["ReaderCodeServiceRequestNo"] != System.DBNull.Value)
                {
                    readerCodeSRNo = Converter.CastToInt(p_drMeterReading["ReaderCodeServiceRequestNo"]);
                }
                if (p_drMeterReading["ReaderCodeWorkOrderType"] != System.DBNull.Value)
                {
                    readerCodeWOType = Converter.CastToInt(p_drMeterReading["ReaderCodeWorkOrderType"]);
                }
                if (p_drMeterReading["ReaderCodeWorkOrderNo"] != System.DBNull.Value)
                {
                    readerCodeWONo = Converter.CastToInt(p_drMeterReading["ReaderCodeWorkOrderNo"]);
                }
                // A request number of 1 counts as no request, so number 1 with request type 5
                // falls through to "Create".
                if (!readerCodeSRNo.Equals(NullDefault.IntDefault) && !readerCodeSRNo.Equals(1))
                {
                    if (Converter.CastToString(p_drMeterReading["IsRdCodeSrvReqResolved"].ToString()).Equals("Y"))
                    {
                        readerCodeSR = readerCodeSRNo + " Completed";
                    }
                    else
                    {
                        readerCodeSR = readerCodeSRNo + " Pending";
                    }
                }
                else if (!readerCodeSRType.Equals(NullDefault.IntDefault) && !readerCodeSRType.Equals(1))
                {
                    readerCodeSR = "Create";
                }

                if (!readerCodeWONo.Equals(NullDefault.IntDefault) && !readerCodeWONo.Equals(1))
                {
                    if (Converter.CastToString(p_drMeterReading["IsRdCodeWOResolved"].ToString()).Equals("Y"))
                    {
                        readerCodeWO = readerCodeWONo + " Completed";
                    }
                    else
                    {
                        readerCodeWO = readerCodeWONo + " Pending";
                    }
                }
                else if (!readerCodeWOType.Equals(NullDefault.IntDefault) && !readerCodeWOType.Equals(1))
                {
                    readerCodeWO = "Create";
                }
            }
            catch (Exception exr)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error in GetActionforMeterReadingReaderCode Method. ", exr);
            }
            p_sReaderCodeSR = readerCodeSR;
            p_sReaderCodeWO = readerCodeWO;
            return returnResult;
        }

        /// <summary>
        /// Returns the problem code unchanged as the colored code.
        /// </summary>
        private void ColorProblemCode(string p_sProblemCode, string p_sProblemCodeBackgroundcolor, string p_sProblemCodeTextcolor, out string p_sColoredProblemCode)
        {
            p_sColoredProblemCode = p_sProblemCode;
        }

        #endregion

        #region FillExceptionTable
        /// <summary>
        /// Queues an Exception-type analysis row for a reading. It works out the usage percentage,
        /// gets the Exception-tab action texts and, when color assignment is requested, also queues
        /// reader-code and problem-code rows for readings flagged that way. The main row is queued
        /// only when no earlier step failed and the Exception column is not already the
        /// unexpected-error label; in that case an error is returned so the caller falls back to
        /// FillExceptionTableForUnexpectedError.
        /// </summary>
        public Result FillExceptionTable(DataRow p_drExceptionDataRow, IReadingReviewSetup p_objReadingReviewSetup, ReadingReviewExceptionType p_enReadingReviewExceptionType, bool p_bColorAssignmentNeeded)
        {
            Result returnResult = Result.Success;
            double iCurrentReading = NullDefault.DoubleDefault;
            double iCurrentUsage = NullDefault.DoubleDefault;
            double iCompareUsage = NullDefault.DoubleDefault;
            double iPercentageUsage = NullDefault.DoubleDefault;

            string sColoredReaderCode = NullDefault.StringDefault;
            string sReaderCode = NullDefault.StringDefault;
            string sReaderCodeBackgroundcolor = NullDefault.StringDefault;
            string sReaderCodeTextcolor = NullDefault.StringDefault;

            string sColoredProblemCode = NullDefault.StringDefault;
            string sProblemCode = NullDefault.StringDefault;
            string sProblemCodeBackgroundcolor = NullDefault.StringDefault;
            string sProblemCodeTextcolor = NullDefault.StringDefault;

            string sDefaultAction = NullDefault.StringDefault;
            string sOtherAction = NullDefault.StringDefault;
            string sReReadSR = NullDefault.StringDefault;
            string sApprove = NullDefault.StringDefault;

            try
            {
                if (p_drExceptionDataRow["CurrentReading"] != System.DBNull.Value)
                {
                    iCurrentReading = Converter.CastToDouble(p_drExceptionDataRow["CurrentReading"]);
                }
                if (p_drExceptionDataRow["CurrentUsage"] != System.DBNull.Value)
                {
                    iCurrentUsage = Converter.CastToDouble(p_drExceptionDataRow["CurrentUsage"]);
                }
                if (p_drExceptionDataRow["CompareUsage"] != System.DBNull.Value)
                {
                    iCompareUsage = Converter.CastToDouble(p_drExceptionDataRow["CompareUsage"]);
                }
                // The percentage is current over compare times 100, e.g. current 180 and compare
                // 120 give 150; it stays at the null default when compare usage holds the null
                // default.
                if (iCompareUsage != NullDefault.DoubleDefault)
                {
                    iPercentageUsage = (iCurrentUsage / iCompareUsage * 100);
                }

                if (p_drExceptionDataRow["ReaderCode"] != System.DBNull.Value)
                {
                    sReaderCode = Converter.CastToString(p_drExceptionDataRow["ReaderCode"]);
                }
                if (p_drExceptionDataRow["ProblemCode"] != System.DBNull.Value)
                {
                    sProblemCode = Converter.CastToString(p_drExceptionDataRow["ProblemCode"]);
                }

                // Color assignment also decides whether extra reader-code and problem-code rows
                // are queued; the calls made in this class pass true.
                if (p_bColorAssignmentNeeded)
                {
                    #region GetActionsForMeterReading

                    returnResult += GetActionsForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, p_drExceptionDataRow, WaterMeterReadingExceptionType.Exception, out sDefaultAction, out sOtherAction, out sReReadSR, out sApprove);

                    #endregion

                    #region ReaderCode

                    // A reader-code row is considered only for a reading with a current value and
                    // a non-blank reader code, and queued only when IsReaderCodeException is 'Y'.
                    if (p_drExceptionDataRow["CurrentReading"] != System.DBNull.Value && sReaderCode.Trim() != NullDefault.StringDefault)
                    {
                        ColorReaderCode(sReaderCode, sReaderCodeBackgroundcolor, sReaderCodeTextcolor, out sColoredReaderCode);
                        if (Converter.CastToString(p_drExceptionDataRow["IsReaderCodeException"].ToString()).Equals("Y"))
                        {
                            returnResult += FillReaderCodeTable(p_drExceptionDataRow, p_drExceptionDataRow["CurrentUsage"], p_drExceptionDataRow["CurrentReading"], p_drExceptionDataRow["CompareReading"],
                                                        sColoredReaderCode, p_enReadingReviewExceptionType, WaterMeterReadingExceptionType.ReaderCode);
                            this.WaterMeterAnalysisKey = 0; //Reset the WaterAnalysisKey before processing ReaderCode exception. Otherwise, it will use the WaterMeterAnalysisKey obtained from normal Analysis.
                        }
                    }

                    #endregion

                    #region ProblemCode

                    // Same rule for problem codes, gated by IsProblemCodeException being 'Y'.
                    if (p_drExceptionDataRow["CurrentReading"] != System.DBNull.Value && sProblemCode.Trim() != NullDefault.StringDefault)
                    {
                        ColorProblemCode(sProblemCode, sProblemCodeBackgroundcolor, sProblemCodeTextcolor, out sColoredProblemCode);
                        if (Converter.CastToString(p_drExceptionDataRow["IsProblemCodeException"].ToString()).Equals("Y"))
                        {
                            returnResult += FillProblemCodeTable(p_drExceptionDataRow, p_drExceptionDataRow["CurrentUsage"], p_drExceptionDataRow["CurrentReading"], p_drExceptionDataRow["CompareReading"],
                                                        sColoredProblemCode, p_enReadingReviewExceptionType, WaterMeterReadingExceptionType.Problemcode);
                            this.WaterMeterAnalysisKey = 0; //Reset the WaterAnalysisKey before processing ProblemCode exception. Otherwise, it will use the WaterMeterAnalysisKey obtained from normal Analysis.


                        }
                    }

                    #endregion
                }
                else
                {
                    // Without color assignment the codes are copied straight from the row and no
                    // extra reader-code or problem-code rows are queued.
                    sColoredReaderCode = Converter.CastToString(p_drExceptionDataRow["ReaderCode"]);
                    sColoredProblemCode = Converter.CastToString(p_drExceptionDataRow["ProblemCode"]);

                    returnResult += GetActionsForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, p_drExceptionDataRow, WaterMeterReadingExceptionType.Exception, out sDefaultAction, out sOtherAction, out sReReadSR, out sApprove);
                }
            }
            catch (Exception exc)
            {
                // An exception is recorded on the builder as an unexpected error but not added to
                // returnResult, so the main row can still be queued below.
                UpdateErrorDesciption(p_drExceptionDataRow, exc.Message);
            }

            if (returnResult.IsSuccess)
            {
                #region Key
                string sKeycolumn = NullDefault.StringDefault;
                GenerateKeyColumnValues(Converter.CastToString(p_drExceptionDataRow["RouteID"]), Converter.CastToInt(p_drExceptionDataRow["AddressKey"]), Converter.CastToInt(p_drExceptionDataRow["Position"]), out sKeycolumn);
                #endregion

                // Rows already labelled with the unexpected-error text are refused here with an
                // error, which makes the caller queue them through the fallback instead.
                if (!Converter.CastToString(p_drExceptionDataRow["Exception"].ToString()).Equals(m_sUNEXPECTEDERROR))
                {
                    returnResult += SetBuilder(p_drExceptionDataRow, sApprove, sDefaultAction, ConvertExceptionTypeToString(p_enReadingReviewExceptionType), sKeycolumn,
                                               sOtherAction, sColoredProblemCode, sColoredReaderCode, sReReadSR, iPercentageUsage, "1",
                                               "1", (int)WaterMeterAnalysisType.Exception);
                }
                else
                {
                    returnResult += new Result(2031L, ResultSeverity.Error, "Unexpected Error record cannot be added to Exception table.");
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Queues one analysis row on the insert or update builder. Conditional and OnDemand
        /// readings whose row already holds an analysis key above 1 go to the update builder,
        /// re-parented to the current batch and keyed on that analysis key; all other readings are
        /// inserted with their own ParentKey, the current batch key and add stamps. Every column is
        /// then set from the source row and the computed texts; nothing reaches the database until
        /// Process executes the builders.
        /// </summary>
        private Result SetBuilder(DataRow dataRow, string sApprove, string sDefaultAction, string exception, string sKeyColumn, string sOtherAction, string sColoredProblemCode,
                                  string sColoredReaderCode, string sReReadSR, double dCalculateUsage, string sDefaultServiceRequest, string sDefaultWorkOrder,
                                  int exceptionType)
        {
            Result returnResult = Result.Success;
            ITableInfoSqlBuilder sqlBuilder = null;

            try
            {
                // ReadingType must parse as an enum name or number, or the method fails through
                // the catch below.
                ReadingType erType = (ReadingType)Enum.Parse(typeof(ReadingType), Converter.CastToString(dataRow["ReadingType"]));
                // The template row comes from the dataSet prepared by InitDataSet; it is not added
                // to the table and serves as the builder's associated row, against which failures
                // are reported.
                var dataRowToBeInserted = this.dataSet.Tables[0].NewRow();
                if (erType == ReadingType.Conditional || erType == ReadingType.OnDemand)
                {
                    if (Converter.CastToInt(dataRow["WATERMETERANALYSISKEY"]) > 1)
                    {
                        sqlBuilder = this.UpdateBuilder;
                        sqlBuilder.AssociateWith(dataRowToBeInserted);
                        sqlBuilder.SetValueFor("PARENTKEY", this.BatchKey.WaterMeterReadingBatchKey, typeof(int));                        
                        sqlBuilder.SetValueFor("MODBY", UserInfo.UserName, typeof(string));
                        sqlBuilder.SetLiteralValueFor("MODDTTM", UserInfo.UsersDefaultProvider.Dialect.RenderCurrentDateFunction());
                        // The update's Where clause limits it to the existing analysis key from
                        // the source row.
                        this.UpdateBuilder.Where.SetValueFor("WATERMETERANALYSISKEY", dataRow["WATERMETERANALYSISKEY"], typeof(int), false);
                    }
                    else
                    {
                        sqlBuilder = this.InsertBuilder;
                        sqlBuilder.AssociateWith(dataRowToBeInserted);
                        sqlBuilder.SetValueFor("PARENTKEY", dataRow["ParentKey"], typeof(int));
                        sqlBuilder.SetValueFor("ADDBY", UserInfo.UserName, typeof(string));
                        // Inserts stamp ADDDTTM with the application server's clock, while updates
                        // stamp MODDTTM with the database's current-date function.
                        sqlBuilder.SetValueFor("ADDDTTM", DateTime.Now, typeof(DateTime));
                        sqlBuilder.SetValueFor("BATCHKEY", this.BatchKey.WaterMeterReadingBatchKey, typeof(int));
                    }
                }
                else
                {
                    sqlBuilder = this.InsertBuilder;
                    sqlBuilder.AssociateWith(dataRowToBeInserted);
                    sqlBuilder.SetValueFor("PARENTKEY", dataRow["ParentKey"], typeof(int));
                    sqlBuilder.SetValueFor("ADDBY", UserInfo.UserName, typeof(string));
                    sqlBuilder.SetValueFor("ADDDTTM", DateTime.Now, typeof(DateTime));
                    sqlBuilder.SetValueFor("BATCHKEY", this.BatchKey.WaterMeterReadingBatchKey, typeof(int));
                }
                // Each queued row is counted here; the AfterExecution handlers subtract rows that
                // fail when the builder executes.
                noOfAnalysisProcessed++;
                sqlBuilder.SetValueFor("ADDRESS",  dataRow["Address"],  typeof(string));
                sqlBuilder.SetValueFor("ADDRESSKEY",  dataRow["AddressKey"],  typeof(int));
                sqlBuilder.SetValueFor("APPROVE", sApprove, typeof(string));
                sqlBuilder.SetValueFor("AUDITFLAG",  dataRow["AuditFlag"],  typeof(string));
                // COMPAREOPTION comes from the instance's CompareOption, set in
                // GetPreviousReadingDetailsForMeters, not from the source row.
                sqlBuilder.SetValueFor("COMPAREOPTION",  this.CompareOption,  typeof(int));
                sqlBuilder.SetValueFor("COMPAREBILLABLE",  dataRow["CompareBillable"],  typeof(double));
                sqlBuilder.SetValueFor("COMPAREESTIMATEDFLAG",  dataRow["CompareEstimatedFlag"],  typeof(string));
                sqlBuilder.SetValueFor("COMPAREREADINGKEY",  dataRow["CompareReadingKey"],  typeof(int));
                sqlBuilder.SetValueFor("COMPAREREADING",  dataRow["CompareReading"],  typeof(double));
                sqlBuilder.SetValueFor("COMPAREUSAGE",  dataRow["CompareUsage"],  typeof(double));
                sqlBuilder.SetValueFor("CURRENTBILLABLE",  dataRow["CurrentBillable"],  typeof(double));
                sqlBuilder.SetValueFor("COMPAREHIGHREADING",  dataRow["CompareHighReading"],  typeof(double));
                sqlBuilder.SetValueFor("CURRENTESTIMATEDFLAG",  dataRow["CurrentEstimatedFlag"],  typeof(string));
                sqlBuilder.SetValueFor("CURRENTFIELDNOTES",  dataRow["CurrentFieldNotes"],  typeof(string));
                sqlBuilder.SetValueFor("CURRENTHIGHREADING",  dataRow["CurrentHighReading"],  typeof(double));
                sqlBuilder.SetValueFor("CURRENTREADING",  dataRow["CurrentReading"],  typeof(double));
                sqlBuilder.SetValueFor("CURRENTREADINGDATE",  dataRow["CurrentReadingDate"],  typeof(DateTime));
                sqlBuilder.SetValueFor("CURRENTREADINGKEY",  dataRow["CurrentReadingKey"],  typeof(int));
                sqlBuilder.SetValueFor("CURRENTUSAGE",  dataRow["CurrentUsage"],  typeof(double));
                sqlBuilder.SetValueFor("CURRENTCOMPKEY",  dataRow["currentcompkey"],  typeof(int));
                sqlBuilder.SetValueFor("DEFAULTACTION", sDefaultAction, typeof(string));
                sqlBuilder.SetValueFor("EXCEPTION", exception, typeof(string));
                sqlBuilder.SetValueFor("EXCEPTIONDESCRIPTION",  dataRow["ExceptionDescription"],  typeof(string));
                sqlBuilder.SetValueFor("EXCEPTIONTYPE", exceptionType,  typeof(int));
                sqlBuilder.SetValueFor("INDEXNO",  dataRow["IndexNo"],  typeof(int));
                sqlBuilder.SetValueFor("ISREADINGAPPROVED",  dataRow["IsReadingApproved"],  typeof(string));
                sqlBuilder.SetValueFor("ISREREADRESOLVED",  dataRow["IsRereadResolved"],  typeof(string));
                sqlBuilder.SetValueFor("KEYCOLUMN", sKeyColumn,  typeof(string));
                sqlBuilder.SetValueFor("MANUALREVIEWFLAG",  dataRow["ManualReviewFlag"],  typeof(string));
                sqlBuilder.SetValueFor("NOREADFLAG",  dataRow["NoReadFlag"],  typeof(string));
                sqlBuilder.SetValueFor("OLDESTACCOUNTKEY",  dataRow["OldestAccountKey"],  typeof(int));
                sqlBuilder.SetValueFor("OLDESTACCOUNTNO",  dataRow["OldestAccountNo"],  typeof(string));
                sqlBuilder.SetValueFor("OTHERACTION", sOtherAction, typeof(string));
                sqlBuilder.SetValueFor("POSITION", dataRow["Position"], typeof(int));
                sqlBuilder.SetValueFor("PROBLEMCODE", sColoredProblemCode, typeof(string));
                sqlBuilder.SetValueFor("PROBLEMCODEBACKCOLOR",  dataRow["ProblemCodeBackColor"],  typeof(string));
                sqlBuilder.SetValueFor("PROBLEMCODETEXTCOLOR",  dataRow["ProblemCodeTextColor"],  typeof(string));
                sqlBuilder.SetValueFor("READERCODE", sColoredReaderCode, typeof(string));
                sqlBuilder.SetValueFor("READERCODEBACKCOLOR",  dataRow["ReaderCodeBackColor"],  typeof(string));
                sqlBuilder.SetValueFor("READERCODETEXTCOLOR",  dataRow["ReaderCodeTextColor"],  typeof(string));
                sqlBuilder.SetValueFor("READINGCOMPKEY",  dataRow["ReadingCompKey"],  typeof(int));
                sqlBuilder.SetValueFor("READINGMETERID",  dataRow["ReadingMeterId"],  typeof(string));
                sqlBuilder.SetValueFor("READINGUNITTYPE",  dataRow["ReadingUnitType"],  typeof(string));
				sqlBuilder.SetValueFor("REREAD", sReReadSR, typeof(string));
                sqlBuilder.SetValueFor("REREADSERVICEREQUESTNO",  dataRow["ReReadServiceRequestNo"],  typeof(int));
                sqlBuilder.SetValueFor("ROUTEID",  dataRow["RouteID"],  typeof(string));
                sqlBuilder.SetValueFor("ROUTEKEY",  dataRow["RouteKey"],  typeof(int));
                sqlBuilder.SetValueFor("SEQUENCENO",  dataRow["SequenceNo"],  typeof(int));
                // The usage percentage computed by the caller, e.g. 150 for current 180 against
                // compare 120; callers that have none pass 0.
                sqlBuilder.SetValueFor("USAGEPERCENTAGE", dCalculateUsage, typeof(double));
                sqlBuilder.SetValueFor("CURRENTMETERID",  dataRow["CurrentMeterId"],  typeof(string));
				sqlBuilder.SetValueFor("SERREQ", sDefaultServiceRequest, typeof(string));
				sqlBuilder.SetValueFor("WORKORDER", sDefaultWorkOrder, typeof(string));
				sqlBuilder.SetValueFor("READINGTYPE", (int)erType, typeof(int));
                sqlBuilder.SetValueFor("READINGCYCLE",  dataRow["READINGCYCLE"],  typeof(string));
                
                sqlBuilder.SetValueFor("PROBLEMCODESERVICEREQUESTNO",  dataRow["ProblemCodeServiceRequestNo"],  typeof(int));                
                sqlBuilder.SetValueFor("PROBLEMCODEWORKORDERNO",  dataRow["ProblemCodeWorkOrderNo"],  typeof(int));
                sqlBuilder.SetValueFor("READERCODESERVICEREQUESTNO",  dataRow["ReaderCodeServiceRequestNo"],  typeof(int));
                sqlBuilder.SetValueFor("READERCODEWORKORDERNO",  dataRow["ReaderCodeWorkOrderNo"],  typeof(int));
				                
                sqlBuilder.SetValueFor("ISPBCODESRVREQRESOLVED",  dataRow["IsPbCodeSrvReqResolved"],  typeof(string));
                sqlBuilder.SetValueFor("ISPBCODEWORESOLVED",  dataRow["IsPBCodeWOResolved"],  typeof(string));
				sqlBuilder.SetValueFor("ISRDCODESRVREQRESOLVED", dataRow["IsRdCodeSrvReqResolved"], typeof(string));
				sqlBuilder.SetValueFor("ISRDCODEWORESOLVED", dataRow["IsRdCodeWOResolved"], typeof(string));
				
                // DBNull stringifies to an empty string, so a DBNull or empty key list is stored
                // as String.Empty.
                if (dataRow["CurrentUsageReadingKeys"].ToString().Length > 0)
                    sqlBuilder.SetValueFor("CURRENTUSAGEREADINGKEYS", dataRow["CurrentUsageReadingKeys"], typeof(string));
                else
                    sqlBuilder.SetValueFor("CURRENTUSAGEREADINGKEYS", String.Empty, typeof(string));
                if (dataRow["CompareUsageReadingKeys"].ToString().Length > 0)
                    sqlBuilder.SetValueFor("COMPAREUSAGEREADINGKEYS", dataRow["CompareUsageReadingKeys"], typeof(string));
                else
                    sqlBuilder.SetValueFor("COMPAREUSAGEREADINGKEYS", String.Empty, typeof(string));
            }
            catch (Exception exc)
            {
                // If an exception occurs after a builder was chosen, its message is written to
                // that builder's EXCEPTIONDESCRIPTION as well as into the returned error.
                if (sqlBuilder != null)
                    sqlBuilder.SetValueFor("EXCEPTIONDESCRIPTION", exc.Message, typeof(string));
                returnResult += new Result(2031L, ResultSeverity.Error, "Error occurred while adding record to Exception DataTable in FillExceptionTable(). ", exc);
            }
            return returnResult;
        }
		#endregion
		#region FillExceptionTableForUnexpectedError
        /// <summary>
        /// Fallback for readings whose normal processing failed: queues an Exception-type row
        /// labelled with the unexpected-error text, keeping the row's own problem and reader codes,
        /// the usage percentage and "1" for service request and work order, with no actions.
        /// GetPreviousReadingDetailsForMeters calls it whenever FillExceptionTable or
        /// AssignReadingToTab fails, or when no setup or comparison row is available.
        /// </summary>
        public Result FillExceptionTableForUnexpectedError(DataRow p_drExceptionDataRow)
        {
            Result returnResult = Result.Success;
            double iCurrentReading = NullDefault.DoubleDefault;
            double iCurrentUsage = NullDefault.DoubleDefault;
            double iCompareUsage = NullDefault.DoubleDefault;
            double iPercentageUsage = NullDefault.DoubleDefault;
            double iCompareReading = NullDefault.DoubleDefault;
            string sKeycolumn = NullDefault.StringDefault;

            string sProblemCode = NullDefault.StringDefault;
            string sReaderCode = NullDefault.StringDefault;
            string sApprove = NullDefault.StringDefault;

            try
            {
                if (p_drExceptionDataRow["CompareReading"] != System.DBNull.Value)
                {
                    iCompareReading = Converter.CastToDouble(p_drExceptionDataRow["CompareReading"]);
                }
                if (p_drExceptionDataRow["CurrentReading"] != System.DBNull.Value)
                {
                    iCurrentReading = Converter.CastToDouble(p_drExceptionDataRow["CurrentReading"]);
                }
                if (p_drExceptionDataRow["CurrentUsage"] != System.DBNull.Value)
                {
                    iCurrentUsage = Converter.CastToDouble(p_drExceptionDataRow["CurrentUsage"]);
                }
                if (p_drExceptionDataRow["CompareUsage"] != System.DBNull.Value)
                {
                    iCompareUsage = Converter.CastToDouble(p_drExceptionDataRow["CompareUsage"]);
                }
                if (iCompareUsage != NullDefault.DoubleDefault)
                {
                    iPercentageUsage = (iCurrentUsage / iCompareUsage * 100);
                }

                #region Key
                GenerateKeyColumnValues(Converter.CastToString(p_drExceptionDataRow["RouteID"]), Converter.CastToInt(p_drExceptionDataRow["AddressKey"]), Converter.CastToInt(p_drExceptionDataRow["Position"]), out sKeycolumn);
                #endregion
                sProblemCode = Converter.CastToString(p_drExceptionDataRow["ProblemCode"]);
                sReaderCode = Converter.CastToString(p_drExceptionDataRow["ReaderCode"]);

                returnResult += SetBuilder(p_drExceptionDataRow, string.Empty, NullDefault.StringDefault, m_sUNEXPECTEDERROR, sKeycolumn,
                                                string.Empty, sProblemCode, sReaderCode, string.Empty, iPercentageUsage, "1",
                                                "1", (int)WaterMeterAnalysisType.Exception);

                noOfAnalysisProcessed++;

            }
            catch (Exception exc)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error processing this record in FillExceptionTableForUnexpectedError method(). ", exc);
            }
            return returnResult;
        }
        #endregion

        #region GetReadingReviewSetupForMeterType
        /// <summary>
        /// Picks the review setup whose meter type code equals the reading unit type, first match
        /// winning; a blank unit type or no match falls back to the default setup, and with no
        /// default an error is added and the out value stays null. For example, unit type "M3" with
        /// setups for "GAL" and "M3" returns the "M3" setup.
        /// </summary>
        public Result GetReadingReviewSetupForMeterType(string p_sReadingUnitType, out IReadingReviewSetup p_objReadingReviewSetup, IReadingReviewSetupCollection oSetups, IReadingReviewSetup oSetupDefault)
        {
            Result result = Result.Success;
            bool meterTypeFound = false;
            p_objReadingReviewSetup = null;
            string compareString = NullDefault.StringDefault;
            // A whitespace-only unit type skips the search; a non-blank type is compared untrimmed
            // and case-sensitively.
            if (p_sReadingUnitType.Trim() != NullDefault.StringDefault)
            {
                compareString = p_sReadingUnitType;
                foreach (IReadingReviewSetup oSetup in oSetups)
                {
                    if (compareString == oSetup.MeterType.Code)
                    {
                        meterTypeFound = true;
                        p_objReadingReviewSetup = oSetup;
                        break;
                    }
                }
            }
            if (!meterTypeFound)
            {
                if (oSetupDefault != null)
                {
                    p_objReadingReviewSetup = oSetupDefault;
                }
                else
                {
                    result += new Result(2031L, ResultSeverity.Error, "ReadingReviewSetup is null in GetReadngReviewSetupForMeter");
                }

            }
            return result;
        }
        #endregion

        #region InitDataSet
        /// <summary>
        /// Loads an empty copy of the analysis table's columns by selecting with WHERE 1=2, which
        /// matches no rows, and names the table owner.name; SetBuilder creates its rows from this
        /// template.
        /// </summary>
        private Result InitDataSet()
        {
            Result returnResult = Result.Success;
            //Initialize all tables and schema for allocation
            string table = this.GetTheSchemaTable().Owner + "." + this.GetTheSchemaTable().Name;
            string sql = "SELECT * FROM " + table + " WHERE 1=2";
            returnResult = DataServices.ExecSQL(UserInfo.GetProvider(), sql, null, ref dataSet);
            dataSet.Tables[0].TableName = table;
            return returnResult;
        }
        #endregion

        #region GetPreviousReadingDetailsForMeters

        /// <summary>
        /// Private Method to get the Previous reading details for each meter in the piped dataset.
        /// </summary>
        /// <param name="dtCurrentReadings"></param>
        /// <param name="comparisonOption"></param>
        /// <returns></returns>
        private Result GetPreviousReadingDetailsForMeters(DataTable dtCurrentReadings, ReadingReviewComparisonOptions comparisonOption, string routeid)
        {
            // Analyses every reading of one route in memory and queues the resulting rows. After
            // preparing the template and loading the default and per-meter-type setups, each row
            // gets its address text, and the instance is cleared and re-seeded with route, option
            // and batch. A missing current reading goes straight to a NoReading exception;
            // otherwise the route supplies compare reading and usage, and the combined row becomes
            // a NoReading exception, is classified and routed by AssignReadingToTab, or goes to
            // the unexpected-error fallback. Auto-approved readings are approved together at the
            // end.
            Result returnResult = Result.Success;
            Result localResult = Result.Success;
            returnResult = InitDataSet(); //Changed. We don't clear the entire analysis data anymore

            List<int[]> readingsToApproved = new List<int[]>();
            List<int> additionalReadingToBePreselected = new List<int>();
            //Load Review Setup
            IReadingReviewSetup oSetupDefault = (IReadingReviewSetup)ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingReviewSetup", UserInfo);
            IReadingReviewSetupCollection oSetups = (IReadingReviewSetupCollection)ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingReviewSetupCollection", UserInfo);
            if (oSetupDefault != null && oSetups != null)
            {
                returnResult = oSetupDefault.LoadDefaultSetup();
                if (returnResult.IsSuccess)
                {
                    returnResult = oSetups.Load();
                }
            }

            // The batch key is captured before the loop because Clear inside the loop resets
            // instance state and it has to be restored for each row.
            int batchKey = this.BatchKey.WaterMeterReadingBatchKey;
            CompareOption = (short)comparisonOption;
            IReadingReviewSetup objReadingReviewSetup = null;
            if (dtCurrentReadings != null && returnResult.IsSuccess)
            {
                int localRouteKey;

                IDictionary<int, string> addressList;
                // Address texts for all distinct address keys are loaded in bulk before the loop;
                // every AddressKey in the table is expected to be a key of the returned
                // dictionary.
                localResult += GetAddressList(dtCurrentReadings, out addressList);

                foreach (DataRow dr in dtCurrentReadings.Rows)
                {
                    DataRow drr = null;

                    dr["Address"] = addressList[Converter.ConvertToInt32(dr["AddressKey"])];
                    dr["RouteId"] = Converter.CastToString(dr["RouteId"]);//We are getting Route ID as null for ReadingImported Meter

                    // Clear resets the analysis fields, so RouteKey, CompareOption and the batch
                    // key are put back straight away for SetBuilder to read.
                    localRouteKey = RouteKey;
                    Clear();
                    RouteKey = localRouteKey;
                    CompareOption = (short)comparisonOption;
                    this.BatchKey.WaterMeterReadingBatchKey = batchKey;

                    // With no current reading, the current meter's comp key, id and unit type are
                    // copied into the reading columns so the setup lookup and the queued row still
                    // name a meter.
                    if (Converter.CastToInt(dr["CurrentReadingKey"].ToString()) == NullDefault.IntDefault)
                    {
                        dr["ReadingCompKey"] = dr["CurrentCompKey"];
                        dr["ReadingMeterId"] = dr["CurrentMeterId"];
                        dr["ReadingUnitType"] = dr["CurrentUnitType"];
                    }
                    string sReadingUnitType = NullDefault.StringDefault;
                    if (dr["ReadingUnitType"] != System.DBNull.Value)
                    {
                        sReadingUnitType = Converter.CastToString(dr["ReadingUnitType"]);
                    }
                    // The setup result is accumulated into localResult, so when no setup is found
                    // the next fill step's result fails and the row goes to the fallback.
                    localResult += GetReadingReviewSetupForMeterType(sReadingUnitType, out objReadingReviewSetup, oSetups, oSetupDefault);
                    //See if Current Result has any of our exceptions

                    if (Converter.CastToInt(dr["CurrentReadingKey"].ToString()) == NullDefault.IntDefault)
                    {
                        localResult += FillExceptionTable(dr, objReadingReviewSetup, ReadingReviewExceptionType.NoReading, true);
                        if (localResult.IsSuccess == false)
                        {
                            localResult += FillExceptionTableForUnexpectedError(dr);
                            returnResult += localResult;
                            localResult = Result.Success;
                        }
                    }
                    else
                    {
                        // The route returns drr, the row joined with the comparison reading and
                        // usage for the chosen option; null means no comparison row was produced.
                        localResult += _Route.GetCompareReadingAndUsage(dr, comparisonOption, out drr);

                        if (drr != null)
                        {
                            // Only rows with no exception text yet are classified; a row already
                            // carrying one is sent to the fallback using the original row.
                            if (Converter.CastToString(drr["Exception"].ToString()).Equals(NullDefault.StringDefault))
                            {
                                // A comparison row with no current comp key gets a no-active-meter
                                // description, and AcceptChanges commits these edits in the row.
                                if (drr["CurrentCompKey"] == System.DBNull.Value)
                                {
                                    drr["ReadingMeterId"] = System.DBNull.Value;
                                    drr["ExceptionDescription"] = "No Active Meter found. Service may be Inactive, or Meter has been uninstalled";                                    
                                    drr.AcceptChanges();
                                }

                                if (objReadingReviewSetup != null)
                                {
                                    // A current reading flagged as no-read ('Y', any case) is
                                    // treated the same as a missing reading.
                                    if (Converter.CastToInt(dr["CurrentReadingKey"].ToString()) == NullDefault.IntDefault || Converter.CastToString(dr["NoReadFlag"].ToString()).ToUpper().Equals("Y"))
                                    {
                                        localResult += FillExceptionTable(drr, objReadingReviewSetup, ReadingReviewExceptionType.NoReading, true);
                                        if (localResult.IsSuccess == false)
                                        {
                                            localResult += FillExceptionTableForUnexpectedError(drr);
                                            returnResult += localResult;
                                            localResult = Result.Success;
                                        }
                                    }
                                    else
                                    {
                                        ReadingExceptionTypeProcess objReadingExceptionTypeProcess = ReadingExceptionTypeProcess.Ignore;
                                        ReadingReviewExceptionType enReadingReviewExceptionType = ReadingReviewExceptionType.None;
                                        // The reading type decides which approval handler
                                        // AssignReadingToTab stores for auto-approved readings.
                                        ReadingType readingType = (ReadingType)Enum.Parse(typeof(ReadingType), Converter.CastToString(drr["ReadingType"]));
                                        //Assign Usage Exception Type;
                                        AssignUsageExceptionType(drr, objReadingReviewSetup, out objReadingExceptionTypeProcess, out enReadingReviewExceptionType);
                                        localResult += AssignReadingToTab(drr, objReadingReviewSetup, objReadingExceptionTypeProcess, enReadingReviewExceptionType, true, ref readingsToApproved, ref additionalReadingToBePreselected, readingType);
                                        if (localResult.IsSuccess == false)
                                        {
                                            localResult += FillExceptionTableForUnexpectedError(drr);
                                            returnResult += localResult;
                                            localResult = Result.Success;
                                        }
                                    }
                                }
                                else
                                {
                                    // No setup was found for the meter type and there was no
                                    // default, so the reason is recorded and the row goes to the
                                    // fallback.
                                    UpdateErrorDesciption(drr, "ReadingReviewSetup object was not found in complist. ");

                                    localResult += FillExceptionTableForUnexpectedError(drr);
                                    returnResult += localResult;
                                    localResult = Result.Success;
                                }
                            }
                            else
                            {
                                localResult += FillExceptionTableForUnexpectedError(dr);
                                returnResult += localResult;
                                localResult = Result.Success;
                            }
                        }
                        else
                        {
                            // Without a comparison row, a missing current comp key means no active
                            // meter and goes to the fallback with that description; otherwise the
                            // reading is queued as a NoReading exception.
                            if (dr["CurrentCompKey"] == System.DBNull.Value)
                            {                                
                                dr["ReadingMeterId"] = System.DBNull.Value;
                                UpdateErrorDesciption(dr, "No Active Meter found. Service may be Inactive , or Meter has been uninstalled.");
                                localResult += FillExceptionTableForUnexpectedError(dr);
                                returnResult += localResult;
                                localResult = Result.Success;
                            }
                            else
                            {
                                localResult += FillExceptionTable(dr, objReadingReviewSetup, ReadingReviewExceptionType.NoReading, true);
                                if (localResult.IsSuccess == false)
                                {
                                    localResult += FillExceptionTableForUnexpectedError(dr);
                                    returnResult += localResult;
                                    localResult = Result.Success;
                                }
                            }
                        }
                    }
                }
                // Auto-approved readings are approved in one call after the loop, each array
                // carrying its keys and approval handler.
                if (readingsToApproved.Count > 0)
                {
                    returnResult += ApproveReadings(BatchKey.WaterMeterReadingBatchKey, false, readingsToApproved);
                }

               
                // Preselection follows the setup of the last processed row, because
                // objReadingReviewSetup holds whatever the loop last assigned.
                if (returnResult.IsSuccess && objReadingReviewSetup.PreSelectAccountForBilling && additionalReadingToBePreselected.Count > 0)
                {
                    returnResult += PreSelectAccount(additionalReadingToBePreselected);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Builds an address key to address text dictionary: distinct keys are collected, loaded in
        /// pages of at most MaxBatchUpdateLimit, and each address is rendered with AsString.
        /// </summary>
        private Result GetAddressList(DataTable addressDataTable, out IDictionary<int, string> addressList)
        {
            Result returnResult = Result.Success;
            var addresses = new List<int>();
            foreach (DataRow row in addressDataTable.Rows)
            {
                if (!addresses.Contains(Converter.ConvertToInt32(row["AddressKey"])))
                    addresses.Add(Converter.ConvertToInt32(row["AddressKey"]));
            }

            addressList = new Dictionary<int, string>();
            IAddressCollection addresscol = ServerApplication.NewComponent<IAddressCollection>(UserInfo);
            addresscol.MaxRecords = 0;
            DBOperativeCollection ops;
            ListPager<int> lp = new ListPager<int>(addresses);
            lp.MaxRecords = ServerApplication.SysConfig.MaxBatchUpdateLimit;
            string address = string.Empty;
            foreach (ICollection page in lp.Batches)
            {
                ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID("Property", "Address.AddressKey", ComparisonOperator.IN, page));
                returnResult = addresscol.Load(ops);
                // A failed page load stops further pages and its failure is returned; addresses
                // from earlier pages stay in the dictionary.
                if (returnResult.HasFailed)
                    break;

                foreach (IAddress addr in addresscol)
                {
                    address = string.Empty;
                    // A render failure stores an empty string for that address and adds the
                    // failure to the returned result, so one bad address does not stop the rest.
                    Result addrResult = addr.AsString(ref address);
                    returnResult += addrResult;
                    addressList.Add(addr.AddressKey, addrResult.IsSuccess ? address : string.Empty);
                }
            }
            return returnResult;
        }
        #endregion

        #region ApproveReadings

        /// <summary>
        /// This method shall be called only in WaterMeterAnalysis/WaterMeterAllocation (since they have access to this type and they're not running on client/browser - it will create deadlock if ran on browser/client because it opens different connection).
        /// </summary>
        /// <param name="readings">Int array that contains [ReadingKeys]</param>
        /// <returns></returns>
        public Result ApproveReadings(int analysisBatchKey, bool p_bUpdateAnalysisRecordFlag, List<int[]> readings)
        {
            // Approves the collected readings through the meter reading collection, then runs the
            // after-approval formula for each reading whose handler key is above 1. Each array
            // holds reading key, address key, position, route key, handler key, reading comp key,
            // reading type, exception type and oldest account key, in that order. A result with
            // the formula failure code returns at once; other formula errors set hasFormulaError
            // and turn an otherwise successful result into an error after the loop.
            Result result = Result.Success;
            IMeterReadingCollection meterreadingcollection = ServerApplication.NewComponent<IMeterReadingCollection>();
			result += meterreadingcollection.ApproveMeterReadings(readings, p_bUpdateAnalysisRecordFlag);

            if (result.IsSuccess) 
            {
                bool hasFormulaError = false;
                foreach (int[] oReadings in readings)
                {
                    // Index 4 is the approval handler key that AssignReadingToTab chose from the
                    // reading type.
                    int handlerKey = oReadings[4];
					// Evaluate the after-approval formula only when an event handler is configured.
					if (handlerKey > 1)
					{
						result += EvaluateAfterApprovalFormula(analysisBatchKey, oReadings, ref hasFormulaError);
						if (!result.IsSuccess && result.Code == 340424086491000L)
						{
							return result;
						}
					}
                }
                if (result.IsSuccess)
                {
                    if (hasFormulaError)
                        result = new Result(340424086494000L, ResultSeverity.Error, "At least one asset has encountered an error during processing of AfterApprovalFormula");
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the approval handler at index 4 with route key, reading comp key, reading key,
        /// reading type, exception type and oldest account key (indexes 3, 5, 0, 6, 7, 8).
        /// Exceptions and null answers set hasFormulaError; a failed call with code 340424086492000
        /// or a warning is logged against the reading comp key and returned as success, the formula
        /// failure code itself is returned as is, and any other failure is rewrapped with that
        /// code.
        /// </summary>
        private Result EvaluateAfterApprovalFormula(int analysisBatchKey, int[] iReading, ref bool hasFormulaError)
        {
            Result returnResult = Result.Success;
            object evaluatedReturnObject = null;
            // A batch key equal to the null default falls back to the instance's BatchKey, used
            // only for logging.
            if (analysisBatchKey == NullDefault.IntDefault)
                analysisBatchKey = BatchKey.WaterMeterReadingBatchKey;
            try
            {
                IEventHandler eh = GetDictionaryItem(iReading[4], UserInfo);
                if (eh != null)
                {
                    returnResult += ServerApplication.InvokeSpecificEvent(eh, UserInfo, ref evaluatedReturnObject, iReading[3], iReading[5], iReading[0], iReading[6], iReading[7], iReading[8]);
                }
            }
            catch (Exception e)
            {
                hasFormulaError = true;
                returnResult += new Result(this, 340424086491000L, ResultSeverity.Error, e);
                return returnResult;
            }
            if (!returnResult.IsSuccess || evaluatedReturnObject == null)
            {
                // We have failed to set the record / user defined object.
                hasFormulaError = true;
                if (returnResult.IsSuccess)
                {
                    returnResult += new Result(this, 340424086491000L, ResultSeverity.Error, "Formula/EventHandler could not be invoked.");
                    // We no longer support this for Old Batch and User Defined Object
                }
                else
                {
                    if (returnResult.Code == 340424086491000L) // An error has occurred while looking up meter with formula
                    {
                        return returnResult;
                    }
                    if (returnResult.Code == 340424086492000L || returnResult.Severity == ResultSeverity.Warning)
                    {
                        // Logging uses the current task's schedule key, so this path relies on Run
                        // having stored the task.
                        ProcessLog.Save(iReading[5], returnResult, "WaterMeterAnalysis", analysisBatchKey, UserInfo, UserExceptionProcessType.MeterReadingAnalysis, _currentTask.Schedule.ScheduleKey).Assert();                        
                        returnResult = Result.Success;
                        return returnResult;
                    }
                    returnResult = new Result(340424086491000L, ResultSeverity.Error, returnResult.Description);
                    return returnResult;
                }
            }
            return returnResult;
        }

        #endregion


        #region FillApprovedTable
        /// <summary>
        /// Approved-tab counterpart of FillExceptionTable: works out the usage percentage, gets the
        /// Approved-tab action texts, optionally queues reader-code and problem-code rows, and
        /// queues an Approved-type row whose approve text is always "Unapprove". A row already
        /// labelled with the unexpected-error text queues nothing and keeps the result unchanged.
        /// </summary>
        private Result FillApprovedTable(DataRow p_drApprovedDataRow, IReadingReviewSetup p_objReadingReviewSetup, ReadingReviewExceptionType p_enReadingReviewExceptionType, bool p_bColorAssignmentNeeded)
        {
            Result returnResult = Result.Success;
            double iCurrentReading = NullDefault.DoubleDefault;
            double iCurrentUsage = NullDefault.DoubleDefault;
            double iCompareUsage = NullDefault.DoubleDefault;
            double iPercentageUsage = NullDefault.DoubleDefault;

            string sColoredReaderCode = NullDefault.StringDefault;
            string sReaderCode = NullDefault.StringDefault;
            string sReaderBackcolor = NullDefault.StringDefault;
            string sReaderTextcolor = NullDefault.StringDefault;

            string sColoredProblemCode = NullDefault.StringDefault;
            string sProblemCode = NullDefault.StringDefault;
            string sProblemCodeBackcolor = NullDefault.StringDefault;
            string sProblemCodeTextcolor = NullDefault.StringDefault;

            string sDefaultAction = NullDefault.StringDefault;
            string sOtherAction = NullDefault.StringDefault;
            string sReReadSR = NullDefault.StringDefault;
            string sApprove = NullDefault.StringDefault;

            try
            {
                if (p_drApprovedDataRow["CurrentReading"] != System.DBNull.Value)
                {
                    iCurrentReading = Converter.CastToDouble(p_drApprovedDataRow["CurrentReading"]);
                }
                if (p_drApprovedDataRow["CurrentUsage"] != System.DBNull.Value)
                {
                    iCurrentUsage = Converter.CastToDouble(p_drApprovedDataRow["CurrentUsage"]);
                }
                if (p_drApprovedDataRow["CompareUsage"] != System.DBNull.Value)
                {
                    iCompareUsage = Converter.CastToDouble(p_drApprovedDataRow["CompareUsage"]);
                }
                if (iCompareUsage != NullDefault.DoubleDefault)
                {
                    iPercentageUsage = (iCurrentUsage / iCompareUsage * 100);
                }
                if (p_drApprovedDataRow["ReaderCode"] != System.DBNull.Value)
                {
                    sReaderCode = Converter.CastToString(p_drApprovedDataRow["ReaderCode"]);
                }
                if (p_drApprovedDataRow["ProblemCode"] != System.DBNull.Value)
                {
                    sProblemCode = Converter.CastToString(p_drApprovedDataRow["ProblemCode"]);
                }
                if (p_bColorAssignmentNeeded)
                {

                    #region GetActionsForMeterReading

                    returnResult += GetActionsForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, p_drApprovedDataRow, WaterMeterReadingExceptionType.Approved, out sDefaultAction, out sOtherAction, out sReReadSR, out sApprove);

                    #endregion

                    #region ReaderCode

                    // Reader-code and problem-code rows follow the same rules here as in
                    // FillExceptionTable.
                    if (p_drApprovedDataRow["CurrentReading"] != System.DBNull.Value && sReaderCode.Trim() != NullDefault.StringDefault)
                    {
                        ColorReaderCode(sReaderCode, sReaderBackcolor, sReaderTextcolor, out sColoredReaderCode);
                        if (Converter.CastToString(p_drApprovedDataRow["IsReaderCodeException"].ToString()).Equals("Y"))
                        {
                            returnResult += FillReaderCodeTable(p_drApprovedDataRow, p_drApprovedDataRow["CurrentUsage"], p_drApprovedDataRow["CurrentReading"], p_drApprovedDataRow["CompareReading"],
                                                        sColoredReaderCode, p_enReadingReviewExceptionType, WaterMeterReadingExceptionType.ReaderCode);
                            this.WaterMeterAnalysisKey = 0; //Reset the WaterAnalysisKey before processing ReaderCode exception. Otherwise, it will use the WaterMeterAnalysisKey obtained from normal Analysis.
                        }
                    }

                    #endregion

                    #region ProblemCode

                    if (p_drApprovedDataRow["CurrentReading"] != System.DBNull.Value && sProblemCode.Trim() != NullDefault.StringDefault)
                    {
                        ColorProblemCode(sProblemCode, sProblemCodeBackcolor, sProblemCodeTextcolor, out sColoredProblemCode);
                        if (Converter.CastToString(p_drApprovedDataRow["IsProblemCodeException"].ToString()).Equals("Y"))
                        {
                            returnResult += FillProblemCodeTable(p_drApprovedDataRow, p_drApprovedDataRow["CurrentUsage"], p_drApprovedDataRow["CurrentReading"], p_drApprovedDataRow["CompareReading"],
                                                        sColoredProblemCode, p_enReadingReviewExceptionType, WaterMeterReadingExceptionType.Problemcode);
                            this.WaterMeterAnalysisKey = 0; //Reset the WaterAnalysisKey before processing ProblemCode exception. Otherwise, it will use the WaterMeterAnalysisKey obtained from normal Analysis.
                        }
                    }
                    #endregion
                }
                else
                {
                    sColoredReaderCode = Converter.CastToString(p_drApprovedDataRow["ReaderCode"]);
                    sColoredProblemCode = Converter.CastToString(p_drApprovedDataRow["ProblemCode"]);
                    returnResult += GetActionsForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, p_drApprovedDataRow, WaterMeterReadingExceptionType.Approved, out sDefaultAction, out sOtherAction, out sReReadSR, out sApprove);
                }

                if (returnResult.IsSuccess)
                {
                    #region Key
                    string sKeycolumn = NullDefault.StringDefault;
                    GenerateKeyColumnValues(Converter.CastToString(p_drApprovedDataRow["RouteID"]), Converter.CastToInt(p_drApprovedDataRow["AddressKey"]), Converter.CastToInt(p_drApprovedDataRow["Position"]), out sKeycolumn);
                    #endregion
                    if (!Converter.CastToString(p_drApprovedDataRow["Exception"].ToString()).Equals(m_sUNEXPECTEDERROR))
                    {
                        returnResult += SetBuilder(p_drApprovedDataRow, "Unapprove", sDefaultAction, ConvertExceptionTypeToString(p_enReadingReviewExceptionType), sKeycolumn,
                                                    sOtherAction, sColoredProblemCode, sColoredReaderCode, sReReadSR, iPercentageUsage, "1",
                                                    "1", (int)WaterMeterAnalysisType.Approved);
                    }
                } 
            }
            catch (Exception e)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error occurred while adding record to Approved Datatable in FillApprovedTable. ", e);
            }
            return returnResult;
        }
        #endregion

        #region FillAcceptableTable
        /// <summary>
        /// Acceptable-tab counterpart of FillExceptionTable: the same steps with the Acceptable-tab
        /// action texts, queuing an Acceptable-type row whatever the Exception column holds.
        /// </summary>
        private Result FillAcceptableTable(DataRow p_drAcceptableDataRow, IReadingReviewSetup p_objReadingReviewSetup, ReadingReviewExceptionType p_enReadingReviewExceptionType, bool p_bColorAssignmentNeeded)
        {
            Result returnResult = Result.Success;
            double iCurrentReading = NullDefault.DoubleDefault;
            double iCurrentUsage = NullDefault.DoubleDefault;
            double iCompareUsage = NullDefault.DoubleDefault;
            double iPercentageUsage = NullDefault.DoubleDefault;

            string sColoredReaderCode = NullDefault.StringDefault;
            string sReaderCode = NullDefault.StringDefault;
            string sReaderBackcolor = NullDefault.StringDefault;
            string sReaderTextcolor = NullDefault.StringDefault;

            string sColoredProblemCode = NullDefault.StringDefault;
            string sProblemCode = NullDefault.StringDefault;
            string sProblemCodeBackcolor = NullDefault.StringDefault;
            string sProblemCodeTextcolor = NullDefault.StringDefault;

            string sDefaultAction = NullDefault.StringDefault;
            string sOtherAction = NullDefault.StringDefault;
            string sReReadSR = NullDefault.StringDefault;
            string sApprove = NullDefault.StringDefault;

            try
            {
                if (p_drAcceptableDataRow["CurrentReading"] != System.DBNull.Value)
                {
                    iCurrentReading = Converter.CastToDouble(p_drAcceptableDataRow["CurrentReading"]);
                }
                if (p_drAcceptableDataRow["CurrentUsage"] != System.DBNull.Value)
                {
                    iCurrentUsage = Converter.CastToDouble(p_drAcceptableDataRow["CurrentUsage"]);
                }
                if (p_drAcceptableDataRow["CompareUsage"] != System.DBNull.Value)
                {
                    iCompareUsage = Converter.CastToDouble(p_drAcceptableDataRow["CompareUsage"]);
                }
                if (iCompareUsage != NullDefault.DoubleDefault)
                {
                    iPercentageUsage = (iCurrentUsage / iCompareUsage * 100);
                }
                if (p_drAcceptableDataRow["ReaderCode"] != System.DBNull.Value)
                {
                    sReaderCode = Converter.CastToString(p_drAcceptableDataRow["ReaderCode"]);
                }
                if (p_drAcceptableDataRow["ProblemCode"] != System.DBNull.Value)
                {
                    sProblemCode = Converter.CastToString(p_drAcceptableDataRow["ProblemCode"]);
                }

                if (p_bColorAssignmentNeeded)
                {
                    #region GetActionsForMeterReading

                    returnResult += GetActionsForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, p_drAcceptableDataRow, WaterMeterReadingExceptionType.Acceptable, out sDefaultAction, out sOtherAction, out sReReadSR, out sApprove);

                    #endregion

                    #region ReaderCode

                    if (p_drAcceptableDataRow["CurrentReading"] != System.DBNull.Value && sReaderCode.Trim() != NullDefault.StringDefault)
                    {
                        ColorReaderCode(sReaderCode, sReaderBackcolor, sReaderTextcolor, out sColoredReaderCode);
                        if (Converter.CastToString(p_drAcceptableDataRow["IsReaderCodeException"].ToString()).Equals("Y"))
                        {
                            returnResult += FillReaderCodeTable(p_drAcceptableDataRow, p_drAcceptableDataRow["CurrentUsage"], p_drAcceptableDataRow["CurrentReading"], p_drAcceptableDataRow["CompareReading"],
                                                        sColoredReaderCode, p_enReadingReviewExceptionType, WaterMeterReadingExceptionType.ReaderCode);
                            this.WaterMeterAnalysisKey = 0; //Reset the WaterAnalysisKey before processing ReaderCode exception. Otherwise, it will use the WaterMeterAnalysisKey obtained from normal Analysis.
                        }
                    }

                    #endregion

                    #region ProblemCode

                    if (p_drAcceptableDataRow["CurrentReading"] != System.DBNull.Value && sProblemCode.Trim() != NullDefault.StringDefault)
                    {
                        ColorProblemCode(sProblemCode, sProblemCodeBackcolor, sProblemCodeTextcolor, out sColoredProblemCode);
                        if (Converter.CastToString(p_drAcceptableDataRow["IsProblemCodeException"].ToString()).Equals("Y"))
                        {
                            returnResult += FillProblemCodeTable(p_drAcceptableDataRow, p_drAcceptableDataRow["CurrentUsage"], p_drAcceptableDataRow["CurrentReading"], p_drAcceptableDataRow["CompareReading"],
                                                        sColoredProblemCode, p_enReadingReviewExceptionType, WaterMeterReadingExceptionType.Problemcode);
                            this.WaterMeterAnalysisKey = 0; //Reset the WaterAnalysisKey before processing ProblemCode exception. Otherwise, it will use the WaterMeterAnalysisKey obtained from normal Analysis.
                        }
                    }
                    #endregion
                }
                else
                {
                    sColoredReaderCode = Converter.CastToString(p_drAcceptableDataRow["ReaderCode"]);
                    sColoredProblemCode = Converter.CastToString(p_drAcceptableDataRow["ProblemCode"]);
                    returnResult += GetActionsForMeterReading(p_objReadingReviewSetup, p_enReadingReviewExceptionType, p_drAcceptableDataRow, WaterMeterReadingExceptionType.Acceptable, out sDefaultAction, out sOtherAction, out sReReadSR, out sApprove);
                }

                if (returnResult.IsSuccess)
                {
                    #region Key
                    string sKeycolumn = NullDefault.StringDefault;
                    GenerateKeyColumnValues(Converter.CastToString(p_drAcceptableDataRow["RouteID"]), Converter.CastToInt(p_drAcceptableDataRow["AddressKey"]), Converter.CastToInt(p_drAcceptableDataRow["Position"]), out sKeycolumn);
                    #endregion

                    returnResult += SetBuilder(p_drAcceptableDataRow, sApprove, sDefaultAction, ConvertExceptionTypeToString(p_enReadingReviewExceptionType), sKeycolumn,
                                                sOtherAction, sColoredProblemCode, sColoredReaderCode, sReReadSR, iPercentageUsage, "1",
                                                "1", (int)WaterMeterAnalysisType.Acceptable);               
                }
            }
            catch (Exception e)
            {
                returnResult = new Result(2031L, ResultSeverity.Error, "Error occurred while adding record to Acceptable Datatable in FillAcceptableTable. ", e);
            }
            return returnResult;
        }
        #endregion

        #region AssignReadingToTab

        public Result AssignReadingToTab(IReadingReviewSetup objReadingReviewSetup, ReadingExceptionTypeProcess p_objReadingExceptionTypeProcess, ReadingReviewExceptionType p_enReadingReviewExceptionType, bool p_bColorAssignmentNeeded)
        {
            Result returnResult = Result.Success;
            return returnResult;
        }

        /// <summary>
        /// Sends a classified reading to a tab. An already approved reading goes to Approved, as
        /// ManualReview if flagged; a manual-review flag goes to Exception when the severity is
        /// Exception and to Acceptable otherwise; then Exception, Acceptable and Auto_Approval
        /// severities go to their tabs. Auto_Approval also marks the row approved and stores its
        /// keys for ApproveReadings. Any other severity records an error description and queues the
        /// reading as an exception.
        /// </summary>
        private Result AssignReadingToTab(DataRow p_drRowReviewReadings,
                                            IReadingReviewSetup objReadingReviewSetup,
                                            ReadingExceptionTypeProcess p_objReadingExceptionTypeProcess,
                                            ReadingReviewExceptionType p_enReadingReviewExceptionType,
                                            bool p_bColorAssignmentNeeded,
                                          ref List<int[]> approvedReadings, ref List<int> toBeAdditionalPreselectReadings, ReadingType readingType)
        {
            Result returnResult = Result.Success;
            try
            {
				// The approved flag takes priority over the computed severity; the manual-review
				// flag then only changes the exception type shown.
				if (Converter.CastToString(p_drRowReviewReadings["IsReadingApproved"].ToString()).Equals("Y"))
				{
					if (Converter.CastToString(p_drRowReviewReadings["ManualReviewFlag"].ToString()).Equals("Y"))
					{
						p_enReadingReviewExceptionType = ReadingReviewExceptionType.ManualReview;
					}
					returnResult += FillApprovedTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
					
				}
				else if (Converter.CastToString(p_drRowReviewReadings["ManualReviewFlag"].ToString()).Equals("Y"))
				{
					p_enReadingReviewExceptionType = ReadingReviewExceptionType.ManualReview;
					if (p_objReadingExceptionTypeProcess == ReadingExceptionTypeProcess.Exception)
					{
						returnResult += FillExceptionTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
					}
					else
					{
						returnResult += FillAcceptableTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
					}
				}
                else if (p_objReadingExceptionTypeProcess == ReadingExceptionTypeProcess.Exception)
                {
                    returnResult += FillExceptionTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
                }
                else if (p_objReadingExceptionTypeProcess == ReadingExceptionTypeProcess.Acceptable)
                {
                    returnResult += FillAcceptableTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
                }
                else if (p_objReadingExceptionTypeProcess == ReadingExceptionTypeProcess.Auto_Approval)
                {
                    p_drRowReviewReadings["IsReadingApproved"] = "Y";
                    // A reread request number of 1 makes GetActionsForMeterReading treat the row
                    // as having no reread request.
                    p_drRowReviewReadings["ReReadServiceRequestNo"] = 1;
                    p_drRowReviewReadings.AcceptChanges();
                    returnResult += FillApprovedTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
                    // Array order is the one ApproveReadings reads; the handler key comes from
                    // UponCycleReadApproval for cycle readings and from UponAdditionalReadApproval
                    // for every other type.
                    approvedReadings.Add(new int[] { Converter.CastToInt(p_drRowReviewReadings["CurrentReadingKey"])
                                                    ,Converter.CastToInt(p_drRowReviewReadings["AddressKey"])
                                                    ,Converter.CastToInt(p_drRowReviewReadings["Position"])
                                                    ,Converter.CastToInt(p_drRowReviewReadings["RouteKey"])
                                                    ,readingType == ReadingType.Cycle ? objReadingReviewSetup.UponCycleReadApproval.HandlerKey : objReadingReviewSetup.UponAdditionalReadApproval.HandlerKey
                                                    ,Converter.CastToInt(p_drRowReviewReadings["ReadingCompKey"])
                                                    ,Converter.CastToInt(p_drRowReviewReadings["ReadingType"])
                                                    ,(int)p_enReadingReviewExceptionType
                                                    ,Converter.CastToInt(p_drRowReviewReadings["OldestAccountkey"])});
                    // Only non-cycle readings have their address queued for account preselection.
                    if (readingType != ReadingType.Cycle)
                    {
                            toBeAdditionalPreselectReadings.Add(Converter.CastToInt(p_drRowReviewReadings["AddressKey"]));
                    }
                }
                else
                {
                    UpdateErrorDesciption(p_drRowReviewReadings, "No ReadingExceptionTypeProcess defined for the meter Type");
                    returnResult += FillExceptionTable(p_drRowReviewReadings, objReadingReviewSetup, p_enReadingReviewExceptionType, p_bColorAssignmentNeeded);
                }
            }
            catch (Exception e)
            {
                returnResult += new Result(2031L, ResultSeverity.Error, "Error occurred while assigning Tab. " + e.Message);
            }
            return returnResult;
        }
        #endregion

        #region ExecuteCurrentReadingQuery
        /// <summary>
        /// Runs a query and returns a copy of its first table; on failure the out table stays a new
        /// empty table and an error is added.
        /// </summary>
        private Result ExecuteCurrentReadingQuery(string p_sQuery, out DataTable p_DataTable)
        {
            Result result = Result.Success;
            p_DataTable = new DataTable();
            try
            {
                DBParameterCollection parameters = null;
                DataSet ds = null;
                result += DataServices.ExecSQL(UserInfo.GetProvider(), p_sQuery, parameters, ref ds);
                if (result.IsSuccess)
                {
                    p_DataTable = ds.Tables[0].Copy();
                }
                else
                {
                    result += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred while excecuting the Query");
                }

            }
            catch (Exception exception)
            {
                result += new Result(this, 4525999L, ResultSeverity.Error, "Error occurred while getting Current Reading records", exception);
            }
            return result;
        }
        #endregion

        #region AssignExceptionType

        /// <summary>
        /// Raises the running severity to the qualifying one when ShouldAssignSeverity allows it,
        /// taking its exception type too, and returns false once the severity is Exception so
        /// AssignUsageExceptionType stops checking. For example, from Auto_Approval a ZeroUsage
        /// check whose process is Acceptable gives Acceptable/ZeroUsage and returns true.
        /// </summary>
        private bool AssignExceptionType(ref ReadingExceptionTypeProcess currentExceptionSeverity, ref ReadingReviewExceptionType currentExceptionType, ReadingExceptionTypeProcess qualifyingExceptionSeverity, ReadingReviewExceptionType qualifyingExceptionType)
        {
            if (ShouldAssignSeverity(currentExceptionSeverity, qualifyingExceptionSeverity))
            {
                currentExceptionSeverity = qualifyingExceptionSeverity;
                currentExceptionType = qualifyingExceptionType;
            }
            return !(currentExceptionSeverity == ReadingExceptionTypeProcess.Exception);
        }

        /// <summary>
        /// Orders severities as Ignore or Auto_Approval, then Acceptable, then Exception: a
        /// qualifying severity replaces the current one when it is at least as severe, so at equal
        /// severity the later exception type wins. A qualifying Ignore never replaces anything and
        /// nothing replaces Exception.
        /// </summary>
        private bool ShouldAssignSeverity(ReadingExceptionTypeProcess currentExceptionSeverity, ReadingExceptionTypeProcess qualifyingExceptionSeverity)
        {
            if (currentExceptionSeverity == ReadingExceptionTypeProcess.Ignore || currentExceptionSeverity == ReadingExceptionTypeProcess.Auto_Approval)
            {
                if (qualifyingExceptionSeverity == ReadingExceptionTypeProcess.Auto_Approval || qualifyingExceptionSeverity == ReadingExceptionTypeProcess.Acceptable || qualifyingExceptionSeverity == ReadingExceptionTypeProcess.Exception)
                {
                    return true;
                }
            }
            else if (currentExceptionSeverity == ReadingExceptionTypeProcess.Acceptable)
            {
                if (qualifyingExceptionSeverity == ReadingExceptionTypeProcess.Acceptable || qualifyingExceptionSeverity == ReadingExceptionTypeProcess.Exception)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region AssignUsageExceptionType
        /// <summary>
        /// Classifies a reading by usage, starting from Auto_Approval with no type. Checks run in
        /// order (zero usage, negative usage, no account when the user holds a Billing license,
        /// then compare-based bands), each applying the setup's process for that case through
        /// AssignExceptionType and stopping once Exception is reached. An exception while reading
        /// values is written as an error description and keeps whatever was assigned so far.
        /// </summary>
        private void AssignUsageExceptionType(DataRow p_drRowReviewReadings, IReadingReviewSetup p_objReadingReviewSetup, out ReadingExceptionTypeProcess p_ReadingExceptionTypeProcess, out ReadingReviewExceptionType p_enReadingReviewExceptionType)
        {
            p_ReadingExceptionTypeProcess = ReadingExceptionTypeProcess.Auto_Approval;
            p_enReadingReviewExceptionType = ReadingReviewExceptionType.None;
            try
            {
                double iCurrentUsage = NullDefault.DoubleDefault;
                double iCompareUsage = NullDefault.DoubleDefault;
                string sOldestAccountNo = NullDefault.StringDefault;

                if (p_drRowReviewReadings["CURRENTUSAGE"] != System.DBNull.Value)
                {
                    iCurrentUsage = Converter.CastToDouble(p_drRowReviewReadings["CURRENTUSAGE"].ToString());
                }
                if (p_drRowReviewReadings["COMPAREUSAGE"] != System.DBNull.Value)
                {
                    iCompareUsage = Converter.CastToDouble(p_drRowReviewReadings["COMPAREUSAGE"].ToString());
                }
                if (p_drRowReviewReadings["OldestAccountNo"] != System.DBNull.Value)
                {
                    sOldestAccountNo = Converter.CastToString(p_drRowReviewReadings["OldestAccountNo"].ToString());
                }

                bool procExceptionSet = true;

                // Current usage equal to the null default is checked as zero usage.
                if (iCurrentUsage.Equals(NullDefault.DoubleDefault))
                {
                    procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.ZeroUsageProcess, ReadingReviewExceptionType.ZeroUsage);
                }

                if (procExceptionSet && iCurrentUsage < NullDefault.DoubleDefault)
                {
                    procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.NegativeUsageProcess, ReadingReviewExceptionType.NegativeUsage);
                }

                // With a Billing license, a reading with no oldest account number and usage at the
                // null default resets to Auto_Approval with no type and stops further checks,
                // overriding any zero-usage result; any other usage gets the NoAccount process.
                if (procExceptionSet && sOldestAccountNo.Equals(NullDefault.StringDefault) && UserInfo.HasLicense("Billing"))
                {
                    if (iCurrentUsage == NullDefault.DoubleDefault)
                    {
                        p_ReadingExceptionTypeProcess = ReadingExceptionTypeProcess.Auto_Approval;
                        p_enReadingReviewExceptionType = ReadingReviewExceptionType.None;
                        procExceptionSet = false;
                    }
                    else
                    {
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.NoAccountProcess, ReadingReviewExceptionType.NoAccount);
                    }
                }

                // When compare usage holds the null default the percentage bands are skipped and
                // the High3 process is applied.
                if (procExceptionSet && iCompareUsage.Equals(NullDefault.DoubleDefault))
                {
                    procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.High3Process, ReadingReviewExceptionType.High3);
                }
                else if (procExceptionSet && iCurrentUsage > NullDefault.DoubleDefault)
                {
                    // Bands apply only to current usage above the null default. Example: current
                    // 150 and compare 100 give 150; with High1 120, High2 140 and High3 200 it
                    // falls in High2 (at least 140 and below 200).
                    int percentage = Converter.CastToInt((iCurrentUsage / iCompareUsage * 100));
                    // Normal is the open band strictly between Low1 and High1; with Low1 80 and
                    // High1 120, 95 is Normal, 120 is High1 and 80 is Low1.
                    if (procExceptionSet && percentage < p_objReadingReviewSetup.High1Percentage && percentage > p_objReadingReviewSetup.Low1Percentage)
                    {
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.NormalProcess, ReadingReviewExceptionType.Normal);
                    }
                    else if (procExceptionSet && percentage >= p_objReadingReviewSetup.High3Percentage)
                    {
                        // High3 is checked before High2 and High1, so any percentage at or above
                        // High3 ends here.
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.High3Process, ReadingReviewExceptionType.High3);
                    }
                    else if (procExceptionSet && percentage >= p_objReadingReviewSetup.High2Percentage && percentage < p_objReadingReviewSetup.High3Percentage)
                    {
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.High2Process, ReadingReviewExceptionType.High2);
                    }
                    else if (procExceptionSet && percentage >= p_objReadingReviewSetup.High1Percentage && percentage < p_objReadingReviewSetup.High2Percentage)
                    {
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.High1Process, ReadingReviewExceptionType.High1);
                    }
                    else if (procExceptionSet && percentage <= p_objReadingReviewSetup.Low3Percentage)
                    {
                        // Low3 is checked before Low2 and Low1, so any percentage at or below Low3
                        // ends here; with Low3 20, Low2 50 and Low1 80, 35 falls in Low2.
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.Low3Process, ReadingReviewExceptionType.Low3);
                    }
                    else if (procExceptionSet && percentage <= p_objReadingReviewSetup.Low2Percentage && percentage > p_objReadingReviewSetup.Low3Percentage)
                    {
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.Low2Process, ReadingReviewExceptionType.Low2);
                    }
                    else if (procExceptionSet && percentage <= p_objReadingReviewSetup.Low1Percentage && percentage > p_objReadingReviewSetup.Low2Percentage)
                    {
                        procExceptionSet = AssignExceptionType(ref p_ReadingExceptionTypeProcess, ref p_enReadingReviewExceptionType, p_objReadingReviewSetup.Low1Process, ReadingReviewExceptionType.Low1);
                    }
                }
            }
            catch (Exception e)
            {
                this.UpdateErrorDesciption(p_drRowReviewReadings, "Error occurred while assigning process to ReviewReadingRecord"+e.Message);
            }
        }
        #endregion

		#region Process

		/// <summary>
		/// Analyses one route's readings and writes the results: GetPreviousReadingDetailsForMeters
		/// queues the rows, DeletePriorConditionalAnalysis removes earlier on-demand rows for the
		/// same keys and option, then the insert and update builders execute. An empty table does
		/// nothing and returns success.
		/// </summary>
		private Result Process(ReadingReviewComparisonOptions comparisonOption, DataTable dtCurrentReadings, string routeid)
		{
			Result returnResult = Result.Success;
            IWaterMeterAnalysis oAnalysis = (IWaterMeterAnalysis)ServerApplication.NewComponent("Welririx.MeterManagement.Water.WaterMeterAnalysis", UserInfo);
			if (dtCurrentReadings.Rows.Count > NullDefault.IntDefault && oAnalysis != null)
			{
				returnResult += GetPreviousReadingDetailsForMeters(dtCurrentReadings, comparisonOption, routeid); //Does analysis in Memory.
						
				//We will simply replace existing analysis with new one
				int insertCount = 0;			
				int updateCount = 0;
				// Earlier on-demand rows are deleted before the new rows are written, so the new
				// analysis replaces them rather than sitting beside them.
				returnResult += DeletePriorConditionalAnalysis(dtCurrentReadings, comparisonOption);
				// Inserts execute before updates; each failed row is logged and uncounted by the
				// builder's handler.
				returnResult += InsertBuilder.Execute(false, ref insertCount);
				returnResult += UpdateBuilder.Execute(false, ref updateCount);
				InsertBuilder.ClearValues();
				UpdateBuilder.ClearValues();
				// Nulling the fields makes the next access of InsertBuilder or UpdateBuilder
				// create a new builder with a new failure handler for the next route.
				_iBuilder = null;
				_uBuilder = null;
			}
			return returnResult;
		}

		/// <summary>
		/// Collects the key columns of the cycle readings in the table and deletes, page by page,
		/// stored OnDemand analysis rows with the same comparison option and keys; each page runs
		/// in its own named transaction committed while the accumulated result is still a success.
		/// </summary>
		private Result DeletePriorConditionalAnalysis(DataTable dtCurrentReadings, ReadingReviewComparisonOptions comparisonOption)
		{
			Result result = Result.Success;

			string parentName = "BatchUpdateDeleteAnalysis";
			List<string> readingsToBeDeleted = new List<string>();
            
			try
			{
				string analysisKeyColumn;
				foreach (DataRow row in dtCurrentReadings.Rows)
				{
                    ReadingType erType = (ReadingType)Enum.Parse(typeof(ReadingType), Converter.CastToString(row["ReadingType"]));
					// Only cycle readings contribute keys while the delete targets OnDemand rows,
					// so a fresh cycle analysis replaces earlier on-demand analysis at the same
					// route, address and position.
					if (erType == ReadingType.Cycle)
					{
						analysisKeyColumn = NullDefault.StringDefault;
						GenerateKeyColumnValues(Converter.CastToString(row["RouteID"]), Converter.CastToInt(row["AddressKey"]), Converter.CastToInt(row["Position"]), out analysisKeyColumn);
						readingsToBeDeleted.Add(analysisKeyColumn);
					}
				}

				if (readingsToBeDeleted.Count > NullDefault.IntDefault)
				{
					ListPager<string> lp = new ListPager<string>(readingsToBeDeleted);
					int batchSize = ServerApplication.SysConfig.MaxBatchUpdateLimit;
					lp.MaxRecords = batchSize;

					CDBProvider provider = UserInfo.UsersDefaultProvider;
					foreach (ICollection page in lp.Batches)
					{
						List<string> subSet = new List<string>(page.Cast<string>());

                        // Keys are quoted with single quotes doubled inside them, so keys A_1_1
                        // and O'B_2_1 become 'A_1_1','O''B_2_1'.
                        string selectionWithQuotes = string.Format("'{0}'", string.Join("','", subSet.Select(i => i.ToString().Replace("'", "''")).ToArray()));

						StringBuilder sql = new StringBuilder();
						// ReadingType and COMPAREOPTION are written into the SQL text as the
						// numeric values of their enums.
						sql.Append(" Delete FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS WHERE ReadingType = "  + ((int)ReadingType.OnDemand) + " AND COMPAREOPTION = " + (int)comparisonOption);
						sql.Append("  AND KEYCOLUMN in(   ");
                        sql.Append(selectionWithQuotes);
						sql.Append(" )");

						result += base.BeginTransaction(parentName);
						result += DataServices.ExecSQLNonSelect(provider, sql.ToString(), null);
						if (result.IsSuccess)
						{
							result += base.CommitTransaction(parentName);
						}
						else
						{
							result += base.RollBackTransaction(parentName);
						}
					}
				}
			}
			catch (Exception e)
			{
				result += new Result(1948991L, ResultSeverity.Error, "Error in ReadingCollection.ApproveReadings() " + e.Message, e);
			}

			return result;
		}
		#endregion

		#region Problem Code and Reader Code Requests

		/// <summary>
		/// Add/Update Problem Code ServiceRequest
		/// </summary>
		/// <returns></returns>
		public Result AddProblemCodeServiceRequest()
		{
			// Creates a service request for this record's problem code from its address, reading,
			// reading comp and oldest account keys, then writes the request number and type into
			// the ProblemCode-type analysis row with the same route, address and position; if
			// creation fails, the error text goes into this record's exception description
			// instead.
			Result result = Result.Success;
			IServiceRequest oServiceRequest = ServerApplication.NewComponent<IServiceRequest>();
            result += oServiceRequest.AddProblemCodeServiceRequest(this.AddressKey, this.CurrentReadingKey, this.ReadingCompKey, this.OldestAccountKey, this.ProblemCode);

			if (result.IsSuccess)
			{
				result += UpdateProblemCodeServiceRequest(oServiceRequest.ServiceRequestNumber, oServiceRequest.RequestType.RequestType, this.RouteKey, this.AddressKey, this.Position);
			}
			else
			{
				result += UpdateError(this.WaterMeterAnalysisKey, result.Description);
			}
			return result;
		}

		/// <summary>
		/// Add/Update Problem Code Work Order
		/// </summary>
		/// <returns></returns>
		public Result AddProblemCodeWorkOrderRequest()
		{
			// Creates a work order at the record's address and asset, dated today and initiated by
			// the user's employee, with the activity of the loaded problem code and, when the code
			// has a standard work order key above 1, from that standard work order. The reading
			// then gets the work order number, and finally the ProblemCode analysis row is
			// updated, or the failure is recorded on this record.
			Result result = Result.Success;
			IWorkOrder oWorkOrder = ServerApplication.NewComponent<IWorkOrder>();
			oWorkOrder.Address.AddressKey = this.AddressKey;
			oWorkOrder.InitiatedDateTime = DateTime.Today;
			oWorkOrder.InitiatedBy = this.UserInfo.Employee;
			oWorkOrder.ScheduledDateTime = DateTime.Today;
			oWorkOrder.Asset.AssetKey = this.ReadingCompKey;
			IMeterProblemCode oProblemCode = ServerApplication.NewComponent<IMeterProblemCode>();
			if (oProblemCode != null)
			{
				oProblemCode.Code = this.ProblemCode;
				result += oProblemCode.LoadByKey();
			}
			else
			{
				result += new Result(this, 1053999L, ResultSeverity.Error, "MeterProblemCode component is null in AddProblemCodeServiceRequest");
			}
			if (result.IsSuccess)
			{
				oWorkOrder.Activity.ActivityCode = oProblemCode.WOActivity.ActivityCode;
				if (oProblemCode.StandardWorkOrder.StandardWorkOrderKey > 1)
				{
					result += oWorkOrder.Add(oProblemCode.StandardWorkOrder.StandardWorkOrderKey);
				}
				else
				{
					result += oWorkOrder.Add();
				}
				if (result.IsSuccess)
				{
					int readingKey = this.CurrentReadingKey;
					IMeterReading oMeterReading = ServerApplication.NewComponent<IMeterReading>();
					if (oMeterReading != null)
					{
						oMeterReading.ReadingKey = readingKey;
						result += oMeterReading.LoadByKey();
						if (result.IsSuccess)
						{
							if (!result.IsNoDataFound)
							{
								// The reading update runs in its own "WorkOrder" transaction with
								// SkipAnalysis set, committed or rolled back by its own result.
								oMeterReading.BeginTransaction("WorkOrder");
								oMeterReading.ProblemCodeWorkOrder.WorkOrderNumber = oWorkOrder.WorkOrderNumber;
								oMeterReading.SkipAnalysis = true;
								result += oMeterReading.Update();
								if (result.IsSuccess)
								{
									oMeterReading.CommitTransaction("WorkOrder");
								}
								else
								{
									oMeterReading.RollBackTransaction("WorkOrder");
								}
							}
							else
							{
								result += new Result(this, 1948011L, ResultSeverity.Error, "No MeterReading with specified ReadingKey found");
							}
						}
					}
					else
					{
						result += new Result(this, 1948999L, ResultSeverity.Error, "MeterReading component is null in AddProblemCodeWORequest");
					}
				}
			}

			if (result.IsSuccess)
			{
				result += UpdateAnalysisForProblemCodeWorkorder(oWorkOrder.WorkOrderNumber, this.RouteKey, this.AddressKey, this.Position);
			}
			else
			{
				result += UpdateError(this.WaterMeterAnalysisKey, result.Description);
			}
			return result;
		}

		/// <summary>
		/// Add/Update Reader Code ServiceRequest
		/// </summary>
		/// <returns></returns>
		public Result AddReaderCodeServiceRequest()
		{
			// Reader-code service request: creates the request, then updates the ReaderCode-type
			// analysis row for the same route, address and position with "<number> Pending" in
			// SERREQ, the number and type, resolved 'N' and an empty work order text; a failed
			// creation is recorded on this record instead.
			Result result = Result.Success;
			string sql = string.Empty;
            IServiceRequest oServiceRequest = ServerApplication.NewComponent<IServiceRequest>();
			DBParameterCollection parameters = new DBParameterCollection();
            result += oServiceRequest.AddReaderCodeServiceRequest(this.AddressKey, this.CurrentReadingKey, this.ReadingCompKey, this.OldestAccountKey, this.ReaderCode);

			if (result.IsSuccess)
			{
				// For request 6042 the row gets SERREQ "6042 Pending", READERCODESERVICEREQUESTNO
				// 6042 and ISRDCODESRVREQRESOLVED 'N'; every row matching the type, route, address
				// and position is updated.
				sql = "UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS SET WORKORDER = @WorkOrder,SERREQ=@ServiceRequest,READERCODESERVICEREQUESTNO = @rcServiceRequest,READERCODESERVICEREQUESTTYPE=@rcSRType, ISRDCODESRVREQRESOLVED =@IsrcSRResolved \r\n                        WHERE EXCEPTIONTYPE = @ExceptionType AND ROUTEKEY=@RouteKey AND ADDRESSKEY= @AddrKey AND POSITION = @Position";
				parameters.Add(new DBParameter("@ExceptionType", (int)WaterMeterAnalysisType.ReaderCode, DbType.Int32));
				parameters.Add(new DBParameter("@WorkOrder", NullDefault.StringDefault, DbType.String));
                parameters.Add(new DBParameter("@ServiceRequest", oServiceRequest.ServiceRequestNumber + " Pending", DbType.String));
                parameters.Add(new DBParameter("@rcServiceRequest", oServiceRequest.ServiceRequestNumber, DbType.Int32));
				parameters.Add(new DBParameter("@IsrcSRResolved", "N", DbType.String));
                parameters.Add(new DBParameter("@rcSRType", oServiceRequest.RequestType.RequestType, DbType.String));
				parameters.Add(new DBParameter("@RouteKey", this.RouteKey, DbType.Int32));
				parameters.Add(new DBParameter("@AddrKey", this.AddressKey, DbType.Int32));
				parameters.Add(new DBParameter("@Position", this.Position, DbType.Int32));
				result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), sql, parameters);
			}
			else
			{
				result += UpdateError(this.WaterMeterAnalysisKey, result.Description);
			}
			return result;
		}

		/// <summary>
		/// Add/Update Reader Code Work Order
		/// </summary>
		/// <returns></returns>
		public Result AddReaderCodeWorkOrderRequest()
		{
			// Reader-code work order: the same steps as the problem-code version, with the
			// analysis update done inline after the reading update succeeds, and a failed reading
			// update recorded on this record. A failure in loading the reader code or adding the
			// work order is returned without an exception description being written.
			Result result = Result.Success;
			string sql = string.Empty;
			DBParameterCollection parameters = new DBParameterCollection();
			IWorkOrder oWorkOrder = ServerApplication.NewComponent<IWorkOrder>();
			oWorkOrder.Address.AddressKey = this.AddressKey;
			oWorkOrder.InitiatedDateTime = DateTime.Today;
			oWorkOrder.InitiatedBy = this.UserInfo.Employee;
			oWorkOrder.ScheduledDateTime = DateTime.Today;
			oWorkOrder.Asset.AssetKey = this.ReadingCompKey;
			IMeterReaderCode oReaderCode = ServerApplication.NewComponent<IMeterReaderCode>();
			oReaderCode.Code = this.ReaderCode;
			result += oReaderCode.LoadByKey();
			if (result.IsSuccess)
			{
				oWorkOrder.Activity.ActivityCode = oReaderCode.WOActivity.ActivityCode;
				if (oReaderCode.StandardWorkOrder.StandardWorkOrderKey > 1)
				{
					result += oWorkOrder.Add(oReaderCode.StandardWorkOrder.StandardWorkOrderKey);
				}
				else
				{
					result += oWorkOrder.Add();
				}
				if (result.IsSuccess)
				{
					int readingKey = this.CurrentReadingKey;
					IMeterReading oMeterReading = ServerApplication.NewComponent<IMeterReading>();
					oMeterReading.ReadingKey = readingKey;
					result += oMeterReading.LoadByKey();
					if (result.IsSuccess)
					{
						if (!result.IsNoDataFound)
						{
							oMeterReading.BeginTransaction("WorkOrder");
							oMeterReading.SkipAnalysis = true;
							oMeterReading.ReaderCodeWorkOrder.WorkOrderNumber = oWorkOrder.WorkOrderNumber;
							result += oMeterReading.Update();
							if (result.IsSuccess)
							{
								oMeterReading.CommitTransaction("WorkOrder");
							}
							else
							{
								oMeterReading.RollBackTransaction("WorkOrder");
							}

							if (result.IsSuccess)
							{
								// WORKORDER gets "<number> Pending", e.g. "9120 Pending", and
								// SERREQ is set to the null-default string.
								sql = "UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS SET WORKORDER=@WorkOrder,SERREQ=@ServiceRequest,READERCODEWORKORDERNO = @rcWorkOrder, ISRDCODEWORESOLVED =@IsRCodeWOResolved \r\n                                WHERE\tEXCEPTIONTYPE = @ExceptionType AND ROUTEKEY= @RouteKey AND ADDRESSKEY= @AddrKey AND POSITION=@Position";
								parameters.Add(new DBParameter("@ExceptionType", (int)WaterMeterAnalysisType.ReaderCode, DbType.Int32));
								parameters.Add(new DBParameter("@WorkOrder", oWorkOrder.WorkOrderNumber + " Pending", DbType.String));
								parameters.Add(new DBParameter("@rcWorkOrder", oWorkOrder.WorkOrderNumber, DbType.Int32));
								parameters.Add(new DBParameter("@ServiceRequest", NullDefault.StringDefault, DbType.String));
								parameters.Add(new DBParameter("@IsRCodeWOResolved", "N", DbType.String));
								parameters.Add(new DBParameter("@RouteKey", this.RouteKey, DbType.Int32));
								parameters.Add(new DBParameter("@AddrKey", this.AddressKey, DbType.Int32));
								parameters.Add(new DBParameter("@Position", this.Position, DbType.Int32));
								result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), sql, parameters);
							}
							else
							{
								result += UpdateError(this.WaterMeterAnalysisKey, result.Description);
							}
						}
						else
						{
							result += new Result(this, 1948011L, ResultSeverity.Error, "No MeterReading with specified ReadingKey found");
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Update Analysis Record with WorkOrder for Problem Code
		/// </summary>
		/// <returns></returns>
		private Result UpdateAnalysisForProblemCodeWorkorder(int workOrder, int routeKey, int addrKey, int position)
		{
			// Writes a new problem-code work order into every ProblemCode-type row matching route,
			// address and position: WORKORDER "<number> Pending", the number itself, resolved 'N'
			// and SERREQ set to the null-default string.
			Result result = Result.Success;
			string sql = string.Empty;
			DBParameterCollection parameters = new DBParameterCollection();
			sql = "UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS SET WORKORDER = @WorkOrder,SERREQ=@ServiceRequest,PROBLEMCODEWORKORDERNO = @pcWorkOrder, ISPBCODEWORESOLVED =@IsPCodeWOResolved \r\n                                 WHERE\tEXCEPTIONTYPE = @ExceptionType AND ROUTEKEY= @RouteKey AND ADDRESSKEY= @AddrKey AND POSITION = @Position";
			parameters.Add(new DBParameter("@ExceptionType", (int)WaterMeterAnalysisType.ProblemCode, DbType.Int32));
			parameters.Add(new DBParameter("@WorkOrder", workOrder + " Pending", DbType.String));
			parameters.Add(new DBParameter("@pcWorkOrder", workOrder, DbType.Int32));
			parameters.Add(new DBParameter("@ServiceRequest", NullDefault.StringDefault, DbType.String));
			parameters.Add(new DBParameter("@IsPCodeWOResolved", "N", DbType.String));
			parameters.Add(new DBParameter("@RouteKey", routeKey, DbType.Int32));
			parameters.Add(new DBParameter("@AddrKey", addrKey, DbType.Int32));
			parameters.Add(new DBParameter("@Position", position, DbType.Int32));
			result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), sql, parameters);

			return result;
		}

		/// <summary>
		/// Update Analysis Record with Service Request for Problem Code
		/// </summary>
		/// <returns></returns>
		private Result UpdateProblemCodeServiceRequest(int serviceRequest, string requestType, int routeKey, int addrKey, int position)
		{
			// Writes a new problem-code service request into every ProblemCode-type row matching
			// route, address and position: SERREQ "<number> Pending", the number and request type,
			// resolved 'N' and WORKORDER set to the null-default string.
			Result result = Result.Success;
			string sql = "UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS SET WORKORDER=@WorkOrder,SERREQ=@ServiceRequest,PROBLEMCODESERVICEREQUESTNO = @pcServiceRequest,PROBLEMCODESERVICEREQUESTTYPE=@pcSRType, \r\n                        ISPBCODESRVREQRESOLVED = @IsPCodeSRResolved WHERE\tEXCEPTIONTYPE=@ExceptionType AND ROUTEKEY=@RouteKey AND ADDRESSKEY= @AddrKey AND POSITION=@Position";
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@ExceptionType", (int)WaterMeterAnalysisType.ProblemCode, DbType.Int32));
			parameters.Add(new DBParameter("@WorkOrder", NullDefault.StringDefault, DbType.String));
			parameters.Add(new DBParameter("@ServiceRequest", serviceRequest + " Pending", DbType.String));
			parameters.Add(new DBParameter("@pcServiceRequest", serviceRequest, DbType.Int32));
			parameters.Add(new DBParameter("@pcSRType", requestType, DbType.String));
			parameters.Add(new DBParameter("@IsPCodeSRResolved", "N", DbType.String));
			parameters.Add(new DBParameter("@RouteKey", routeKey, DbType.Int32));
			parameters.Add(new DBParameter("@AddrKey", addrKey, DbType.Int32));
			parameters.Add(new DBParameter("@Position", position, DbType.Int32));
			result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), sql, parameters);

			return result;
		}

		/// <summary>
		/// Update Analysis Record with Description error    
		/// </summary>
		private Result UpdateError(int analysisKey, string error)
		{
			// Stores an error text as the exception description of the row with the given analysis
			// key.
			Result result = Result.Success;
			string sql = "UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS SET ExceptionDescription = @Errordesc WHERE WATERMETERANALYSISKEY = @AnalysisKey";
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@Errordesc", error, DbType.String));
			parameters.Add(new DBParameter("@AnalysisKey", analysisKey, DbType.Int32));
			result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), sql, parameters);

			return result;
		}
		#endregion

	}
}
