// Stand-in for Welririx.Core.Logging.Logger (framework): the error level of an ordinary error.
namespace Welririx.Core.Logging
{
	public static partial class Logger
	{
		public const ResultSeverity cErrorLevel_Normal = ResultSeverity.Error;
	}
}
