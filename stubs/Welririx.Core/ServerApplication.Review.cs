// Stand-in for Welririx.Core.ServerApplication (framework), the member the reading review uses: switching the
// driver a component's connection goes through (the stand-in has one MariaDB connection; only the type is kept).
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		/// <summary>Makes the component's provider report another driver type.</summary>
		public static Result SwitchToProvider(IComponent p_oComponent, ProviderType p_eType)
		{
			p_oComponent.UserInfo.GetProvider().DBProviderType = p_eType;
			return Result.Success;
		}
	}
}
