// Stand-in for Welririx.Core.Business.ComponentCollection (framework): the paging switch and the order a
// collection is asked to load in. A collection is an IPager (one MaxRecords).
using System;
using System.Collections.Generic;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	public partial interface IComponentCollection : IPager
	{
		/// <summary>Orders the next Load: pairs of a property (common ID) and an OrderByDirection.</summary>
		Result SetOrderBy(params object[] p_aOrderBy);
	}

	public abstract partial class ComponentCollection
	{
		private readonly List<KeyValuePair<string, OrderByDirection>> m_lOrderBy = new List<KeyValuePair<string, OrderByDirection>>();

		/// <summary>Whether the collection loads page by page. The stand-in always loads every row.</summary>
		public bool AutoPage { get; set; }

		/// <summary>
		/// Records the order of the next Load: pairs of a property (common ID) and an OrderByDirection.
		/// Note: Load in ComponentCollection.cs does not read it yet; the stand-in loads in key order.
		/// </summary>
		public Result SetOrderBy(params object[] p_aOrderBy)
		{
			m_lOrderBy.Clear();
			for (int i = 0; p_aOrderBy != null && i + 1 < p_aOrderBy.Length; i += 2)
				m_lOrderBy.Add(new KeyValuePair<string, OrderByDirection>(Convert.ToString(p_aOrderBy[i]), (OrderByDirection)p_aOrderBy[i + 1]));
			return Result.Success;
		}
	}
}

namespace Welririx.Core.Data.Paging
{
	public partial interface IPager
	{
		bool AutoPage { get; set; }
	}
}
