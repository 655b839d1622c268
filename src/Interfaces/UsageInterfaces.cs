using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region UsageEstimationSetup

	/// <summary>
	/// Interface for the generated properties of UsageEstimationSetup.
	/// </summary>
	public partial interface IUsageEstimationSetupBase : IComponent
	{
		IUsageEstimateRuleGroup DefaultSingleCycleRuleGroup { get; set; }
		IUsageEstimateRuleGroup DefaultSingleNonCycleRuleGroup { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimationSetup.
	/// </summary>
	public partial interface IUsageEstimationSetup : IUsageEstimationSetupBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of UsageEstimationSetupCollection.
	/// </summary>
	public partial interface IUsageEstimationSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for UsageEstimationSetupCollection.
	/// </summary>
	public partial interface IUsageEstimationSetupCollection : IUsageEstimationSetupCollectionBase
	{
	}

	#endregion

	#region UsageEstimateRuleGroup

	/// <summary>
	/// Interface for the generated properties of UsageEstimateRuleGroup.
	/// </summary>
	public partial interface IUsageEstimateRuleGroupBase : IComponent
	{
		IEventHandler ConditionFormula { get; set; }
		IEventHandler DefaultEstimateFormula { get; set; }
		IEventHandler HighConditionFormula { get; set; }
		IEventHandler HighDefaultEstimateFormula { get; set; }
		int UsageEstimateRuleGroupKey { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimateRuleGroup.
	/// </summary>
	public partial interface IUsageEstimateRuleGroup : IUsageEstimateRuleGroupBase
	{
		Result EvaluateEstimatedUsage(bool p_bHighRegister, int p_iAddressKey, int p_iPosition, IMeterReading p_objMeterReading, out double p_dUsage, out bool p_bIsExceptionRule, out string p_sExceptionMsg);
	}

	/// <summary>
	/// Interface for the generated properties of UsageEstimateRuleGroupCollection.
	/// </summary>
	public partial interface IUsageEstimateRuleGroupCollectionBase : IComponentCollection
	{
		int ParentGroup { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimateRuleGroupCollection.
	/// </summary>
	public partial interface IUsageEstimateRuleGroupCollection : IUsageEstimateRuleGroupCollectionBase
	{
		Result LoadSubRuleGroups(bool p_bHighRegister, int p_iRuleGroupKey, IMeterReading p_objMeterReading, IWaterMeter p_objWaterMeter, ILocationHistory p_objLocationHistory, IAccountServicePosition p_objAccountServicePosition, ref double p_dUsage, ref bool p_bIsExceptionRule, ref string p_sExceptionMsg);
	}

	#endregion

	#region UsageEstimateRule

	/// <summary>
	/// Interface for the generated properties of UsageEstimateRule.
	/// </summary>
	public partial interface IUsageEstimateRuleBase : IComponent
	{
		IEventHandler ConditionFormula { get; set; }
		string ExceptionDescription { get; set; }
		IEventHandler HighConditionFormula { get; set; }
		IEventHandler HighUsageEstimateFormula { get; set; }
		bool IsException { get; set; }
		IEventHandler UsageEstimateFormula { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimateRule.
	/// </summary>
	public partial interface IUsageEstimateRule : IUsageEstimateRuleBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of UsageEstimateRuleCollection.
	/// </summary>
	public partial interface IUsageEstimateRuleCollectionBase : IComponentCollection
	{
		int UsageEstimateRuleGroup { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimateRuleCollection.
	/// </summary>
	public partial interface IUsageEstimateRuleCollection : IUsageEstimateRuleCollectionBase
	{
		Result EvaluateFormula(bool p_bHighRegister, int p_iGroupKey, IMeterReading p_objMeterReading, IWaterMeter p_objWaterMeter, ILocationHistory p_objLocationHistory, IAccountServicePosition p_objAccountServicePosition, ref double p_dUsage, ref bool p_bIsExceptionRule, ref string p_sExceptionMsg);
	}

	#endregion

	#region UsageEstimateSetup

	/// <summary>
	/// Interface for the generated properties of UsageEstimateSetup.
	/// </summary>
	public partial interface IUsageEstimateSetupBase : IComponent
	{
	}

	/// <summary>
	/// Interface for UsageEstimateSetup.
	/// </summary>
	public partial interface IUsageEstimateSetup : IUsageEstimateSetupBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of UsageEstimateSetupCollection.
	/// </summary>
	public partial interface IUsageEstimateSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for UsageEstimateSetupCollection.
	/// </summary>
	public partial interface IUsageEstimateSetupCollection : IUsageEstimateSetupCollectionBase
	{
	}

	#endregion

	#region UsageEstimateGroup

	/// <summary>
	/// Interface for the generated properties of UsageEstimateGroup.
	/// </summary>
	public partial interface IUsageEstimateGroupBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface for UsageEstimateGroup.
	/// </summary>
	public partial interface IUsageEstimateGroup : IUsageEstimateGroupBase
	{
	}

	#endregion

	#region UsageEstimateException

	/// <summary>
	/// Interface for the generated properties of UsageEstimateException.
	/// </summary>
	public partial interface IUsageEstimateExceptionBase : IComponent
	{
		bool IsDirty(string name);
	}

	/// <summary>
	/// Interface for UsageEstimateException.
	/// </summary>
	public partial interface IUsageEstimateException : IUsageEstimateExceptionBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of UsageEstimateExceptionCollection.
	/// </summary>
	public partial interface IUsageEstimateExceptionCollectionBase : IComponentCollection
	{
		int UsageEstimateHistory { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimateExceptionCollection.
	/// </summary>
	public partial interface IUsageEstimateExceptionCollection : IUsageEstimateExceptionCollectionBase
	{
	}

	#endregion

	#region UsageEstimateHistory

	/// <summary>
	/// Interface for the generated properties of UsageEstimateHistory.
	/// </summary>
	public partial interface IUsageEstimateHistoryBase : IComponent
	{
		int UsageEstimateHistoryKey { get; set; }
	}

	/// <summary>
	/// Interface for UsageEstimateHistory.
	/// </summary>
	public partial interface IUsageEstimateHistory : IUsageEstimateHistoryBase
	{
	}

	#endregion
}
