using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region FieldCode

	/// <summary>
	/// Interface for the generated properties of FieldCode.
	/// </summary>
	public partial interface IFieldCodeBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface for the generated properties of FieldCodeCollection.
	/// </summary>
	public partial interface IFieldCodeCollectionBase : IComponentCodeCollection
	{
	}

	/// <summary>
	/// Interface for FieldCodeCollection.
	/// </summary>
	public partial interface IFieldCodeCollection : IFieldCodeCollectionBase
	{
	}

	#endregion

	#region InstructionCode

	/// <summary>
	/// Interface for the generated properties of InstructionCode.
	/// </summary>
	public partial interface IInstructionCodeBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface for InstructionCode.
	/// </summary>
	public partial interface IInstructionCode : IInstructionCodeBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of InstructionCodeCollection.
	/// </summary>
	public partial interface IInstructionCodeCollectionBase : IComponentCodeCollection
	{
	}

	/// <summary>
	/// Interface for InstructionCodeCollection.
	/// </summary>
	public partial interface IInstructionCodeCollection : IInstructionCodeCollectionBase
	{
		Result LoadInstructionCodes(MeterInstructionTypes p_enMeterInstructionTypes);
	}

	#endregion

	#region ReadingCycle

	/// <summary>
	/// Interface for the generated properties of ReadingCycle.
	/// </summary>
	public partial interface IReadingCycleBase : IComponentCode
	{
		double AverageConsumption { get; set; }
	}

	/// <summary>
	/// Interface for ReadingCycle.
	/// </summary>
	public partial interface IReadingCycle : IReadingCycleBase
	{
		bool HasRouteChildren { get; }
		Result CalculateAverageConsumption(DateTime periodFrom, DateTime periodTo, string accountClass, bool saveResult);
		Result GetUnitConversionFactor(string unitType, out double conversionFactor);
		string ConvertReadingCycle(string p_sValue, int p_iPadLength);
	}

	/// <summary>
	/// Interface for the generated properties of ReadingCycleCollection.
	/// </summary>
	public partial interface IReadingCycleCollectionBase : IComponentCodeCollection
	{
	}

	/// <summary>
	/// Interface for ReadingCycleCollection.
	/// </summary>
	public partial interface IReadingCycleCollection : IReadingCycleCollectionBase
	{
		Result Load(bool p_bEffectiveOnly);
	}

	#endregion

	#region MeterServiceStatus

	/// <summary>
	/// Interface for the generated properties of MeterServiceStatus.
	/// </summary>
	public partial interface IMeterServiceStatusBase : IComponent
	{
		int MeterServiceStatusKey { get; set; }
		string ServiceStatus { get; set; }
		int MeterOnOff { get; set; }
	}

	/// <summary>
	/// Interface for MeterServiceStatus.
	/// </summary>
	public partial interface IMeterServiceStatus : IMeterServiceStatusBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of MeterServiceStatusCollection.
	/// </summary>
	public partial interface IMeterServiceStatusCollectionBase : IComponentCollection
	{
		int MeterServiceStatusKey { get; set; }
	}

	/// <summary>
	/// Interface for MeterServiceStatusCollection.
	/// </summary>
	public partial interface IMeterServiceStatusCollection : IMeterServiceStatusCollectionBase
	{
	}

	#endregion

	#region RouteSetup

	/// <summary>
	/// Interface for the generated properties of RouteSetup.
	/// </summary>
	public partial interface IRouteSetupBase : IComponent
	{
		int RouteSetupKey { get; set; }
		int SequenceNumberInterval { get; set; }
		int StartSequenceNumber { get; set; }
		UpdSeqNumbersInRoute UpdateSequenceNumberOption { get; set; }
	}

	/// <summary>
	/// Interface for RouteSetup.
	/// </summary>
	public partial interface IRouteSetup : IRouteSetupBase
	{
		Result LoadRouteSetup();
	}

	/// <summary>
	/// Interface for the generated properties of RouteSetupCollection.
	/// </summary>
	public partial interface IRouteSetupCollectionBase : IComponentCollection
	{
		int RouteSetupKey { get; set; }
	}

	/// <summary>
	/// Interface for RouteSetupCollection.
	/// </summary>
	public partial interface IRouteSetupCollection : IRouteSetupCollectionBase
	{
	}

	#endregion
}
