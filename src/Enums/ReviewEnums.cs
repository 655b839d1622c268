namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The action a reading review proposes first for a reading of an exception type (the *DEFACTION small-integer
	/// columns of READINGREVIEWSETUP, default 0).
	/// </summary>
	/// <remarks>No action is spelled three ways: NONE, None and Null share the null value 0.</remarks>
	public enum ReadingDefaultAction
	{
		/// <summary>No default action (stored as NULL).</summary>
		NONE = 0,
		None = NONE,
		Null = NONE,
		/// <summary>Request a reread.</summary>
		REREAD = 1,
		/// <summary>Estimate the reading.</summary>
		ESTIMATE = 2
	}

	/// <summary>
	/// How a reading review treats a reading of an exception type (the *PROCESS small-integer columns of
	/// READINGREVIEWSETUP). The review escalates Ignore/Auto_Approval &lt; Acceptable &lt; Exception.
	/// </summary>
	/// <remarks>
	/// None (stored as NULL) is also the import's starting value Default. The import flags a reading ready to bill
	/// when its process is ToBeReviewed, what the review does for Auto_Approval: the two share a value.
	/// </remarks>
	public enum ReadingExceptionTypeProcess
	{
		/// <summary>No process set (stored as NULL).</summary>
		None = 0,
		Default = None,
		/// <summary>The exception is ignored.</summary>
		Ignore = 1,
		/// <summary>The reading is approved by the review.</summary>
		Auto_Approval = 2,
		ToBeReviewed = Auto_Approval,
		/// <summary>The reading is listed as acceptable.</summary>
		Acceptable = 3,
		/// <summary>The reading is listed as an exception.</summary>
		Exception = 4
	}

	/// <summary>
	/// The tab of the reading review an analysis row is shown in (WATERMETERANALYSIS.EXCEPTIONTYPE).
	/// </summary>
	public enum WaterMeterReadingExceptionType
	{
		None = 0,
		Approved = 1,
		Acceptable = 2,
		Exception = 3,
		ReaderCode = 4,
		Problemcode = 5
	}

	/// <summary>
	/// The kind of row a reading review writes into WATERMETERANALYSIS.EXCEPTIONTYPE; the same numbers as
	/// WaterMeterReadingExceptionType (the review batch queries read exceptions as type 3).
	/// </summary>
	public enum WaterMeterAnalysisType
	{
		Approved = 1,
		Acceptable = 2,
		Exception = 3,
		ReaderCode = 4,
		ProblemCode = 5
	}

	/// <summary>
	/// Error codes of the checks of a reading review setup's child components.
	/// </summary>
	public enum ReadingReviewSetupErrors : long
	{
		ERRCRMCRMResolutionNotInDatabase = 4526101,
		ERRWATWaterMeterTypeNotInDatabase = 4526102,
		ERRCRMRequestTypesNotInDatabase = 4526103,
		ERREvtHdrEventHandlerNotInDatabase = 4526104,
		ERREvtHdrEventHandlerNotInDatabase1 = 4526105
	}

	/// <summary>
	/// Message codes of the reading review setup.
	/// </summary>
	public enum MeterManagementMessages : long
	{
		READING_REVIEW_SETUP_GENERIC_ERROR = 4526001,
		READING_REVIEW_SETUP_CREATE_ERROR = 4526002,
		READING_REVIEW_SETUP_UPDATE_ERROR = 4526003,
		READING_REVIEW_SETUP_DELETE_ERROR = 4526004,
		READING_REVIEW_SETUP_METERTYPE_NULL = 4526005,
		READING_REVIEW_SETUP_METERTYPES_EXIST = 4526006,
		READING_REVIEW_SETUP_HIGH1VALUE_INVALID = 4526007,
		READING_REVIEW_SETUP_HIGH2VALUE_WRONGORDER = 4526008,
		READING_REVIEW_SETUP_HIGH3VALUE_WRONGORDER = 4526009,
		READING_REVIEW_SETUP_LOW1VALUE_INVALID = 4526010,
		READING_REVIEW_SETUP_LOW2VALUE_WRONGORDER = 4526011,
		READING_REVIEW_SETUP_LOW3VALUE_WRONGORDER = 4526012,
		READING_REVIEW_SETUP_LOW3VALUE_INVALID = 4526013
	}
}
