// Stand-in for Welririx.Core.TimeUnit (framework): a unit of a time interval, stored as its character code.
namespace Welririx.Core
{
	public enum TimeUnit
	{
		None = 0,
		Day = 'D',
		Week = 'W',
		Month = 'M',
		Quarter = 'Q',
		SixMonth = 'S'
	}
}
