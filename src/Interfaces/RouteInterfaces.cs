using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region Route

	/// <summary>
	/// Interface for the generated properties of Route.
	/// </summary>
	public partial interface IRouteBase : IComponent
	{
		int RouteKey { get; set; }
		string RouteId { get; set; }
	}

	/// <summary>
	/// Interface for Route.
	/// </summary>
	public partial interface IRoute : IRouteBase
	{
		Result CalculateAverageConsumption(DateTime p_dtPeriodFrom, DateTime p_dtPeriodTo, string p_sAccountClass, out double p_dRouteTotal, out int p_iCount, bool p_bSaveResult);
	}

	/// <summary>
	/// Interface for the generated properties of RouteCollection.
	/// </summary>
	public partial interface IRouteCollectionBase : IComponentCollection
	{
		string ReadingCycle { get; set; }
		int RouteKey { get; set; }
	}

	/// <summary>
	/// Interface for RouteCollection.
	/// </summary>
	public partial interface IRouteCollection : IRouteCollectionBase
	{
	}

	#endregion

	#region RouteAddresses

	/// <summary>
	/// Interface for the generated properties of RouteAddresses.
	/// </summary>
	public partial interface IRouteAddressesBase : IComponent
	{
		Welririx.Property.IAddress Address { get; set; }
		int Position { get; set; }
		IRoute Route { get; set; }
		int SequenceNumber { get; set; }
	}

	/// <summary>
	/// Interface for RouteAddresses.
	/// </summary>
	public partial interface IRouteAddresses : IRouteAddressesBase
	{
		Result AddRouteAddress();
		Result GetRouteAddressInformation(int p_iAddressKey, int p_iPosition);
	}

	/// <summary>
	/// Interface for the generated properties of RouteAddressesCollection.
	/// </summary>
	public partial interface IRouteAddressesCollectionBase : IComponentCollection
	{
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for RouteAddressesCollection.
	/// </summary>
	public partial interface IRouteAddressesCollection : IRouteAddressesCollectionBase
	{
		Result Resequence(int p_StartIndexNumber, int p_EndIndexNumber, int p_StartSeqNo, int p_IncrementBy);
	}

	#endregion
}
