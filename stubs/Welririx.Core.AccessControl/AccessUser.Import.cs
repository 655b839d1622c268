// Stand-in for Welririx.Core.AccessControl (framework), the member the meter reading import uses: the batch
// flags a batch process sets on the user for the checks it skips (kept only).
using Welririx.Core.Business;

namespace Welririx.Core.AccessControl
{
	public partial interface IAccessUser
	{
		ComponentBatchFlags BatchFlags { get; set; }
	}

	public partial class AccessUser
	{
		public ComponentBatchFlags BatchFlags { get; set; }
	}
}

namespace Welririx.Core.Business
{
	/// <summary>Checks a batch process asks the components to skip.</summary>
	[System.Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		Unlocked = 1,
		Unverified = 2,
		GplNoCurrentCheck = 4
	}
}
