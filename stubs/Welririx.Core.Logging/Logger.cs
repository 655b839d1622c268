// Stand-in for Welririx.Core.Logging (framework): the error levels results are raised with (Logger), and the
// logger a setup component names (StandardLogger: by an alias only; no member is called).
namespace Welririx.Core.Logging
{
	public static partial class Logger
	{
		public const ResultSeverity cErrorLevel_High = ResultSeverity.Error;
		/// <summary>The error level of an ordinary error.</summary>
		public const ResultSeverity cErrorLevel_Normal = ResultSeverity.Error;
	}

	public static partial class StandardLogger
	{
	}
}
