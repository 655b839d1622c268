using System;
using System.Collections;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	#region ReadingImportSetup

	/// <summary>
	/// Interface for the generated properties of ReadingImportSetup.
	/// </summary>
	public partial interface IReadingImportSetupBase : IComponent
	{
		int ImportRunNumber { get; set; }
		ImportType ImportType { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportSetup.
	/// </summary>
	public partial interface IReadingImportSetup : IReadingImportSetupBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of ReadingImportSetupCollection.
	/// </summary>
	public partial interface IReadingImportSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ReadingImportSetupCollection.
	/// </summary>
	public partial interface IReadingImportSetupCollection : IReadingImportSetupCollectionBase
	{
		Result GetReadingImportSetup(ImportType p_enImportType);
	}

	#endregion

	#region ReadingImportSchedule

	/// <summary>
	/// Interface for ReadingImportSchedule (the generated properties are in IReadingImportScheduleBase).
	/// </summary>
	public partial interface IReadingImportSchedule : IReadingImportScheduleBase
	{
		IReadingImportActivity LatestReadingImportActivity { get; }
		Result GetNonSelfImportSchedule();
	}

	/// <summary>
	/// Interface for the generated properties of ReadingImportScheduleCollection.
	/// </summary>
	public partial interface IReadingImportScheduleCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ReadingImportScheduleCollection.
	/// </summary>
	public partial interface IReadingImportScheduleCollection : IReadingImportScheduleCollectionBase
	{
		Result LoadReadingImportSchedule(int p_iScheduleKey);
	}

	#endregion

	#region ReadingImportRoute

	/// <summary>
	/// Interface for the generated properties of ReadingImportRoute.
	/// </summary>
	public partial interface IReadingImportRouteBase : IComponent
	{
		int ReadingImportRouteKey { get; set; }
		CycleImportType CycleImportType { get; set; }
		string DirectoryPath { get; set; }
		string ImportFileName { get; set; }
		bool IsExcludeFromImport { get; set; }
		bool IsRerunAllowed { get; set; }
		IReadingExportRoute ReadingExportRoute { get; set; }
		IReadingImportRouteDetailCollection ReadingImportRouteDetails { get; }
		IReadingImportSchedule ReadingImportSchedule { get; set; }
		IRoute Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRoute.
	/// </summary>
	public partial interface IReadingImportRoute : IReadingImportRouteBase
	{
		IReadingImportRouteDetail LatestReadingImportRouteDetail { get; }
		Result AddReadingImportRoute();
		Result UpdateReadingImportRoute();
		Result DeleteReadingImportRoute();
	}

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteCollection.
	/// </summary>
	public partial interface IReadingImportRouteCollectionBase : IComponentCollection
	{
		int ReadingImportSchedule { get; set; }
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteCollection.
	/// </summary>
	public partial interface IReadingImportRouteCollection : IReadingImportRouteCollectionBase
	{
		Result ManageReadingImportRoutes();
	}

	#endregion

	#region ReadingImportActivity

	/// <summary>
	/// Interface for the generated properties of ReadingImportActivity.
	/// </summary>
	public partial interface IReadingImportActivityBase : IComponent
	{
		int ReadingImportActivityKey { get; set; }
		string ExceptionDescription { get; set; }
		string FileName { get; set; }
		ImportType ImportType { get; set; }
		bool IsRerun { get; set; }
		int NumberOfMeters { get; set; }
		IReadingExportActivity ReadingExportActivity { get; set; }
		IReadingImportRouteDetailCollection ReadingImportRouteDetails { get; }
		IReadingImportSchedule ReadingImportScheduleKey { get; set; }
		int RerunNumber { get; set; }
		int RunNumber { get; set; }
		DateTime StartDateTime { get; set; }
		ImportMeterStatus Status { get; set; }
		DateTime StopDateTime { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportActivity.
	/// </summary>
	public partial interface IReadingImportActivity : IReadingImportActivityBase
	{
	}

	/// <summary>
	/// Interface for the generated properties of ReadingImportActivityCollection.
	/// </summary>
	public partial interface IReadingImportActivityCollectionBase
	{
		int ReadingImportScheduleKey { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportActivityCollection.
	/// </summary>
	public partial interface IReadingImportActivityCollection
	{
		Result GetReadingImportActivities(int p_iReadingImportScheduleKey);
		Result CheckifMeterHasBeenImportedByAnyCurrentRun(int p_iRunNumber, int p_iReadingImportScheduleKey, int p_iMeterKey);
	}

	#endregion

	#region ReadingImportRouteDetail

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteDetail.
	/// </summary>
	public partial interface IReadingImportRouteDetailBase : IComponent
	{
		int ReadingImportRouteDetailKey { get; set; }
		string ImportFileName { get; set; }
		bool IsRerun { get; set; }
		int NumberOfMeters { get; set; }
		IReadingExportRouteDetail ReadingExportRouteDetail { get; set; }
		IReadingImportActivity ReadingImportActivity { get; set; }
		IReadingImportRoute ReadingImportRoute { get; set; }
		IRoute Route { get; set; }
		DateTime StartDateTime { get; set; }
		ImportMeterStatus Status { get; set; }
		DateTime StopDateTime { get; set; }
		string UnHandledExceptionDesc { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteDetail.
	/// </summary>
	public partial interface IReadingImportRouteDetail : IReadingImportRouteDetailBase
	{
		int ImportedMeters { get; }
		int ExceptionMeters { get; }
	}

	/// <summary>
	/// Interface for the generated properties of ReadingImportRouteDetailCollection.
	/// </summary>
	public partial interface IReadingImportRouteDetailCollectionBase : IComponentCollection
	{
		int ReadingImportActivity { get; set; }
		int ReadingImportRoute { get; set; }
		int Route { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportRouteDetailCollection.
	/// </summary>
	public partial interface IReadingImportRouteDetailCollection : IReadingImportRouteDetailCollectionBase
	{
		Result GetReadingImportRouteDetails(int p_iReadingImportActivityKey, int p_ReadingImportRouteKey);
	}

	#endregion

	#region ReadingImportMeterDetail

	/// <summary>
	/// Interface for the generated properties of ReadingImportMeterDetail.
	/// </summary>
	public partial interface IReadingImportMeterDetailBase : IComponent
	{
		string AccountNumber { get; set; }
		string Address { get; set; }
		ImportMeterException ExceptionType { get; set; }
		bool IsExceptionProcessed { get; set; }
		bool IsReadyToBillProcessed { get; set; }
		IMeterReading MeterReading { get; set; }
		string OriginalMeter { get; set; }
		int Position { get; set; }
		IMeterProblemCode ProblemCode { get; set; }
		IMeterReaderCode ReaderCode { get; set; }
		IReadingImportActivity ReadingImportActivity { get; set; }
		IReadingImportRouteDetail ReadingImportRouteDetail { get; set; }
		double RegisterReading { get; set; }
		RegisterType RegisterType { get; set; }
		int SequenceNumber { get; set; }
		string UnHandledExceptionDesc { get; set; }
		IWaterMeter WaterMeter { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportMeterDetail.
	/// </summary>
	public partial interface IReadingImportMeterDetail : IReadingImportMeterDetailBase
	{
		/// <summary>When the detail was written (ADDDTTM).</summary>
		DateTime AddedDateTime { get; }
	}

	/// <summary>
	/// Interface for the generated properties of ReadingImportMeterDetailCollection.
	/// </summary>
	public partial interface IReadingImportMeterDetailCollectionBase : IComponentCollection
	{
		int ReadingImportActivity { get; set; }
		int ReadingImportRouteDetail { get; set; }
	}

	/// <summary>
	/// Interface for ReadingImportMeterDetailCollection.
	/// </summary>
	public partial interface IReadingImportMeterDetailCollection : IReadingImportMeterDetailCollectionBase
	{
		Result CheckImportMeterForCurrentRun(int p_iMeterKey, ArrayList p_arReadingImportRouteDetailKey);
		Result LoadReadingsToFlagReadyToBillFlag();
		Result LoadMetersForActivity(int p_iReadingImportActivityKey, bool p_bImportedMeters);
		Result LoadMetersForRouteDetail(int p_iReadingImportRouteDetailKey, bool p_bImportedMeters);
	}

	#endregion

	#region Reading export schedule (members the import uses)

	/// <summary>
	/// Whether the export writes the routes of a schedule to one file (the import then reads them from one file).
	/// </summary>
	public partial interface IReadingExportScheduleBase
	{
		bool IsConcatRoutesToOneFile { get; set; }
	}

	#endregion

	#region Route (members the import uses)

	/// <summary>
	/// The members of a route the import uses: the meters an import file carries for it and its schedule.
	/// </summary>
	public partial interface IRoute
	{
		IWaterMeterCollection Meters { get; set; }
		DateTime LastCompletedDateTime { get; set; }
		int TimeInterval { get; set; }
		TimeUnit TimeIntervalUnit { get; set; }
	}

	/// <summary>
	/// Whether the readings of a route address are reviewed by hand before they are billed.
	/// </summary>
	public partial interface IRouteAddressesBase
	{
		bool IsManualReadingReviewRequired { get; set; }
	}

	/// <summary>
	/// The route-address positions of a route at an address and position.
	/// </summary>
	public partial interface IRouteAddressesCollection
	{
		Result LoadAtAddressPosition(int p_iAddressKey, int p_iPosition, int p_iRouteKey);
	}

	#endregion
}
