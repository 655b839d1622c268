// Stand-in for Welririx.AssetManagement (Asset Management module): the asset locations and their history
// (ASSETMANAGEMENT.ASSLOC: which asset is installed at which address and position, from INSTDT until REMDT).
// Components AssetLocation, LocationHistory and LocationHistoryCollection with the members the module calls.
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>A place for an asset: an address and position, the asset installed there and when.</summary>
	public partial interface IAssetLocation : IComponent
	{
		int AssetLocationKey { get; set; }
		AddressLink Address { get; }
		int Position { get; set; }
		AssetTypeLink AssetType { get; }
		IBaseAsset Asset { get; }
		DateTime InstallDate { get; set; }
		DateTime RemoveDate { get; set; }
	}

	/// <summary>An installation of an asset at an address and position.</summary>
	public partial interface ILocationHistory : IAssetLocation
	{
		/// <summary>Reads the installation of the asset: the open one, else the latest. No data found when it never was installed.</summary>
		Result GetInstalledAssetHistory(int p_iAssetKey);

		/// <summary>Reads the installation current today at the address and position, of an asset of the type (0: any). No data found when none.</summary>
		Result GetCurrentAsset(int p_iAddressKey, int p_iPosition, int p_iAssetType);
	}

	/// <summary>Installations, and usage summed over them.</summary>
	public partial interface ILocationHistoryCollection : IComponentCollection
	{
		/// <summary>
		/// The billable usage (BLUSAGE + HIGHBLUSAGE) of the readings taken from p_dtFrom to p_dtTo by the water meters
		/// while they were installed at the address and position (no-reads left out).
		/// </summary>
		Result GetWaterMeterBillableUsageAtLocation(DateTime p_dtFrom, DateTime p_dtTo, int p_iAddressKey, int p_iPosition, ref double p_dUsage);
	}

	/// <summary>A row of ASSETMANAGEMENT.ASSLOC.</summary>
	[Serializable]
	public partial class AssetLocation : TableComponent, IAssetLocation
	{
		/// <summary>The columns of ASSLOC.</summary>
		protected static readonly string[] s_aColumns =
		{
			"ASSLOCKEY:AssetLocationKey:I", "COMPKEY:Asset:I", "ADDRKEY:Address:I", "POSITION:Position:I",
			"ASSETTYPE:AssetType:I", "INSTDT:InstallDate:T", "REMDT:RemoveDate:T"
		};

		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement", "ASSLOC", "AssetLocation", "Welririx.AssetManagement.AssetLocation", s_aColumns);

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public AssetLocation() : this(TheTable) { }
		protected AssetLocation(SchemaTable p_oTable) : base(p_oTable) { }

		public virtual int AssetLocationKey { get { return KeyValue("ASSLOCKEY"); } set { SetColumn("ASSLOCKEY", value); } }
		public virtual AddressLink Address { get { return new AddressLink(this, "ADDRKEY"); } }
		public virtual int Position { get { return Get<int>("POSITION"); } set { SetColumn("POSITION", value); } }
		public virtual AssetTypeLink AssetType { get { return new AssetTypeLink(this, "ASSETTYPE"); } }
		public virtual IBaseAsset Asset { get { return new AssetLink(this, "COMPKEY"); } }
		public virtual DateTime InstallDate { get { return Get<DateTime>("INSTDT"); } set { SetColumn("INSTDT", value); } }
		public virtual DateTime RemoveDate { get { return Get<DateTime>("REMDT"); } set { SetColumn("REMDT", value); } }

		/// <summary>A new location is installed today unless an install date was given.</summary>
		protected override Result AddInternal()
		{
			if (UnderlyingDataStore.IsNull("INSTDT"))
				SetColumn("INSTDT", ServerApplication.GetDateToday());
			return base.AddInternal();
		}
	}

	/// <summary>A row of ASSETMANAGEMENT.ASSLOC read as the installation history of an asset or a location.</summary>
	[Serializable]
	public partial class LocationHistory : AssetLocation, ILocationHistory
	{
		private const string Select = "SELECT L.* FROM ASSETMANAGEMENT.ASSLOC L WHERE ";

		internal static new readonly SchemaTable TheTable = DefineAudited("AssetManagement", "ASSLOC", "LocationHistory", "Welririx.AssetManagement.LocationHistory", s_aColumns);

		public static new Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public LocationHistory() : base(TheTable) { }

		public Result GetInstalledAssetHistory(int p_iAssetKey)
		{
			return ReadFirst(Select + "L.COMPKEY = @P0 ORDER BY CASE WHEN L.REMDT IS NULL THEN 0 ELSE 1 END, L.INSTDT DESC, L.ASSLOCKEY DESC", p_iAssetKey);
		}

		public Result GetCurrentAsset(int p_iAddressKey, int p_iPosition, int p_iAssetType)
		{
			string sql = Select + "L.ADDRKEY = @P0 AND L.POSITION = @P1 AND L.COMPKEY > 1"
				+ " AND (L.INSTDT IS NULL OR L.INSTDT <= SYSDATE) AND (L.REMDT IS NULL OR L.REMDT > SYSDATE)";
			if (p_iAssetType > 0)
				sql += " AND (L.ASSETTYPE = @P2 OR (L.ASSETTYPE IS NULL AND EXISTS (SELECT 1 FROM ASSETMANAGEMENT.COMP C WHERE C.COMPKEY = L.COMPKEY AND C.COMPTYPE = @P2)))";
			return ReadFirst(sql + " ORDER BY L.INSTDT DESC, L.ASSLOCKEY DESC", p_iAddressKey, p_iPosition, p_iAssetType);
		}

		/// <summary>Reads the first row of a query into the component; empties it and says no data found when there is none.</summary>
		private Result ReadFirst(string p_sSql, params object[] p_aValues)
		{
			try
			{
				DataTable rows = Query(p_sSql, p_aValues);
				if (rows.Rows.Count == 0)
				{
					Clear();
					return Result.NoDataFound;
				}
				FillFrom(rows.Rows[0]);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
		}
	}

	/// <summary>Rows of ASSETMANAGEMENT.ASSLOC as location history.</summary>
	[Serializable]
	public partial class LocationHistoryCollection : TableCollection, ILocationHistoryCollection
	{
		public LocationHistoryCollection() : base(LocationHistory.TheTable, "Welririx.AssetManagement.LocationHistory") { }

		public Result GetWaterMeterBillableUsageAtLocation(DateTime p_dtFrom, DateTime p_dtTo, int p_iAddressKey, int p_iPosition, ref double p_dUsage)
		{
			try
			{
				object sum = Scalar("SELECT SUM(NVL(R.BLUSAGE, 0) + NVL(R.HIGHBLUSAGE, 0)) FROM ASSETMANAGEMENT_WATER.METERREADING R"
					+ " WHERE R.READDTTM >= @P0 AND R.READDTTM <= @P1 AND NVL(R.NOREADFLAG, 'N') <> 'Y'"
					+ " AND EXISTS (SELECT 1 FROM ASSETMANAGEMENT.ASSLOC L WHERE L.COMPKEY = R.COMPKEY AND L.ADDRKEY = @P2 AND L.POSITION = @P3"
					+ " AND (L.INSTDT IS NULL OR L.INSTDT <= R.READDTTM) AND (L.REMDT IS NULL OR R.READDTTM < L.REMDT + INTERVAL 1 DAY))",
					p_dtFrom, p_dtTo, p_iAddressKey, p_iPosition);
				p_dUsage = Converter.CastToDouble(sum);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
		}
	}
}
