/*
 * Fills this collection with ReadingExportRouteDetail records that match an export activity and,
 * optionally, a route. Each query method builds fresh DBOperativeCollection lists: one names the
 * entity, one holds equality conditions, and one sometimes holds an ascending StartDateTime
 * ordering. These lists are then passed to the inherited Load. The Load outcome is added into a
 * Result that starts as Success, and that combined Result is returned. The two-key methods differ
 * only in which route key they compare: the export route's own key, or the key of the Route it
 * refers to.
 */
namespace Welririx.MeterManagement.Water
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

    /// <summary>
    /// Collection class for ReadingExportRouteDetail.
    /// </summary>
    [Serializable]
    public class ReadingExportRouteDetailCollection : ReadingExportRouteDetailCollectionBase, IReadingExportRouteDetailCollection
    {
        #region Constructors
        /// <summary>
        /// Constructs a ReadingExportRouteDetailCollection.
        /// </summary>
        public ReadingExportRouteDetailCollection() : base()
        {
        }

        /// <summary>
        /// Constructs a ReadingExportRouteDetailCollection using a SerializationInfo and StreamingContext.
        /// </summary> 
        /// <param name="info">
        /// A SerializationInfo that is populated with data
        /// </param>
        /// <param name="context">
        /// A StreamingContext that describes the source and destination
        /// of the serialized status.
        /// </param>
        public ReadingExportRouteDetailCollection(
            SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion Constructors
        #region Methods
        /// <summary>
        /// Loads this collection with ReadingExportRouteDetail for ReadingExportActivityKey and ReadingExportRouteKey.
        /// </summary>
        /// <param name="p_iReadingExportActivityKey"></param>
        /// <param name="p_ReadingExportRouteKey"></param>
        /// <returns>Success if successful</returns>
        public Result GetReadingExportRouteDetails(int p_iReadingExportActivityKey, int p_ReadingExportRouteKey)
        {
            // Because the value starts as Success and Load's result is added with +=, the caller
            // receives whatever Load reports.
            Result resultReturn = Result.Success;
            DBOperativeCollection ops = new DBOperativeCollection();
            DBOperativeCollection orderByOps = new DBOperativeCollection();
            DBOperativeCollection whereOps = new DBOperativeCollection();
            // Every descriptor pairs this common ID with a dotted path that names the entity or
            // one of its properties.
            const string MyMeterMgmtWaterCommonId = "MeterManagement.Water";

            // Names ReadingExportRouteDetail as the entity that Load reads.
            ops.Add(new IDOperativeByCommonID(MyMeterMgmtWaterCommonId, "ReadingExportRouteDetail"));
            // The path goes from the detail through its ReadingExportActivity to that activity's
            // key. For example, an argument of 7 matches details whose activity key equals 7.
            whereOps.Add(new IDOperativeByCommonID(
                             MyMeterMgmtWaterCommonId,
                             "ReadingExportRouteDetail.ReadingExportActivity.ReadingExportActivityKey",
                             ComparisonOperator.Equals,
                             p_iReadingExportActivityKey));
            // A second equality condition on the detail's ReadingExportRoute key. With arguments
            // (7, 12), the conditions ask for activity key 7 and export route key 12.
            whereOps.Add(new IDOperativeByCommonID(
                     MyMeterMgmtWaterCommonId,
                     "ReadingExportRouteDetail.ReadingExportRoute.ReadingExportRouteKey",
                     ComparisonOperator.Equals,
                     p_ReadingExportRouteKey));
            // Sorts ascending on StartDateTime so the details load earliest first.
            orderByOps.Add(new IDOperativeByCommonID(MyMeterMgmtWaterCommonId, "ReadingExportRouteDetail.StartDateTime", OrderByDirection.Ascending));
            // This call passes the entity list, the conditions and the ordering, with both flags
            // set to true. GetReadingExportRouteDetailsByRoute makes the same call.
            resultReturn += Load(ops, whereOps, orderByOps, true, true);
            return resultReturn;
        }

        /// <summary>
        /// Loads this collection with ReadingExportRouteDetail for ReadingExportActivityKey.
        /// </summary>
        /// <param name="p_iReadingExportActivityKey"></param>
        /// <returns>Success if successful</returns>
        public Result GetReadingExportRouteDetails(int p_iReadingExportActivityKey)
        {
            Result resultReturn = Result.Success;
            DBOperativeCollection ops = new DBOperativeCollection();
            DBOperativeCollection orderByOps = new DBOperativeCollection();
            DBOperativeCollection whereOps = new DBOperativeCollection();
            const string MyMeterMgmtWaterCommonId = "MeterManagement.Water";

            ops.Add(new IDOperativeByCommonID(MyMeterMgmtWaterCommonId, "ReadingExportRouteDetail"));
            // Filters on the activity key alone, so details for every route of that activity
            // match.
            whereOps.Add(new IDOperativeByCommonID(
                             MyMeterMgmtWaterCommonId,
                             "ReadingExportRouteDetail.ReadingExportActivity.ReadingExportActivityKey",
                             ComparisonOperator.Equals,
                             p_iReadingExportActivityKey));
            // Calls the Load overload that takes only the condition list, so no StartDateTime
            // ordering is requested and the entity list is not passed.
            resultReturn += this.Load(whereOps);
            return resultReturn;
        }

        /// <summary>
        /// Loads this collection with ReadingExportRouteDetail for ReadingExportActivityKey and RouteKey
        /// </summary>
        /// <param name="p_iReadingExportActivityKey"></param>
        /// <param name="p_iReadingExportRouteKey"></param>
        /// <returns>Success if successful</returns>
        public Result GetReadingExportRouteDetailsByRoute(int p_iReadingExportActivityKey, int p_iReadingExportRouteKey)
        {
            Result resultReturn = Result.Success;
            DBOperativeCollection ops = new DBOperativeCollection();
            DBOperativeCollection orderByOps = new DBOperativeCollection();
            DBOperativeCollection whereOps = new DBOperativeCollection();
            const string MyMeterMgmtWaterCommonId = "MeterManagement.Water";

            ops.Add(new IDOperativeByCommonID(MyMeterMgmtWaterCommonId, "ReadingExportRouteDetail"));
            whereOps.Add(new IDOperativeByCommonID(
                             MyMeterMgmtWaterCommonId,
                             "ReadingExportRouteDetail.ReadingExportActivity.ReadingExportActivityKey",
                             ComparisonOperator.Equals,
                             p_iReadingExportActivityKey));
            // This path goes one step further than the first overload, through ReadingExportRoute
            // to its Route and then RouteKey. Here p_iReadingExportRouteKey is therefore compared
            // with a Route key, not with the export route's own key.
            whereOps.Add(new IDOperativeByCommonID(
                     MyMeterMgmtWaterCommonId,
                     "ReadingExportRouteDetail.ReadingExportRoute.Route.RouteKey",
                     ComparisonOperator.Equals,
                     p_iReadingExportRouteKey));
            // Uses the same StartDateTime ascending ordering as the first two-key overload.
            orderByOps.Add(new IDOperativeByCommonID(MyMeterMgmtWaterCommonId, "ReadingExportRouteDetail.StartDateTime", OrderByDirection.Ascending));
            // Uses the same Load call and flags as the first overload, so only the route-key path
            // differs between them.
            resultReturn += Load(ops, whereOps, orderByOps, true, true);
            return resultReturn;
        }
        #endregion Methods
    } // End class ReadingExportRouteDetailCollection
} // End namespace
