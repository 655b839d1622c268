// Stand-in for Welririx.AssetManagement.Water.WaterMeter and WaterMeterCollection (Asset Management - Water
// module): the water meters (ASSETMANAGEMENT_WATER.COMPWMTR, with their row in the asset register
// ASSETMANAGEMENT.COMP), read by key or unit id, the values an import file carries for a meter, and the meter's
// last reading, which the meter reading export template writes for each exported meter.
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A water meter.</summary>
	[Serializable]
	public partial class WaterMeter : TableComponent, IWaterMeter
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "COMPWMTR", "WaterMeter", "Welririx.AssetManagement.Water.WaterMeter",
			"COMPKEY:AssetKey:I", "UNITID:ID:V:20", "UNITTYPE:UnitType:V:10", "ADDRKEY:Address:I", "POSITION:Position:I", "LOC:Location:V:10",
			"ACCOUNTKEY:Account:I", "LASTREADINGIMSCHDKEY:LastReadingImportSchedule:I", "LASTREADINGEXSCHDKEY:LastReadingExportSchedule:I",
			"OUTFORACTIVITYFLAG:IsOutForActivity:V:1");

		/// <summary>A meter is an asset: its key comes from the asset register's sequence.</summary>
		static WaterMeter() { TheTable.Columns["COMPKEY"].RefTable = "ASSETMANAGEMENT.ZEQ_COMP"; }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		private IMeterReading m_oReadingFromImportFile;
		private IWaterLocation m_oLocationFromImportFile;
		private ImportedRouteAddress m_oRouteAddressFromImportFile;
		private ImportedCode m_oInstructionCode1, m_oInstructionCode2, m_oSkipCode, m_oDualRegisterCode, m_oHighRegisterCode;

		public WaterMeter() : base(TheTable) { }

		public override void SetDefaultValues() { Default("OUTFORACTIVITYFLAG", "N"); }

		public virtual int AssetKey { get { return KeyValue("COMPKEY"); } set { SetColumn("COMPKEY", value); } }
		public virtual string ID { get { return Get<string>("UNITID"); } set { SetColumn("UNITID", value); } }
		public virtual AddressLink Address { get { return new AddressLink(this, "ADDRKEY"); } }
		public virtual int Position { get { return Get<int>("POSITION"); } set { SetColumn("POSITION", value); } }
		public virtual AccountLink Account { get { return new AccountLink(this, "ACCOUNTKEY"); } }
		public virtual IWaterLocation Location { get { return Linked<IWaterLocation>("LOC", "Welririx.AssetManagement.Water.WaterLocation"); } }
		public virtual IWaterMeterType UnitType { get { return Linked<IWaterMeterType>("UNITTYPE", "Welririx.AssetManagement.Water.WaterMeterType"); } }

		/// <summary>The meter's newest reading that is not a no-read (by reading date, then key); an empty reading when it has none.</summary>
		public virtual IMeterReading LastReading
		{
			get
			{
				MeterReading reading = (MeterReading)ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReading", UserInfo);
				DataTable rows = Query("SELECT R.* FROM ASSETMANAGEMENT_WATER.METERREADING R WHERE R.COMPKEY = @P0 AND NVL(R.NOREADFLAG, 'N') <> 'Y' ORDER BY R.READDTTM DESC, R.READINGKEY DESC", AssetKey);
				if (rows.Rows.Count > 0)
					reading.Fill(rows.Rows[0], false);
				return reading;
			}
		}

		#region Values of an import file

		/// <summary>The reading of the import file; a new one of this meter until one is set.</summary>
		public virtual IMeterReading MeterReadingFromImportFile
		{
			get
			{
				if (m_oReadingFromImportFile == null)
				{
					m_oReadingFromImportFile = (IMeterReading)ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReading", UserInfo);
					if (AssetKey > 0)
						m_oReadingFromImportFile.WaterMeter.AssetKey = AssetKey;
				}
				return m_oReadingFromImportFile;
			}
			set { m_oReadingFromImportFile = value; }
		}

		public virtual IWaterLocation CurrentLocationFromImportFile
		{
			get { return m_oLocationFromImportFile ?? (m_oLocationFromImportFile = (IWaterLocation)ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterLocation", UserInfo)); }
			set { m_oLocationFromImportFile = value; }
		}

		public virtual ImportedRouteAddress CurrentRouteAddressesFromImportFile
		{
			get { return m_oRouteAddressFromImportFile ?? (m_oRouteAddressFromImportFile = new ImportedRouteAddress()); }
			set { m_oRouteAddressFromImportFile = value; }
		}

		public virtual ImportedCode CurrentInstructionCode1FromImportFile { get { return m_oInstructionCode1 ?? (m_oInstructionCode1 = new ImportedCode()); } set { m_oInstructionCode1 = value; } }
		public virtual ImportedCode CurrentInstructionCode2FromImportFile { get { return m_oInstructionCode2 ?? (m_oInstructionCode2 = new ImportedCode()); } set { m_oInstructionCode2 = value; } }
		public virtual ImportedCode SkipCodeFromImportFile { get { return m_oSkipCode ?? (m_oSkipCode = new ImportedCode()); } set { m_oSkipCode = value; } }
		public virtual ImportedCode DualRegisterCodeFromImportFile { get { return m_oDualRegisterCode ?? (m_oDualRegisterCode = new ImportedCode()); } set { m_oDualRegisterCode = value; } }
		public virtual ImportedCode HighRegisterCodeFromImportFile { get { return m_oHighRegisterCode ?? (m_oHighRegisterCode = new ImportedCode()); } set { m_oHighRegisterCode = value; } }

		#endregion

		/// <summary>Reads the meter by its ID (UNITID).</summary>
		public virtual Result LoadByID()
		{
			try
			{
				DataTable rows = Query("SELECT W.* FROM ASSETMANAGEMENT_WATER.COMPWMTR W WHERE W.UNITID = @P0 ORDER BY W.COMPKEY DESC", ID);
				if (rows.Rows.Count == 0)
				{
					IsLoaded = false;
					return Result.NoDataFound;
				}
				Fill(rows.Rows[0], false);
				ReleaseLinked();
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Reads the meter by its key, else by its ID.</summary>
		public override Result Load()
		{
			if (AssetKey <= 0 && !string.IsNullOrEmpty(Converter.CastToString(UnderlyingDataStore.GetValue("UNITID"))))
				return LoadByID();
			return base.Load();
		}

		/// <summary>Adds the meter and its row in the asset register (COMP, type 42).</summary>
		protected override Result AddInternal()
		{
			Result result = base.AddInternal();
			if (result.IsSuccess)
				Execute("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY, COMPTYPE, UNITID, ADDRKEY, ADDBY, ADDDTTM) SELECT @P0, @P1, @P2, @P3, @P4, SYSDATE FROM DUAL"
					+ " WHERE NOT EXISTS (SELECT 1 FROM ASSETMANAGEMENT.COMP C WHERE C.COMPKEY = @P0)",
					AssetKey, (int)AssetType.Meter, ID, Address.AddressKey, UserInfo.UserName);
			return result;
		}
	}

	/// <summary>Water meters.</summary>
	[Serializable]
	public partial class WaterMeterCollection : TableCollection, IWaterMeterCollection
	{
		public WaterMeterCollection() : base(WaterMeter.TheTable, "Welririx.AssetManagement.Water.WaterMeter") { }

		public Result Add(IEnumerable<IComponent> p_oMeters)
		{
			Result result = Result.Success;
			if (p_oMeters != null)
				foreach (IComponent meter in p_oMeters)
					result += Add(meter);
			return result;
		}
	}
}
