using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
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

	#endregion
}
