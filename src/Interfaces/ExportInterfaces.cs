using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportSetup

	/// <summary>
	/// Interface for the generated properties of ReadingExportSetup.
	/// </summary>
	public partial interface IReadingExportSetupBase : IComponent
	{
		int ReadingExportSetupKey { get; set; }
		int ExportRunNumber { get; set; }
		ExportType ExportType { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportSetup.
	/// </summary>
	public partial interface IReadingExportSetup : IReadingExportSetupBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of ReadingExportSetupCollection.
	/// </summary>
	public partial interface IReadingExportSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ReadingExportSetupCollection.
	/// </summary>
	public partial interface IReadingExportSetupCollection : IReadingExportSetupCollectionBase
	{
		Result GetReadingExportSetup(ExportType p_enExportType);
	}

	#endregion

	#region ReadingExportSchedule

	/// <summary>
	/// Interface for the generated properties of ReadingExportSchedule.
	/// </summary>
	public partial interface IReadingExportScheduleBase : IComponent
	{
		int ReadingExportScheduleKey { get; set; }
		int DaysBeforeNextReadingDay { get; set; }
		DateTime ExportDate { get; set; }
		Welririx.Core.BatchProcessing.ISchedule Schedule { get; set; }
		IReadingExportRouteCollection ReadingExportRoutes { get; }
	}

	/// <summary>
	/// Interface for ReadingExportSchedule.
	/// </summary>
	public partial interface IReadingExportSchedule : IReadingExportScheduleBase
	{
		IReadingExportActivity LatestReadingExportActivity { get; }
		Result GetTemplateFileProperties(string p_sNodePath, out DataTable p_dtTemplateFiles);
		Result ScheduleReRun();
	}

	/// <summary>
	/// Interface for ReadingExportScheduleCollection.
	/// </summary>
	public partial interface IReadingExportScheduleCollection : IComponentCollection
	{
		Result LoadReadingExportSchedule(int p_iScheduleKey);
	}

	#endregion

	#region ReadingExportRoute

	/// <summary>
	/// Interface for the generated properties of ReadingExportRoute.
	/// </summary>
	public partial interface IReadingExportRouteBase : IComponent
	{
		int ReadingExportRouteKey { get; set; }
		bool HaveBeenOverWrittenFlag { get; set; }
		bool IsExportOutstanding { get; set; }
		IRoute Route { get; set; }
		IReadingExportSchedule ReadingExportSchedule { get; set; }
		IReadingExportRouteDetailCollection ReadingExportRouteDetails { get; }
	}

	/// <summary>
	/// Interface for ReadingExportRoute.
	/// </summary>
	public partial interface IReadingExportRoute : IReadingExportRouteBase
	{
		IReadingExportRouteDetail LatestReadingExportRouteDetail { get; }
		Result CheckScheduledRouteOverwritten(int p_iRouteKey, bool p_bCheckOutStanding, out bool p_bOverwritten);
		Result OverwriteScheduledRoute(int p_iRouteKey, int p_iReadingExportRouteKey);
	}

	/// <summary>
	/// Interface for the generated properties of ReadingExportRouteCollection.
	/// </summary>
	public partial interface IReadingExportRouteCollectionBase : IComponentCollection
	{
		int ReadingExportSchedule { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportRouteCollection.
	/// </summary>
	public partial interface IReadingExportRouteCollection : IReadingExportRouteCollectionBase
	{
	}

	#endregion

	#region ReadingExportRouteDetail

	/// <summary>
	/// Interface for the generated properties of ReadingExportRouteDetail.
	/// </summary>
	public partial interface IReadingExportRouteDetailBase : IComponent
	{
		int ReadingExportRouteDetailKey { get; set; }
		string FileName { get; set; }
		bool IsExported { get; set; }
		bool IsImported { get; set; }
		bool IsRerun { get; set; }
		int NumberOfMeters { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime StopDateTime { get; set; }
		ReadingExportStatus Status { get; set; }
		string UnHandledExceptionDesc { get; set; }
		IReadingExportActivity ReadingExportActivity { get; set; }
		IReadingExportRoute ReadingExportRoute { get; set; }
		IReadingExportMeterDetailCollection ReadingExportMeterDetails { get; }

		/// <summary>
		/// Updates the route detail (deprecated name of Update; ReadingExportRouteDetail declares it, and
		/// IReadingExportRouteDetail, declared with it, cannot take members from here).
		/// </summary>
		Result UpdateReadingExportRouteDetail() { return Update(); }
	}

	/// <summary>
	/// Interface for ReadingExportRouteDetailCollection.
	/// </summary>
	public partial interface IReadingExportRouteDetailCollection : IReadingExportRouteDetailCollectionBase
	{
		Result GetReadingExportRouteDetails(int p_iReadingExportActivityKey);
		Result GetReadingExportRouteDetails(int p_iReadingExportActivityKey, int p_ReadingExportRouteKey);
		Result GetReadingExportRouteDetailsByRoute(int p_iReadingExportActivityKey, int p_iReadingExportRouteKey);
	}

	#endregion

	#region ReadingExportActivity

	/// <summary>
	/// Interface for the generated properties of ReadingExportActivity.
	/// </summary>
	public partial interface IReadingExportActivityBase : IComponent
	{
		int ReadingExportActivityKey { get; set; }
		string ExceptionDesc { get; set; }
		ExportType ExportType { get; set; }
		string FileName { get; set; }
		bool IsRerun { get; set; }
		int NumberOfMeters { get; set; }
		int RerunNumber { get; set; }
		int RunNumber { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime StopDateTime { get; set; }
		ReadingExportStatus Status { get; set; }
		IReadingExportSchedule ReadingExportSchedule { get; set; }
		IReadingExportRouteDetailCollection ReadingExportRouteDetails { get; }
	}

	/// <summary>
	/// Interface for ReadingExportActivity.
	/// </summary>
	public partial interface IReadingExportActivity : IReadingExportActivityBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of ReadingExportActivityCollection.
	/// </summary>
	public partial interface IReadingExportActivityCollectionBase : IComponentCollection
	{
		int ReadingExportSchedule { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportActivityCollection.
	/// </summary>
	public partial interface IReadingExportActivityCollection : IReadingExportActivityCollectionBase
	{
		Result GetReadingExportActivities(int p_iReadingExportScheduleKey);
	}

	#endregion

	#region ReadingExportMeterDetail

	/// <summary>
	/// Interface for the generated properties of ReadingExportMeterDetail.
	/// </summary>
	public partial interface IReadingExportMeterDetailBase : IComponent
	{
		int ReadingExportMeterDetailKey { get; set; }
		ExportTypeException ExportTypeException { get; set; }
		ReadingExportStatus Status { get; set; }
		string UnHandledExceptionDesc { get; set; }
		int UserException { get; set; }
		Welririx.AssetManagement.Water.IWaterMeter WaterMeter { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportMeterDetail.
	/// </summary>
	public partial interface IReadingExportMeterDetail : IReadingExportMeterDetailBase
	{
		Result LoadReadingExportMeterDetail(int p_iReadingExportRouteDetailKey, int p_iMeterKey);
	}

	/// <summary>
	/// Interface for the generated properties of ReadingExportMeterDetailCollection.
	/// </summary>
	public partial interface IReadingExportMeterDetailCollectionBase : IComponentCollection
	{
		int ReadingExportRouteDetail { get; set; }
	}

	/// <summary>
	/// Interface for ReadingExportMeterDetailCollection.
	/// </summary>
	public partial interface IReadingExportMeterDetailCollection : IReadingExportMeterDetailCollectionBase
	{
		Result LoadMetersForActivity(int p_iReadingExportActivityKey, bool p_bExportedMeters);
		Result LoadMetersForRouteDetail(int p_iReadingExportRouteDetailKey, bool p_bExportedMeters);
	}

	#endregion

	#region Route (members the export uses)

	/// <summary>
	/// The members of Route the export uses.
	/// </summary>
	public partial interface IRoute
	{
		bool IsOutForActivity { get; set; }
		DateTime NextScheduledDateTime { get; set; }
		Result CheckRouteOutForActity(int p_iRouteKey, out bool p_bOutstanding);
		Result UpdateRouteOutForActivity(int p_iRouteKey, int p_iReadingExportScheduleKey);
	}

	/// <summary>
	/// The filter of RouteCollection by the export schedule that last used the route.
	/// </summary>
	public partial interface IRouteCollectionBase
	{
		int LastReadingExportSchedule { get; set; }
	}

	#endregion

	#region Reading import (members the export uses)

	/// <summary>
	/// The import route linked to an export route.
	/// </summary>
	public partial interface IReadingImportRoute : IComponent
	{
		int ReadingImportRouteKey { get; set; }
		Result LoadLinkedReadingImportRoute(int p_iReadingExportRouteKey, int p_iRouteKey);
	}

	/// <summary>
	/// The filter of ReadingImportActivityCollection by export activity.
	/// </summary>
	public partial interface IReadingImportActivityCollectionBase : IComponentCollection
	{
		int ReadingExportActivity { get; set; }
	}

	/// <summary>
	/// The import activities of an export activity.
	/// </summary>
	public partial interface IReadingImportActivityCollection : IReadingImportActivityCollectionBase
	{
	}

	/// <summary>
	/// The filter of ReadingImportRouteDetailCollection by export route detail.
	/// </summary>
	public partial interface IReadingImportRouteDetailCollectionBase
	{
		int ReadingExportRouteDetail { get; set; }
	}

	#endregion
}
