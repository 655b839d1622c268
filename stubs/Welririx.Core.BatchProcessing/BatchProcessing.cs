// Stand-in for Welririx.Core.BatchProcessing (Batch Manager): batch processes, their tasks (the process
// moniker and its condition, kept as XML), time schedules and schedules, in the framework's tables
// WELRIRIX.TASK, WELRIRIX.TIMESCHEDULE and WELRIRIX.SCHEDULE. A task's condition is also given as the stored XML
// text, as the Batch Manager keeps it when a task is set up (the start writes a condition file's text); the start
// of a time schedule also goes by the name the meter reading import gives it (StartingDate).
using System;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>A process the Batch Manager runs.</summary>
	public partial interface IBatchProcess
	{
		Result Run(IWelririxBatchTask p_oTask);
		Result TimeExpired(IWelririxBatchTask p_oTask);
		Result Halt(IWelririxBatchTask p_oTask);
	}

	/// <summary>What the process runs with: its moniker, its condition and the number of the run.</summary>
	public partial interface ITask : IComponent
	{
		int TaskKey { get; set; }
		string Moniker { get; set; }
		string Description { get; set; }
		string RunNumber { get; set; }
		T GetCondition<T>();
		void SetCondition<T>(T p_oCondition);
	}

	/// <summary>When a schedule runs.</summary>
	public partial interface ITimeSchedule : IComponent
	{
		int TimeScheduleKey { get; set; }
		DateTime StartDateTime { get; set; }
		int Interval { get; set; }
		TimeUnit IntervalUnit { get; set; }
		DateTime StartingDate { get; set; }
	}

	public partial interface IScheduleBase : IComponent
	{
		int ScheduleKey { get; set; }
	}

	/// <summary>A task on a time schedule.</summary>
	public partial interface ISchedule : IScheduleBase
	{
		string Description { get; set; }
		ITask Task { get; }
		ITimeSchedule TimeSchedule { get; }
	}

	/// <summary>WELRIRIX.TASK.</summary>
	[Serializable]
	public partial class Task : TableComponent, ITask
	{
		private static readonly SchemaTable s_oTable = DefineAudited("Welririx", "TASK", "Task", "Welririx.Core.BatchProcessing.Task",
			"TASKKEY:TaskKey:I", "MONIKER:Moniker:V:200", "DESCRIPT:Description:V:300", "CONDITIONXML:Condition:L", "RUNNUMBER:RunNumber:I");

		public Task() : base(s_oTable) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_oTable; return Result.Success; }

		public int TaskKey { get { return Get<int>("TASKKEY"); } set { Set("TASKKEY", value); } }
		public string Moniker { get { return Get<string>("MONIKER"); } set { Set("MONIKER", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public string RunNumber { get { return Get<string>("RUNNUMBER"); } set { Set("RUNNUMBER", value); } }

		/// <summary>The condition's XML as it is stored with the task.</summary>
		public string ConditionXml { get { return Get<string>("CONDITIONXML"); } set { Set("CONDITIONXML", value); } }

		/// <summary>The condition, read back from its XML; a new condition when none was stored.</summary>
		public T GetCondition<T>()
		{
			string xml = Get<string>("CONDITIONXML");
			if (string.IsNullOrEmpty(xml))
				return Activator.CreateInstance<T>();
			using (StringReader reader = new StringReader(xml))
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
		}

		/// <summary>Stores the condition as XML.</summary>
		public void SetCondition<T>(T p_oCondition)
		{
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(typeof(T)).Serialize(writer, p_oCondition);
				Set("CONDITIONXML", writer.ToString());
			}
		}
	}

	/// <summary>WELRIRIX.TIMESCHEDULE.</summary>
	[Serializable]
	public partial class TimeSchedule : TableComponent, ITimeSchedule
	{
		private static readonly SchemaTable s_oTable = DefineAudited("Welririx", "TIMESCHEDULE", "TimeSchedule", "Welririx.Core.BatchProcessing.TimeSchedule",
			"TIMESCHEDULEKEY:TimeScheduleKey:I", "STARTDTTM:StartDateTime:T", "TIMEINTERVAL:Interval:I", "INTERVALUNIT:IntervalUnit:V:1");

		public TimeSchedule() : base(s_oTable) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_oTable; return Result.Success; }

		public int TimeScheduleKey { get { return Get<int>("TIMESCHEDULEKEY"); } set { Set("TIMESCHEDULEKEY", value); } }
		public DateTime StartDateTime { get { return Get<DateTime>("STARTDTTM"); } set { Set("STARTDTTM", value); } }

		/// <summary>The start, under the name the meter reading import gives it.</summary>
		public DateTime StartingDate { get { return StartDateTime; } set { StartDateTime = value; } }
		public int Interval { get { return Get<int>("TIMEINTERVAL"); } set { Set("TIMEINTERVAL", value); } }

		public TimeUnit IntervalUnit
		{
			get { string unit = Get<string>("INTERVALUNIT"); return unit.Length == 0 ? TimeUnit.None : (TimeUnit)unit[0]; }
			set { Set("INTERVALUNIT", value == TimeUnit.None ? "" : ((char)value).ToString()); }
		}
	}

	/// <summary>WELRIRIX.SCHEDULE: a task on a time schedule.</summary>
	[Serializable]
	public partial class Schedule : TableComponent, ISchedule
	{
		private static readonly SchemaTable s_oTable = DefineAudited("Welririx", "SCHEDULE", "Schedule", "Welririx.Core.BatchProcessing.Schedule",
			"SCHEDULEKEY:ScheduleKey:I", "DESCRIPT:Description:V:300", "TASKKEY:Task:I", "TIMESCHEDULEKEY:TimeSchedule:I");

		public Schedule() : base(s_oTable) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_oTable; return Result.Success; }

		public int ScheduleKey { get { return Get<int>("SCHEDULEKEY"); } set { Set("SCHEDULEKEY", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }

		/// <summary>The schedule's task (a new one when the schedule has none); its key is written to the schedule when it is saved.</summary>
		public ITask Task { get { return Linked<ITask>("TASKKEY", "Welririx.Core.BatchProcessing.Task"); } }

		/// <summary>The schedule's time schedule (a new one when the schedule has none); its key is written to the schedule when it is saved.</summary>
		public ITimeSchedule TimeSchedule { get { return Linked<ITimeSchedule>("TIMESCHEDULEKEY", "Welririx.Core.BatchProcessing.TimeSchedule"); } }
	}
}

namespace Welririx.Core.BatchManager.BatchTasks
{
	using Welririx.Core.BatchProcessing;

	/// <summary>One run of a schedule's task, as the Batch Manager hands it to the process.</summary>
	public partial interface IWelririxBatchTask
	{
		ISchedule Schedule { get; }
	}

	public partial class WelririxBatchTask : IWelririxBatchTask
	{
		public WelririxBatchTask(ISchedule p_oSchedule) { Schedule = p_oSchedule; }
		public ISchedule Schedule { get; private set; }
	}
}
