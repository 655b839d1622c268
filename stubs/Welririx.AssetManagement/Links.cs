// Stand-in for the records of other modules that the Asset Management components return as properties
// (the address, account, asset, asset type, work order, work order activity, standard work order and service
// request type a column names): each reads and sets that column of its component; the activity code and the
// request type name are looked up in WORKMANAGEMENT.ACTIVITY and CRM.PROBDEFN.
using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>An asset: a component of the asset register (ASSETMANAGEMENT.COMP) by its key.</summary>
	public partial interface IBaseAsset
	{
		int AssetKey { get; set; }
	}

	/// <summary>A record of another module named by a column of a component.</summary>
	[Serializable]
	public abstract partial class ColumnLink
	{
		private readonly TableComponent m_oOwner;
		private readonly string m_sColumn;

		internal ColumnLink(TableComponent p_oOwner, string p_sColumn)
		{
			m_oOwner = p_oOwner;
			m_sColumn = p_sColumn;
		}

		/// <summary>The column's value: the record's key.</summary>
		protected int Key
		{
			get { return m_oOwner.ColumnValue<int>(m_sColumn); }
			set { m_oOwner.SetColumn(m_sColumn, value); }
		}

		/// <summary>The value a query with the key as @P0 returns; "" for an empty key or the null record (1).</summary>
		protected string LookUp(string p_sSql)
		{
			int key = Key;
			return key <= 1 ? NullDefault.StringDefault : m_oOwner.LookUp(p_sSql, key);
		}
	}

	/// <summary>The address (PROPERTY.ADDRESS) a column names.</summary>
	[Serializable]
	public partial class AddressLink : ColumnLink
	{
		internal AddressLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int AddressKey { get { return Key; } set { Key = value; } }
	}

	/// <summary>The account (BILLING.ACCOUNT) a column names.</summary>
	[Serializable]
	public partial class AccountLink : ColumnLink
	{
		internal AccountLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int AccountKey { get { return Key; } set { Key = value; } }
	}

	/// <summary>The asset (ASSETMANAGEMENT.COMP) a column names.</summary>
	[Serializable]
	public partial class AssetLink : ColumnLink, IBaseAsset
	{
		internal AssetLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int AssetKey { get { return Key; } set { Key = value; } }
	}

	/// <summary>The asset type (42: water meter) a column holds.</summary>
	[Serializable]
	public partial class AssetTypeLink : ColumnLink
	{
		internal AssetTypeLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int AssetType { get { return Key; } set { Key = value; } }
	}

	/// <summary>The work order (WORKMANAGEMENT.HISTORY) a column names.</summary>
	[Serializable]
	public partial class WorkOrderLink : ColumnLink
	{
		internal WorkOrderLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int WorkOrderNumber { get { return Key; } set { Key = value; } }
	}

	/// <summary>The standard work order a column names.</summary>
	[Serializable]
	public partial class StandardWorkOrderLink : ColumnLink
	{
		internal StandardWorkOrderLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int StandardWorkOrderKey { get { return Key; } set { Key = value; } }
	}

	/// <summary>The work order activity (WORKMANAGEMENT.ACTIVITY) a column names, and its code.</summary>
	[Serializable]
	public partial class ActivityLink : ColumnLink
	{
		internal ActivityLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int ActivityKey { get { return Key; } set { Key = value; } }
		public string ActivityCode { get { return LookUp("SELECT A.ACTCODE FROM WORKMANAGEMENT.ACTIVITY A WHERE A.ACTKEY = @P0"); } }
	}

	/// <summary>The service request type (CRM.PROBDEFN) a column names, and its name.</summary>
	[Serializable]
	public partial class RequestTypeLink : ColumnLink
	{
		internal RequestTypeLink(TableComponent p_oOwner, string p_sColumn) : base(p_oOwner, p_sColumn) { }
		public int RequestTypeKey { get { return Key; } set { Key = value; } }
		public string RequestType { get { return LookUp("SELECT P.REQUESTTYPE FROM CRM.PROBDEFN P WHERE P.PROBKEY = @P0"); } }
	}
}
