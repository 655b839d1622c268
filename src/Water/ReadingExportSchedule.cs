using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// A reading export schedule: the routes exported together to the reading devices, the user-defined exceptions
	/// and the file settings of the export; and the batch process the Batch Manager runs for the schedule.
	/// </summary>
	[Serializable]
	public class ReadingExportSchedule : ReadingExportScheduleBase, IReadingExportSchedule, IBatchProcess
	{
		#region Variables

		private IReadingExportActivity m_LatestReadingExportActivity;

		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ReadingExportSchedule()
		{
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReadingExportSchedule(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Properties

		/// <summary>
		/// The latest export run of the schedule; the null record (key 1) when the schedule has not run yet.
		/// </summary>
		public IReadingExportActivity LatestReadingExportActivity
		{
			get
			{
				Result l_enmResult = Result.Success;
				if (m_LatestReadingExportActivity == null)
				{
					IReadingExportActivity l_enmActivity = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportActivity", UserInfo) as IReadingExportActivity;
					IReadingExportActivityCollection l_enmActivities = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportActivityCollection", UserInfo) as IReadingExportActivityCollection;
					if (l_enmActivity != null && l_enmActivities != null)
					{
						l_enmResult += l_enmActivities.GetReadingExportActivities(ReadingExportScheduleKey);
						if (l_enmResult.IsSuccess)
						{
							if (l_enmActivities.Count > NullDefault.IntDefault)
							{
								l_enmActivity = l_enmActivities[0] as IReadingExportActivity;
							}
							else
							{
								l_enmActivity.ReadingExportActivityKey = 1;
								l_enmResult += l_enmActivity.LoadByKey();
							}
							m_LatestReadingExportActivity = l_enmActivity;
						}
					}
				}
				return m_LatestReadingExportActivity;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// The files of a MeterManagement configuration element (e.g. "ExportTemplate"): one row (id, value, path, PerformReadyToBillCheck) per
		/// value that has all three, read as the import setup reads its templates (ReadingImportSetup.GetConfigItems).
		/// </summary>
		/// <param name="p_sNodePath">The name of the configuration element.</param>
		/// <param name="p_dtTemplateFiles">The files.</param>
		/// <returns></returns>
		public Result GetTemplateFileProperties(string p_sNodePath, out DataTable p_dtTemplateFiles)
		{
			ReadingImportSetup l_enmSetup = (ReadingImportSetup)ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportSetup", UserInfo);
			return l_enmSetup.GetConfigItems(p_sNodePath, out p_dtTemplateFiles);
		}

		/// <summary>
		/// Saves the export rescheduled by the caller (ExportDate and the time schedule's starting date moved) with its
		/// schedule and time schedule; the next run of the schedule is a new run, not a rerun.
		/// </summary>
		/// <returns></returns>
		public Result ScheduleReRun()
		{
			Result l_enmResult = Result.Success;
			string l_sTransName = "ScheduleReRunReadingExport";
			l_enmResult += BeginTransaction(l_sTransName);
			if (l_enmResult.IsSuccess)
			{
				try
				{
					l_enmResult += Schedule.TimeSchedule.Update();
					if (l_enmResult.IsSuccess)
					{
						l_enmResult += Schedule.Update();
					}
					if (l_enmResult.IsSuccess)
					{
						IsRerun = false;
						l_enmResult += Update();
					}

					if (l_enmResult.IsSuccess)
					{
						l_enmResult += CommitTransaction(l_sTransName);
					}
					else
					{
						l_enmResult += RollBackTransaction(l_sTransName);
					}
				}
				catch (Exception l_exception)
				{
					l_enmResult += new Result(8935993L, ResultSeverity.Critical, l_exception.Message, l_exception);
					l_enmResult += RollBackTransaction(l_sTransName);
				}
			}
			return l_enmResult;
		}

		public override Result Clear()
		{
			m_LatestReadingExportActivity = null;
			return base.Clear();
		}

		#endregion

		#region IBatchProcess Members

		/// <summary>
		/// Runs the export of every export schedule of the Batch Manager schedule: the schedule is loaded with its
		/// routes and exported; a later run of the same schedule is a rerun until the import reschedules it
		/// (ScheduleReRun).
		/// </summary>
		/// <param name="p_TaskRunner">The run of the Batch Manager schedule.</param>
		/// <returns></returns>
		public Result Run(IWelririxBatchTask p_TaskRunner)
		{
			Result l_enmResult = Result.Success;
			if (p_TaskRunner != null)
			{
				IReadingExportScheduleCollection l_enmSchedules = ServerApplication.NewComponent<IReadingExportScheduleCollection>(UserInfo);
				l_enmResult += l_enmSchedules.LoadReadingExportSchedule(p_TaskRunner.Schedule.ScheduleKey);
				foreach (ReadingExportSchedule l_enmSchedule in l_enmSchedules)
				{
					Result l_enmExportResult = Result.Success;
					try
					{
						l_enmExportResult += l_enmSchedule.ReadingExportRoutes.Load();
						if (l_enmExportResult.IsSuccess && l_enmSchedule.ReadingExportRoutes.Count > NullDefault.IntDefault)
						{
							l_enmExportResult += new ProcessMeterExport(l_enmSchedule, UserInfo).ProcessExport();
							if (l_enmExportResult.IsSuccess)
							{
								l_enmSchedule.IsRerun = true;
								l_enmExportResult += l_enmSchedule.Update();
							}
							LogSummary(l_enmSchedule.ReadingExportScheduleKey);
						}
						else
						{
							l_enmExportResult += new Result(this, 8935999L, ResultSeverity.Warning, "No route to export on export schedule " + l_enmSchedule.ReadingExportScheduleKey);
						}
					}
					catch (Exception ex)
					{
						l_enmExportResult += new Result(this, 8935999L, ResultSeverity.Critical, ex.Message);
					}
					l_enmResult += l_enmExportResult;
				}
			}
			return l_enmResult;
		}

		public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
		{
			Result l_enmResult = Result.Success;

			return l_enmResult;
		}

		public Result Halt(IWelririxBatchTask p_TaskRunner)
		{
			Result l_enmResult = Result.Success;

			return l_enmResult;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Writes the file and the exported and exception meters of the latest run of an export schedule to the
		/// Batch Manager log.
		/// </summary>
		private void LogSummary(int p_iReadingExportScheduleKey)
		{
			IReadingExportSchedule l_enmReadingExportSchedule = ServerApplication.NewComponent<IReadingExportSchedule>(UserInfo);
			l_enmReadingExportSchedule.ReadingExportScheduleKey = p_iReadingExportScheduleKey;
			IReadingExportActivity l_enmActivity = l_enmReadingExportSchedule.LatestReadingExportActivity;

			int l_iExportedMeters = NullDefault.IntDefault;
			int l_iExceptionMeters = NullDefault.IntDefault;
			if (l_enmActivity.ReadingExportRouteDetails.Load().IsSuccess)
			{
				foreach (IReadingExportRouteDetail l_enmRouteDetail in l_enmActivity.ReadingExportRouteDetails)
				{
					l_iExportedMeters = l_iExportedMeters + l_enmRouteDetail.ExportedMeters;
					l_iExceptionMeters = l_iExceptionMeters + l_enmRouteDetail.ExceptionMeters;
				}
			}
			BatchManagerLog.LogSummary("Meter Export File", l_enmActivity.FileName);
			BatchManagerLog.LogSummary("Total Exported Meters", Converter.CastToString(l_iExportedMeters));
			BatchManagerLog.LogSummary("Total Exception Meters", Converter.CastToString(l_iExceptionMeters));
		}

		#endregion
	}
}
