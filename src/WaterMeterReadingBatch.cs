/*
 * Saves a water meter reading batch inside a named transaction save point, and refreshes the
 * service request, work order and reread status on the analysis rows of a batch. Add, Update and
 * Delete follow one pattern: open the save point, run the base type's internal operation, then
 * commit on success or roll back on failure or exception, merging each outcome into the returned
 * Result. UpdateAnalysisForSRWOStatus picks a SQL Server or an Oracle form by provider type. Both
 * forms run the same five UPDATE statements, two from each of the service request and work order
 * templates plus one reread update, and add up their results.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// This type supports the framework and is not intended to be used directly from your code. 
    /// Represents the WaterMeterReadingBatch business entity.
    /// </summary>
    [Serializable]
    public class WaterMeterReadingBatch : WaterMeterReadingBatchBase, IWaterMeterReadingBatch
    {
        /// <summary>
        /// Initializes a new instance of the WaterMeterReadingBatch class with default values.
        /// </summary>
        public WaterMeterReadingBatch() : base()
        { }
        /// <summary>
        /// This constructor supports the .NET serialization infrastructure.
        /// </summary>
        public WaterMeterReadingBatch(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Save point names for BeginTransaction, CommitTransaction and RollBackTransaction. Each
        /// operation has its own name, so its begin, commit and rollback calls all refer to the
        /// same save point.
        /// </summary>
        private const string AddSavePoint = "A_1105_9437";
        private const string UpdateSavePoint = "U_1105_9437";
        private const string DeleteSavePoint = "D_1105_9437";
		

        #region Overridden Methods
        /// <summary>
        /// Adds the object to the database.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // If the save point cannot be opened, that failed result is returned as is and
            // AddInternal never runs.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Runs the base type's add logic; its result decides between commit and
                    // rollback.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the add result, so a failed commit is what
                        // the caller sees.
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // Keeps the failure from AddInternal and appends the rollback outcome, so
                        // both are reported together.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception err)
                {
                    // An exception from AddInternal or from the commit still rolls back the save
                    // point; the rollback result is merged with whatever result was last assigned.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    // Wraps the exception in a severe result, so the caller receives it instead of
                    // the exception propagating.
                    result = result.Add(new Result(StringToID("1105_9437_4"), ResultSeverity.Severe, err));
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the object in the database.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // Same save point pattern as Add: no update work runs unless the save point opens, a
            // failed result is rolled back, and an exception becomes a severe result.
            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception err)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(StringToID("1105_9437_5"), ResultSeverity.Severe, err));
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the object from the database.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Same save point pattern as Add and Update, using the delete save point name and the
            // delete error ID.
            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception err)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(StringToID("1105_9437_6"), ResultSeverity.Severe, err));
                }
            }

            return result;
        }
        #endregion Overridden Methods

        /// <summary>
        /// Refreshes status text and resolved flags on the analysis rows whose batchKey or
        /// ParentKey equals the given key. Unlike Add, Update and Delete, this method opens no save
        /// point; each statement is sent separately through DataServices.
        /// </summary>
        public Result UpdateAnalysisForSRWOStatus(int batchKey)
        {
            Result result = Result.Success;

            try
            {
                // SqlServer gets the UPDATE ... FROM form; every other provider type falls through
                // to the Oracle join-view form.
                if (this.GetProvider().DBProviderType == ProviderType.SqlServer)
                {
                    result += this.UpdateAnalysisForSRWOStatusSql(batchKey);
                }
                else
                {
                    result += this.UpdateAnalysisForSRWOStatusOracle(batchKey);
                }
            }            
            catch (Exception ex)
            {
                // Any exception raised while building or running the statements, including one
                // from GetProvider, is returned as a severe result instead of propagating.
                result += new Result(StringToID("BA.MEX.0356.0001"), ResultSeverity.Severe, ex);
            }

            return result;
        }

        #region Private Methods
        /// <summary>
        /// Oracle form: each statement updates an inline view that joins the analysis table to its
        /// source table, so the SET clause can read source columns. Placeholders: {0} is the batch
        /// key, {1} is the analysis column joined to SERVNO or HistKey, and {2} is the flag column
        /// that receives the resolved value.
        /// </summary>
        private Result UpdateAnalysisForSRWOStatusOracle(int batchKey)
        {
            // Collects the five statement results. Because += does not short-circuit, later
            // statements still run after one reports failure; only an exception stops the
            // sequence.
            Result result = Result.Success;

            StringBuilder servReqQuery = new StringBuilder();
            servReqQuery.Append(" UPDATE ");
            servReqQuery.Append(" ( ");
            // {2} is listed in the view so that the SET clause below can assign it.
            servReqQuery.Append("    SELECT B.RESFLAG, C.SERREQ, B.SERVNO, {2} ");
            servReqQuery.Append("    FROM ");
            servReqQuery.Append("        CRM.CUSTPROB  B ");
            servReqQuery.Append("        INNER JOIN METERMANAGEMENT_WATER.WATERMETERANALYSIS C ON B.SERVNO = C.{1}   ");
            servReqQuery.Append("    WHERE ");
            // Only rows whose {1} value is greater than 1 are changed, and only rows belonging to
            // the batch itself or whose ParentKey is the batch key.
            servReqQuery.Append("        C.{1} > 1 AND ");
            servReqQuery.Append("        ( C.batchKey = {0} or C.ParentKey = {0}) ");
            servReqQuery.Append("  ) ");
            servReqQuery.Append("    SET SERREQ = ");
            servReqQuery.Append("        CASE ");
            // Example: SERVNO 1234 with RESFLAG 'Y' sets SERREQ to '1234 Completed' and the {2}
            // column to 'Y'. Any other RESFLAG, including null, gives '1234 Pending'.
            servReqQuery.Append("            WHEN RESFLAG = 'Y' THEN SERVNO || ' Completed' ");
            servReqQuery.Append("            ELSE SERVNO || ' Pending' ");
            servReqQuery.Append("        END ");
            servReqQuery.Append("    , {2} = RESFLAG ");

            StringBuilder workOrderQuery = new StringBuilder();
            workOrderQuery.Append(" UPDATE ");
            workOrderQuery.Append(" ( ");
            // Same shape as the service request update, but driven by CompFlag and HistKey from
            // the history table, and writing WorkOrder.
            workOrderQuery.Append("    SELECT B.CompFlag, C.WorkOrder, B.HistKey, {2} ");
            workOrderQuery.Append("    FROM ");
            workOrderQuery.Append("        WORKMANAGEMENT.HISTORY  B  ");
            workOrderQuery.Append("        INNER JOIN METERMANAGEMENT_WATER.WATERMETERANALYSIS C ON B.HistKey = C.{1}  ");
            workOrderQuery.Append("    WHERE ");
            workOrderQuery.Append("        C.{1} > 1 AND ");
            workOrderQuery.Append("        ( C.batchKey = {0} or C.ParentKey = {0}) ");
            workOrderQuery.Append("  ) ");
            workOrderQuery.Append("    SET WorkOrder = ");
            workOrderQuery.Append("        CASE ");
            workOrderQuery.Append("            WHEN CompFlag = 'Y' THEN HistKey || ' Completed' ");
            workOrderQuery.Append("            ELSE HistKey || ' Pending' ");
            workOrderQuery.Append("        END ");
            workOrderQuery.Append("     , {2} = CompFlag ");

            StringBuilder rereadQuery = new StringBuilder();
            rereadQuery.Append(" UPDATE ");
            rereadQuery.Append(" ( ");
            // The reread statement has no {1} or {2}: it always joins on REREADSERVICEREQUESTNO
            // and writes REREAD and ISREREADRESOLVED.
            rereadQuery.Append("    SELECT B.RESFLAG, C.REREAD, B.SERVNO, ISREREADRESOLVED ");
            rereadQuery.Append("    FROM ");
            rereadQuery.Append("        CRM.CUSTPROB  B  ");
            rereadQuery.Append("        INNER JOIN METERMANAGEMENT_WATER.WATERMETERANALYSIS C ON B.SERVNO = C.REREADSERVICEREQUESTNO  ");
            rereadQuery.Append("    WHERE ");
            rereadQuery.Append("        C.REREADSERVICEREQUESTNO > 1 AND ");
            rereadQuery.Append("        ( C.batchKey = {0} or C.ParentKey = {0}) ");
            rereadQuery.Append("  ) ");
            rereadQuery.Append("    SET REREAD = ");
            rereadQuery.Append("        CASE ");
            rereadQuery.Append("            WHEN RESFLAG = 'Y' THEN SERVNO || ' Completed' ");
            rereadQuery.Append("            ELSE SERVNO || ' Pending' ");
            rereadQuery.Append("        END ");
            rereadQuery.Append(" , ISREREADRESOLVED = RESFLAG ");


            // The service request template runs twice, once with the PROBLEMCODE column pair and
            // once with the READERCODE pair; string.Format fills {0} to {2} in each copy.
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(servReqQuery.ToString(), batchKey, "PROBLEMCODESERVICEREQUESTNO", "ISPBCODESRVREQRESOLVED"));
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(servReqQuery.ToString(), batchKey, "READERCODESERVICEREQUESTNO", "ISRDCODESRVREQRESOLVED"));

            // The work order template is likewise applied to its two column pairs.
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(workOrderQuery.ToString(), batchKey, "PROBLEMCODEWORKORDERNO", "ISPBCODEWORESOLVED"));
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(workOrderQuery.ToString(), batchKey, "READERCODEWORKORDERNO", "ISRDCODEWORESOLVED"));

            // Only batchKey is supplied because the reread template uses just {0}.
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(rereadQuery.ToString(), batchKey));           

            return result;
        }

        /// <summary>
        /// SQL Server form of the same five updates, using UPDATE ... FROM with a join and the same
        /// placeholders. CONVERT(VARCHAR(10), ...) turns the key into text before ' Completed' or '
        /// Pending' is appended.
        /// </summary>
        private Result UpdateAnalysisForSRWOStatusSql(int batchKey)
        {
            Result result = Result.Success;

            StringBuilder servReqQuery = new StringBuilder();
            servReqQuery.Append(" UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS ");
            servReqQuery.Append(" SET SERREQ = ");
            servReqQuery.Append("    CASE ");
            servReqQuery.Append("        WHEN RESFLAG = 'Y'  THEN CONVERT(VARCHAR(10), SERVNO) + ' Completed' ");
            servReqQuery.Append("        ELSE CONVERT(VARCHAR(10), SERVNO) + ' Pending' ");
            servReqQuery.Append("    END ");
            servReqQuery.Append(" , {2} = RESFLAG ");
            servReqQuery.Append(" FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS");
            servReqQuery.Append("    INNER JOIN CRM.CUSTPROB ON WATERMETERANALYSIS.{1} = CUSTPROB.SERVNO ");
            servReqQuery.Append(" WHERE ");
            servReqQuery.Append("    WATERMETERANALYSIS.{1} > 1 AND ");
            servReqQuery.Append("    ( WATERMETERANALYSIS.batchKey = {0} or WATERMETERANALYSIS.ParentKey = {0}) ");

            StringBuilder workOrderQuery = new StringBuilder();
            workOrderQuery.Append(" UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS ");
            workOrderQuery.Append(" SET WORKORDER = ");
            workOrderQuery.Append("    CASE ");
            workOrderQuery.Append("        WHEN CompFlag = 'Y'  THEN CONVERT(VARCHAR(10), HISTORY.HistKey) + ' Completed' ");
            workOrderQuery.Append("        ELSE CONVERT(VARCHAR(10), HISTORY.HistKey) + ' Pending' ");
            workOrderQuery.Append("    END ");
            workOrderQuery.Append(" , {2} = CompFlag ");
            workOrderQuery.Append(" FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS");
            workOrderQuery.Append("    INNER JOIN WORKMANAGEMENT.HISTORY ON WATERMETERANALYSIS.{1} = HISTORY.HistKey ");
            workOrderQuery.Append(" WHERE ");
            workOrderQuery.Append("    WATERMETERANALYSIS.{1} > 1 AND ");
            workOrderQuery.Append("    ( WATERMETERANALYSIS.batchKey = {0} or WATERMETERANALYSIS.ParentKey = {0}) ");

            StringBuilder rereadQuery = new StringBuilder();
            rereadQuery.Append(" UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS ");
            rereadQuery.Append(" SET REREAD = ");
            rereadQuery.Append("    CASE ");
            rereadQuery.Append("        WHEN RESFLAG = 'Y'  THEN CONVERT(VARCHAR(10), SERVNO) + ' Completed'   ");
            rereadQuery.Append("        ELSE CONVERT(VARCHAR(10), SERVNO) + ' Pending' ");
            rereadQuery.Append("    END ");
            rereadQuery.Append(" , ISREREADRESOLVED = RESFLAG ");
            // Here CUSTPROB is the FROM table and the analysis table is joined to it, but the rows
            // updated are still those of the analysis table.
            rereadQuery.Append(" FROM CRM.CUSTPROB ");
            rereadQuery.Append("    INNER JOIN METERMANAGEMENT_WATER.WATERMETERANALYSIS ON CUSTPROB.SERVNO = WATERMETERANALYSIS.REREADSERVICEREQUESTNO  ");
            rereadQuery.Append(" WHERE ");
            rereadQuery.Append("    WATERMETERANALYSIS.REREADSERVICEREQUESTNO > 1 AND ");
            rereadQuery.Append("    ( WATERMETERANALYSIS.batchKey = {0} or WATERMETERANALYSIS.ParentKey = {0}) ");





            // Runs in the same order and with the same column pairs as the Oracle form, so both
            // providers end up updating the same analysis columns.
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(servReqQuery.ToString(), batchKey, "PROBLEMCODESERVICEREQUESTNO", "ISPBCODESRVREQRESOLVED"));
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(servReqQuery.ToString(), batchKey, "READERCODESERVICEREQUESTNO", "ISRDCODESRVREQRESOLVED"));

            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(workOrderQuery.ToString(), batchKey, "PROBLEMCODEWORKORDERNO", "ISPBCODEWORESOLVED"));
            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(workOrderQuery.ToString(), batchKey, "READERCODEWORKORDERNO", "ISRDCODEWORESOLVED"));

            result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), string.Format(rereadQuery.ToString(), batchKey));

            return result;
        }
        #endregion Private Methods

    }
}
