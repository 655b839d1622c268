using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region CycleRouteAverageConsumptionRun

	/// <summary>
	/// Interface for the generated properties of CycleRouteAverageConsumptionRun.
	/// </summary>
	public partial interface ICycleRouteAverageConsumptionRunBase : IComponent
	{
	}

	/// <summary>
	/// Interface for CycleRouteAverageConsumptionRun: the average consumption run is a batch process.
	/// </summary>
	public partial interface ICycleRouteAverageConsumptionRun : ICycleRouteAverageConsumptionRunBase, Welririx.Core.BatchProcessing.IBatchProcess
	{
	}

	/// <summary>
	/// Interface for the generated properties of CycleRouteAverageConsumptionRunCollection.
	/// </summary>
	public partial interface ICycleRouteAverageConsumptionRunCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for CycleRouteAverageConsumptionRunCollection.
	/// </summary>
	public partial interface ICycleRouteAverageConsumptionRunCollection : ICycleRouteAverageConsumptionRunCollectionBase
	{
	}

	#endregion
}
