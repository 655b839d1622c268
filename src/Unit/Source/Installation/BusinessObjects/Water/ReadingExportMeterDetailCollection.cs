/*
 * Loads reading export meter details into this collection, filtered either by every route detail
 * of one export activity or by a single route detail. For an activity, a route detail collection
 * is created through the server application and loaded, and its keys are gathered into a list that
 * becomes an In filter. Both loaders then split rows on a flag: true keeps rows whose unhandled
 * exception description and user exception are both null, false keeps rows where either a user
 * exception is at least 1 or the description differs from the string default.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportMeterDetailCollection ORMapping.BusinessObjects.BusinessObjectCollectionCustom
	/// <summary>
	/// Class ReadingExportMeterDetailCollection.
	/// </summary>
	[Serializable]
	public class ReadingExportMeterDetailCollection : ReadingExportMeterDetailCollectionBase, IReadingExportMeterDetailCollection
	{

		public ReadingExportMeterDetailCollection() : base()
		{
		}
		//Construct the component using serialization.
		public ReadingExportMeterDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}
		/// <summary>
		/// Loads the meters the for a specific activity.
		/// </summary>
		/// <param name="p_iReadingExportActivityKey">The reading export activity key.</param>
		/// <param name="p_bExportedMeters">if set to <c>true</c> [p_B exported meters].</param>
		/// <returns>Result.</returns>
		public Result LoadMetersForActivity(int p_iReadingExportActivityKey, bool p_bExportedMeters)
		{
			Result result = Result.Success;
			// If the created component is not an IReadingExportRouteDetailCollection, the cast
			// yields null and the method returns Success without loading any meters.
			IReadingExportRouteDetailCollection oExportRouteCollection = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection", UserInfo) as IReadingExportRouteDetailCollection;
			System.Collections.ArrayList oKeys = new System.Collections.ArrayList();
			if (oExportRouteCollection != null)
			{
				oExportRouteCollection.ReadingExportActivity = p_iReadingExportActivityKey;
				// AutoPage and MaxRecords are set before Load so they govern how many route
				// details come back; the key list below holds only what this load returns.
				oExportRouteCollection.AutoPage = false;
				oExportRouteCollection.MaxRecords = 0;
				result += oExportRouteCollection.Load();
				// When the activity has no route details, the meter load is skipped, so the
				// collection is left untouched and the result carries the no-data state.
				if (result.IsSuccess && (!result.IsNoDataFound))
				{
					//Build keys of ReadingExportRouteDetail
					foreach (IReadingExportRouteDetail oReadingExportRouteDetail in oExportRouteCollection)
					{
						oKeys.Add(oReadingExportRouteDetail.ReadingExportRouteDetailKey);
					}
					DBOperativeCollection oOpColl = new DBOperativeCollection();
					DBOperativeCollection oOpColl1 = new DBOperativeCollection();

					// Matches rows whose route detail is any of the gathered keys, e.g. keys 4 and
					// 9 select meters from both routes.
					oOpColl.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.ReadingExportRouteDetail", ComparisonOperator.In, oKeys));
					if (p_bExportedMeters)
					{
						oOpColl.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UnHandledExceptionDesc", ComparisonOperator.IsNull,"null"));
						oOpColl.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UserException", ComparisonOperator.IsNull,"null"));
					}
					else
					{
						oOpColl1.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UserException", ComparisonOperator.GreaterThanOrEqual,1));
						oOpColl1.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UnHandledExceptionDesc", ComparisonOperator.NotEqual,NullDefault.StringDefault));
						// The two exception conditions sit in their own nested collection so they
						// are joined to each other with Or and to the route detail filter with
						// And; a row with UserException 2 thus matches whatever its description
						// holds.
						oOpColl.Add(new IDOpNestCollection(oOpColl1,Concatinator.Or ,Concatinator.And));
					}
					result += Load(oOpColl);
				}
			}
			return result;
		}
		/// <summary>
		/// Loads the meters for route detail.
		/// </summary>
		/// <param name="p_iReadingExportRouteDetailKey">The reading export route detail key.</param>
		/// <param name="p_bExportedMeters">if set to <c>true</c> [p_B exported meters].</param>
		/// <returns>Result.</returns>
		public Result LoadMetersForRouteDetail(int p_iReadingExportRouteDetailKey, bool p_bExportedMeters)
		{
			Result result = Result.Success;
			// Receives the Or-joined exception conditions only when p_bExportedMeters is false.
			DBOperativeCollection oOpColl1 = new DBOperativeCollection();
			DBOperativeCollection oOpColl2 = new DBOperativeCollection();


			// Filters directly on the given route detail key, so no route detail collection is
			// loaded first, unlike LoadMetersForActivity.
			oOpColl2.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.ReadingExportRouteDetail", ComparisonOperator.Equal, p_iReadingExportRouteDetailKey));

			if (p_bExportedMeters)
			{
				oOpColl2.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UnHandledExceptionDesc", ComparisonOperator.IsNull, "null"));
				oOpColl2.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UserException", ComparisonOperator.IsNull, "null"));
			}
			else
			{
				oOpColl1.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UserException", ComparisonOperator.GreaterThanOrEqual, 1));
				oOpColl1.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.UnHandledExceptionDesc", ComparisonOperator.NotEqual, NullDefault.StringDefault));
				oOpColl2.Add(new IDOpNestCollection(oOpColl1, Concatinator.Or, Concatinator.And));
			}
			// A single Load runs with all conditions combined, and its result is merged into the
			// starting Success.
			result += Load(oOpColl2);
			return result;
		}
	}
	#endregion
}
