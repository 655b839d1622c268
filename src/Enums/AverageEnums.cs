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
	/// <remarks>Partial: each process adds its own type.</remarks>
	public static partial class UserExceptionProcessType
	{
		/// <summary>The cycle and route average consumption run.</summary>
		public const string CycleRouteAvgConsumptionRun = "CycleRouteAvgConsumptionRun";
	}
}
