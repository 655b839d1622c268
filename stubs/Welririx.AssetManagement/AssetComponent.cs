// Stand-in helper for the Asset Management modules (Welririx.AssetManagement, Welririx.AssetManagement.Water):
// the bases of their stand-in components, code tables and collections, over the tables of ASSETMANAGEMENT /
// ASSETMANAGEMENT_WATER. All they do is the framework stand-in's TableComponent, CodeTableComponent and
// TableCollection; here they keep the names the Asset Management stand-ins use.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>A component over one Asset Management table.</summary>
	[Serializable]
	public abstract partial class AssetComponent : TableComponent
	{
		protected AssetComponent(SchemaTable p_oTable) : base(p_oTable) { }

		/// <summary>A schema table with the audit columns (DefineAudited).</summary>
		protected static SchemaTable Table(string p_sOwner, string p_sName, string p_sCommonID, string p_sMoniker, params string[] p_aColumns)
		{
			return DefineAudited(p_sOwner, p_sName, p_sCommonID, p_sMoniker, p_aColumns);
		}
	}

	/// <summary>A row of an Asset Management code table, keyed by its code.</summary>
	[Serializable]
	public abstract partial class AssetCodeComponent : CodeTableComponent
	{
		protected AssetCodeComponent(SchemaTable p_oTable) : base(p_oTable) { }

		/// <summary>A schema table with the audit columns (DefineAudited).</summary>
		protected static SchemaTable Table(string p_sOwner, string p_sName, string p_sCommonID, string p_sMoniker, params string[] p_aColumns)
		{
			return DefineAudited(p_sOwner, p_sName, p_sCommonID, p_sMoniker, p_aColumns);
		}
	}

	/// <summary>A collection of the rows of one Asset Management table.</summary>
	[Serializable]
	public abstract partial class AssetCollection : TableCollection
	{
		protected AssetCollection(SchemaTable p_oTable, string p_sChildMoniker) : base(p_oTable, p_sChildMoniker) { }
	}
}
