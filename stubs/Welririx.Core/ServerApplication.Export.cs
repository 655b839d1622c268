// Stand-in for Welririx.Core.ServerApplication (framework): a provider by name and a user on a provider.
// There is one database: every provider name gives a connection to it.
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		/// <summary>A new connection to the database for the provider of a name.</summary>
		public static Result GetProvider(string p_sProviderName, out CDBProvider p_oProvider)
		{
			p_oProvider = new CDBProvider();
			return Result.Success;
		}

		/// <summary>A new user working on the provider.</summary>
		public static Result NewUserComponent(CDBProvider p_oProvider, ref IAccessUser p_oUser)
		{
			p_oUser = new AccessUser(p_oProvider);
			return Result.Success;
		}
	}
}

namespace Welririx.Core.AccessControl
{
	public partial class AccessUser
	{
		/// <summary>A user, not named yet, working on a given provider.</summary>
		public AccessUser(CDBProvider p_oProvider) : this("") { m_oProvider = p_oProvider; }
	}
}
