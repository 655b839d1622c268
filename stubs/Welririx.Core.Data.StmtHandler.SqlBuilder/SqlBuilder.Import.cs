// Stand-in for Welririx.Core.Data.StmtHandler.SqlBuilder (framework): what the meter reading import also uses of
// the builders: the failure of a row by its own name, and the order of the builders to execute.
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data.StmtHandler.SqlBuilder
{
	public partial class AssociatedObjectResult<T>
	{
		/// <summary>Why the row of the object failed.</summary>
		public Result FailedResult { get { return Result; } }
	}

	/// <summary>Ordering of builders.</summary>
	public static partial class SqlBuilderExtensions
	{
		/// <summary>The builders with the ones at two positions exchanged.</summary>
		public static IEnumerable<ITableInfoSqlBuilder> Swap(this IEnumerable<ITableInfoSqlBuilder> p_oBuilders, int p_iFirst, int p_iSecond)
		{
			ITableInfoSqlBuilder[] builders = p_oBuilders.ToArray();
			ITableInfoSqlBuilder first = builders[p_iFirst];
			builders[p_iFirst] = builders[p_iSecond];
			builders[p_iSecond] = first;
			return builders;
		}
	}
}
