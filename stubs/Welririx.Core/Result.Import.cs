// Stand-in for Welririx.Core.Result (framework): a result whose message is a format with its arguments.
namespace Welririx.Core
{
	public partial class Result
	{
		public Result(long p_lCode, string p_sFormat, ResultSeverity p_eSeverity, params object[] p_aArgs)
			: this(null, p_lCode, p_eSeverity, p_aArgs == null || p_aArgs.Length == 0 ? p_sFormat : string.Format(p_sFormat, p_aArgs), null) { }
	}
}
