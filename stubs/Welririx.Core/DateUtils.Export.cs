// Stand-in for Welririx.Core.DateUtils.GetBusinessDays (framework): business days counted from a date,
// skipping Saturdays, Sundays and the holidays of the framework's calendar (WELRIRIX.HOLIDAY).
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class DateUtils
	{
		/// <summary>
		/// Puts |p_iDays| business days into p_aDates from index p_iFirstIndex on, nearest first: the days after
		/// p_dtStart for a positive count, before it for a negative one. The array is made anew to hold exactly
		/// p_iFirstIndex + |p_iDays| dates (whatever the caller allocated). With p_bIncludeStart the start date is the
		/// first day counted when it is a business day.
		/// </summary>
		public static Result GetBusinessDays(ref DateTime[] p_aDates, DateTime p_dtStart, int p_iFirstIndex, int p_iDays, bool p_bIncludeStart, IAccessUser p_oUser)
		{
			int count = Math.Abs(p_iDays);
			int step = p_iDays < 0 ? -1 : 1;
			DateTime[] dates = new DateTime[p_iFirstIndex + count];
			if (p_aDates != null)
				Array.Copy(p_aDates, dates, Math.Min(p_iFirstIndex, p_aDates.Length));
			try
			{
				double window = 2 * count + 31;
				HashSet<DateTime> holidays = Holidays(p_oUser, AddDays(p_dtStart.Date, -window), AddDays(p_dtStart.Date, window));
				DateTime day = p_bIncludeStart ? p_dtStart.Date : p_dtStart.Date.AddDays(step);
				int found = 0;
				while (found < count)
				{
					if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday && !holidays.Contains(day))
						dates[p_iFirstIndex + found++] = day;
					if (found < count)
						day = day.AddDays(step);
				}
			}
			catch (Exception ex)
			{
				p_aDates = dates;
				return new Result(ResultCodes.UNEXPECTED_DATABASE_ERROR, ResultSeverity.Error, "GetBusinessDays: " + ex.Message, ex);
			}
			p_aDates = dates;
			return Result.Success;
		}

		/// <summary>A date some days on, held within the dates DateTime can hold.</summary>
		private static DateTime AddDays(DateTime p_dtDate, double p_dDays)
		{
			if (p_dDays < 0 && (p_dtDate - DateTime.MinValue).TotalDays < -p_dDays) return DateTime.MinValue;
			if (p_dDays > 0 && (DateTime.MaxValue - p_dtDate).TotalDays < p_dDays) return DateTime.MaxValue.Date;
			return p_dtDate.AddDays(p_dDays);
		}

		private static HashSet<DateTime> Holidays(IAccessUser p_oUser, DateTime p_dtFrom, DateTime p_dtTo)
		{
			DBParameterCollection parameters = new DBParameterCollection { new DBParameter("@FROM", p_dtFrom), new DBParameter("@TO", p_dtTo) };
			DataTable rows = DataServices.ProviderOf(p_oUser).Query("SELECT HOLIDAYDATE FROM WELRIRIX.HOLIDAY WHERE HOLIDAYDATE BETWEEN @FROM AND @TO", parameters);
			HashSet<DateTime> holidays = new HashSet<DateTime>();
			foreach (DataRow row in rows.Rows)
				holidays.Add(Convert.ToDateTime(row[0]).Date);
			return holidays;
		}
	}
}
