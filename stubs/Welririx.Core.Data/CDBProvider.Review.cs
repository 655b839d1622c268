// Stand-in for Welririx.Core.Data.CDBProvider (framework), the rewrites the reading review's Oracle SQL needs on
// MariaDB (called from Rewrite):
// - Oracle's UPDATE of an inline join view, UPDATE (SELECT ... FROM a JOIN b ON ... WHERE w) SET ..., which MariaDB
//   refuses ("not updatable"), becomes MariaDB's multi-table UPDATE a JOIN b ON ... SET ... WHERE w;
// - the empty string literal of a select list, '' AS x, is NULL in Oracle; MariaDB returns a text column of length
//   0 that no value can be put into afterwards, so it is selected as NULL AS x.
using System.Text.RegularExpressions;

namespace Welririx.Core.Data
{
	public partial class CDBProvider
	{
		private static readonly Regex s_oUpdateOfJoinView = new Regex(
			@"^\s*UPDATE\s*\(\s*SELECT\s+.*?\s+FROM\s+(.*?)\s+WHERE\s+(.*)\)\s*SET\s+(.*)$",
			RegexOptions.IgnoreCase | RegexOptions.Singleline);

		private static readonly Regex s_oEmptyStringColumn = new Regex(@"(?<!')''(?!')(\s+AS\s)", RegexOptions.IgnoreCase);

		/// <summary>UPDATE (SELECT ... FROM joins WHERE w) SET s  ->  UPDATE joins SET s WHERE w;  '' AS x  ->  NULL AS x.</summary>
		private static string RewriteForReview(string p_sSql)
		{
			string sql = s_oEmptyStringColumn.Replace(p_sSql, "NULL$1");
			Match update = s_oUpdateOfJoinView.Match(sql);
			if (!update.Success)
				return sql;
			return "UPDATE " + update.Groups[1].Value.Trim() + " SET " + update.Groups[3].Value.Trim() + " WHERE " + update.Groups[2].Value.Trim();
		}
	}
}
