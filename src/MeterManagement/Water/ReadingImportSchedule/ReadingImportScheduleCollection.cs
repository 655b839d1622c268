/*
 * Loads reading import schedule rows into this collection through the inherited Load method. The
 * base class ties the collection to the READINGIMPORTSCHEDULE table, keyed on
 * READINGIMPORTSCHEDULEKEY. LoadImportSchedules takes the caller's select and where collections as
 * given and only turns on distinct selection. LoadReadingImportSchedule builds its own filter from
 * a single schedule key.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The ReadingImportScheduleCollection provides client developers with a collection of ReadingImportSchedule objects.
	/// </summary>
	[Serializable()]
	public class ReadingImportScheduleCollection : ReadingImportScheduleCollectionBase, IReadingImportScheduleCollection
	{
		public ReadingImportScheduleCollection() : base() {}	

		/// <summary>
		/// Serialization constructor; the base constructor sets the table name, key column and
		/// default values again after the serialized state is read.
		/// </summary>
		public ReadingImportScheduleCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}	

		//============================================================
		//	LoadImportSchedules()
		//============================================================

		public Result LoadImportSchedules(DBOperativeCollection p_dbSelect, DBOperativeCollection p_dbWhere)
		{
			Result tmp_eResult = Result.Success;

			p_dbSelect.IsDistinctSelection = true;

			if(p_dbWhere.Count > NullDefault.IntDefault)
			{
				foreach(IDOperativeByCommonID tmp_oDBOperativeByCommonID in p_dbWhere)
				{
					if(tmp_oDBOperativeByCommonID.QualifiedCommonID.EndsWith(".StartingDate"))
					{
						break;
					}
				}
			}
			DBOperativeCollection p_dbSort = new DBOperativeCollection();
			p_dbSort.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportSchedule.ReadingImportScheduleKey", OrderByDirection.Ascending));
			tmp_eResult += Load(p_dbSelect, p_dbWhere, null, true, true);
			return tmp_eResult;
		}//LoadImportSchedules()

		public Result LoadReadingImportSchedule(int p_iScheduleKey)
		{
			Result tmp_eResult = Result.Success;
			DBOperativeCollection tmpWhere = new DBOperativeCollection();
			// The filter is on the linked schedule's key, not on this table's own key, so one call
			// can load several import schedules that share one schedule.
			tmpWhere.Add(new IDOperativeByCommonID(TablesProductFamily, "ReadingImportSchedule.Schedule.ScheduleKey", ComparisonOperator.Equal, p_iScheduleKey));
			tmp_eResult += Load(tmpWhere);
			return tmp_eResult; 
		}//LoadReadingImportSchedule()

	}//ReadingImportScheduleCollection
}
