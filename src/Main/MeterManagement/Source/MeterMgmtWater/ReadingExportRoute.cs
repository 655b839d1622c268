/*
 * Represents one reading export route record for water meter management and adds business
 * operations on top of the base data component. Two lazily loaded properties resolve the latest
 * export route detail and the linked import route. Each caches its first lookup and falls back to
 * the record with key 1 when nothing is found. CheckScheduledRouteOverwritten and
 * OverwriteScheduledRoute both query by route key and a not-overwritten flag and load the match
 * into this same instance, replacing whatever state it held. Add, Update and Delete wrap the base
 * internal operations in a named database transaction.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Together with the constructor taking SerializationInfo, this lets runtime serialization
	/// rebuild instances.
	/// </summary>
	[Serializable] 
	public class ReadingExportRoute : ReadingExportRouteBase, IReadingExportRoute
    {
        #region Fields

        /// <summary>
        /// Cache for LatestReadingExportRouteDetail, set only by its getter; once set it is reused
        /// for the life of the instance.
        /// </summary>
        private IReadingExportRouteDetail  m_LatestReadingExportRouteDetail      = null;
        /// <summary>
        /// Cache for LinkedReadingImportRoute, set only by its getter and then reused for the life
        /// of the instance.
        /// </summary>
        private IReadingImportRoute        m_LinkedReadingImportRoute            = null;

		#endregion

        #region Constructors

		public ReadingExportRoute()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor; all restoring of state is left to the base class.
		/// </summary>
		public ReadingExportRoute(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        #endregion
        #region Properties

        public IReadingExportRouteDetail LatestReadingExportRouteDetail
        {
            get
            {
                Result result = Result.Success;
                // If either NewComponent call returns null, the field stays null, null is
                // returned, and the next call tries the lookup again.
                if( m_LatestReadingExportRouteDetail == null )
                {
                    IReadingExportRouteDetail oLatestReadingExportRouteDetail = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRouteDetail", this.UserInfo) as IReadingExportRouteDetail;
                    if( oLatestReadingExportRouteDetail != null )
                    {
                        IReadingExportRouteDetailCollection oRouteDetailCollection         = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection", this.UserInfo) as IReadingExportRouteDetailCollection; 
                        if( oRouteDetailCollection != null )
                        {
                            // Looks up details for the schedule's latest export activity and this
                            // route. This walks ReadingExportSchedule and its
                            // LatestReadingExportActivity, so both have to be available.
                            result += oRouteDetailCollection.GetReadingExportRouteDetails( this.ReadingExportSchedule.LatestReadingExportActivity.ReadingExportActivityKey, this.ReadingExportRouteKey);

                            // Only the first row of the collection is used; its order is whatever
                            // GetReadingExportRouteDetails returns.
                            if (result.IsSuccess && oRouteDetailCollection.Count > 0)
                            {
                                result += oLatestReadingExportRouteDetail.CopyFrom(oRouteDetailCollection[0]);
                            }
                            else
                            {
                                // When the lookup fails or finds no rows, the detail with key 1 is
                                // loaded instead, so callers get that detail rather than an empty
                                // one.
                                oLatestReadingExportRouteDetail.ReadingExportRouteDetailKey = 1; // Default Route
                                result += oLatestReadingExportRouteDetail.LoadByKey();
                            }

                            // Cached whether or not CopyFrom or LoadByKey succeeded; the
                            // accumulated result is not returned by the getter.
                            m_LatestReadingExportRouteDetail = oLatestReadingExportRouteDetail;
                        }
                    }
                }
                return m_LatestReadingExportRouteDetail;
            }
        }
        public IReadingImportRoute LinkedReadingImportRoute
        {
            get
            {
                Result result = Result.Success;
                if( m_LinkedReadingImportRoute == null )
                {
                    IReadingImportRoute oLinkedReadingImportRoute = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportRoute", this.UserInfo) as IReadingImportRoute;
                    if( oLinkedReadingImportRoute != null )
                    {
                        // Looks up the import route linked to this export route key and its
                        // route's key; reading this.Route.RouteKey needs Route to be set.
                        result += oLinkedReadingImportRoute.LoadLinkedReadingImportRoute( this.ReadingExportRouteKey, this.Route.RouteKey );

                        // A key still equal to NullDefault.IntDefault after the lookup is taken as
                        // no linked import route found.
                        if( oLinkedReadingImportRoute.ReadingImportRouteKey == NullDefault.IntDefault )
                        {
                            oLinkedReadingImportRoute.ReadingImportRouteKey = 1; // Default Route
                            result += oLinkedReadingImportRoute.LoadByKey();
                        }
                        
                        m_LinkedReadingImportRoute = oLinkedReadingImportRoute;
                    }
                }
                return m_LinkedReadingImportRoute;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// These wrappers delegate to Add, Update and Delete, so they get the same transaction
        /// handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateReadingExportRoute()
        {
            return this.Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReadingExportRoute()
        {
            return this.Update();
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReadingExportRoute()
        {
            return this.Delete();
        }
        /// <summary>
        /// Checks whether the scheduled export route has been overwritten by a manual route.
        /// </summary>
        /// <param name="p_iRouteKey">The route key</param>
        /// <param name="p_bCheckOutStanding">Whether to check the route for an outstanding activity first</param>
        /// <param name="p_bOverwritten">Set to false when a route that has not been overwritten is found</param>
        public Result CheckScheduledRouteOverwritten(int p_iRouteKey, bool p_bCheckOutStanding, out bool p_bOverwritten)
        {
            Result result = Result.Success;
            // Starts true so that when the outstanding check is skipped, the overwrite query still
            // runs.
            bool actImportOutstand = true;
            // Defaults to overwritten; false is reported only when a not-overwritten export route
            // for the route is found.
            bool overWritten = true;

            if (p_bCheckOutStanding)
            {
                IRoute route = ServerApplication.NewComponent("Welririx.MeterManagement.Water.Route", this.UserInfo) as IRoute;
                if (route != null)
                {
                    result += route.CheckRouteOutForActity(p_iRouteKey, out actImportOutstand);
                }
                else
                {
                    // A missing Route component replaces any earlier result with a severe error,
                    // which skips the query below and reports overwritten as true.
                    result = new Result(this, 7528994, ResultSeverity.Severe,
                                "Route is NULL in CheckScheduledRouteOverwritten().");
                }
            }

            if (result.IsSuccess)
            {
                // If the route has no outstanding activity, no query runs and the route is
                // reported as overwritten.
                if (actImportOutstand)
                {
                    DBOperativeCollection oOperativeCol = new DBOperativeCollection();
                    oOperativeCol.Add(new IDOperativeByCommonID("MeterManagement.Water",
                                                                "ReadingExportRoute.Route.RouteKey",
                                                                ComparisonOperator.Equal,
                                                                p_iRouteKey));
                    oOperativeCol.Add(new IDOperativeByCommonID("MeterManagement.Water",
                                                                "ReadingExportRoute.HaveBeenOverWrittenFlag",
                                                                ComparisonOperator.Equal,
                                                                'N'));
                    // Load fills this instance from a ReadingExportRoute matching both filters,
                    // replacing its current state, and its result replaces the earlier one.
                    result = Load(oOperativeCol);
                    if (result.IsSuccess)
                    {
                        if (!result.IsNoDataFound)
                        {
                            // The loaded record's flag is checked again even though the query
                            // already filtered on 'N'.
                            if (this.HaveBeenOverWrittenFlag == false)
                            {
                                overWritten = false;
                            }
                        }
                    }
                    else
                    {
                        // A failed load replaces the result with a severe error while overwritten
                        // stays true.
                        result = new Result(this, 7528996, ResultSeverity.Severe,
                                    "ReadingExportRoute Load FAILED in CheckScheduledRouteOverwritten().");
                    }
                }
            }
            p_bOverwritten = overWritten;
            return result;
        }
        /// <summary>
        /// Marks the scheduled export route as overwritten and resets the export flag of its latest detail.
        /// </summary>
        /// <param name="p_iRouteKey">The route key</param>
        /// <param name="p_iReadingExportRouteKey">Only export routes with a greater key are considered, unless null default</param>
        public Result OverwriteScheduledRoute(int p_iRouteKey, int p_iReadingExportRouteKey)
        {
            Result result = Result.Success;
            DBOperativeCollection oOperativeCol = new DBOperativeCollection();

            oOperativeCol.Add(new IDOperativeByCommonID("MeterManagement.Water",
                                                        "ReadingExportRoute.Route.RouteKey",
                                                        ComparisonOperator.Equal,
                                                        p_iRouteKey));
            oOperativeCol.Add(new IDOperativeByCommonID("MeterManagement.Water",
                                                        "ReadingExportRoute.HaveBeenOverWrittenFlag",
                                                        ComparisonOperator.Equal,
                                                        'N'));
            // With a real key, only export routes with a greater key are considered; for example,
            // 40 limits the match to keys 41 and above.
            if (p_iReadingExportRouteKey != NullDefault.IntDefault)
            {
                oOperativeCol.Add(new IDOperativeByCommonID("MeterManagement.Water",
                                                            "ReadingExportRoute.ReadingExportRouteKey",
                                                            ComparisonOperator.GreaterThan,
                                                            p_iReadingExportRouteKey));
            }
            // Loads the matching record into this instance, replacing its state.
            result = Load(oOperativeCol);
            if (result.IsSuccess)
            {
                // No match is not an error: the method returns success without changing anything.
                if (!result.IsNoDataFound)
                {
                    this.HaveBeenOverWrittenFlag = true;
                    // Saves the flag through Update, which runs in its own named transaction,
                    // before any detail is touched.
                    result += this.UpdateReadingExportRoute();
                    if (result.IsSuccess)
                    {
                        // The order is set before Load so that the newest detail by StartDateTime
                        // comes back at index 0.
                        result += this.ReadingExportRouteDetails.SetOrderBy(new object[] { "StartDateTime", OrderByDirection.Descending });
                        if (result.IsSuccess)
                        {
                            result += this.ReadingExportRouteDetails.Load();
                        }
                        
                        if (result.IsSuccess)
                        {
                            if(this.ReadingExportRouteDetails.Count>0)
                            {
                                IReadingExportRouteDetail lastDetail = this.ReadingExportRouteDetails[0] as IReadingExportRouteDetail;
                                // A detail that is already imported is left as it is; otherwise
                                // its export flag is cleared and saved.
                                if (lastDetail.IsImported == false)
                                {
                                    lastDetail.IsExported = false;
                                    result += lastDetail.UpdateReadingExportRouteDetail();
                                }
                            }
                        }
                        else
                        {
                            // Unlike the route load failure, this severe error is appended to the
                            // result instead of replacing it.
                            result += new Result(this, 7528996, ResultSeverity.Severe,
                                        "ReadingExportRouteDetails Load FAILED in OverwriteScheduledRoute().");
                        }
                    }
                }
            }
            else
            {
                // A failed route load replaces the result with a severe error and no detail is
                // touched.
                result = new Result(this, 7528996, ResultSeverity.Severe,
                            "ReadingExportRoute Load FAILED in OverwriteScheduledRoute().");
            }
            return result;
        }

		/// <summary>
		/// Runs AddInternal inside a transaction named AddReadingExportRoute, using the same name
		/// for begin, commit and rollback. If BeginTransaction fails, that result is returned and
		/// AddInternal is not called.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			string transactionName = "AddReadingExportRoute";

			result = BeginTransaction(transactionName);

			if (result.IsSuccess)//successfully started transaction
			{
				try
				{
					// On success the commit result replaces this one; on failure the rollback
					// result is appended to it.
					result = this.AddInternal();

					if( result.IsSuccess )     //commit transaction
						result = this.CommitTransaction(transactionName);
					else
						result += this.RollBackTransaction(transactionName);
				}
				catch(Exception e)//roll back transaction if any errors
				{
					// Any exception is rolled back and converted into an appended severe result
					// that wraps it, so it is not rethrown.
					result += RollBackTransaction(transactionName);
					result += new Result(2031, ResultSeverity.Severe, e);
				}
			}
			  
			return result;
		}
		/// <summary>
		/// Same transaction pattern as Add, around UpdateInternal, under the name
		/// UpdateReadingExportRoute.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			string transactionName = "UpdateReadingExportRoute";

			result = BeginTransaction(transactionName);

			if (result.IsSuccess)//successfully started transaction
			{
				try
				{
					result = this.UpdateInternal();

					if( result.IsSuccess )     //commit transaction
						result =  this.CommitTransaction(transactionName);
					else
						result += this.RollBackTransaction(transactionName);
				}
				catch(Exception e)//roll back transaction if any errors
				{
					result += RollBackTransaction(transactionName);
					result += new Result(2032, ResultSeverity.Severe, e);
				}
			}
			  
			return result;
		}
		/// <summary>
		/// Same transaction pattern as Add, around DeleteInternal, under the name
		/// DeleteReadingExportRoute.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			string transactionName = "DeleteReadingExportRoute";

			result = BeginTransaction(transactionName);

			if (result.IsSuccess)//successfully started transaction
			{
				try
				{
					result = this.DeleteInternal();

					if( result.IsSuccess )     //commit transaction
						result = CommitTransaction(transactionName);
					else
						result += this.RollBackTransaction(transactionName);
				}
				catch(Exception e)//roll back transaction if any errors
				{
					result += RollBackTransaction(transactionName);
					result += new Result(2033, ResultSeverity.Severe, e);
				}
			}
			  
			return result;
		}

		#endregion
	}
}
