// Stand-in for Welririx.Billing.AccountServicePosition / AccountServicePositionCollection and
// ServiceDefinitionAssetType (Billing module): the address positions an account service covers
// (BILLING.ACCOUNTSERVICEPOSITION), and the positions active at a date for an address, position and
// asset type (through BILLING.ACCOUNTSERVICE and BILLING.SERVICEOPTIONS).
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.Billing
{
	/// <summary>The kind of asset a service definition bills (SERVICEOPTIONS.ASSETTYPE).</summary>
	public enum ServiceDefinitionAssetType
	{
		Meter = 42
	}

	/// <summary>A position at an address that an account service covers.</summary>
	public partial interface IAccountServicePosition : IComponent
	{
		IAddress Address { get; }
		int Position { get; set; }
		ServiceDefinitionAssetType AssetType { get; set; }

		/// <summary>Takes over the values of another service position.</summary>
		Result CopyFrom(IAccountServicePosition p_oOther);
	}

	/// <summary>A list of account service positions.</summary>
	public partial interface IAccountServicePositionCollection : IComponentCollection
	{
		new IAccountServicePosition this[int index] { get; }

		/// <summary>Loads the service positions of an address, position and asset type active at a date, latest start first.</summary>
		Result LoadActiveServicePositionsAtDate(DateTime p_dtDate, int p_iAddressKey, int p_iPosition, int p_iAssetType);

		/// <summary>Loads the service positions of an address, position and asset type active now, latest start first.</summary>
		Result LoadActiveServicePositions(int p_iAddressKey, int p_iPosition, int p_iAssetType);
	}

	/// <summary>A row of BILLING.ACCOUNTSERVICEPOSITION.</summary>
	[Serializable]
	public partial class AccountServicePosition : TableComponent, IAccountServicePosition
	{
		internal static readonly SchemaTable Table = DefineAudited("Billing", "ACCOUNTSERVICEPOSITION", "AccountServicePosition", "Welririx.Billing.AccountServicePosition",
			"ACCOUNTSERVICEPOSITIONKEY:AccountServicePositionKey:I", "ACCOUNTSERVICEKEY:AccountService:I", "ADDRKEY:Address:I",
			"POSITION:Position:I", "ASSETTYPE:AssetType:I", "STARTDTTM:StartDateTime:T", "STOPDTTM:StopDateTime:T");

		public AccountServicePosition() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public IAddress Address { get { return Linked<IAddress>("ADDRKEY", "Welririx.Property.Address"); } }
		public int Position { get { return Get<int>("POSITION"); } set { Set("POSITION", value); } }
		public ServiceDefinitionAssetType AssetType { get { return Get<ServiceDefinitionAssetType>("ASSETTYPE"); } set { Set("ASSETTYPE", value); } }

		public Result CopyFrom(IAccountServicePosition p_oOther) { return CopyFromComponent(p_oOther); }
	}

	/// <summary>Account service positions.</summary>
	[Serializable]
	public partial class AccountServicePositionCollection : TableCollection, IAccountServicePositionCollection
	{
		public AccountServicePositionCollection() : base(AccountServicePosition.Table) { }

		IAccountServicePosition IAccountServicePositionCollection.this[int index] { get { return (IAccountServicePosition)this[index]; } }

		public Result LoadActiveServicePositionsAtDate(DateTime p_dtDate, int p_iAddressKey, int p_iPosition, int p_iAssetType)
		{
			return LoadActive(p_dtDate, p_iAddressKey, p_iPosition, p_iAssetType);
		}

		public Result LoadActiveServicePositions(int p_iAddressKey, int p_iPosition, int p_iAssetType)
		{
			return LoadActive(ServerApplication.GetDateNow(), p_iAddressKey, p_iPosition, p_iAssetType);
		}

		/// <summary>
		/// The positions at the address and position whose own period and whose account service's period hold the
		/// date, for services of the asset type; the asset type read is the service definition's.
		/// </summary>
		private Result LoadActive(DateTime p_dtDate, int p_iAddressKey, int p_iPosition, int p_iAssetType)
		{
			string columns = string.Join(", ", AccountServicePosition.Table.Columns.Select(c => c.Name == "ASSETTYPE" ? "SO.ASSETTYPE" : "SP." + c.Name));
			string sql = "SELECT " + columns + " FROM BILLING.ACCOUNTSERVICEPOSITION SP"
				+ " INNER JOIN BILLING.ACCOUNTSERVICE S ON S.ACCOUNTSERVICEKEY = SP.ACCOUNTSERVICEKEY"
				+ " INNER JOIN BILLING.SERVICEOPTIONS SO ON SO.SERVICEOPTIONSKEY = S.SERVICEOPTIONSKEY"
				+ " WHERE SP.ADDRKEY = @ADDRKEY AND SP.POSITION = @POSITION AND SO.ASSETTYPE = @ASSETTYPE"
				+ " AND (SP.STARTDTTM IS NULL OR SP.STARTDTTM <= @ATDATE) AND (SP.STOPDTTM IS NULL OR SP.STOPDTTM > @ATDATE)"
				+ " AND (S.STARTDTTM IS NULL OR S.STARTDTTM <= @ATDATE) AND (S.STOPDTTM IS NULL OR S.STOPDTTM > @ATDATE)"
				+ " ORDER BY SP.STARTDTTM DESC, SP.ACCOUNTSERVICEPOSITIONKEY DESC";
			DBParameterCollection parameters = new DBParameterCollection
			{
				new DBParameter("@ADDRKEY", p_iAddressKey), new DBParameter("@POSITION", p_iPosition),
				new DBParameter("@ASSETTYPE", p_iAssetType), new DBParameter("@ATDATE", p_dtDate)
			};
			return LoadBySql(sql, parameters);
		}
	}
}
