// The start: does the Batch Manager's part for one run of a batch process of the module.
//   dotnet run --project examples/BatchHost -- <process moniker> <condition.xml> [schedule key]
// Sets up the task (the process moniker and the condition file's XML) on a time schedule and a schedule,
// or takes the schedule with the given key; counts the run on the task, creates the process by moniker,
// runs it with the schedule and prints the result and the batch log. Exit code 0 when the run succeeded.
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;

namespace Welririx.MeterManagement.Water.BatchHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int scheduleKey = 0;
			if (args.Length < 2 || (args.Length > 2 && !int.TryParse(args[2], out scheduleKey)))
			{
				Console.Error.WriteLine("usage: BatchHost <process moniker> <condition.xml> [schedule key]");
				return 2;
			}
			string moniker = args[0];
			string condition;
			try
			{
				condition = File.ReadAllText(args[1]);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("Cannot read the condition file: " + ex.Message);
				return 1;
			}
			IAccessUser user = new AccessUser(Environment.GetEnvironmentVariable("WELRIRIX_USER") ?? "BATCH");
			ServerApplication.DefaultUser = user;
			try
			{
				user.GetProvider().Scalar("SELECT 1 FROM DUAL", null);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("Cannot connect to the database: " + ex.Message);
				return 1;
			}
			object component = ServerApplication.NewComponent(moniker, user);
			if (component == null)
			{
				Console.Error.WriteLine("Cannot create the process " + moniker);
				return 1;
			}
			IBatchProcess process = component as IBatchProcess;
			if (process == null)
			{
				Console.Error.WriteLine(moniker + " is not a batch process.");
				return 1;
			}

			Schedule schedule;
			Result result = scheduleKey > 0 ? LoadSchedule(user, scheduleKey, moniker, condition, out schedule) : NewSchedule(user, moniker, condition, out schedule);
			if (result.IsSuccess)
			{
				// Count the run on the task.
				int runNumber;
				int.TryParse(schedule.Task.RunNumber, out runNumber);
				schedule.Task.RunNumber = (runNumber + 1).ToString();
				result += schedule.Task.Update();
			}
			if (!result.IsSuccess)
			{
				Console.Error.WriteLine("Cannot set up the task: " + result);
				return 1;
			}
			Console.WriteLine("Task " + schedule.Task.TaskKey + ", schedule " + schedule.ScheduleKey + ": running " + moniker);

			BatchManagerLog.Reset();
			try
			{
				result = process.Run(new WelririxBatchTask(schedule));
			}
			catch (Exception ex)
			{
				result = new Result(moniker, 1L, ResultSeverity.Error, ex);
			}
			Console.WriteLine();
			Console.WriteLine("Result: " + (result == null ? "none" : result.ToString()));
			if (result != null)
				foreach (ResultItem item in result.Items)
					if (item.Severity >= ResultSeverity.Error)
						Console.WriteLine("Failed: " + item.Description + (item.Exception == null ? "" : " (" + item.Exception.Message + ")"));
			Console.WriteLine("Batch log:");
			foreach (string line in BatchManagerLog.Lines)
				Console.WriteLine("  " + line);
			return result != null && result.IsSuccess ? 0 : 1;
		}

		/// <summary>A new task with the moniker and the condition, on a time schedule starting now, and its schedule.</summary>
		private static Result NewSchedule(IAccessUser user, string moniker, string condition, out Schedule schedule)
		{
			schedule = (Schedule)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule", user);
			Task task = (Task)schedule.Task;
			task.Moniker = moniker;
			task.Description = moniker;
			task.ConditionXml = condition;
			Result result = task.Add();
			if (result.IsSuccess)
			{
				schedule.TimeSchedule.StartDateTime = DateTime.Now;
				result += schedule.TimeSchedule.Add();
			}
			if (result.IsSuccess)
			{
				schedule.Description = moniker;
				result += schedule.Add();
			}
			return result;
		}

		/// <summary>The schedule with the key, whose task runs the moniker; the task takes the condition.</summary>
		private static Result LoadSchedule(IAccessUser user, int scheduleKey, string moniker, string condition, out Schedule schedule)
		{
			schedule = (Schedule)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule", user);
			schedule.ScheduleKey = scheduleKey;
			Result result = schedule.LoadByKey();
			if (result.IsNoDataFound)
				return new Result(1L, ResultSeverity.Error, "no schedule " + scheduleKey);
			if (result.IsSuccess && schedule.Task.LoadByKey().IsNoDataFound)
				return new Result(1L, ResultSeverity.Error, "schedule " + scheduleKey + " has no task");
			if (result.IsSuccess && !string.Equals(schedule.Task.Moniker, moniker, StringComparison.OrdinalIgnoreCase))
				return new Result(1L, ResultSeverity.Error, "schedule " + scheduleKey + " runs " + schedule.Task.Moniker);
			if (result.IsSuccess)
				((Task)schedule.Task).ConditionXml = condition;
			return result;
		}
	}
}
