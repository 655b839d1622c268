using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportSchedule

	/// <summary>
	/// Interface for the generated properties of ReadingExportSchedule.
	/// </summary>
	public partial interface IReadingExportScheduleBase : IComponent
	{
		int ReadingExportScheduleKey { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportSchedule.
	/// </summary>
	public partial interface IReadingExportSchedule : IReadingExportScheduleBase
	{
	}

	#endregion

	#region ReadingExportRoute

	/// <summary>
	/// Interface for the generated properties of ReadingExportRoute.
	/// </summary>
	public partial interface IReadingExportRouteBase : IComponent
	{
	}

	/// <summary>
	/// Interface for ReadingExportRoute.
	/// </summary>
	public partial interface IReadingExportRoute : IReadingExportRouteBase
	{
		Result CheckScheduledRouteOverwritten(int p_iRouteKey, bool p_bCheckOutStanding, out bool p_bOverwritten);
		Result OverwriteScheduledRoute(int p_iRouteKey, int p_iReadingExportRouteKey);
	}

	#endregion
}
