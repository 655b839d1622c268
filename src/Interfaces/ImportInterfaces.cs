using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region ReadingImportRoute

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteCollection.
	/// </summary>
	public partial interface IReadingImportRouteCollectionBase : IComponentCollection
	{
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteCollection.
	/// </summary>
	public partial interface IReadingImportRouteCollection : IReadingImportRouteCollectionBase
	{
	}

	#endregion

	#region ReadingImportRouteDetail

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteDetailCollection.
	/// </summary>
	public partial interface IReadingImportRouteDetailCollectionBase : IComponentCollection
	{
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteDetailCollection.
	/// </summary>
	public partial interface IReadingImportRouteDetailCollection : IReadingImportRouteDetailCollectionBase
	{
	}

	#endregion
}
