// Stand-in for Welririx.Core.Data (framework), what the meter reading import also uses of the operatives: a
// condition "equal to a value" given without its operator; and IsNull/IsNotNull on a number column, where the
// null default 0 counts as null (components store it as NULL, batched builders write it as 0).
namespace Welririx.Core.Data
{
	public partial class IDOperativeByCommonID
	{
		public IDOperativeByCommonID(object p_oProductFamily, string p_sCommonID, object p_oValue)
			: this(p_oProductFamily, p_sCommonID, ComparisonOperator.Equal, p_oValue) { }
	}

	public partial class SelectBuilder
	{
		/// <summary>Whether a column holds numbers (its null default is 0).</summary>
		private static bool IsNumber(SchemaColumn p_oColumn)
		{
			if (p_oColumn == null)
				return false;
			System.Data.DbType type = p_oColumn.DbType;
			return type == System.Data.DbType.Int32 || type == System.Data.DbType.Int16 || type == System.Data.DbType.Double;
		}
	}
}
