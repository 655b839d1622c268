namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The kind of a reading import (IMPORTTYPE of READINGIMPORTSETUP, READINGIMPORTSCHEDULE and READINGIMPORTACTIVITY).
	/// </summary>
	/// <remarks>The empty column is spelled NoneValue and Default: the two share the value 0.</remarks>
	public enum ImportType
	{
		/// <summary>No import type (stored as NULL).</summary>
		NoneValue = 0,
		Default = NoneValue,
		/// <summary>Readings read from a data file by an import template.</summary>
		DataFile = 1,
		/// <summary>Every file of a directory imported by a Batch Manager task, each by a schedule of its own.</summary>
		BulkSelfImport = 2
	}

	/// <summary>
	/// The state of an import run and of a route in it (STATUS of READINGIMPORTACTIVITY and READINGIMPORTROUTEDETAIL).
	/// </summary>
	/// <remarks>
	/// The import writes the outcome of a route or a run under names of two generations and reads it back under a third:
	/// a route or run imported in full is Imported, Success or Successful; a route imported with exceptions is
	/// ImportedWithErrors or Exception; a run of which a part was imported is Partial or AtleastOneSegmentImported; a
	/// failed one is Failure or ImportFailed. The names of one outcome share a value. The empty column is None, NullEnum
	/// or NotSet (NotSet is passed where a status is to be left as it is). The reading review reads the route statuses
	/// Imported and ImportedWithErrors as RouteStatus.Imported and RouteStatus.PartialForce: they share those values.
	/// </remarks>
	public enum ImportMeterStatus
	{
		/// <summary>No status (stored as NULL).</summary>
		None = 0,
		NullEnum = None,
		NotSet = None,
		/// <summary>Every meter was imported.</summary>
		Imported = 1,
		Success = Imported,
		Successful = Imported,
		/// <summary>The route was imported with exceptions.</summary>
		ImportedWithErrors = 2,
		Exception = ImportedWithErrors,
		/// <summary>The route is part of a run that has started.</summary>
		New = 3,
		/// <summary>The run or route is being imported.</summary>
		Processing = 4,
		/// <summary>A part of the run was imported.</summary>
		Partial = 5,
		AtleastOneSegmentImported = Partial,
		/// <summary>The run or route failed.</summary>
		Failure = 6,
		ImportFailed = Failure,
		/// <summary>No meter of the route could be imported.</summary>
		NotImported = 7,
		/// <summary>The route was not imported: it was not sent out, or it is excluded from the import or a rerun.</summary>
		CheckinNotSent = 8,
		/// <summary>The file was rejected.</summary>
		Rejected = 9
	}

	/// <summary>
	/// Why a meter reading of an import file was not imported (READINGIMPORTMETERDETAIL.EXCEPTIONTYPE).
	/// </summary>
	/// <remarks>None (stored as NULL): the reading was imported.</remarks>
	public enum ImportMeterException
	{
		None = 0,
		MeterNotFound = 1,
		DoesNotExistOnRoute = 2,
		MeterUninstalled = 3,
		NoExportedMeter = 4,
		ReadingRecentInCycle = 5,
		ValidationError = 6,
		DoubleMeterWithoutExchange = 7,
		FinalReadingRequired = 8,
		MeterId_DublicateMeterExistInImportFile = 9,
		UnhandledErrors = 10,
		General_Exception = 11,
		ReadingValidationFailed = 12,
		/// <summary>The meter reading could not be written (the import stores 13 for it).</summary>
		MeterProcessingFailed = 13,
		MeterProcessed = 14,
		Undefined = 15
	}

	/// <summary>
	/// How the import route of a cycle-based import picks its route (READINGIMPORTROUTE.CYCLEIMPORTTYPE).
	/// </summary>
	public enum CycleImportType
	{
		/// <summary>Not set (stored as NULL).</summary>
		Empty = 0,
		/// <summary>The route is taken from the meters of the file.</summary>
		MeterRoute = 1,
		/// <summary>The route's latest export.</summary>
		Latest = 2
	}

	/// <summary>
	/// The register configuration of a meter type (first character of WATERMETERTYPE.CONFIGURATION).
	/// </summary>
	public enum MeterRegisterConfig
	{
		/// <summary>A meter with a low and a high register.</summary>
		DoubleRegister = 'D'
	}
}
