using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportSchedule

	/// <summary>
	/// Interface for the generated properties of ReadingExportSchedule.
	/// </summary>
	public interface IReadingExportScheduleBase : IComponent
	{
		int ReadingExportScheduleKey { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportSchedule.
	/// </summary>
	public interface IReadingExportSchedule : IReadingExportScheduleBase
	{
	}

	#endregion

	#region ReadingExportRoute

	/// <summary>
	/// Interface for the generated properties of ReadingExportRoute.
	/// </summary>
	public interface IReadingExportRouteBase : IComponent
	{
	}

	/// <summary>
	/// Interface for ReadingExportRoute.
	/// </summary>
	public interface IReadingExportRoute : IReadingExportRouteBase
	{
		Result CheckScheduledRouteOverwritten(int p_iRouteKey, bool p_bCheckOutStanding, out bool p_bOverwritten);
		Result OverwriteScheduledRoute(int p_iRouteKey, int p_iReadingExportRouteKey);
	}

	#endregion
}
