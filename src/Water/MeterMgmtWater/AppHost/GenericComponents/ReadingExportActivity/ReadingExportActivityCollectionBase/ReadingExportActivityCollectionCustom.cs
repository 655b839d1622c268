using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// This ia an Entity Definition Object (EDO) that wraps a database
	/// collection of data.  It derives most of functionality from the
	/// ComponentCollection base class.
	/// </summary>
	[Serializable]
	public class ReadingExportActivityCollection : ReadingExportActivityCollectionBase, IReadingExportActivityCollection
	{
		/// <summary>
		/// This is the default constructor.
		/// </summary>
		public ReadingExportActivityCollection() : base()
		{
		}
		public ReadingExportActivityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Loads the activities of one export schedule into this collection, newest StartDateTime
		/// first.
		/// </summary>
		public Result GetReadingExportActivities(int p_iReadingExportScheduleKey)
		{
			Result loReturn = Result.Success;

			DBOperativeCollection loSql = new DBOperativeCollection();
			DBOperativeCollection loSort = new DBOperativeCollection();
			DBOperativeCollection loWhere = new DBOperativeCollection();
			
			loSql.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportActivity"));

			// Only rows whose schedule key equals p_iReadingExportScheduleKey are selected.
			loWhere.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportActivity.ReadingExportSchedule.ReadingExportScheduleKey", Welririx.Core.Data.ComparisonOperator.Equal, p_iReadingExportScheduleKey));

			loSort.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportActivity.StartDateTime", Welririx.Core.Data.OrderByDirection.Descending));

			// The Load result is combined with Success, so any failure it reports reaches the
			// caller.
			loReturn += this.Load(loSql, loWhere, loSort, true, true);

			return loReturn;
		}
	}
}
