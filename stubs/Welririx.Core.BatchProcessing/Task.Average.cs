// Stand-in for Welririx.Core.BatchProcessing.Task (Batch Manager): the task's condition as the stored XML
// text, as the Batch Manager keeps it when a task is set up (the start writes a condition file's text).
namespace Welririx.Core.BatchProcessing
{
	public partial class Task
	{
		/// <summary>The condition's XML as it is stored with the task.</summary>
		public string ConditionXml { get { return Get<string>("CONDITIONXML"); } set { Set("CONDITIONXML", value); } }
	}
}
