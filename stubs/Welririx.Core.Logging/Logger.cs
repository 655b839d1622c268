// Stand-in for Welririx.Core.Logging (framework): the error levels results are raised with.
namespace Welririx.Core.Logging
{
	public static partial class Logger
	{
		public const ResultSeverity cErrorLevel_High = ResultSeverity.Error;
	}
}
