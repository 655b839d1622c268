namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// How the sequence numbers of the meters in a route are updated (ROUTESETUP.UPDSEQNOOPT, stored as its character).
	/// </summary>
	public enum UpdSeqNumbersInRoute
	{
		/// <summary>R - Reset Sequence Number: the route is resequenced from the start number by the interval.</summary>
		Automatically = 'R'
	}

	/// <summary>
	/// The identifier flags of an instruction code.
	/// </summary>
	/// <remarks>The import asks for three of them under a second name: those share the value.</remarks>
	public enum MeterInstructionTypes
	{
		ChangeOutMeter,
		ChangedMeter = ChangeOutMeter,
		DualRegister,
		HighRegister,
		HighRegistration = HighRegister,
		LowRegister,
		NewMeter,
		SkipRecord,
		SkipReading = SkipRecord
	}
}

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The readings a reading review compares a current reading with (MeterManagement configuration
	/// enum "Welririx.MeterManagement.Water.ReadingReviewComparisonOptions").
	/// </summary>
	public enum ReadingReviewComparisonOptions
	{
		Option1 = 1,
		Option2 = 2,
		Option3 = 3,
		Option4 = 4,
		Option5 = 5,
		Option6 = 6,
		Option7 = 7
	}

	/// <summary>
	/// What a reading review looks at: the reading type of an analysis (cycle, conditional, on demand) and
	/// the selection the review query is built for (a route, a review batch, meters).
	/// </summary>
	/// <remarks>
	/// The review query is built for a route, a review batch or meters, and the analysis reads the same value back as
	/// the reading type of its rows: a route's readings are the cycle readings, a batch's are re-reviewed on demand,
	/// a meter's are the conditional readings. Those names share their value.
	/// </remarks>
	public enum ReadingType
	{
		Cycle = 1,
		Route = Cycle,
		Conditional = 2,
		Meter = Conditional,
		OnDemand = 3,
		ReadingReviewBatch = OnDemand
	}

	/// <summary>
	/// The import state of a route.
	/// </summary>
	public enum RouteStatus
	{
		Imported = 1,
		PartialForce = 2
	}
}

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// How a reading review classifies the usage of a reading.
	/// </summary>
	public enum ReadingReviewExceptionType
	{
		None = 0,
		Normal,
		High1,
		High2,
		High3,
		Low1,
		Low2,
		Low3,
		ZeroUsage,
		NegativeUsage,
		NoReading,
		NoAccount,
		NoUnitType,
		ManualReview,
		Unknown,
		ReadingReviewSPFailed
	}
}

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The severity a batch process saves its failures in the process log with.
	/// </summary>
	public enum UserExceptionSeverityCategory
	{
		/// <summary>The run, or a part of it, failed.</summary>
		Error = 1
	}

	/// <summary>
	/// The process types the batch processes of the module save their failures in the process log under.
	/// </summary>
	public static class UserExceptionProcessType
	{
		/// <summary>The cycle and route average consumption run.</summary>
		public const string CycleRouteAvgConsumptionRun = "CycleRouteAvgConsumptionRun";

		/// <summary>The reading review run (WaterMeterAnalysis).</summary>
		public const string MeterReadingAnalysis = "MeterReadingAnalysis";
	}
}
