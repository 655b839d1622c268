// Stand-in for the framework's helpers in Welririx.Core: raw SQL on a user's connection (DataServices),
// conversions (Converter, TypeConverter) and dates (DateUtils).
using System;
using System.Data;
using System.Globalization;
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
