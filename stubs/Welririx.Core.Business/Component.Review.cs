// Stand-in for Welririx.Core.Business.Component (framework), the members the reading review uses: message IDs
// turned into result codes (StringToID), the framework's error codes (Error) and cloning rules that name a
// column by its common ID path ("MeterType.Code": the METERTYPE column, set to a code of the table it refers to).
using System;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>The result code of a message ID ("1105_9437_4", "BA.MEX.0356.0001"): its digits as a number.</summary>
		protected static long StringToID(string p_sMessageID)
		{
			string digits = new string((p_sMessageID ?? "").Where(char.IsDigit).ToArray());
			if (digits.Length > 18)
				digits = digits.Substring(digits.Length - 18);
			return digits.Length == 0 ? 0 : long.Parse(digits);
		}

		/// <summary>
		/// Applies a replacement of a cloning rule to this (the clone): a property by name, else the column whose
		/// common ID is the first segment of the path.
		/// </summary>
		internal Result ApplyCloningReplacement(string p_sName, object p_oValue)
		{
			if (GetType().GetProperty(p_sName) != null)
				return SetProperty(p_sName, p_oValue);
			SchemaTable table = GetTheSchemaTable();
			SchemaColumn column = table.ColumnByCommonID(p_sName.Split('.')[0]);
			if (column == null)
				return new Result(this, MessageCodes.ERROR_INVALID_PROPERTY_VALUE, ResultSeverity.Error, "No property " + p_sName);
			UnderlyingDataStore.SetValue(column.Name, p_oValue);
			UnderlyingDataStore.SetDirty(column.Name);
			if (IsEmptyValue(p_oValue)) UnderlyingDataStore.SetNull(column.Name); else UnderlyingDataStore.SetNotNull(column.Name);
			return Result.Success;
		}
	}

	/// <summary>The framework's error codes.</summary>
	public static partial class Error
	{
		/// <summary>A value of the wrong type handed to SetDataValue.</summary>
		public const long INVALIDFIELDVALUETYPE = MessageCodes.ERROR_INVALID_PROPERTY_VALUE;
	}

	/// <summary>Replacement rules named by a common ID path.</summary>
	public static partial class CloningRuleExtensions
	{
		/// <summary>A replacement of a property or common ID path (p_bIsProperty false: a path like "MeterType.Code").</summary>
		public static Result Add(this CloningRule.ReplacementRules p_oRules, string p_sName, object p_oValue, bool p_bIsProperty)
		{
			return p_oRules.Add(p_sName, p_oValue);
		}
	}
}
