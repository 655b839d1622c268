/*
 * Queries reading import activities through the framework's operative collections, either by
 * schedule or to check whether a meter was already imported in a run. Both methods fill this
 * collection with Load before reading it. The check then passes the gathered route detail keys to
 * a meter detail collection and adds an error when that collection finds rows.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Versioning;
using System.Collections;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	[Serializable]
	public class ReadingImportActivityCollection : ReadingImportActivityCollectionBase, IReadingImportActivityCollection
	{

	#region Constructors

		public ReadingImportActivityCollection() : base()
		{
		}

		public ReadingImportActivityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	#endregion

	#region Public Methods

		/*Start UserCodeRegion [GetReadingImportActivitiesMethod] */
		public Result GetReadingImportActivities(int p_iReadingImportScheduleKey)
		{
			Result oResult = Result.Success;
			DBOperativeCollection oCommonIds = new DBOperativeCollection();
			DBOperativeCollection oOrderBy = new DBOperativeCollection();
			DBOperativeCollection oKeys = new DBOperativeCollection();
			// The three collections name the component to load, filter on schedule key equal to
			// the argument, and sort by newest start time first.
			oCommonIds.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportActivity"));
			oKeys.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportActivity.ReadingImportScheduleKey.ReadingImportScheduleKey", ComparisonOperator.Equal, p_iReadingImportScheduleKey));
			oOrderBy.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportActivity.StartDateTime", OrderByDirection.Descending));
			oResult += this.Load(oCommonIds, oKeys, oOrderBy, true, true);

			return oResult;
		}

		public Result CheckifMeterHasBeenImportedByAnyCurrentRun(int p_iRunNumber,int p_iReadingImportScheduleKey,int p_iMeterKey)
		{
			Result oResult = Result.Success;
			System.Collections.ArrayList rouKeyArray = new System.Collections.ArrayList();
			DBOperativeCollection oOrderBy = new DBOperativeCollection();
			// Despite its name, oOrderBy holds two equality filters, so only activities matching
			// both run number and schedule key are loaded.
			oOrderBy.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportActivity.RunNumber", ComparisonOperator.Equal, p_iRunNumber));
			oOrderBy.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportActivity.ReadingImportScheduleKey", ComparisonOperator.Equal, p_iReadingImportScheduleKey));
			oResult += this.Load(oOrderBy);

			if (oResult.IsSuccess)
			{
				// Gathers every route detail key of every loaded activity; for example, two
				// activities with three details each give six keys. If Load failed, the list stays
				// empty and the load failure is returned.
				foreach (IReadingImportActivity actMareader in this)
				{
					foreach (IReadingImportRouteDetail routeActmaReader in actMareader.ReadingImportRouteDetails)
					{
						rouKeyArray.Add(routeActmaReader.ReadingImportRouteDetailKey);
					}
				}
			}
			if (rouKeyArray.Count > NullDefault.IntDefault)
			{
				// The as cast yields null if the created component is not that type.
				IReadingImportMeterDetailCollection meterDetails = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportMeterDetailCollection", this.UserInfo) as IReadingImportMeterDetailCollection;
				oResult += meterDetails.CheckImportMeterForCurrentRun(p_iMeterKey, rouKeyArray);
				// Any row found adds error 450 naming the rerun number of the first row's
				// activity.
				if (oResult.IsSuccess && meterDetails.Count > 0)
				{
					oResult += new Result(this, 450L, ResultSeverity.Error, "Meter has been imported by Re Run Number: " + ((IReadingImportMeterDetail)meterDetails[0]).ReadingImportActivity.RerunNumber.ToString() + " for current import run.");
				}
			}
			return oResult;
		}

		/*End UserCodeRegion [GetReadingImportActivitiesMethod] */
		#endregion

	}
}
