/*
 * Runs a batch job that works out average consumption for one reading cycle, or for every loaded
 * cycle when no cycle is given, and records the run as a database row. Run reads the schedule
 * task's condition into runTaskCondition and copies its account class, cycle and period onto this
 * record. It then inserts the record through Add and hands the condition to CalculateAverages,
 * which counts evaluated cycles in _NumberEvaluated. A finally block always saves any error,
 * stamps the task's run number, writes PROCESSINGFLAG back to "N" with direct SQL and reloads the
 * record. Add, Update and Delete each wrap the base internal operation in a transaction under
 * their own savepoint name, and Reset clears the run key and processing flag held in a task's
 * condition.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// Calculate Route and Cycle run class for cycle and route level average consumptions.
    /// </summary>
    [Serializable]
    public class CycleRouteAverageConsumptionRun : CycleRouteAverageConsumptionRunBase, ICycleRouteAverageConsumptionRun
    {
        #region contructor \ destructor

        /// <summary>
        /// constructor.
        /// </summary>
        public CycleRouteAverageConsumptionRun() : base()
        {
        }

        /// <summary>
        /// constructor.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public CycleRouteAverageConsumptionRun(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        #endregion contructor \ destructor

        #region private constant variables

        /// <summary>
        /// Savepoint name for Add; Update and Delete use their own names, so each operation begins,
        /// commits and rolls back its own savepoint.
        /// </summary>
        private const string AddSavePoint = "A_1058_4616";
        private const string UpdateSavePoint = "U_1058_4616";
        private const string DeleteSavePoint = "D_1058_4616";

        #endregion private constant variables

        #region private variables

        /// <summary>
        /// Cycles handed to CalculateAverageConsumption; failed calculations are counted too, and
        /// Run reports the total after CalculateAverages.
        /// </summary>
        int _NumberEvaluated;

        /// <summary>
        /// Gates the private Publish logger; Run sets it to true before any other work.
        /// </summary>
        bool bEnableLog = NullDefault.BoolDefault;

        /// <summary>
        /// Task condition read at the start of Run; it supplies the filters copied onto this record
        /// and passed to CalculateAverages.
        /// </summary>
        CycleRouteAverageConsumptionTaskCondition runTaskCondition = default(CycleRouteAverageConsumptionTaskCondition);

        /// <summary>
        /// Result code used when ServerApplication.NewComponent returns null for a cycle or cycle
        /// collection.
        /// </summary>
        private long NULLCOMPONENT = 100L;

        #endregion private variables

        #region Public Functions

        /// <summary>
        /// This method resents the run number on the parent schedule's task condition.
        /// </summary>
        /// <param name="task">ITask</param>
        /// <returns>Result.</returns>
        public Result Reset(ITask task)
        {
            // A null task is not an error: nothing changes and success is returned.
            Result functionReturn = Result.Success;

            if (task != null)
            {
                // The changed condition reaches the task only through the SetCondition call below,
                // so both the run key and the processing flag are cleared together and then
                // written back.
                CycleRouteAverageConsumptionTaskCondition calcCondition = task.GetCondition<CycleRouteAverageConsumptionTaskCondition>();
                calcCondition.CycleRouteAvgConsumptionRunKey = NullDefault.IntDefault;
                calcCondition.IsProcessing = NullDefault.BoolDefault;
                task.SetCondition<CycleRouteAverageConsumptionTaskCondition>(calcCondition);
            }

            return functionReturn;
        }

        /// <summary>
        /// This run time method is called from the Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask class
        /// </summary>
        /// <param name="p_TaskRunner">IWelririxBatchTask</param>
        /// <returns>Result.</returns>
        public Result Run(IWelririxBatchTask p_TaskRunner)
        {
            // Every later step adds its Result into this value, so the finally block can see a
            // failure from any earlier step.
            Result functionReturn = Result.Success;

            if (functionReturn.IsSuccess == true)
            {
                try
                {
                    // With a null runner no run record is added and no averages are calculated,
                    // but the finally block still runs.
                    if (p_TaskRunner != null)
                    {
                        ProcessLog.Publish("CycleRouteAverageConsumptionRun", "Process Starts.");
                        this.bEnableLog = true;

                        // The condition must be read first because every field copied onto this
                        // record below comes from it.
                        this.runTaskCondition = p_TaskRunner.Schedule.Task.GetCondition<CycleRouteAverageConsumptionTaskCondition>();

                        ProcessLog.Publish("CycleRouteAverageConsumptionRun", "Deserialize Task Condition Successfull.");

                        if (functionReturn.IsSuccess == true)
                        {
                            this.AccountClass.Code = runTaskCondition.AccountClass;
                            this.ReadingCycle.Code = runTaskCondition.MeterReadingCycle;
                            this.PeriodFrom = runTaskCondition.periodFrom;

                            // Moves periodTo to 23:59:59 on its own day. A midnight value for a
                            // given day becomes that day's 23:59:59, so the whole last day falls
                            // inside the range. The change is made on runTaskCondition itself, so
                            // CalculateAverages gets the adjusted end too.
                            runTaskCondition.periodTo = new DateTime(runTaskCondition.periodTo.Year, runTaskCondition.periodTo.Month, runTaskCondition.periodTo.Day, 23, 59, 59);
                            this.PeriodTo = runTaskCondition.periodTo;
                            //
                            this.IsProcessing = true;
                            // The schedule key is stored on the record before Add, so the inserted
                            // row carries it. The error logging in the finally block reads this
                            // key as well.
                            this.Schedule.ScheduleKey = p_TaskRunner.Schedule.ScheduleKey;

                            // Inserts the run record in its own transaction before any
                            // calculation. The finally block later reads this record's key to set
                            // the processing flag and the task's run number.
                            functionReturn += this.Add();

                            ProcessLog.Publish("CycleRouteAverageConsumptionRun", "CycleRouteAverageConsumptionRun Added Successfully.");

                            // Averages are calculated only if the run record was added without
                            // error.
                            if (functionReturn.IsSuccess == true)
                            {
                                BatchManagerLog.LogSummary("Average Consumption evaluation started: ", NullDefault.StringDefault);
                                // Calculate the averages
                                functionReturn += CalculateAverages(runTaskCondition);

                                // Report on the number calculated
                                BatchManagerLog.LogSummary(Environment.NewLine + "Total Reading Cycles evaluated: ", this._NumberEvaluated.ToString());

                                if (functionReturn.IsSuccess == true)
                                {
                                    ProcessLog.Publish("CycleRouteAverageConsumptionRun", "Successfull completion.");
                                }
                                else
                                {
                                    ProcessLog.Publish("CycleRouteAverageConsumptionRun", "Process finished with errors.");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Publishes the exception message, then turns the exception into an Error
                    // result so it reaches the error save in the finally block instead of
                    // propagating.
                    ProcessLog.Publish("CycleRouteAverageConsumptionRun", ex.Message);
                    functionReturn += new Result(this, 4616002L, ResultSeverity.Error, ex);
                }
                finally
                {
                    // Only a failed run is written to the error log, tagged with this run's key
                    // and the schedule key.
                    if (functionReturn.IsSuccess == false)
                    {
                        functionReturn += ProcessLog.Save((int)UserExceptionSeverityCategory.Error, functionReturn, "CycleRouteAverageConsumptionRun", this.CycleRouteAverageConsumptionRunKey, UserInfo, UserExceptionProcessType.CycleRouteAvgConsumptionRun, this.Schedule.ScheduleKey);
                    }

                    // Stores this run's key as the task's RunNumber string and persists the task,
                    // which links the schedule task to the run record.
                    if (p_TaskRunner != null)
                    {
                        p_TaskRunner.Schedule.Task.RunNumber = this.CycleRouteAverageConsumptionRunKey.ToString();
                        functionReturn += p_TaskRunner.Schedule.Task.Update();
                    }

                    // Runs on every path, including after an exception. It clears the processing
                    // flag in the database, and LoadByKey then pulls that row back so the
                    // in-memory record matches what SetProcessingFlag wrote.
                    functionReturn += SetProcessingFlag("N");
                    functionReturn += this.LoadByKey();
                }
            }

            return functionReturn;
        }

        /// <summary>
        /// This is a Private function CycleRouteAverageConsumptionRun.SetProcessingFlag,updates the processing flag.
        /// </summary>
        private Result SetProcessingFlag(string flag)
        {
            Result functionReturn = Result.Success;
            // Flag and key are passed as parameters, so only the row whose CYCLEROUTEAVGCONSKEY
            // equals this record's key is updated.
            DBParameterCollection dbParams = new DBParameterCollection();

            try
            {
                dbParams.Add(new DBParameter("@Flag", flag, DbType.String));
                dbParams.Add(new DBParameter("@CycleRAvgKey", this.CycleRouteAverageConsumptionRunKey, DbType.Int32));

                string strSQL = @"UPDATE METERMANAGEMENT_WATER.CYCLEROUTEAVGCONSUMPTIONRUN set PROCESSINGFLAG=@Flag WHERE 
                           CYCLEROUTEAVGCONSKEY=@CycleRAvgKey";

                // Writes straight to the table, bypassing the record's own fields and dirty
                // tracking, which is why Run reloads the record afterwards.
                this.UserInfo.UsersDefaultProvider.ExecuteScalarAsInt(strSQL, dbParams);
            }
            catch (Exception ex)
            {
                // Any database exception becomes an Error result here and is never rethrown to
                // Run.
                functionReturn += new Result(this, 0L, ResultSeverity.Error, ex);
            }

            return functionReturn;
        }

        /// <summary>
        /// This run time method is called from the Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask class
        /// </summary>
        /// <param name="p_TaskRunner">IWelririxBatchTask</param>
        /// <returns>Result.</returns>
        public Result Halt(IWelririxBatchTask p_TaskRunner)
        {
            Result functionReturn = Result.Success;

            return functionReturn;
        }

        /// <summary>
        /// This run time method is called from the Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask class
        /// </summary>
        /// <param name="p_TaskRunner">IWelririxBatchTask</param>
        /// <returns>Result.</returns>
        public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
        {
            Result functionReturn = Result.Success;

            return functionReturn;
        }

        /// <summary>
        /// Add this CycleRouteAverageConsumptionRun business object to the database.
        /// </summary>
        /// <returns>A Result object indicating success or the nature of a failure.</returns>
        public override Result Add()
        {
            Result functionReturn = Result.Success;

            // If the transaction cannot begin, AddInternal is never called and the begin failure
            // is returned unchanged.
            functionReturn = base.BeginTransaction(AddSavePoint);
            if (functionReturn.IsSuccess == true)
            {
                try
                {
                    functionReturn = base.AddInternal();

                    if (functionReturn.IsSuccess == true)
                    {
                        functionReturn = base.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // A failed insert keeps its own error and adds the rollback's result, so
                        // the caller sees both.
                        functionReturn = functionReturn.Add(base.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // An exception rolls back the savepoint and adds a FAILEDADD error that
                    // carries the exception.
                    functionReturn = functionReturn.Add(base.RollBackTransaction(AddSavePoint));
                    functionReturn = functionReturn.Add(new Result((long)MI.MIWaterMessages.FAILEDADD, ResultSeverity.Error, e));
                }
            }

            return functionReturn;
        }

        /// <summary>
        /// Update this CycleRouteAverageConsumptionRun business object back to the database.
        /// </summary>
        /// <returns>A Result object indicating success or the nature of a failure.</returns>
        public override Result Update()
        {
            Result functionReturn = Result.Success;

            // Same pattern as Add: UpdateInternal runs only inside a started transaction, and any
            // failure or exception rolls back the update savepoint.
            functionReturn = base.BeginTransaction(UpdateSavePoint);
            if (functionReturn.IsSuccess == true)
            {
                try
                {
                    functionReturn = base.UpdateInternal();

                    if (functionReturn.IsSuccess == true)
                    {
                        functionReturn = base.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        functionReturn = functionReturn.Add(base.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    functionReturn = functionReturn.Add(base.RollBackTransaction(UpdateSavePoint));
                    // An exception during update adds a FAILEDUPDATE error after the rollback
                    // result.
                    functionReturn = functionReturn.Add(new Result((long)MI.MIWaterMessages.FAILEDUPDATE, ResultSeverity.Error, e));
                }
            }

            return functionReturn;
        }

        /// <summary>
        /// Delete this CycleRouteAverageConsumptionRun business object from the database.
        /// </summary>
        /// <returns>A Result object indicating success or the nature of a failure.</returns>
        public override Result Delete()
        {
            Result functionReturn = Result.Success;

            // Same pattern as Add and Update, using the delete savepoint and, on exception, the
            // FAILEDDELETE error code.
            functionReturn = base.BeginTransaction(DeleteSavePoint);
            if (functionReturn.IsSuccess == true)
            {
                try
                {
                    functionReturn = base.DeleteInternal();

                    if (functionReturn.IsSuccess == true)
                    {
                        functionReturn = base.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        functionReturn = functionReturn.Add(base.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    functionReturn = functionReturn.Add(base.RollBackTransaction(DeleteSavePoint));
                    functionReturn = functionReturn.Add(new Result((long)MI.MIWaterMessages.FAILEDDELETE, ResultSeverity.Error, e));
                }
            }

            return functionReturn;
        }

        #endregion Overrides

        #region Private Functions

        /// <summary>
        /// calculates Average monthly consuption at Reading Cycle level or Account Class level.
        /// </summary>
        /// <returns>Result object indicating success or the nature of the failure</returns>
        private Result CalculateAverages(CycleRouteAverageConsumptionTaskCondition runTaskCondition)
        {
            Result functionReturn = Result.Success;

            // The null check comes before Trim, which would throw on null. A cycle of spaces only
            // trims to empty and falls through to the all-cycles branch.
            if (runTaskCondition.MeterReadingCycle != null && string.IsNullOrEmpty(runTaskCondition.MeterReadingCycle.Trim()) == false)
            {
                // The cycle is created by moniker through ServerApplication, so a null return is
                // handled as an error rather than dereferenced.
                IReadingCycle cycle = (IReadingCycle)ServerApplication.NewComponent(@"Welririx.MeterManagement.Water.ReadingCycle", this.UserInfo);
                if (cycle != null)
                {
                    cycle.Code = runTaskCondition.MeterReadingCycle;
                    functionReturn += cycle.LoadByKey();
                    // If no cycle with that code is found, nothing is calculated or counted, and
                    // no further error is added.
                    if (functionReturn.IsNoDataFound == false && functionReturn.IsSuccess == true)
                    {
                        functionReturn += cycle.CalculateAverageConsumption(runTaskCondition.periodFrom, runTaskCondition.periodTo, runTaskCondition.AccountClass, true);
                        if (functionReturn.IsSuccess == false)
                        {
                            // A failed calculation is saved to the error log against this run and
                            // schedule. Counting and returning still go ahead.
                            functionReturn += ProcessLog.Save((int)UserExceptionSeverityCategory.Error, functionReturn, this, this.CycleRouteAverageConsumptionRunKey, UserInfo, UserExceptionProcessType.CycleRouteAvgConsumptionRun, this.Schedule.ScheduleKey);
                        }

                        this._NumberEvaluated += 1;
                    }
                }
                else
                {
                    functionReturn += new Result(this.NULLCOMPONENT, ResultSeverity.Error, "Nullcomponent cycle in CalculateAverages().");
                }
            }
            else
            {
                // The all-cycles branch loads the whole collection with Load(true) and runs the
                // same calculation on each cycle.
                IReadingCycleCollection cycles = (IReadingCycleCollection)ServerApplication.NewComponent(@"Welririx.MeterManagement.Water.ReadingCycleCollection", this.UserInfo);
                if (cycles != null)
                {
                    functionReturn += cycles.Load(true);
                    // An empty load (no data found) skips the loop, so zero cycles are evaluated
                    // and no error is added beyond the load's own result.
                    if (functionReturn.IsNoDataFound == false && functionReturn.IsSuccess == true)
                    {
                        // Cycles are processed one after another. A failure on one cycle is logged
                        // and the loop goes on to the next cycle.
                        foreach (IReadingCycle cycle in cycles)
                        {
                            functionReturn += cycle.CalculateAverageConsumption(runTaskCondition.periodFrom, runTaskCondition.periodTo, runTaskCondition.AccountClass, true);
                            if (functionReturn.IsSuccess == false)
                            {
                                functionReturn += ProcessLog.Save((int)UserExceptionSeverityCategory.Error, functionReturn, this, this.CycleRouteAverageConsumptionRunKey, UserInfo, UserExceptionProcessType.CycleRouteAvgConsumptionRun, this.Schedule.ScheduleKey);
                            }

                            // Incremented even when the calculation failed, so the reported total
                            // counts cycles attempted, not cycles that succeeded.
                            this._NumberEvaluated += 1;
                        }
                    }
                }
                else
                {
                    // Returned when the collection component cannot be created; no cycle is
                    // evaluated.
                    functionReturn += new Result(this.NULLCOMPONENT, ResultSeverity.Error, "Nullcomponent cycle collection in CalculateAverages().");
                }
            }

            return functionReturn;
        }

        /// <summary>
        /// Writes a timestamped entry through ServerApplication.LogEntry, but only after Run has
        /// set bEnableLog; before that, calls do nothing.
        /// </summary>
        private void Publish(string p_Description)
        {
            if (this.bEnableLog == true)
            {
                ServerApplication.LogEntry(DateTime.Now + " Calculate Cycle and Route Average Consumptions Run: " + p_Description);
            }
        }

        #endregion Private Functions

    }
}
