// Stand-in for the framework's helpers in Welririx.Core: raw SQL on a user's connection (DataServices),
// conversions (Converter, TypeConverter; the forgiving conversions also as extension methods), dates (DateUtils;
// business days counted from a date, skipping Saturdays, Sundays and the holidays of the framework's calendar
// WELRIRIX.HOLIDAY), XML files read into a DOM (XmlUtils; a relative path names a file of the settings folder, the
// folder of the MeterManagement configuration, src/Settings) and creating a folder from its DirectoryInfo.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Raw SQL on the connection of a user, a component or a provider.</summary>
	public static partial class DataServices
	{
		/// <summary>The provider behind a user, a component or a provider.</summary>
		public static CDBProvider ProviderOf(object p_oSource)
		{
			if (p_oSource is CDBProvider provider) return provider;
			if (p_oSource is IAccessUser user) return user.GetProvider();
			if (p_oSource is IComponent component) return component.UserInfo.GetProvider();
			return ServerApplication.DefaultUser.GetProvider();
		}

		public static Result ExecSQL(object p_oSource, string p_sSql, DBParameterCollection p_oParameters, ref DataSet p_oData)
		{
			return ExecSQL(p_oSource, p_sSql, 0, p_oParameters, ref p_oData);
		}

		/// <summary>Runs a query into the first table of a data set (at most p_iMaxRows rows; 0: all).</summary>
		public static Result ExecSQL(object p_oSource, string p_sSql, int p_iMaxRows, DBParameterCollection p_oParameters, ref DataSet p_oData)
		{
			try
			{
				DataTable table = ProviderOf(p_oSource).Query(p_sSql, p_oParameters, p_iMaxRows);
				if (p_oData == null)
					p_oData = new DataSet();
				p_oData.Tables.Add(table);
				return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(ResultCodes.UNEXPECTED_DATABASE_ERROR, ResultSeverity.Error, ex.Message + " in " + p_sSql, ex);
			}
		}

		public static Result ExecSQLNonSelect(object p_oSource, string p_sSql) { return ExecSQLNonSelect(p_oSource, p_sSql, null); }

		/// <summary>Runs a statement that returns no rows.</summary>
		public static Result ExecSQLNonSelect(object p_oSource, string p_sSql, DBParameterCollection p_oParameters)
		{
			try
			{
				ProviderOf(p_oSource).NonQuery(p_sSql, p_oParameters);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(ResultCodes.UNEXPECTED_DATABASE_ERROR, ResultSeverity.Error, ex.Message + " in " + p_sSql, ex);
			}
		}
	}

	/// <summary>Forgiving conversions: an empty or unreadable value gives the null default.</summary>
	public static partial class Converter
	{
		public static double CastToDouble(object p_oValue)
		{
			if (p_oValue == null || p_oValue == DBNull.Value) return NullDefault.DoubleDefault;
			double d;
			return double.TryParse(Convert.ToString(p_oValue, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : NullDefault.DoubleDefault;
		}

		public static int CastToInt(object p_oValue)
		{
			if (p_oValue == null || p_oValue == DBNull.Value) return NullDefault.IntDefault;
			if (p_oValue is Enum) return Convert.ToInt32(p_oValue);
			double d;
			return double.TryParse(Convert.ToString(p_oValue, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (int)d : NullDefault.IntDefault;
		}

		public static int ConvertToInt32(object p_oValue) { return CastToInt(p_oValue); }

		public static string CastToString(object p_oValue)
		{
			if (p_oValue == null || p_oValue == DBNull.Value) return NullDefault.StringDefault;
			return Convert.ToString(p_oValue, CultureInfo.InvariantCulture);
		}

		/// <summary>The messages of a result, one a line; or of its items of one severity.</summary>
		public static string ResultToString(Result p_oResult) { return p_oResult == null ? "" : p_oResult.Description; }
		public static string ResultToString(Result p_oResult, ResultSeverity p_eSeverity)
		{
			return p_oResult == null ? "" : string.Join(Environment.NewLine, System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(p_oResult.Items, i => i.Severity == p_eSeverity), i => i.Description));
		}
	}

	/// <summary>Converter's conversions called on the value.</summary>
	public static partial class ConverterExtensions
	{
		public static string CastToString(this object p_oValue) { return Converter.CastToString(p_oValue); }
		public static int CastToInt(this object p_oValue) { return Converter.CastToInt(p_oValue); }
	}

	/// <summary>Maps database types to .NET types.</summary>
	public static partial class TypeConverter
	{
		public static Type ToNetType(DbType p_eType)
		{
			switch (p_eType)
			{
				case DbType.Int16: return typeof(short);
				case DbType.Int32: return typeof(int);
				case DbType.Int64: return typeof(long);
				case DbType.Double: return typeof(double);
				case DbType.Decimal: return typeof(decimal);
				case DbType.Date:
				case DbType.DateTime: return typeof(DateTime);
				case DbType.Boolean: return typeof(bool);
				default: return typeof(string);
			}
		}
	}

	/// <summary>Date helpers.</summary>
	public static partial class DateUtils
	{
		public static DateTime FirstDayOfMonth(DateTime p_dtDate) { return new DateTime(p_dtDate.Year, p_dtDate.Month, 1); }
		public static DateTime LastDayOfMonth(DateTime p_dtDate) { return FirstDayOfMonth(p_dtDate).AddMonths(1).AddDays(-1); }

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

	/// <summary>XML helpers.</summary>
	public static partial class XmlUtils
	{
		/// <summary>Loads the XML file into p_oDom (a new document).</summary>
		public static Result LoadXMLDomFromFile(string p_sPath, ref XmlDocument p_oDom)
		{
			try
			{
				XmlDocument dom = new XmlDocument();
				dom.Load(FullPath(p_sPath));
				p_oDom = dom;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2045, ResultSeverity.Error, "LoadXMLDomFromFile " + p_sPath + ": " + ex.Message, ex);
			}
		}

		/// <summary>The full path of a file; a relative path is taken from the settings folder.</summary>
		internal static string FullPath(string p_sPath)
		{
			if (string.IsNullOrEmpty(p_sPath) || Path.IsPathRooted(p_sPath))
				return p_sPath;
			string folder = Path.GetDirectoryName(Path.GetFullPath(Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig.FilePath));
			return Path.Combine(folder, p_sPath);
		}
	}
}

namespace Welririx.Core
{
	/// <summary>String helpers of the framework.</summary>
	public static partial class StringExtensions
	{
		public static bool IsNullOrWhitespace(this string p_sValue) { return string.IsNullOrWhiteSpace(p_sValue); }
	}
}

namespace Welririx.Core
{
	/// <summary>Parsing helpers of the framework.</summary>
	public static partial class HelperMethods
	{
		/// <summary>A date-time from a database or text value; the null default when it is none.</summary>
		public static DateTime ParseDateTimeValue(object p_oValue)
		{
			if (p_oValue is DateTime d) return d;
			DateTime parsed;
			return p_oValue != null && p_oValue != DBNull.Value && DateTime.TryParse(Convert.ToString(p_oValue, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed)
				? parsed : Welririx.Core.Business.NullDefault.DateTimeDefault;
		}
	}
}
