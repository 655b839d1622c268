namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The kind of a reading export (READINGEXPORTSETUP/READINGEXPORTSCHEDULE/READINGEXPORTACTIVITY.EXPORTTYPE).
	/// </summary>
	/// <remarks>None is the empty column.</remarks>
	public enum ExportType
	{
		None = 0,
		Normal = 1,
		Billing = 2,
		Route = 3,
		Consumption = 4
	}

	/// <summary>
	/// The state of an export run, of a route in it and of a meter in it (STATUS of READINGEXPORTACTIVITY,
	/// READINGEXPORTROUTEDETAIL and READINGEXPORTMETERDETAIL).
	/// </summary>
	/// <remarks>
	/// None (also spelled _Null) is the empty column; the export process passes Initial where a status is to be left
	/// as it is.
	/// </remarks>
	public enum ReadingExportStatus
	{
		None = 0,
		_Null = None,
		Initial = 1,
		UnderExtraction = 2,
		PreparingDataOutput = 3,
		Successful = 4,
		SuccessWithExceptions = 5,
		UserDefinedException = 6,
		CouldnotDoDataOutput = 7,
		ErrorPreparingForDataOutput = 8,
		FileCouldNotBeCreated = 9
	}

	/// <summary>
	/// Why a meter was held back from an export (READINGEXPORTMETERDETAIL.USEREXCEPTIONKEY and EXPORTTYPEEXCEPTION).
	/// </summary>
	/// <remarks>None: the meter was exported.</remarks>
	public enum ExportTypeException
	{
		None = 0,
		NotActiveMeter = 1,
		NoAccountExists = 2,
		ZeroReadingMeters = 3,
		NewMeterException = 4,
		ZeroUsage = 5,
		RoutesAlreadyBeenExportedException = 6,
		RouteHaveBeenPickedByAnotherScheduleException = 7,
		PrematureRouteExport = 8,
		PendingRDRCodeServiceRequestException = 9,
		PendingRequestServiceRequestException = 10,
		PendingWorkOrdersException = 11,
		ExcludeAfterServiceRequestException = 12,
		ExcludeAfterPreviousReadDaysException = 13,
		ExcludeBilledDaysException = 14,
		MeterAlreadyHasOpenReading = 15
	}
}
