/*
 * Finds, for each cycle other than the current one, the newest batch key with the given compare
 * option, and returns up to maxRuns of these keys newest first. One grouped query takes the MAX
 * batch key per CYCLE for route key 1. On Oracle that query is wrapped in an outer SELECT limited
 * by ROWNUM. The keys are read from the first result table into batchKeys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// This type supports the framework and is not intended to be used directly from your code. 
    /// Represents the WaterMeterReadingBatchCollection business object.
    /// </summary>
    [Serializable()]
    public class WaterMeterReadingBatchCollection : WaterMeterReadingBatchCollectionBase, IWaterMeterReadingBatchCollection
    {
        /// <summary>
        /// Initializes a new instance of the WaterMeterReadingBatchCollection class with default values.
        /// </summary>
        public WaterMeterReadingBatchCollection() : base()
        { }
        /// <summary>
        /// This constructor supports the .NET serialization infrastructure.
        /// </summary>
        public WaterMeterReadingBatchCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #region CustomCode
        public Result GetOffCycleBatches(string currentCycle, int maxRuns, ReadingReviewComparisonOptions compareOption, out List<int> batchKeys)
        {
            Result result = Result.Success;
            // batchKeys is assigned before the query, so callers get an empty list when the query
            // fails or returns no rows.
            batchKeys = new List<int>();
            DataSet data = null;

            DBParameterCollection parms = new DBParameterCollection()
                             {
                                 new DBParameter("@compareOption", compareOption, DbType.Int32),
                                 new DBParameter("@cycle", currentCycle, DbType.String)
                             };

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The grouped query is wrapped so that ROWNUM in the outer WHERE counts rows after the
            // inner ORDER BY has sorted them; a ROWNUM filter inside the same query would count
            // rows before sorting.
            if(this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
            {
                sb.Append(" SELECT  ");
                sb.Append("   WATERMETERREADINGBATCHKEY ");
                sb.Append(" FROM   ( ");
            }

            sb.Append("   SELECT ");
            sb.Append("       MAX( WATERMETERREADINGBATCHKEY ) AS WATERMETERREADINGBATCHKEY ");
            sb.Append("   FROM   ");
            sb.Append("       METERMANAGEMENT_WATER.WaterMeterReadingBatch ");
            sb.Append("   WHERE  ");
            // Example: with @cycle 'B', batches 5 and 9 in cycle 'A' and batch 7 in cycle 'C' give
            // the result 9, then 7. Only keys above 1 with route key 1 and a matching compare
            // option are counted.
            sb.Append("       WATERMETERREADINGBATCHKEY > 1 AND ");
            sb.Append("       ROUTEKEY = 1 AND ");
            sb.Append("       Cycle != @cycle AND ");
            sb.Append("       CompareOptions = @compareOption   ");
            sb.Append("   GROUP BY ");
            sb.Append("       CYCLE ");
            sb.Append("   Order By ");
            sb.Append("       WATERMETERREADINGBATCHKEY DESC  ");

            if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
            {
                sb.Append(" ) WHERE ROWNUM <= " + maxRuns);
            }

            // maxRuns is also passed to ExecSQL, along with the two bound parameters.
            result += DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sb.ToString(), maxRuns, parms, ref data);
            // Rows are read in query order, so batchKeys keeps the newest-first ordering.
            if (result.IsSuccess && data.Tables[0] != null)
            {
                foreach (DataRow dr in data.Tables[0].Rows)
                {
                    batchKeys.Add(Welririx.Core.Converter.CastToInt(dr["WATERMETERREADINGBATCHKEY"]));
                }
            }

            return result;
        }
        #endregion
    }
}
