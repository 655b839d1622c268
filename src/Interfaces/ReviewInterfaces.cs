using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region ReadingReviewSetup

	/// <summary>
	/// Interface for the generated properties of ReadingReviewSetup.
	/// </summary>
	public partial interface IReadingReviewSetupBase : IComponent
	{
		ReadingDefaultAction Hi1DefaultAction { get; set; }
		int High1Percentage { get; set; }
		ReadingExceptionTypeProcess High1Process { get; set; }
		ReadingDefaultAction High2DefaultAction { get; set; }
		int High2Percentage { get; set; }
		ReadingExceptionTypeProcess High2Process { get; set; }
		ReadingDefaultAction High3DefaultAction { get; set; }
		int High3Percentage { get; set; }
		ReadingExceptionTypeProcess High3Process { get; set; }
		ReadingDefaultAction Low1DefaultAction { get; set; }
		int Low1Percentage { get; set; }
		ReadingExceptionTypeProcess Low1Process { get; set; }
		ReadingDefaultAction Low2DefaultAction { get; set; }
		int Low2Percentage { get; set; }
		ReadingExceptionTypeProcess Low2Process { get; set; }
		ReadingDefaultAction Low3DefaultAction { get; set; }
		int Low3Percentage { get; set; }
		ReadingExceptionTypeProcess Low3Process { get; set; }
		Welririx.AssetManagement.Water.IWaterMeterType MeterType { get; set; }
		ReadingDefaultAction NegativeUsageDefaultAction { get; set; }
		ReadingExceptionTypeProcess NegativeUsageProcess { get; set; }
		ReadingDefaultAction NoAccountDefaultAction { get; set; }
		ReadingExceptionTypeProcess NoAccountProcess { get; set; }
		ReadingDefaultAction NoReadingDefaultAction { get; set; }
		ReadingExceptionTypeProcess NormalProcess { get; set; }
		bool PreSelectAccountForBilling { get; set; }
		int ReadingReviewSUKey { get; set; }
		Welririx.Core.IEventHandler UponAdditionalReadApproval { get; set; }
		Welririx.Core.IEventHandler UponCycleReadApproval { get; set; }
		ReadingDefaultAction ZeroUsageDefaultAction { get; set; }
		ReadingExceptionTypeProcess ZeroUsageProcess { get; set; }
	}

	/// <summary>
	/// Interface for ReadingReviewSetup.
	/// </summary>
	public partial interface IReadingReviewSetup : IReadingReviewSetupBase
	{
		Result LoadDefaultSetup();
	}

	/// <summary>
	/// Interface for the generated properties of ReadingReviewSetupCollection.
	/// </summary>
	public partial interface IReadingReviewSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ReadingReviewSetupCollection.
	/// </summary>
	public partial interface IReadingReviewSetupCollection : IReadingReviewSetupCollectionBase
	{
	}

	#endregion

	#region Route

	/// <summary>
	/// The generated property of Route the reading review reads.
	/// </summary>
	public partial interface IRouteBase
	{
		IReadingCycle ReadingCycle { get; set; }
	}

	/// <summary>
	/// The queries of Route the reading review runs.
	/// </summary>
	public partial interface IRoute
	{
		Result GetCompareReadingAndUsage(System.Data.DataRow p_dRowCurrentReading, ReadingReviewComparisonOptions p_enComparisonOption, out System.Data.DataRow p_dRowReviewReading);
		Result GetCurrentMetersAndReadingsInCycleRoute(int p_iRouteKey, out System.Data.DataTable dTableCurrentReading);
		Result GetCurrentMetersAndReadingsInCycleRoute(int p_iRouteKey, IWaterMeterAnalysis oAnalysis, out System.Data.DataTable dtCurrentReading);
		Result GetCurrentReadingsForMeters(ReadingReviewComparisonOptions compareOption, List<int> meterKeys, out System.Data.DataTable dTableReadingsReview);
		Result GetLatestMetersAndReadingsFromOffCycleBatches(List<int> batchKeys, out System.Data.DataTable dTableReadingsReview);
	}

	#endregion

	#region WaterMeterAnalysis

	/// <summary>
	/// Interface for the generated properties of WaterMeterAnalysis.
	/// </summary>
	public partial interface IWaterMeterAnalysisBase : IComponent
	{
		int AddressKey { get; set; }
		int ParentKey { get; set; }
		short Position { get; set; }
		ReadingType ReadingType { get; set; }
		int RouteKey { get; set; }
	}

	/// <summary>
	/// Interface for WaterMeterAnalysis.
	/// </summary>
	public partial interface IWaterMeterAnalysis : IWaterMeterAnalysisBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of WaterMeterAnalysisCollection.
	/// </summary>
	public partial interface IWaterMeterAnalysisCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for WaterMeterAnalysisCollection.
	/// </summary>
	public partial interface IWaterMeterAnalysisCollection : IWaterMeterAnalysisCollectionBase
	{
	}

	#endregion

	#region WaterMeterReadingBatch

	/// <summary>
	/// Interface for the generated properties of WaterMeterReadingBatch.
	/// </summary>
	public partial interface IWaterMeterReadingBatchBase : IComponent
	{
		DateTime BatchDate { get; set; }
		int CompareOptions { get; set; }
		string Cycle { get; set; }
		bool ExcludeMeters { get; set; }
		int RouteKey { get; set; }
		int WaterMeterReadingBatchKey { get; set; }
	}

	/// <summary>
	/// Interface for WaterMeterReadingBatch.
	/// </summary>
	public partial interface IWaterMeterReadingBatch : IWaterMeterReadingBatchBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of WaterMeterReadingBatchCollection.
	/// </summary>
	public partial interface IWaterMeterReadingBatchCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for WaterMeterReadingBatchCollection.
	/// </summary>
	public partial interface IWaterMeterReadingBatchCollection : IWaterMeterReadingBatchCollectionBase
	{
		Result GetOffCycleBatches(string currentCycle, int maxRuns, ReadingReviewComparisonOptions compareOption, out List<int> batchKeys);
	}

	#endregion
}
