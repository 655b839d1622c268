// Stand-in for Welririx.Core.Logging.StandardLogger (framework): the logger a setup component names
// (by an alias only; no member is called).
namespace Welririx.Core.Logging
{
	public static partial class StandardLogger
	{
	}
}
