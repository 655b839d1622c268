// Stand-in for Welririx.Core.AccessControl (framework): the signed-in user, the connection it works on and
// its licences. The licence server is not rebuilt: HasLicense always answers no. Also the user's employee (who
// initiates a work order), kept as the user name, and the batch flags a batch process sets on the user for the
// checks it skips (kept only).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	/// <summary>A user of the system.</summary>
	public partial interface IAccessUser
	{
		string UserName { get; set; }
		CDBProvider UsersDefaultProvider { get; }
		CDBProvider GetProvider();
		bool HasLicense(string p_sLicense);
		Result Load();
		Result Login(System.Security.Principal.WindowsIdentity p_oIdentity);
		string Employee { get; }
		ComponentBatchFlags BatchFlags { get; set; }
	}

	/// <summary>A user with one connection to the database.</summary>
	public partial class AccessUser : IAccessUser
	{
		private CDBProvider m_oProvider;

		public AccessUser(string p_sUserName) { UserName = p_sUserName; }

		/// <summary>A user, not named yet, working on a given provider.</summary>
		public AccessUser(CDBProvider p_oProvider) : this("") { m_oProvider = p_oProvider; }

		public string UserName { get; set; }
		public CDBProvider UsersDefaultProvider { get { return GetProvider(); } }
		public CDBProvider GetProvider() { return m_oProvider ?? (m_oProvider = new CDBProvider()); }

		/// <summary>The user's employee: the user name.</summary>
		public string Employee { get { return UserName; } }

		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>The licence server stand-in refuses every licence.</summary>
		public bool HasLicense(string p_sLicense) { return false; }

		public Result Load() { return Result.Success; }

		public Result Login(System.Security.Principal.WindowsIdentity p_oIdentity)
		{
			if (p_oIdentity != null)
				UserName = p_oIdentity.Name;
			return Result.Success;
		}
	}
}
