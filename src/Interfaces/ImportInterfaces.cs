using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region ReadingImportRoute

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteCollection.
	/// </summary>
	public interface IReadingImportRouteCollectionBase : IComponentCollection
	{
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteCollection.
	/// </summary>
	public interface IReadingImportRouteCollection : IReadingImportRouteCollectionBase
	{
	}

	#endregion

	#region ReadingImportRouteDetail

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteDetailCollection.
	/// </summary>
	public interface IReadingImportRouteDetailCollectionBase : IComponentCollection
	{
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteDetailCollection.
	/// </summary>
	public interface IReadingImportRouteDetailCollection : IReadingImportRouteDetailCollectionBase
	{
	}

	#endregion
}
