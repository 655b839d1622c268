using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The ReadingExportScheduleCollection provides client developers with a collection of ReadingExportSchedule objects.
	/// </summary>
	[Serializable()]
	public class ReadingExportScheduleCollection : ReadingExportScheduleCollectionBase, IReadingExportScheduleCollection
	{
		public ReadingExportScheduleCollection() : base() {}

		public ReadingExportScheduleCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Loads the export schedules run by a Batch Manager schedule.
		/// </summary>
		/// <param name="p_iScheduleKey">The key of the Batch Manager schedule.</param>
		/// <returns></returns>
		public Result LoadReadingExportSchedule(int p_iScheduleKey)
		{
			Result tmp_eResult = Result.Success;
			DBOperativeCollection tmpWhere = new DBOperativeCollection();
			tmpWhere.Add(new IDOperativeByCommonID(TablesProductFamily, "ReadingExportSchedule.Schedule.ScheduleKey", ComparisonOperator.Equal, p_iScheduleKey));
			tmp_eResult += Load(tmpWhere);
			return tmp_eResult;
		}
	}
}
