// Stand-in for Welririx.Core.BatchProcessing.TimeSchedule (Batch Manager): the start of a time schedule under
// the name the meter reading import gives it.
using System;

namespace Welririx.Core.BatchProcessing
{
	public partial interface ITimeSchedule
	{
		DateTime StartingDate { get; set; }
	}

	public partial class TimeSchedule
	{
		public DateTime StartingDate { get { return StartDateTime; } set { StartDateTime = value; } }
	}
}
