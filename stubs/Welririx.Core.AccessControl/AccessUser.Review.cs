// Stand-in for Welririx.Core.AccessControl (framework), the member the reading review uses: the user's employee
// (who initiates a work order), kept as the user name.
namespace Welririx.Core.AccessControl
{
	public partial interface IAccessUser
	{
		string Employee { get; }
	}

	public partial class AccessUser
	{
		/// <summary>The user's employee: the user name.</summary>
		public string Employee { get { return UserName; } }
	}
}
