// Stand-in for Welririx.Core.BatchManager.Logging (Batch Manager): the summary log of a batch run,
// written to the console and kept for the run's report.
using System;
using System.Collections.Generic;

namespace Welririx.Core.BatchManager.Logging
{
	public static partial class BatchManagerLog
	{
		private static readonly List<string> s_lLines = new List<string>();

		/// <summary>The summary lines logged since the last Reset.</summary>
		public static IList<string> Lines { get { lock (s_lLines) return s_lLines.ToArray(); } }

		public static void Reset() { lock (s_lLines) s_lLines.Clear(); }

		public static void LogSummary(string p_sText, object p_oValue)
		{
			string line = (p_sText ?? "") + " " + Convert.ToString(p_oValue);
			lock (s_lLines) s_lLines.Add(line.Trim());
			Console.WriteLine(line.Trim());
		}
	}
}
