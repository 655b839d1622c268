// Stand-in for Welririx.Core.Business.ComponentCollection.SetOrderBy (framework): names the property the next
// Load() sorts the members by. The sort is kept as "OWNER.TABLE.COLUMN ASC|DESC" in SortOrder; Load()/Fetch
// (ComponentCollection.cs) do not read it yet.
using System;
using System.Collections.Generic;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class ComponentCollection
	{
		private readonly List<string> m_lOrderBy = new List<string>();

		/// <summary>The sorts SetOrderBy named, as OWNER.TABLE.COLUMN ASC|DESC.</summary>
		internal IList<string> SortOrder { get { return m_lOrderBy; } }

		/// <summary>Sorts the next load by a property (its column's common ID) in a direction.</summary>
		public Result SetOrderBy(string p_sProperty, OrderByDirection p_eDirection)
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			SchemaColumn column = table.ColumnByCommonID(p_sProperty);
			if (column == null)
				return new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, "SetOrderBy: no property " + p_sProperty + " on " + table.CommonID);
			m_lOrderBy.Add(table.QualifiedName + "." + column.Name + (p_eDirection == OrderByDirection.Descending ? " DESC" : " ASC"));
			return result;
		}
	}
}
