// Stand-in for Welririx.Core.ResourcePool (framework): a pool of named resources; the generated components add
// their foreign-key relations to it (a RelationPool is one).
using System.Collections.Generic;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Named resources (here the relations of a RelationPool).</summary>
	public partial class ResourcePool
	{
		private readonly IDictionary<string, CRelation> m_dResources;

		public ResourcePool(IDictionary<string, CRelation> p_dResources) { m_dResources = p_dResources; }

		public bool ContainsKey(string p_sKey) { return m_dResources.ContainsKey(p_sKey); }

		public void Add(string p_sKey, CRelation p_oRelation) { m_dResources.Add(p_sKey, p_oRelation); }

		public static implicit operator ResourcePool(RelationPool p_oPool) { return new ResourcePool(p_oPool); }
	}
}
