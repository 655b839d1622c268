// Stand-in for Welririx.AssetManagement.Water (Asset Management - Water module): the interfaces and enums of
// its components that the module uses (water meters, meter readings, meter types, reader/problem codes,
// reading sources, meter locations), with the members the module calls, and the plain holders of the values
// an import file carries for a meter.
using System;
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.AssetManagement.Water
{
	/// <summary>Asset types of the water module (ASSETMANAGEMENT.COMP.COMPTYPE, ASSLOC.ASSETTYPE, BILLING.SERVICEOPTIONS.ASSETTYPE).</summary>
	public enum AssetType
	{
		Meter = 42
	}

	/// <summary>The register a reading is of. Spellings the module uses for one register share a value.</summary>
	public enum RegisterType
	{
		Consumption = 0,
		Low = 1, LowRegister = 1,
		High = 2, HighRegister = 2
	}

	/// <summary>A water meter (ASSETMANAGEMENT_WATER.COMPWMTR).</summary>
	public partial interface IWaterMeter : IBaseAsset, IComponent
	{
		/// <summary>The meter's unit id.</summary>
		string ID { get; set; }
		AddressLink Address { get; }
		int Position { get; set; }
		AccountLink Account { get; }
		IWaterLocation Location { get; }
		IWaterMeterType UnitType { get; }

		/// <summary>Reads the meter by its ID.</summary>
		Result LoadByID();

		/// <summary>The reading the import file carries for this meter.</summary>
		IMeterReading MeterReadingFromImportFile { get; set; }
		IWaterLocation CurrentLocationFromImportFile { get; set; }
		ImportedRouteAddress CurrentRouteAddressesFromImportFile { get; set; }
		ImportedCode CurrentInstructionCode1FromImportFile { get; set; }
		ImportedCode CurrentInstructionCode2FromImportFile { get; set; }
		ImportedCode SkipCodeFromImportFile { get; set; }
		ImportedCode DualRegisterCodeFromImportFile { get; set; }
		ImportedCode HighRegisterCodeFromImportFile { get; set; }
	}

	/// <summary>Water meters.</summary>
	public partial interface IWaterMeterCollection : IComponentCollection
	{
		/// <summary>Adds meters to the list.</summary>
		Result Add(IEnumerable<IComponent> p_oMeters);
	}

	/// <summary>The key of a meter reading.</summary>
	public partial interface IMeterReadingBase : IComponent
	{
		int ReadingKey { get; set; }
	}

	/// <summary>A reading of a water meter (ASSETMANAGEMENT_WATER.METERREADING).</summary>
	public partial interface IMeterReading : IMeterReadingBase
	{
		IWaterMeter WaterMeter { get; }
		DateTime ReadingDateTime { get; set; }
		double Reading { get; set; }
		double HighReading { get; set; }
		double Usage { get; set; }
		double BillableUsage { get; set; }
		double HighUsage { get; set; }
		double HighBillableUsage { get; set; }
		bool IsEstimate { get; set; }
		bool IsNoRead { get; set; }
		bool IsCycle { get; set; }
		bool IsAudit { get; set; }
		bool IsReadyToBill { get; set; }
		string FieldNotes { get; set; }
		IMeterReaderCode ReaderCode { get; }
		IMeterProblemCode ProblemCode { get; }
		IMeterReadingSource Source { get; }
		WorkOrderLink ReaderCodeWorkOrder { get; }
		WorkOrderLink ProblemCodeWorkOrder { get; }

		/// <summary>Not stored: an update that should not start a reading analysis.</summary>
		bool SkipAnalysis { get; set; }

		/// <summary>Not stored: the free value 4 of an import record (a route id where the file has none).</summary>
		string ReadVal4 { get; set; }

		/// <summary>Not stored: the import's attributes of the meter, kept by AddMeterReadingToQueue.</summary>
		MeterAttibute MeterImportAttribute { get; set; }

		/// <summary>Takes every stored value of another reading, its key included.</summary>
		Result CopyFrom(IMeterReading p_oSource);

		/// <summary>
		/// Reads, into this component, the reading of the same meter just before this one (by reading date, then key);
		/// with p_bExcludeNoReads no-reads are passed over. Empties the component and says no data found when there is none.
		/// </summary>
		Result GetPreviousReading(bool p_bExcludeNoReads);

		/// <summary>
		/// Adds the reading as a new row to the storage's insert builder for IMeterReading (executed by the caller),
		/// with a new key. p_bCalculateUsage: usage = reading - previous reading of the meter (per register, rolled
		/// over by the meter type's dials), billable usage = usage x the register multiplier. p_bCheckPriorReading:
		/// when the meter attribute's IsRejectPriorMeterRead is set, refused if the meter has a reading on or after
		/// this reading's date. The meter comes from WaterMeter, else the attribute's MeterKey.
		/// </summary>
		Result AddMeterReadingToQueue(ISqlBuilderStorageService p_oStorage, bool p_bCalculateUsage, bool p_bCheckPriorReading, object p_oMeterAttribute);
	}

	/// <summary>Meter readings.</summary>
	public partial interface IMeterReadingCollection : IComponentCollection
	{
		/// <summary>
		/// Approves readings (READYFLAG = 'Y'). Each array holds the reading key first (then address key, position,
		/// route key, handler key, meter key, reading type, exception type, oldest account key: not used here).
		/// With p_bUpdateAnalysisRecordFlag the analysis rows of the readings are marked approved as well.
		/// </summary>
		Result ApproveMeterReadings(List<int[]> p_lReadings, bool p_bUpdateAnalysisRecordFlag);

		/// <summary>Loads the cycle readings of the meter (at the address and position when given), newest first; with p_bReadyToBillOnly only those ready to bill.</summary>
		Result GetCycleMeterReadings(int p_iMeterKey, int p_iAddressKey, int p_iPosition, bool p_bReadyToBillOnly);

		/// <summary>Loads the readings of the meters while installed at the address and position, newest first (p_bNewestFirst) or oldest first.</summary>
		Result GetReadings(int p_iAddressKey, int p_iPosition, bool p_bNewestFirst);
	}

	/// <summary>A meter type (code table ASSETMANAGEMENT_WATER.WATERMETERTYPE).</summary>
	public partial interface IWaterMeterType : IComponentCode { }

	/// <summary>A meter location code (code table ASSETMANAGEMENT_WATER.WATERLOCATION).</summary>
	public partial interface IWaterLocation : IComponentCode { }

	/// <summary>A reading source code (code table ASSETMANAGEMENT_WATER.METERREADINGSOURCE).</summary>
	public partial interface IMeterReadingSource : IComponentCode { }

	/// <summary>Whether a reader code makes the reading an exception.</summary>
	public partial interface IMeterReaderCodeBase : IComponentCode
	{
		bool IsException { get; set; }
	}

	/// <summary>A meter reader code (code table ASSETMANAGEMENT_WATER.METERREADERCODE).</summary>
	public partial interface IMeterReaderCode : IMeterReaderCodeBase
	{
		ActivityLink WOActivity { get; }
		StandardWorkOrderLink StandardWorkOrder { get; }
		RequestTypeLink RequestType { get; }
		int ReadyToBillAfterHours { get; set; }
	}

	/// <summary>A meter problem code (code table ASSETMANAGEMENT_WATER.METERPROBLEMCODE).</summary>
	public partial interface IMeterProblemCode : IComponentCode
	{
		bool IsException { get; set; }
		ActivityLink WOActivity { get; }
		StandardWorkOrderLink StandardWorkOrder { get; }
		RequestTypeLink RequestType { get; }
	}

	/// <summary>A code an import file carries for a meter (instruction, skip, dual or high register code).</summary>
	[Serializable]
	public partial class ImportedCode
	{
		private string m_sCode = "";
		public string Code { get { return m_sCode; } set { m_sCode = value ?? ""; } }
	}

	/// <summary>The route address values an import file carries for a meter.</summary>
	[Serializable]
	public partial class ImportedRouteAddress
	{
		public int SequenceNumber { get; set; }
	}
}
