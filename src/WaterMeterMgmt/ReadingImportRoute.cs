/*
 * Wraps a water reading-import route component with transactional Add, Update and Delete, a cached
 * lookup of the route's detail for its schedule's latest import activity, and a load of the import
 * route linked to an export route and route key. Each write opens a named transaction and runs the
 * matching base internal call. It commits on success and rolls back on failure. If an exception is
 * caught, it rolls back and appends a severe Result with a method-specific code. The obsolete
 * wrappers forward to these methods, so old callers get the same transaction handling.
 */
#pragma warning disable 1591
#region Using Directives

using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#endregion

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <para>This type supports the Welririx Application Framework and is not intended to be used directly from your code.</para>
	/// </summary>
	[Serializable()]
	public class ReadingImportRoute : ReadingImportRouteBase, IReadingImportRoute
	{
		/// <summary>
		/// Product family passed with every common ID built in LoadLinkedReadingImportRoute.
		/// </summary>
		private const string m_PRODUCTFamily = "MeterManagement.Water";

		/// <summary>
		/// Constructor
		/// </summary>
		public ReadingImportRoute()
		{
		}

		/// <summary>
		/// Constructor supporting deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReadingImportRoute(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Once set, this cache is returned as is, so a later change to the schedule's latest
		/// activity does not change the detail seen through this instance.
		/// </summary>
		private IReadingImportRouteDetail m_LatestReadingImportRouteDetail;
		public IReadingImportRouteDetail LatestReadingImportRouteDetail
		{
			get 
			{
				// Load results are gathered here, but the getter returns only the detail, so
				// callers cannot see a failed fetch or load.
				Result oResult = Result.Success;

				if (m_LatestReadingImportRouteDetail != null) return m_LatestReadingImportRouteDetail;
				
				IReadingImportRouteDetail oDetail = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportRouteDetail", UserInfo) as IReadingImportRouteDetail;
				// When the component cannot be created or the schedule has no latest activity, the
				// cache stays null and null is returned, so the next read tries again.
				if (oDetail != null && ReadingImportSchedule.LatestReadingImportActivity != null)
				{
					// Set props for loading
					IReadingImportRouteDetailCollection oActivities = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection", UserInfo) as IReadingImportRouteDetailCollection;
					if (oActivities != null)
					{
						// Fetches details matching both the latest activity's key and this route's
						// key; when the fetch succeeds and finds any, the first one is copied into
						// oDetail.
						oResult += oActivities.GetReadingImportRouteDetails(ReadingImportSchedule.LatestReadingImportActivity.ReadingImportActivityKey, ReadingImportRouteKey);
						if (oResult.IsSuccess && oActivities.Count > 0)
							oResult += oDetail.CopyFrom(oActivities[0]);
						else
						{
							// When the fetch fails or finds nothing, the detail with key 1 is
							// loaded instead.
							oDetail.ReadingImportRouteDetailKey = 1;
							oResult += oDetail.LoadByKey();
						}
						// Cached even if the copy or load failed, so that outcome is kept for this
						// instance's lifetime.
						m_LatestReadingImportRouteDetail = oDetail;
					}
				}
				return m_LatestReadingImportRouteDetail;
			}
		}

		/// <summary>
		/// This method has been deprecated, use the Delete method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteReadingImportRoute()
		{
			return this.Delete();
		}

		/// <summary>
		/// This method has been deprecated, use the Update method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReadingImportRoute()
		{
			return this.Update();
		}

		/// <summary>
		/// This method has been deprecated, use the Add method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddReadingImportRoute()
		{
			return this.Add();
		}
		
		/// <summary>
		/// Builds select, where and order criteria and loads this component from the route matching
		/// both keys, ordered ascending by route key.
		/// </summary>
		public Result LoadLinkedReadingImportRoute(int p_iReadingExportRouteKey, int p_iRouteKey)
		{
			Result oResult = Result.Success;

			// Build ID criteria
			DBOperativeCollection idCriteria = new DBOperativeCollection();
			DBOperativeCollection weCriteria = new DBOperativeCollection();
			DBOperativeCollection orderCriteria = new DBOperativeCollection();
			idCriteria.Add(new IDOperativeByCommonID(m_PRODUCTFamily, "ReadingImportRoute"));
			weCriteria.Add(new IDOperativeByCommonID(m_PRODUCTFamily, "ReadingImportRoute.ReadingExportRoute.ReadingExportRouteKey", p_iReadingExportRouteKey));
			weCriteria.Add(new IDOperativeByCommonID(m_PRODUCTFamily, "ReadingImportRoute.ReadingExportRoute.Route.RouteKey", p_iRouteKey));
			orderCriteria.Add(new IDOperativeByCommonID(m_PRODUCTFamily, "ReadingImportRoute.ReadingExportRoute.Route.RouteKey", OrderByDirection.Ascending));
			oResult += this.Load(idCriteria, weCriteria, orderCriteria, true, true);
			return oResult;
		}

		public override Result Add()
		{
			Result oResult = Result.Success;
			string sTransactionId = "AddReadingImportRoute";

			// If the transaction cannot begin, AddInternal is never called and the begin failure
			// is returned.
			oResult	=	this.BeginTransaction(sTransactionId);
			if (oResult.IsFailed)	return	oResult;

			try
			{
				oResult = base.AddInternal();

				// On success the commit result replaces oResult, so a commit failure is what the
				// caller sees; on failure the rollback result is appended.
				if (oResult.IsSuccess)
					oResult	=	this.CommitTransaction(sTransactionId);
				else
					oResult	+=	this.RollBackTransaction(sTransactionId);
			}
			catch(Exception refException)
			{
				// Rolls back before adding code 2031, so the exception leaves no open transaction.
				oResult	+=	this.RollBackTransaction(sTransactionId);
				oResult	+=	new Result(2031L, ResultSeverity.Severe, refException);
			}

			return	oResult;
		}

		/// <summary>
		/// Same begin, run, then commit or roll back sequence as Add, around UpdateInternal, with
		/// code 2032 on exception.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			string sTransactionId = "UpdateReadingImportRoute";

			oResult	=	this.BeginTransaction(sTransactionId);
			if (oResult.IsFailed)	return	oResult;

			try
			{
				oResult = base.UpdateInternal();

				if (oResult.IsSuccess)
					oResult	=	this.CommitTransaction(sTransactionId);
				else
					oResult	+=	this.RollBackTransaction(sTransactionId);
			}
			catch(Exception refException)
			{
				// The literal equals sTransactionId, so this rolls back the transaction begun
				// above.
				oResult	+=	this.RollBackTransaction("UpdateReadingImportRoute");
				oResult	+=	new Result(2032L, ResultSeverity.Severe, refException);
			}

			return	oResult;
		}

		/// <summary>
		/// Same sequence as Add, around DeleteInternal, with code 2033 on exception.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			string sTransactionId = "DeleteReadingImportRoute";

			oResult	=	this.BeginTransaction(sTransactionId);
			if (oResult.IsFailed)	return	oResult;

			try
			{
				oResult = base.DeleteInternal();

				if (oResult.IsSuccess)
					oResult	=	this.CommitTransaction(sTransactionId);
				else
					oResult	+=	this.RollBackTransaction(sTransactionId);
			}
			catch(Exception refException)
			{
				oResult	+=	this.RollBackTransaction(sTransactionId);
				oResult	+=	new Result(2033L, ResultSeverity.Severe, refException);
			}

			return	oResult;
		}
	}
}
