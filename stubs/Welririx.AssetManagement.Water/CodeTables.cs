// Stand-in for the code tables of Welririx.AssetManagement.Water (Asset Management - Water module): meter types,
// meter location codes, reading sources, meter reader codes and meter problem codes, each keyed by its code
// (ASSETMANAGEMENT_WATER.WATERMETERTYPE, WATERLOCATION, METERREADINGSOURCE, METERREADERCODE, METERPROBLEMCODE).
// Of a meter reader code also the hours a reading of the reader code is held before it is ready to bill, which
// the ready-to-bill run of the meter reading import reads (METERREADERCODE.RDYTOBILLHRS).
using System;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A meter type: register configuration, multipliers, dials and unit of measure.</summary>
	[Serializable]
	public partial class WaterMeterType : CodeTableComponent, IWaterMeterType
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "WATERMETERTYPE", "WaterMeterType", "Welririx.AssetManagement.Water.WaterMeterType",
			CodeColumns("CONFIGURATION:Configuration:V:10", "LOWREGMULTIPLIER:LowRegisterMultiplier:F", "HIGHREGMULTIPLIER:HighRegisterMultiplier:F",
				"LOWREGNUMBERDIALS:LowRegisterDials:I", "HIGHREGNUMBERDIALS:HighRegisterDials:I", "UNITOFMEASURE:UnitOfMeasure:V:15"));

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public WaterMeterType() : base(TheTable) { }
	}

	/// <summary>A meter location code.</summary>
	[Serializable]
	public partial class WaterLocation : CodeTableComponent, IWaterLocation
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "WATERLOCATION", "WaterLocation", "Welririx.AssetManagement.Water.WaterLocation", CodeColumns());

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public WaterLocation() : base(TheTable) { }
	}

	/// <summary>A reading source code.</summary>
	[Serializable]
	public partial class MeterReadingSource : CodeTableComponent, IMeterReadingSource
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "METERREADINGSOURCE", "MeterReadingSource", "Welririx.AssetManagement.Water.MeterReadingSource", CodeColumns());

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public MeterReadingSource() : base(TheTable) { }
	}

	/// <summary>A reader or problem code: exception flag, the default service request type, work order activity and standard work order.</summary>
	[Serializable]
	public abstract partial class MeterCode : CodeTableComponent
	{
		/// <summary>The columns of METERREADERCODE and METERPROBLEMCODE.</summary>
		protected static readonly string[] s_aColumns = CodeColumns("BKGCOLOR:BackgroundColor:I", "TXTCOLOR:TextColor:I", "EXCEPTFLAG:IsException:V:1",
			"DEFSRPROBKEY:RequestType:I", "ACTKEY:WOActivity:I", "STDWOKEY:StandardWorkOrder:I");

		protected MeterCode(SchemaTable p_oTable) : base(p_oTable) { }

		public override void SetDefaultValues() { Default("EXCEPTFLAG", "N"); }

		public virtual bool IsException { get { return Get<bool>("EXCEPTFLAG"); } set { Set("EXCEPTFLAG", value); } }
		public virtual ActivityLink WOActivity { get { return new ActivityLink(this, "ACTKEY"); } }
		public virtual StandardWorkOrderLink StandardWorkOrder { get { return new StandardWorkOrderLink(this, "STDWOKEY"); } }
		public virtual RequestTypeLink RequestType { get { return new RequestTypeLink(this, "DEFSRPROBKEY"); } }
	}

	/// <summary>A meter reader code.</summary>
	[Serializable]
	public partial class MeterReaderCode : MeterCode, IMeterReaderCode
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "METERREADERCODE", "MeterReaderCode", "Welririx.AssetManagement.Water.MeterReaderCode", s_aColumns);

		static MeterReaderCode()
		{
			TheTable.Columns.Add("RDYTOBILLHRS", new SchemaColumn { Name = "RDYTOBILLHRS", CommonID = "ReadyToBillAfterHours", DataType = "I", ParentObject = TheTable, DefaultValue = "" });
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public MeterReaderCode() : base(TheTable) { }

		/// <summary>The hours a reading of the reader code is held before it is ready to bill.</summary>
		public virtual int ReadyToBillAfterHours { get { return Get<int>("RDYTOBILLHRS"); } set { Set("RDYTOBILLHRS", value); } }
	}

	/// <summary>A meter problem code.</summary>
	[Serializable]
	public partial class MeterProblemCode : MeterCode, IMeterProblemCode
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "METERPROBLEMCODE", "MeterProblemCode", "Welririx.AssetManagement.Water.MeterProblemCode", s_aColumns);

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		public MeterProblemCode() : base(TheTable) { }
	}
}
