// Stand-in for Welririx.Core.ServerApplication (framework), the member the meter reading import uses: switching
// the provider of a user to a kind of connection (recorded on the provider; the stand-in has one connection).
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		public static Result SwitchToProvider(IAccessUser p_oUser, ProviderType p_eType)
		{
			p_oUser.GetProvider().DBProviderType = p_eType;
			return Result.Success;
		}
	}
}
