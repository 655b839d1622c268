// Stand-in for Welririx.Core.Converter and Welririx.Core.DataServices (framework): the messages of a result of
// one severity; a query on a provider into a data set whose columns take any value of their type.
using System;
using System.Data;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class Converter
	{
		/// <summary>The messages of the items of a result that have the given severity, one a line.</summary>
		public static string ResultToString(Result p_oResult, ResultSeverity p_eSeverity)
		{
			return p_oResult == null ? "" : string.Join(Environment.NewLine, p_oResult.Items.Where(i => i.Severity == p_eSeverity).Select(i => i.Description));
		}
	}

	public static partial class DataServices
	{
		/// <summary>
		/// Runs a query on a provider into the first table of a data set, as a data adapter fills it: the text columns
		/// have no length limit (a row may be given a longer text than the query returned, e.g. for a literal ' ').
		/// </summary>
		public static Result ExecSQL(CDBProvider p_oProvider, string p_sSql, DBParameterCollection p_oParameters, ref DataSet p_oData)
		{
			Result result = ExecSQL((object)p_oProvider, p_sSql, 0, p_oParameters, ref p_oData);
			if (p_oData != null)
				foreach (DataTable table in p_oData.Tables)
					foreach (DataColumn column in table.Columns)
						column.MaxLength = -1;
			return result;
		}
	}
}
