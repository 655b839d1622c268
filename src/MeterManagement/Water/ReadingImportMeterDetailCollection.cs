/*
 * Fills the collection with reading-import meter detail rows by building a list of filter
 * operatives and passing it to the inherited Load. Each public method starts from a success
 * Result, adds one operative per condition, and folds the Load result in with +=. Most filters key
 * on route detail: LoadMetersForActivity first loads an activity's route details through a
 * separately created component and collects their keys. Imported and unimportable meters are split
 * the same way in two methods: imported rows have both exception columns null, and unimportable
 * rows have either one not null.
 */
using System;
using System.Collections;
using System.Web;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// A specialised collection of type ReadingImportMeterDetail 
	/// </summary>
	[Serializable()]
	public class ReadingImportMeterDetailCollection : ReadingImportMeterDetailCollectionBase, IReadingImportMeterDetailCollection
	{
		public ReadingImportMeterDetailCollection() 
			: base() 
		{
		}

		/// <summary>
		/// Serialization constructor; it passes the stored state to the base collection when an
		/// instance is deserialized.
		/// </summary>
		public ReadingImportMeterDetailCollection(SerializationInfo info, StreamingContext context) 
			: base(info, context) 
		{
		}

		/// <summary>
		/// Check to see if a meter is part of this route
		/// </summary>
		public Result CheckImportMeterForCurrentRun(int p_iMeterKey, ArrayList p_arReadingImportRouteDetailKey)
		{
			Result result = Result.Success;

			DBOperativeCollection lDBOperativeCollection = new DBOperativeCollection();

			// IN takes the whole list as one object, so a row matches if it belongs to any of the
			// given route details.
			IDOperative lIDOperative1 = new IDOperativeByCommonID(
				"MeterManagement.Water",
				"ReadingImportMeterDetail.ReadingImportRouteDetail",
				ComparisonOperator.IN,
				(object)p_arReadingImportRouteDetailKey );
			lDBOperativeCollection.Add(lIDOperative1);
 
			IDOperative lIDOperative2 = new IDOperativeByCommonID(
				"MeterManagement.Water",
				"ReadingImportMeterDetail.WaterMeter",
				ComparisonOperator.EqualTo, 
				(object)p_iMeterKey );
			lDBOperativeCollection.Add(lIDOperative2);

			// Keeps only rows whose linked reading key is greater than 1, so rows whose reading
			// key is 0 or 1 are left out.
			IDOperative lIDOperative3 = new IDOperativeByCommonID(
				"MeterManagement.Water",
				"ReadingImportMeterDetail.MeterReading.ReadingKey",
				ComparisonOperator.GreaterThan,
				(object) 1) ;
			lDBOperativeCollection.Add(lIDOperative3);

			 result += Load(lDBOperativeCollection);

			 return result;
		}


		/// <summary>
		/// Unlike CheckImportMeterForCurrentRun, this matches a single route detail by equality and
		/// has no reading key filter, so rows whose reading key is 1 or less also load.
		/// </summary>
		public Result CheckImportMeterForCurrentRunOrRerun(int p_iMeterKey, int p_iReadingImportRouteDetailKey)
		{
			Result result = Result.Success;

			DBOperativeCollection lDBOperativeCollection = new DBOperativeCollection();


			IDOperative lIDOperative1 = new IDOperativeByCommonID(
				"MeterManagement.Water",
				"ReadingImportMeterDetail.ReadingImportRouteDetail",
				ComparisonOperator.EqualTo ,
				(object)p_iReadingImportRouteDetailKey);
			lDBOperativeCollection.Add(lIDOperative1);

			IDOperative lIDOperative2 = new IDOperativeByCommonID(
				"MeterManagement.Water",
				"ReadingImportMeterDetail.WaterMeter",
				ComparisonOperator.EqualTo,
				(object)p_iMeterKey);
			lDBOperativeCollection.Add(lIDOperative2);

			result += Load(lDBOperativeCollection);

			return result;
		}

		public Result LoadReadingsToFlagReadyToBillFlag()
		{
			Result lResult = Result.Success;

			DBOperativeCollection lDBOperativeCollection = new DBOperativeCollection();
			// Filters on the char 'N' and names the module through TablesProductFamily instead of
			// the literal module string used by the other methods.
			IDOperative lIDOperative1 = new IDOperativeByCommonID(
				TablesProductFamily, "ReadingImportMeterDetail.IsReadyToBillProcessed",
				ComparisonOperator.EqualTo, 'N' );
			lDBOperativeCollection.Add( lIDOperative1 );

			lResult += Load( lDBOperativeCollection );
			return lResult;
		}

		/// <summary>
		/// Loads imported or unimportable Route Details plus their imported/unimportable WaterMeter Details from given Activity
		/// </summary>
		public Result LoadMetersForActivity(
			int p_iReadingImportActivityKey,
			bool p_bImportedMeters
			)
		{
			Result lr = Result.Success;

			// The route detail collection is created by type name with this collection's UserInfo;
			// if that yields null or another type, the method returns Success without loading
			// anything.
			IReadingImportRouteDetailCollection iric = Core.ServerApplication.NewComponent(
				  "Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection",
					this.UserInfo) as IReadingImportRouteDetailCollection;

			ArrayList al = new ArrayList();

			if (iric != null)
			{
				// The activity key and paging settings are set before Load, so the route detail
				// query runs with them.
				iric.ReadingImportActivity = p_iReadingImportActivityKey;
				iric.AutoPage = false;
				iric.MaxRecords = 0;
				
				lr += iric.Load();

				// When loading fails or the activity has no route details, the meter Load is
				// skipped, so the IN filter is never built from an empty key list, and the
				// returned result is the route detail outcome.
				if ( ( lr.IsSuccess ) && (!lr.IsNoDataFound ) )
				{
					foreach (IReadingImportRouteDetail irid in iric)
						al.Add(irid.ReadingImportRouteDetailKey);

					DBOperativeCollection lDBOperativeCollection = new DBOperativeCollection();

					lDBOperativeCollection.Add(new IDOperativeByCommonID(
						"MeterManagement.Water",
						"ReadingImportMeterDetail.ReadingImportRouteDetail",
						ComparisonOperator.IN,
						(object)al));


					DBOperativeCollection lDBOpNestCollection = new DBOperativeCollection();

					// Imported meters need both UnHandledExceptionDesc and ExceptionType to be
					// null, and these are added as two top-level operatives.
					if (p_bImportedMeters)
					{
						lDBOperativeCollection.Add(new IDOperativeByCommonID(
							"MeterManagement.Water",
							"ReadingImportMeterDetail.UnHandledExceptionDesc",
							ComparisonOperator.IsNull,
							"null"));

						lDBOperativeCollection.Add(new IDOperativeByCommonID(
							"MeterManagement.Water",
							"ReadingImportMeterDetail.ExceptionType",
							ComparisonOperator.IsNull,
							"null"));

					}
					else
					{
						// Unimportable meters need ExceptionType or UnHandledExceptionDesc to be
						// set; the values 0 and NullDefault.StringDefault only accompany
						// IsNotNull.
						lDBOpNestCollection.Add(new IDOperativeByCommonID(
							"MeterManagement.Water",
							"ReadingImportMeterDetail.ExceptionType",
							ComparisonOperator.IsNotNull,
							(object) 0));

						lDBOpNestCollection.Add(new IDOperativeByCommonID(
							"MeterManagement.Water",
							"ReadingImportMeterDetail.UnHandledExceptionDesc",
							ComparisonOperator.IsNotNull,
							NullDefault.StringDefault));

						// The nested pair is joined with Or inside the group, and the group is
						// attached with And to the route filter.
						lDBOperativeCollection.Add(new IDOpNestCollection(lDBOpNestCollection, Concatinator.Or,Concatinator.And));
					}

					lr += Load(lDBOperativeCollection);
				}
			}

			return lr;
		}

		/// <summary>
		/// Loads imported or unimportable WaterMeter Details from given Route Detail
		/// </summary>
		public Result LoadMetersForRouteDetail(
			int p_iReadingImportRouteDetailKey,
			bool p_bImportedMeters
			)
		{
			Result lr = Result.Success;

			DBOperativeCollection lDBOperativeCollection = new DBOperativeCollection();
			// The nest collection is created in both branches but is only filled and used when
			// p_bImportedMeters is false.
			DBOperativeCollection lDBOpNestCollection = new DBOperativeCollection();

			lDBOperativeCollection.Add( new IDOperativeByCommonID(
				"MeterManagement.Water",
				"ReadingImportMeterDetail.ReadingImportRouteDetail",
				ComparisonOperator.EqualTo,
				(object) p_iReadingImportRouteDetailKey ) );

			if (p_bImportedMeters)
			{
				lDBOperativeCollection.Add(new IDOperativeByCommonID(
					"MeterManagement.Water",
					"ReadingImportMeterDetail.UnHandledExceptionDesc",
					ComparisonOperator.IsNull,
					"null"));

				lDBOperativeCollection.Add(new IDOperativeByCommonID(
					"MeterManagement.Water",
					"ReadingImportMeterDetail.ExceptionType",
					ComparisonOperator.IsNull,
					"null"));
			}
			else
			{
				lDBOpNestCollection.Add(new IDOperativeByCommonID(
					"MeterManagement.Water",
					"ReadingImportMeterDetail.ExceptionType",
					ComparisonOperator.IsNotNull,
					(object)0));

				lDBOpNestCollection.Add(new IDOperativeByCommonID(
					"MeterManagement.Water",
					"ReadingImportMeterDetail.UnHandledExceptionDesc",
					ComparisonOperator.IsNotNull,
					NullDefault.StringDefault));

				lDBOperativeCollection.Add(new IDOpNestCollection(lDBOpNestCollection, Concatinator.Or, Concatinator.And));
			}

			// No route lookup happens here, so Load always runs with the single route detail key
			// and the chosen exception filter.
			lr += Load(lDBOperativeCollection);

			return lr;
		}

	}
}
