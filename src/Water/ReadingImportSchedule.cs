/*
 * Stores a water-meter reading import schedule along with its schedule, time schedule, task and
 * import routes, and runs meter-reading imports as a batch process. Run reads the task's
 * WaterMeterImportTaskCondition and marks it as processing. It then takes one of three paths: a
 * rerun of a stored schedule, a bulk self-import of every file in a directory, or the
 * applet-configured schedules linked to the batch schedule. Every path ends in ProcessImport,
 * which moves the file into a Processing subfolder, runs the import, reloads the schedule to read
 * its latest activity, then archives the file and logs meter totals. Add, Update and Delete each
 * run inside their own named transaction, and the composite operations nest these inside an outer
 * transaction.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Text;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The class is serializable, and its deserialization constructor passes straight to the base.
	/// The only state it adds beyond the base is the cached latest activity.
	/// </summary>
	[Serializable]
	public class ReadingImportSchedule : ReadingImportScheduleBase, IReadingImportSchedule, IBatchProcess
	{
		#region Variables

		/// <summary>
		/// Product family passed as the first argument of each IDOperativeByCommonID filter built
		/// in GetNonSelfImportSchedule.
		/// </summary>
		private const string m_PRODUCTFamily = "MeterManagement.Water";
		/// <summary>
		/// Filled lazily by LatestReadingImportActivity and reset only by Clear. Once set, it is
		/// not refreshed, so ProcessImport loads a new instance to see the activity an import has
		/// just written.
		/// </summary>
		private IReadingImportActivity m_LatestReadingImportActivity;
		/// <summary>
		/// Name of the subfolder a file waits in during import. MoveFileToArchiveFolder uses it
		/// both as the target of the first move and as the source of the final move, so the two
		/// must match.
		/// </summary>
		private string m_Processing = "Processing";

		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ReadingImportSchedule()
		{
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReadingImportSchedule (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context){}

		#endregion

		#region Properties

		/// <summary>
		/// Loads the activities for ReadingImportScheduleKey and takes the one at index 0. Which
		/// activity that is depends on the order GetReadingImportActivities returns. The value is
		/// cached only when the load succeeds. If a component cannot be created or the load fails,
		/// the Result is not surfaced and the property returns null.
		/// </summary>
		public IReadingImportActivity LatestReadingImportActivity
		{
			get
			{
				Result l_enmResult = Result.Success;
				if (m_LatestReadingImportActivity == null)
				{
					// Both components come from the application factory by type name. If either
					// cast yields null, nothing is loaded.
					IReadingImportActivity l_enmActivity = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportActivity", UserInfo) as IReadingImportActivity;
					IReadingImportActivityCollection l_enmActivities = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportActivityCollection", UserInfo) as IReadingImportActivityCollection;
					if (l_enmActivity != null && l_enmActivities != null)
					{
						l_enmResult += l_enmActivities.GetReadingImportActivities(ReadingImportScheduleKey);
						if (l_enmResult.IsSuccess)
						{
							if (l_enmActivities.Count > NullDefault.IntDefault)
							{
								l_enmActivity = l_enmActivities[0] as IReadingImportActivity;
							}
							else
							{
								// When this schedule has no activities, the fixed key 1 is loaded
								// instead, so the property still returns an activity object.
								l_enmActivity.ReadingImportActivityKey = 1;
								l_enmResult += l_enmActivity.LoadByKey();
							}
							m_LatestReadingImportActivity = l_enmActivity;
						}
					}
				}
				return m_LatestReadingImportActivity;
			}
		}



		#endregion

		#region Public methods

		/// <summary>
		/// This method has been deprecated, use the Add method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddReadingImportSchedule()
		{
			return Add();
		}

		/// <summary>
		/// This method has been deprecated, use the Update method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReadingImportSchedule()
		{
			return Update();
		}

		/// <summary>
		/// This method has been deprecated, use the Delete method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteReadingImportSchedule()
		{
			return Delete();
		}

		/// <summary>
		/// Dropping the cached activity matters because ProcessNewBulkSelfImport reuses one
		/// instance for every file. Without this, the cached activity from the previous file would
		/// be returned for the next schedule.
		/// </summary>
		public override Result Clear()
		{
			m_LatestReadingImportActivity = null;
			return base.Clear();
		}

		/// <summary>
		/// Update the ReadingImportSchedule instance with the following non self import schedules by ReadingExportScheduleKey.
		/// </summary>
		/// <returns></returns>
		public Result GetNonSelfImportSchedule()
		{
			// Filters on this instance's ReadingExportSchedule key and on IsSelfImport stored as
			// 'N', then loads into this instance. ReadingExportSchedule must already be populated,
			// because its key is read to build the filter.
			Result l_enmResult = Result.Success;

			DBOperativeCollection l_enmDBOpCol = new DBOperativeCollection();
			l_enmDBOpCol.Add(new IDOperativeByCommonID(m_PRODUCTFamily, "ReadingImportSchedule.ReadingExportSchedule.ReadingExportScheduleKey", ComparisonOperator.Equal, ReadingExportSchedule.ReadingExportScheduleKey));
			l_enmDBOpCol.Add(new IDOperativeByCommonID(m_PRODUCTFamily, "ReadingImportSchedule.IsSelfImport", ComparisonOperator.Equal, 'N'));
			l_enmResult += Load(l_enmDBOpCol);
			return l_enmResult;
		}

		/// <summary>
		/// Deletion runs in a fixed order: every import route, then this import schedule, then
		/// Schedule, its TimeSchedule and its Task. Each step runs only while all earlier ones have
		/// succeeded. Any failure rolls back the whole transaction.
		/// </summary>
		public Result DeleteScheduledImport()
		{
			// delete the ReadingImportSchedule(managed import schedule), ReadingImportRoute, Schedule, TimeSchedule, Task (all related data) 
			Result l_enmResult = Result.Success;
			string l_sTransName = "DeleteReadingImportSchedule";
			// If the transaction cannot be started, the failing result is returned and nothing is
			// deleted.
			l_enmResult += BeginTransaction(l_sTransName);
			if (l_enmResult.IsSuccess)
			{
				try
				{
					// delete the import route(ReadingImportSchedule)
					foreach (IReadingImportRoute l_enmImportRoute in ReadingImportRoutes)
					{
						// The route loop stops at the first failed route delete, so later routes
						// are not attempted before the rollback.
						l_enmResult += l_enmImportRoute.DeleteReadingImportRoute();
						if (!l_enmResult.IsSuccess)
							break;
					}

					if (l_enmResult.IsSuccess)
					{
						//Delete ReadingImportSchedule
						l_enmResult += DeleteReadingImportSchedule();
					}
					if (l_enmResult.IsSuccess)
					{
						//Delete Schedule
						l_enmResult += Schedule.Delete();
					}
					if (l_enmResult.IsSuccess)
					{
						//Delete TimeSchedule
						l_enmResult += Schedule.TimeSchedule.Delete();
					}
					if (l_enmResult.IsSuccess)
					{
						//Delete task
						l_enmResult += Schedule.Task.Delete();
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
					// An exception is recorded as a critical result carrying the message and the
					// exception, and the transaction is then rolled back.
					l_enmResult += new Result(8935994L, ResultSeverity.Critical, l_exception.Message, l_exception);
					l_enmResult += RollBackTransaction(l_sTransName);
				}
			}
			return l_enmResult;
		}

		/// <summary>
		/// Saves changed schedule settings inside one transaction. The order is TimeSchedule, then
		/// the task and its condition, then Schedule, then this import schedule. A failed
		/// TimeSchedule update does not stop the task update, but the accumulated failure still
		/// leads to rollback at the end.
		/// </summary>
		public Result ReScheduleImport()
		{
			Result l_enmResult = Result.Success;
			this.ProcessCollectionsRecursively = true;
			if (l_enmResult.IsSuccess)
			{
				string l_stTransName = "ReScheduleReadingImpSchedule";
				l_enmResult += BeginTransaction(l_stTransName);
				try
				{
					l_enmResult += Schedule.TimeSchedule.Update();
					ITask l_oTask = Schedule.Task;
					WaterMeterImportTaskCondition l_enmTaskCondition = l_oTask.GetCondition<WaterMeterImportTaskCondition>();
					// Storing this schedule's key in the condition sends Run down its rerun branch
					// (key greater than 1) when the task fires with an import directory set.
					l_enmTaskCondition.ReadingImportScheduleKey = this.ReadingImportScheduleKey;
					l_oTask.SetCondition<WaterMeterImportTaskCondition>(l_enmTaskCondition);
					l_enmResult += l_oTask.Update(); // Task Condition should be updated before Schedule Update.
					if (l_enmResult.IsSuccess)
					{
						l_enmResult += Schedule.Update();
					}
					if (l_enmResult.IsSuccess)
					{
						l_enmResult += UpdateReadingImportSchedule();
					}

					if (l_enmResult.IsSuccess)
					{
						l_enmResult += CommitTransaction(l_stTransName);
					}
					else
					{
						l_enmResult += RollBackTransaction(l_stTransName);
					}
				}
				catch (Exception l_exception)
				{
					l_enmResult += new Result(8935993L, ResultSeverity.Critical, l_exception.Message, l_exception);
					l_enmResult += RollBackTransaction(l_stTransName);
				}
			}
			return l_enmResult;
		}

		/// <summary>
		/// Saves a new or existing import schedule with its time schedule, task, schedule and
		/// routes in one transaction. The routes are copied into a backup before anything is saved.
		/// For a new schedule, they are copied back after Add, so the routes the caller set are the
		/// ones managed against the newly assigned key.
		/// </summary>
		public Result ManageReadingImportSchedule()
		{
			Result l_enmResult = Result.Success;
			string l_stTransName = "ManageRISchedule";
			l_enmResult += BeginTransaction(l_stTransName);
			if (l_enmResult.IsSuccess)
			{
				try
				{
					IReadingImportRouteCollection l_enmBackUpImportRoutes = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportRouteCollection", UserInfo) as IReadingImportRouteCollection;
					if (l_enmBackUpImportRoutes != null)
					{
						l_enmResult += l_enmBackUpImportRoutes.CopyFrom(ReadingImportRoutes, false);
					}
					if (l_enmResult.IsSuccess)
					{
						// A time schedule key of 1 or less is treated as unsaved, so it is added.
						// Larger keys are updated.
						if (this.Schedule.TimeSchedule.TimeScheduleKey <= 1)
						{
							l_enmResult += this.Schedule.TimeSchedule.Add();
						}
						else
						{
							l_enmResult += this.Schedule.TimeSchedule.Update();
						}
					}
					if (l_enmResult.IsSuccess)
					{
						// The same rule applies to the import schedule: a key above 1 means it
						// already exists, so only its routes and its own row are updated.
						if (ReadingImportScheduleKey > 1)
						{
							l_enmResult += ReadingImportRoutes.ManageReadingImportRoutes();
							if (l_enmResult.IsSuccess)
							{
								l_enmResult += Update();
							}
						}
						else // new task
						{
							// For a new schedule, the task is added before the schedule and the
							// schedule before this import schedule. Each step runs only when the
							// previous one succeeded.
							l_enmResult += Schedule.Task.Add();
							if (l_enmResult.IsSuccess)
							{
								l_enmResult += Schedule.Add();
							}
							if (l_enmResult.IsSuccess)
							{
								l_enmResult += Add();
							}
							if (l_enmResult.IsSuccess)
							{
								l_enmResult += ReadingImportRoutes.CopyFrom(l_enmBackUpImportRoutes);
								if (l_enmResult.IsSuccess)
								{
									l_enmResult += ReadingImportRoutes.ManageReadingImportRoutes();
								}
							}
						}
					}

					if (l_enmResult.IsSuccess)
					{
						l_enmResult += CommitTransaction(l_stTransName);
					}
					else
					{
						l_enmResult += RollBackTransaction(l_stTransName);
					}
				}
				catch (Exception l_exception)
				{
					l_enmResult += new Result(8935995L, ResultSeverity.Critical, l_exception.Message, l_exception);
					l_enmResult += RollBackTransaction(l_stTransName);
				}
			}
			return l_enmResult;
		}

		#endregion

		#region IBatchProcess Members

		/// <summary>
		/// Batch entry point. If p_TaskRunner is null, it returns Success without doing anything.
		/// Otherwise the task condition's IsProcessing flag is saved as true before any work and
		/// reset in finally, even when an exception occurs. For example, with ImportDirectoryPath
		/// set and ReadingImportScheduleKey 5, schedule 5 is rerun. With a key of 1 or less, every
		/// file in the directory is bulk self-imported. With no directory, the applet-configured
		/// schedules for this batch schedule are imported.
		/// </summary>
		public Result Run(IWelririxBatchTask p_TaskRunner)
		{
			Result l_enmResult = Result.Success;
			int l_iScheduleKey = NullDefault.IntDefault;
			if (p_TaskRunner != null)
			{
				ITask l_oTask = p_TaskRunner.Schedule.Task;
				IReadingImportScheduleCollection readingImportScheduleColl = ServerApplication.NewComponent<IReadingImportScheduleCollection>();
				
				try
				{
					// Set the IsProcessing flag to be true
					// Condition
					WaterMeterImportTaskCondition l_enmTaskCondition = l_oTask.GetCondition<WaterMeterImportTaskCondition>();
					l_enmTaskCondition.IsProcessing = true;
					l_oTask.SetCondition<WaterMeterImportTaskCondition>(l_enmTaskCondition);
					l_enmResult += l_oTask.Update();
					// Update the schedule status
					l_iScheduleKey = p_TaskRunner.Schedule.ScheduleKey;
					if (l_enmTaskCondition != null)
					{
						// Find out if there is an import directory path - then do a new bulk self import of all the readings
						// else run a specific scheduled import for as set up in the applets.
						string l_sImportDirectoryPath = l_enmTaskCondition.ImportDirectoryPath;
						// Both null and NullDefault.StringDefault count as "no directory", which
						// selects the applet-based branch.
						if (l_sImportDirectoryPath != null && l_sImportDirectoryPath != NullDefault.StringDefault)
						{
							if (l_enmTaskCondition.ReadingImportScheduleKey > 1)
							{
								IReadingImportSchedule l_enmReadingImportSchedule = ServerApplication.NewComponent<IReadingImportSchedule>();
								l_enmReadingImportSchedule.ReadingImportScheduleKey = l_enmTaskCondition.ReadingImportScheduleKey;
								l_enmResult += l_enmReadingImportSchedule.LoadByKey();
								if (l_enmReadingImportSchedule.IsLoaded)
								{
									// IsRerun is saved on the stored schedule before its file is
									// imported again.
									l_enmReadingImportSchedule.IsRerun = true;
									l_enmResult += l_enmReadingImportSchedule.Update();
									// Only the first route is used. Its DirectoryPath and
									// ImportFileName locate the file to import.
									IReadingImportRoute l_enmReadingImportRoute_Import = (IReadingImportRoute)l_enmReadingImportSchedule.ReadingImportRoutes[0];
									l_enmResult += this.ProcessImport(l_enmReadingImportSchedule, l_enmReadingImportRoute_Import.DirectoryPath, l_enmReadingImportRoute_Import.ImportFileName);
								}
							}
							else
							{
								l_enmResult += ProcessNewBulkSelfImport(p_TaskRunner.Schedule, l_enmTaskCondition);
							}
						}
						else
						{
							l_enmResult += RunAppletBasedImport(l_iScheduleKey);
						}
					}

				}
				catch (Exception ex)
				{
					// The exception becomes a critical result, and finally still resets the
					// processing flag.
					l_enmResult += new Result(this, 8935999L, ResultSeverity.Critical, ex.Message);
				}
				finally
				{
					// Reset the IsProcessing flag
					// Condition
					WaterMeterImportTaskCondition l_enmTaskCondition = l_oTask.GetCondition<WaterMeterImportTaskCondition>();
					l_enmTaskCondition.IsProcessing = false;
					l_oTask.SetCondition<WaterMeterImportTaskCondition>(l_enmTaskCondition);
					l_enmResult += l_oTask.Update();
				}
			}
			return l_enmResult;
		}

		/// <summary>
		/// Does nothing and reports success.
		/// </summary>
		public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
		{
			Result l_enmResult = Result.Success;

			return l_enmResult;
		}

		/// <summary>
		/// Does nothing and reports success.
		/// </summary>
		public Result Halt(IWelririxBatchTask p_TaskRunner)
		{
			Result l_enmResult = Result.Success;

			return l_enmResult;
		}

		#endregion

		#region Controllers

		/// <summary>
		/// Runs AddInternal inside its own named transaction. On success, the commit result
		/// replaces the AddInternal result rather than being added to it. On failure, the rollback
		/// result is added. An exception first rolls back, then adds a critical result. Update and
		/// Delete follow the same pattern.
		/// </summary>
		public override Result Add()
		{
			Result l_enmResult = Result.Success;
			string l_sTransactionName = "AddReadingImportSchedule";
			l_enmResult = BeginTransaction(l_sTransactionName);
			if (l_enmResult.IsSuccess)
			{
				try
				{
					l_enmResult = AddInternal();
					if (l_enmResult.IsSuccess)
						l_enmResult = CommitTransaction(l_sTransactionName);
					else
						l_enmResult += RollBackTransaction(l_sTransactionName);
				}
				catch (Exception ex)
				{
					l_enmResult += RollBackTransaction(l_sTransactionName);
					l_enmResult += new Result(2031L, ResultSeverity.Critical, ex);
				}
			}
			return l_enmResult;
		}

		public override Result Update()
		{
			Result l_enmResult = Result.Success;
			string l_sTransactionName = "UpdateReadingImportSchedule";
			l_enmResult = BeginTransaction(l_sTransactionName);
			if (l_enmResult.IsSuccess)
			{
				try
				{
					l_enmResult = UpdateInternal();
					if (l_enmResult.IsSuccess)
						l_enmResult = CommitTransaction(l_sTransactionName);
					else
						l_enmResult += RollBackTransaction(l_sTransactionName);

				}
				catch (Exception ex)
				{
					l_enmResult += RollBackTransaction(l_sTransactionName);
					l_enmResult += new Result(2032L, ResultSeverity.Critical, ex);
				}
			}
			return l_enmResult;
		}

		public override Result Delete()
		{
			Result l_enmResult = Result.Success;
			string l_sTransactionName = "DeleteReadingImportSchedule";
			l_enmResult = BeginTransaction(l_sTransactionName);
			if (l_enmResult.IsSuccess)
			{
				try
				{
					l_enmResult = DeleteInternal();
					if (l_enmResult.IsSuccess)
						l_enmResult = CommitTransaction(l_sTransactionName);
					else
						l_enmResult += RollBackTransaction(l_sTransactionName);
				}
				catch (Exception ex)
				{
					l_enmResult += RollBackTransaction(l_sTransactionName);
					l_enmResult += new Result(2033L, ResultSeverity.Critical, ex);
				}
			}
			return l_enmResult;
		}

		#endregion

		#region IComponent Overrides

		#endregion

		#region Private Methods

		/// <summary>
		/// Adds up either ImportedMeters (for the Imported status) or ExceptionMeters (for any
		/// other status) over the activity's route details. The sum starts from
		/// NullDefault.IntDefault, which is also the return value when there are no details. The
		/// activity itself must not be null, because it is dereferenced.
		/// </summary>
		private int GetNoOfMeters(IReadingImportActivity latestReadingImportActivity, ImportMeterStatus status)
		{
			int noOfMeters = NullDefault.IntDefault;
			if (latestReadingImportActivity.ReadingImportRouteDetails != null)
			{
				foreach (IReadingImportRouteDetail readingImportRoute in latestReadingImportActivity.ReadingImportRouteDetails)
				{
					if (status == ImportMeterStatus.Imported) //Imported Meter Status
					{
						noOfMeters = noOfMeters + readingImportRoute.ImportedMeters;
					}
					else
					{
						noOfMeters = noOfMeters + readingImportRoute.ExceptionMeters;
					}
				}
			}
			return noOfMeters;
		}

		#region new bulk import methods

		/// <summary>
		/// Imports every file in the directory named by the task condition. One import schedule
		/// instance is reused and cleared for each file. Each file gets its own schedule record.
		/// DirectoryInfo.GetFiles lists only the top folder, so files already moved into the
		/// Processing, Processed or Rejected subfolders are not picked up again.
		/// </summary>
		private Result ProcessNewBulkSelfImport(ISchedule currentSchedule, WaterMeterImportTaskCondition ImportTaskCondition)
		{
			Result l_enmResult = Result.Success;
			StringBuilder l_oWarnings = new StringBuilder();
			IReadingImportSchedule newReadingImportSchedule = ServerApplication.NewComponent<IReadingImportSchedule>();


			// Retrieve the files on the directory(Search for the Bulk Import Document Directory)
			DirectoryInfo l_enmDirectoryInfo = new DirectoryInfo(ImportTaskCondition.ImportDirectoryPath);
			if (l_enmDirectoryInfo.Exists)
			{
				FileInfo[] l_Files = l_enmDirectoryInfo.GetFiles();

				if (l_Files.Length > 0)
				{
					foreach (FileInfo l_enmFileInfo in l_Files)
					{
						//Create the IReadingImportSchedule

						string l_sImportFileName = l_enmFileInfo.Name;
						Result l_enmTransResult = ProcessEachFile(currentSchedule, newReadingImportSchedule, ImportTaskCondition, l_sImportFileName);
						// Warning descriptions from successful file results are collected so they
						// can be reported together.
						if (l_enmTransResult.IsSuccess && l_enmTransResult.Severity == ResultSeverity.Warning)
						{
							l_oWarnings.Append(l_enmTransResult.Description);
						}
						// A failing file does not stop the loop. Its result is accumulated and the
						// remaining files are still processed.
						l_enmResult += l_enmTransResult;
					}
				}
				else
				{
					l_oWarnings.Append(Environment.NewLine + "No files were found to import at file path " + ImportTaskCondition.ImportDirectoryPath);
				}
			}
			else
			{
				l_oWarnings.Append(Environment.NewLine + "No such directory path found to import files " + ImportTaskCondition.ImportDirectoryPath);
			}
			// The combined result is shaped as follows. Success with warnings becomes a Warning
			// carrying the joined text. Failure with warnings becomes Critical, with the result
			// text followed by the warnings. Otherwise the combined result is returned unchanged.
			if (l_enmResult.IsSuccess && l_oWarnings.Length > 0)
			{
				return new Result(l_enmResult.Code, ResultSeverity.Warning, l_oWarnings.ToString());
			}
			if (l_enmResult.HasFailed && l_oWarnings.Length > 0)
			{
				// add warning messages to result
				return new Result(l_enmResult.Code, ResultSeverity.Critical, Converter.ResultToString(l_enmResult) + l_oWarnings.ToString());
			}
			return l_enmResult;
		}

		/// <summary>
		/// Clears the reused instance, links it to the batch schedule that is running, saves a new
		/// schedule and route for this file, and imports the file only when that save succeeded.
		/// </summary>
		private Result ProcessEachFile(ISchedule currentSchedule, IReadingImportSchedule newReadingImportSchedule, WaterMeterImportTaskCondition ImportTaskCondition, string fileName)
		{
			Result l_enmResult = Result.Success;
			l_enmResult = newReadingImportSchedule.Clear();
			if (l_enmResult.IsSuccess)
			{
				/* Defaults */
				newReadingImportSchedule.Schedule.ScheduleKey = currentSchedule.ScheduleKey;
				l_enmResult += CreateReadingImportSchedule(newReadingImportSchedule, ImportTaskCondition, fileName);
				if (l_enmResult.IsSuccess)
				{
					l_enmResult += ProcessImport(newReadingImportSchedule, ImportTaskCondition.ImportDirectoryPath, fileName);
				}
			}
			return l_enmResult;
		}

		/// <summary>
		/// Handles the two file moves of an import. For the Processing status, "in/reads.csv"
		/// becomes "in/Processing/reads.csv" with the same name. For the Imported or Rejected
		/// status, the file moves from "in/Processing/reads.csv" to "in/Processed" or "in/Rejected"
		/// as "reads.csv_yyyyMMdd_HHmmss". Any other status uses the Processing folder.
		/// </summary>
		private Result MoveFileToArchiveFolder(string importFilePath, string importFilename, ImportMeterStatus status)
		{
			Result l_enmResult = Result.Success;
			// Move the files to the file archive folder
			string l_sNewFilePath = NullDefault.StringDefault;

			try
			{
				//Create Folder for rejected Files
				if (status == ImportMeterStatus.Imported)
				{
					l_enmResult += EnsureFilePathExists(importFilePath, "Processed", out l_sNewFilePath);
				}
				else if (status == ImportMeterStatus.Rejected)
				{
					l_enmResult += EnsureFilePathExists(importFilePath, "Rejected", out l_sNewFilePath);
				}
				else
				{
					l_enmResult += EnsureFilePathExists(importFilePath, m_Processing, out l_sNewFilePath);
				}
				if (l_enmResult.IsSuccess)
				{
					//archive the file from temporary to actual location
					if (status == ImportMeterStatus.Processing)
					{
						File.Move((Path.GetFullPath(Path.Combine(importFilePath, importFilename))), (Path.GetFullPath(Path.Combine(l_sNewFilePath, importFilename))));
					}
					else
					{
						String l_sTimeStamp = GetDateTimeStamp();
						String l_sNewFileName = importFilename + "_" + l_sTimeStamp;

						File.Move((Path.GetFullPath(Path.Combine(importFilePath, m_Processing, importFilename))), (Path.GetFullPath(Path.Combine(l_sNewFilePath, l_sNewFileName))));
					}
				}
			}
			catch (Exception p_ex)
			{
				// File system exceptions, such as a missing source or an existing target, are
				// returned as a critical result instead of being thrown.
				l_enmResult += new Result(8935999L, ResultSeverity.Critical, "Error occurred while archiving the file. " + p_ex.Message);
			}
			return l_enmResult;
		}

		/// <summary>
		/// Formats local time as yyyyMMdd_HHmmss. Archived names are therefore distinct only down
		/// to the second.
		/// </summary>
		private string GetDateTimeStamp()
		{
			try
			{
				StringBuilder l_SB = new StringBuilder();
				return DateTime.Now.ToString("yyyyMMdd_HHmmss");
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Resolves the combined path to a full path and creates the folder when it is missing. The
		/// out parameter is assigned NullDefault.StringDefault first, so it is set even when an
		/// exception is caught.
		/// </summary>
		private Result EnsureFilePathExists(string p_sFilePathInDB, string p_sToAppendFilePath, out string p_sArchivedFolderPath)
		{
			Result l_enmResult = Result.Success;
			p_sArchivedFolderPath = NullDefault.StringDefault;

			try
			{
				p_sArchivedFolderPath = Path.GetFullPath(Path.Combine(p_sFilePathInDB, p_sToAppendFilePath));
				DirectoryInfo l_enmDirectoryInfo = new DirectoryInfo(p_sArchivedFolderPath);
				if (!l_enmDirectoryInfo.Exists)
				{
					l_enmDirectoryInfo.Create();
				}
			}
			catch (Exception p_ex)
			{
				l_enmResult += new Result(8935999L, ResultSeverity.Critical, p_ex);
			}
			return l_enmResult;
		}


		/// <summary>
		/// Fills a bulk self-import schedule from the task condition and adds it. It then adds a
		/// single route, keyed to export route 1 and route 1, that names the file. The route is
		/// added after the schedule because it needs the key assigned by that Add.
		/// </summary>
		private Result CreateReadingImportSchedule(IReadingImportSchedule newReadingImportSchedule, WaterMeterImportTaskCondition ImportTaskCondition, string importFileName)
		{
			Result l_enmResult = Result.Success;
			// Export route to use when importing the meter reads.  The Import Route can be entered manually
			newReadingImportSchedule.ReadingExportSchedule.ReadingExportScheduleKey = 1;
			newReadingImportSchedule.IsRerun = NullDefault.BoolDefault;
			newReadingImportSchedule.ImportType = ImportType.BulkSelfImport;
			newReadingImportSchedule.IsSelfImport = true;
			newReadingImportSchedule.IsCycleBased = ImportTaskCondition.IsCycleBased;
			newReadingImportSchedule.ImportFileTemplate = ImportTaskCondition.ImportFileTemplate;
			newReadingImportSchedule.IsRejectPriorMeterRead = ImportTaskCondition.RejectPriorMeterRead;
			newReadingImportSchedule.IsRejectNonExportedRoute = false;
			newReadingImportSchedule.IsResolveServiceRequest = ImportTaskCondition.ResolveServiceRequest;
			newReadingImportSchedule.IsProcessReadyToBill = true;
			newReadingImportSchedule.ImportRunNumber = 0;
			string l_stIMPORT_DIRECTORY_PATH = ImportTaskCondition.ImportDirectoryPath;
			// Adds a trailing backslash unless one of either kind is present, then trims. For
			// example, " in" becomes " in\" and then "in\". Trailing spaces before the separator
			// are kept.
			if (!l_stIMPORT_DIRECTORY_PATH.EndsWith("\\") && !l_stIMPORT_DIRECTORY_PATH.EndsWith("/"))
			{
				l_stIMPORT_DIRECTORY_PATH = l_stIMPORT_DIRECTORY_PATH + "\\";
			}
			newReadingImportSchedule.ImportDirectoryPath = l_stIMPORT_DIRECTORY_PATH.Trim();
			l_enmResult += newReadingImportSchedule.Add();

			if (l_enmResult.IsSuccess)
			{
				// create an import route - (only one is required i.e. route 1 - which is interpreted at runtime)
				IReadingImportRoute l_enmReadingImportRoute = ServerApplication.NewComponent<IReadingImportRoute>();
				if (l_enmReadingImportRoute != null)
				{
					l_enmReadingImportRoute.ReadingExportRoute.ReadingExportRouteKey = 1;
					l_enmReadingImportRoute.Route.RouteKey = 1;
					l_enmReadingImportRoute.CycleImportType = CycleImportType.MeterRoute;
					l_enmReadingImportRoute.ImportFileName = importFileName;
					l_enmReadingImportRoute.DirectoryPath = newReadingImportSchedule.ImportDirectoryPath.Trim();
					l_enmReadingImportRoute.ReadingImportSchedule.ReadingImportScheduleKey = newReadingImportSchedule.ReadingImportScheduleKey;
					l_enmResult += l_enmReadingImportRoute.Add();
				}
				else
				{
					l_enmResult += new Result(this, 8935999L, ResultSeverity.Critical, "Reading Import Route component is null in CreateBulkSelfImport().");
				}
			}
			return l_enmResult;
		}

		/// <summary>
		/// Loads the import schedules linked to the batch schedule key. For each one, it writes the
		/// import schedule key into the task's RunNumber, saves it, then imports the file named by
		/// the first route. A failing schedule does not stop the others, and warnings are merged as
		/// in ProcessNewBulkSelfImport.
		/// </summary>
		private Result RunAppletBasedImport(int scheduleKey)
		{
			Result l_enmResult = Result.Success;
			IReadingImportScheduleCollection readingImportScheduleColl = ServerApplication.NewComponent<IReadingImportScheduleCollection>();
			l_enmResult += readingImportScheduleColl.LoadReadingImportSchedule(scheduleKey);
			StringBuilder l_oWarnings = new StringBuilder();
			foreach (IReadingImportSchedule readingImportSchedule in readingImportScheduleColl)
			{
				Result l_enmTransResult = Result.Success;
				readingImportSchedule.Schedule.Task.RunNumber = readingImportSchedule.ReadingImportScheduleKey.ToString();
				l_enmTransResult += readingImportSchedule.Schedule.Task.Update();

				if (l_enmTransResult.IsSuccess)
				{
					IReadingImportRoute l_enmReadingImportRoute_Import = (IReadingImportRoute)readingImportSchedule.ReadingImportRoutes[0];
					l_enmTransResult += ProcessImport(readingImportSchedule, l_enmReadingImportRoute_Import.DirectoryPath, l_enmReadingImportRoute_Import.ImportFileName);
				}
				if (l_enmTransResult.IsSuccess && l_enmTransResult.Severity == ResultSeverity.Warning)
				{
					l_oWarnings.Append(l_enmTransResult.Description);
				}
				l_enmResult += l_enmTransResult;
			}
			if (l_enmResult.IsSuccess && l_oWarnings.Length > 0)
			{
				return new Result(l_enmResult.Code, ResultSeverity.Warning, l_oWarnings.ToString());
			}
			if (l_enmResult.HasFailed && l_oWarnings.Length > 0)
			{
				// add warning messages to result
				return new Result(l_enmResult.Code, ResultSeverity.Critical, Converter.ResultToString(l_enmResult) + l_oWarnings.ToString());
			}
			return l_enmResult;
		}

		/// <summary>
		/// If the file is missing, returns a critical result at once, with nothing moved or logged.
		/// Otherwise the file goes to Processing, the import runs, and the schedule is reloaded. On
		/// success the file moves to Processed; on failure it moves to Rejected. The meter totals
		/// are logged in both cases.
		/// </summary>
		private Result ProcessImport(IReadingImportSchedule currentReadingImportSchedule, string filePath, string fileName)
		{
			Result l_enmResult = Result.Success;
			
			string l_sFullFilePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(filePath, fileName));
			if (l_sFullFilePath != NullDefault.StringDefault && System.IO.File.Exists(l_sFullFilePath))
			{
				l_enmResult += MoveFileToArchiveFolder(filePath, fileName, ImportMeterStatus.Processing);
			}
			else
			{
				// The code is taken from the success result, and the description names the missing
				// path.
				l_enmResult = new Result(l_enmResult.Code, ResultSeverity.Critical, Environment.NewLine + "Meter Import file " + System.IO.Path.Combine(filePath,fileName) + " was not found " + Environment.NewLine);

				return l_enmResult;
			}

			int l_iScheduleKey = currentReadingImportSchedule.ReadingImportScheduleKey;
			//Import the meter read.
			ProcessExportBasedMeterImport l_enmProcessExportBasedMeterImport = new ProcessExportBasedMeterImport(currentReadingImportSchedule, UserInfo);
			l_enmResult += l_enmProcessExportBasedMeterImport.InitiateProcessImport();
			// Need to refresh the data to ensure that the latest import schedule, activity, route detail and summaries are retrieved.
			IReadingImportSchedule l_enmReadingImportSchedule = ServerApplication.NewComponent<IReadingImportSchedule>();
			l_enmReadingImportSchedule.ReadingImportScheduleKey = l_iScheduleKey;
			l_enmResult += l_enmReadingImportSchedule.Load();

			IReadingImportActivity l_enmReadingImportActivity = l_enmReadingImportSchedule.LatestReadingImportActivity;

			if (l_enmResult.IsSuccess)
			{
				// Move the files to the file archive folder
				if (filePath != NullDefault.StringDefault && fileName != NullDefault.StringDefault)
				{
					l_enmResult += MoveFileToArchiveFolder(filePath, fileName, ImportMeterStatus.Imported);
				}
				if (l_enmReadingImportActivity.Status != ImportMeterStatus.Imported)
				{
					string l_sActivityMessages = NullDefault.StringDefault;
					// Any warning text already present is folded into the new warning message.
					if (l_enmResult.Severity == ResultSeverity.Warning)
					{
						l_sActivityMessages = l_enmResult.Description;
					}
					// An activity status other than Imported is reported as a warning with the
					// schedule key, so the overall result can still succeed.
					l_enmResult += new Result(8935999L, ResultSeverity.Warning,
						Environment.NewLine + "At least one reading encountered an warning while processing file: " + System.IO.Path.Combine(filePath, fileName) + ". Lookup Import Schedule: "
                        + l_enmReadingImportSchedule.ReadingImportScheduleKey + " for detail.  " + l_sActivityMessages + Environment.NewLine);
				}
			}
			else
			{
				if (filePath != NullDefault.StringDefault && fileName != NullDefault.StringDefault)
				{
					l_enmResult += MoveFileToArchiveFolder(filePath, fileName, ImportMeterStatus.Rejected);
				}
			}
			// Any failure replaces the accumulated result with one critical message naming the
			// file and the schedule key. Earlier descriptions are not kept.
			if (l_enmResult.HasFailed)
			{
				l_enmResult = new Result(l_enmResult.Code, ResultSeverity.Critical,
					Environment.NewLine + "Error encountered while processing file " + System.IO.Path.Combine(filePath, fileName) + ". Lookup Import Run: "
                    + l_enmReadingImportSchedule.ReadingImportScheduleKey + " for detail. " + Environment.NewLine);
			}

			// Calculate the total No. of meters imported and exception
			int totalImportedMeters = GetNoOfMeters(l_enmReadingImportActivity, ImportMeterStatus.Imported);
			// Passing Rejected makes GetNoOfMeters sum ExceptionMeters.
			int totalRejectedMeters = GetNoOfMeters(l_enmReadingImportActivity, ImportMeterStatus.Rejected);

			//Write the summary to the background manager log
			BatchManagerLog.LogSummary("Meter Import File", System.IO.Path.Combine(l_enmReadingImportSchedule.ImportDirectoryPath, l_enmReadingImportActivity.FileName));
			BatchManagerLog.LogSummary("Total Imported Meters", Converter.CastToString(totalImportedMeters));
			BatchManagerLog.LogSummary("Total Exception Meters", Converter.CastToString(totalRejectedMeters));
			return l_enmResult;
		}

		/// <summary>
		/// Saves the time schedule and then the schedule under one transaction. The schedule is
		/// saved only if the time schedule save succeeded, and any failure rolls back.
		/// </summary>
		private Result UpdateSchedule(int p_iScheduleKey, String p_sStatus)
		{
			Result l_enmResult = Result.Success;
			string l_sTransName = "UpdateReadingImportSchedule";
			l_enmResult += BeginTransaction(l_sTransName);

			l_enmResult += Schedule.TimeSchedule.Update();
			if (l_enmResult.IsSuccess)
			{
				l_enmResult += Schedule.Update();
			}
			if (l_enmResult.IsSuccess)
			{
				l_enmResult += CommitTransaction(l_sTransName);
			}
			else
			{
				l_enmResult += RollBackTransaction(l_sTransName);
			}
			return l_enmResult;
		}

		#endregion

		#endregion

		#region Non-Validatable Methods

		#endregion
	}
}
