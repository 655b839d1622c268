// Stand-in for Welririx.Core.Business.ComponentCollection (framework): the paging switch and the order a
// collection is asked to load in, as pairs. A collection is an IPager (one MaxRecords).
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
		/// <summary>Whether the collection loads page by page. The stand-in always loads every row.</summary>
		public bool AutoPage { get; set; }

		/// <summary>Orders the next loads by pairs of a property (common ID) and an OrderByDirection.</summary>
		public Result SetOrderBy(params object[] p_aOrderBy)
		{
			m_lOrderBy.Clear();
			Result result = Result.Success;
			for (int i = 0; p_aOrderBy != null && i + 1 < p_aOrderBy.Length; i += 2)
				result += SetOrderBy(Convert.ToString(p_aOrderBy[i]), (OrderByDirection)p_aOrderBy[i + 1]);
			return result;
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
