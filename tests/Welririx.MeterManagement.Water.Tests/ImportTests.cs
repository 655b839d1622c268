/*
 * These tests drive the water meter reading import end to end against the shared database fixture,
 * from setup and scheduling through runs, ready-to-bill flagging, run history and reading review.
 * Each test builds routes, meters and prior readings with direct SQL, and exports the routes with
 * the export batch process so that they count as sent out. It then writes pipe-separated reading
 * files into a per-instance temporary folder and runs the import batch process, resolved by
 * moniker the way the Batch Manager would run it. Results are checked in the reading, activity,
 * route detail and meter detail tables, and in the Processed and Rejected subfolders where the
 * import moves each file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>The meter reading import: setup and schedules, the import run, ready-to-bill flagging, run history.</summary>
	[Collection("Database")]
	public class ImportTests : IDisposable
	{
		/// <summary>
		/// Shared database fixture of the "Database" collection; every helper creates objects and
		/// runs SQL through it, so all tests in the collection see the same database.
		/// </summary>
		private readonly DatabaseFixture m_oDb;
		/// <summary>
		/// Working folder for export output and import files. It ends with a slash because file and
		/// subfolder paths are built by plain concatenation, e.g. m_sFolder + "Processed".
		/// </summary>
		private readonly string m_sFolder;

		public ImportTests(DatabaseFixture p_oDb)
		{
			m_oDb = p_oDb;
			// A fresh GUID folder per test instance keeps one test's files, and the Processed and
			// Rejected folders the import creates inside it, away from every other test's files.
			m_sFolder = Path.Combine(Path.GetTempPath(), "welririx-import-" + Guid.NewGuid().ToString("N")) + "/";
			Directory.CreateDirectory(m_sFolder);
			// Setups are ensured per instance; the helper only adds what is missing, so repeated
			// construction does not duplicate rows.
			EnsureSetups();
		}

		/// <summary>
		/// Recursive delete removes the reading files together with the Processed and Rejected
		/// subfolders the import runs create.
		/// </summary>
		public void Dispose() { Directory.Delete(m_sFolder, true); }

		#region Data

		/// <summary>
		/// Read date of the file lines and lower bound of the "today" queries, as yyyy-MM-dd text,
		/// which fits both the file field and the SQL DATE literals. It is fixed once, when the
		/// type is initialized.
		/// </summary>
		private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

		/// <summary>The export and import setups, a single and a dual register meter type.</summary>
		private void EnsureSetups()
		{
			// An export setup of type Normal is added only when the lookup reports no data, so an
			// existing setup is kept as it is.
			IReadingExportSetupCollection exportSetups = m_oDb.New<IReadingExportSetupCollection>("ReadingExportSetupCollection");
			if (exportSetups.GetReadingExportSetup(ExportType.Normal).IsNoDataFound)
			{
				IReadingExportSetup setup = m_oDb.New<IReadingExportSetup>("ReadingExportSetup");
				setup.ExportType = ExportType.Normal;
				Assert.True(setup.Add().IsSuccess);
			}
			// The DataFile import setup is looked up and added the same way as the export setup
			// above.
			IReadingImportSetupCollection importSetups = m_oDb.New<IReadingImportSetupCollection>("ReadingImportSetupCollection");
			if (importSetups.GetReadingImportSetup(ImportType.DataFile).IsNoDataFound)
			{
				IReadingImportSetup setup = m_oDb.New<IReadingImportSetup>("ReadingImportSetup");
				setup.ImportType = ImportType.DataFile;
				Assert.True(setup.Add().IsSuccess);
			}
			// INSERT IGNORE leaves an existing meter type row in place, so running this again per
			// test does not fail. Both types get five dials on each register.
			m_oDb.Sql("INSERT IGNORE INTO ASSETMANAGEMENT_WATER.WATERMETERTYPE (CODE, DESCRIPT, CONFIGURATION, LOWREGNUMBERDIALS, HIGHREGNUMBERDIALS, UNITOFMEASURE) VALUES ('IMS', 'Single register', 'S', 5, 5, 'CF')");
			m_oDb.Sql("INSERT IGNORE INTO ASSETMANAGEMENT_WATER.WATERMETERTYPE (CODE, DESCRIPT, CONFIGURATION, LOWREGNUMBERDIALS, HIGHREGNUMBERDIALS, UNITOFMEASURE) VALUES ('IMD', 'Dual register', 'D', 5, 5, 'CF')");
		}

		/// <summary>
		/// Creates a route on the shared reading cycle "IMP", scheduled for today and repeating
		/// every one unit. The unit is what the tests later use to check how far the import moves
		/// the next date, e.g. one month or six months.
		/// </summary>
		private Route NewRoute(string p_sRouteId, TimeUnit p_eUnit = TimeUnit.Month)
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			cycle.Code = "IMP";
			// The cycle is shared by all routes, so it is added only the first time and loaded
			// afterwards.
			if (cycle.LoadByKey().IsNoDataFound)
				Assert.True(cycle.Add().IsSuccess);
			Route route = m_oDb.New<Route>("Route");
			route.RouteId = p_sRouteId;
			route.ReadingCycle = cycle;
			route.NextScheduledDateTime = DateTime.Today;
			route.TimeInterval = 1;
			route.TimeIntervalUnit = p_eUnit;
			Result result = route.Add();
			// The result text is passed as the message so that a failed add shows why.
			Assert.True(result.IsSuccess, result.ToString());
			return route;
		}

		/// <summary>A meter of a type at a new address-position of the route (sequence 10 x index), with an active account and a cycle reading 30 days ago.</summary>
		private int NewMeter(Route p_oRoute, int p_iIndex, string p_sUnitId, string p_sType = "IMS", double p_dReading = 1000)
		{
			// Keys come from the database sequences, so each meter gets its own address and
			// component even when unit ids repeat across runs.
			int address = m_oDb.Next("PROPERTY.ZEQ_ADDRESS");
			m_oDb.Sql("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, ADDRNO, STNAME) VALUES (" + address + ", '" + p_iIndex + "', 'Import St')");
			int meter = m_oDb.Next("ASSETMANAGEMENT.ZEQ_COMP");
			// The meter is stored as a component, a water meter row of the given type and an asset
			// location installed 400 days ago, all on the same address at position 1.
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY, COMPTYPE, UNITID, ADDRKEY) VALUES (" + meter + ", 42, '" + p_sUnitId + "', " + address + ")");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.COMPWMTR (COMPKEY, UNITID, UNITTYPE, ADDRKEY, POSITION) VALUES (" + meter + ", '" + p_sUnitId + "', '" + p_sType + "', " + address + ", 1)");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.ASSLOC (ASSLOCKEY, COMPKEY, ADDRKEY, POSITION, ASSETTYPE, INSTDT) VALUES (ASSETMANAGEMENT.ZEQ_ASSLOC.NEXTVAL, " + meter + ", " + address + ", 1, 42, SYSDATE - 400)");
			// Sequence number is ten times the index, e.g. index 3 gives sequence 30; the file
			// lines use these sequence numbers to match the route's meters.
			m_oDb.Sql("INSERT INTO METERMANAGEMENT_WATER.RTADDR (RTADDRKEY, ROUTEKEY, ADDRKEY, POSITION, INDEXNO, SEQNO) VALUES (METERMANAGEMENT_WATER.ZEQ_RTADDR.NEXTVAL, "
				+ p_oRoute.RouteKey + ", " + address + ", 1, " + p_iIndex + ", " + p_iIndex * 10 + ")");
			m_oDb.Account(address, "A-" + p_sUnitId, 500);
			// A cycle reading of p_dReading dated 30 days back gives the import a previous reading
			// to compute usage from. With the default 1000, a file reading of 1150 yields a usage
			// of 150, and any reading dated before these 30 days counts as prior.
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.METERREADING (READINGKEY, COMPKEY, READDTTM, READING, \"USAGE\", BLUSAGE, CYCLE, NOREADFLAG, READYFLAG) VALUES (ASSETMANAGEMENT_WATER.ZEQ_METERREADING.NEXTVAL, "
				+ meter + ", DATE '" + DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd") + "', " + p_dReading + ", 100, 100, 'Y', 'N', 'Y')");
			// Returns the component key, which the tests use as the meter key in later queries.
			return meter;
		}

		/// <summary>An export schedule of the routes (one file for all routes or a file a route), run once: the routes go out, their meters are exported.</summary>
		private ReadingExportSchedule Exported(bool p_bOneFile, params Route[] p_aRoutes)
		{
			// The export schedule is saved first, then its own batch task is run once so that the
			// routes become exported before any import is tried.
			ReadingExportSchedule schedule = ExportSchedule(p_bOneFile, p_aRoutes);
			// The batch process is created from the task's moniker for the fixture user, the same
			// path the Batch Manager takes.
			IBatchProcess process = (IBatchProcess)ServerApplication.NewComponent(schedule.Schedule.Task.Moniker, m_oDb.User);
			Result result = process.Run(new WelririxBatchTask(schedule.Schedule));
			Assert.True(result.IsSuccess, result.ToString());
			return schedule;
		}

		/// <summary>An export schedule of the routes on its Batch Manager schedule (not run).</summary>
		private ReadingExportSchedule ExportSchedule(bool p_bOneFile, params Route[] p_aRoutes)
		{
			// The schedule is created from the core batch processing namespace. Its task and time
			// schedule are added before the schedule itself, which links to both.
			ISchedule batch = m_oDb.New<ISchedule>("Schedule", "Welririx.Core.BatchProcessing.");
			batch.Description = "Meter reading export";
			batch.Task.Moniker = "Welririx.MeterManagement.Water.ReadingExportSchedule";
			Assert.True(batch.Task.Add().IsSuccess);
			batch.TimeSchedule.StartDateTime = DateTime.Today;
			Assert.True(batch.TimeSchedule.Add().IsSuccess);
			Assert.True(batch.Add().IsSuccess);
			ReadingExportSchedule schedule = m_oDb.New<ReadingExportSchedule>("ReadingExportSchedule");
			schedule.Schedule = batch;
			schedule.ExportType = ExportType.Normal;
			schedule.ExportDate = DateTime.Today;
			schedule.ExportDirectoryPath = m_sFolder;
			schedule.ExportTemplateFile = "MeterExport";
			schedule.SenderCode = "ab";
			schedule.ReceiverCode = "cd";
			// One file for all routes when true, or a file per route otherwise; the import tests
			// pass true when they run the export.
			schedule.IsConcatRoutesToOneFile = p_bOneFile;
			// DaysBeforeNextReadingDay is the setting from which the export date is later
			// rescheduled relative to the route's next reading date.
			schedule.DaysBeforeNextReadingDay = 2;
			Result result = schedule.Add();
			Assert.True(result.IsSuccess, result.ToString());
			// Each route gets an export route row on this schedule. The import routes later find
			// the newest of these by route key.
			foreach (Route route in p_aRoutes)
			{
				IReadingExportRoute exportRoute = m_oDb.New<IReadingExportRoute>("ReadingExportRoute");
				exportRoute.ReadingExportSchedule = schedule;
				exportRoute.Route = route;
				Assert.True(exportRoute.Add().IsSuccess);
			}
			return schedule;
		}

		/// <summary>A Batch Manager schedule of the import process with the task condition.</summary>
		private ISchedule ImportBatch(WaterMeterImportTaskCondition p_oCondition)
		{
			// Builds the Batch Manager schedule that the import runs under. The condition set on
			// the task carries the import parameters, which is empty for scheduled imports and
			// holds directory, template and schedule key for bulk runs and reruns.
			ISchedule batch = m_oDb.New<ISchedule>("Schedule", "Welririx.Core.BatchProcessing.");
			batch.Description = "Meter reading import";
			batch.Task.Moniker = "Welririx.MeterManagement.Water.ReadingImportSchedule";
			batch.Task.SetCondition(p_oCondition);
			Assert.True(batch.Task.Add().IsSuccess);
			batch.TimeSchedule.StartDateTime = DateTime.Today;
			Assert.True(batch.TimeSchedule.Add().IsSuccess);
			Assert.True(batch.Add().IsSuccess);
			return batch;
		}

		/// <summary>An import schedule of the export schedule on its own Batch Manager schedule, one import route a route, all reading the file.</summary>
		private ReadingImportSchedule ImportOf(ReadingExportSchedule p_oExport, string p_sFile, params Route[] p_aRoutes)
		{
			ReadingImportSchedule schedule = m_oDb.New<ReadingImportSchedule>("ReadingImportSchedule");
			// Each import schedule gets its own new batch schedule with an empty condition, so the
			// import is driven by the schedule's own settings and routes.
			schedule.Schedule = ImportBatch(new WaterMeterImportTaskCondition());
			schedule.ReadingExportSchedule = p_oExport;
			schedule.ImportType = ImportType.DataFile;
			schedule.ImportFileTemplate = "MeterImport";
			schedule.ImportDirectoryPath = m_sFolder;
			// Rejecting prior reads makes a file reading dated before the meter's last reading an
			// exception rather than a new reading.
			schedule.IsRejectPriorMeterRead = true;
			Result result = schedule.Add();
			Assert.True(result.IsSuccess, result.ToString());
			// Every route reads the same file name from the working folder.
			foreach (Route route in p_aRoutes)
			{
				result = ImportRoute(schedule, route, p_sFile).Add();
				Assert.True(result.IsSuccess, result.ToString());
			}
			return schedule;
		}

		/// <summary>An import route of the schedule (when given) for the route and its export route, reading the file.</summary>
		private IReadingImportRoute ImportRoute(IReadingImportSchedule p_oSchedule, Route p_oRoute, string p_sFile)
		{
			// With a null schedule the route is only built, not saved. The first test adds it to
			// an unsaved schedule's route collection instead, and the schedule saves it.
			IReadingImportRoute importRoute = m_oDb.New<IReadingImportRoute>("ReadingImportRoute");
			if (p_oSchedule != null)
				importRoute.ReadingImportSchedule = p_oSchedule;
			importRoute.Route = p_oRoute;
			// MAX picks the newest export route of the route, i.e. the one from the latest export
			// schedule, when a route has been put on more than one.
			importRoute.ReadingExportRoute.ReadingExportRouteKey = m_oDb.Number("SELECT MAX(READINGEXPORTROUTEKEY) FROM METERMANAGEMENT_WATER.READINGEXPORTROUTE WHERE ROUTEKEY = " + p_oRoute.RouteKey);
			importRoute.DirectoryPath = m_sFolder;
			importRoute.ImportFileName = p_sFile;
			return importRoute;
		}

		/// <summary>An effective instruction code with one identifier flag (a column of INSTRUCTIONCODE).</summary>
		private void InstructionCode(string p_sCode, string p_sFlagColumn)
		{
			// The flag column name is spliced into the statement, and the effective date lies far
			// in the past so that the code applies on today's import. INSERT IGNORE keeps an
			// existing code, which lets tests run more than once.
			m_oDb.Sql("INSERT IGNORE INTO METERMANAGEMENT_WATER.INSTRUCTIONCODE (CODE, DESCRIPT, EFFDATE, " + p_sFlagColumn + ") VALUES ('" + p_sCode + "', 'Import test', DATE '2000-01-01', 'Y')");
		}

		/// <summary>
		/// A reading file line: route id|sequence|meter id|read date|reading|high reading|reader code|problem code|source|
		/// skip code|dual register code|high register code|location|instruction code 1|instruction code 2|field notes.
		/// </summary>
		private void WriteFile(string p_sName, params string[] p_aLines) { File.WriteAllLines(m_sFolder + p_sName, p_aLines); }

		/// <summary>A reading file line of today's reading, the codes by name.</summary>
		private static string Line(string p_sRoute, int p_iSequence, string p_sMeter, string p_sReading, string reader = "", string problem = "", string skip = "", string dual = "", string high = "")
		{
			// Builds twelve fields, up to the high register code, leaving high reading and source
			// empty and omitting location, instruction codes and field notes. The shorter
			// five-field lines of other tests show the import also takes lines that stop after the
			// reading.
			return string.Join("|", p_sRoute, p_iSequence, p_sMeter, Today, p_sReading, "", reader, problem, "", skip, dual, high);
		}

		/// <summary>Runs the import process as the Batch Manager does for one run of the schedule.</summary>
		private Result Run(ISchedule p_oBatch)
		{
			// Unlike the Batch Manager, this calls Run directly and returns the result to the test
			// instead of logging it.
			IBatchProcess process = (IBatchProcess)ServerApplication.NewComponent(p_oBatch.Task.Moniker, m_oDb.User);
			return process.Run(new WelririxBatchTask(p_oBatch));
		}

		/// <summary>
		/// Each run writes one activity row; the highest key for the schedule is taken as the run
		/// just made.
		/// </summary>
		private int LatestActivity(int p_iImportSchedule)
		{
			// After a rerun on the same schedule this returns the new run, which the history test
			// relies on to tell the two runs apart.
			return m_oDb.Number("SELECT MAX(READINGIMPORTACTIVITYKEY) FROM METERMANAGEMENT_WATER.READINGIMPORTACTIVITY WHERE READINGIMPORTSCHEDULEKEY = " + p_iImportSchedule);
		}

		/// <summary>The route detail of a run for a route.</summary>
		private ReadingImportRouteDetail RouteDetail(int p_iActivity, Route p_oRoute)
		{
			ReadingImportRouteDetail detail = m_oDb.New<ReadingImportRouteDetail>("ReadingImportRouteDetail");
			// The query must return exactly one key for the run and route; the key is then loaded
			// so that status, counts and consumption come from the object rather than SQL.
			detail.ReadingImportRouteDetailKey = m_oDb.Number("SELECT READINGIMPORTROUTEDTLKEY FROM METERMANAGEMENT_WATER.READINGIMPORTROUTEDETAIL WHERE READINGIMPORTACTIVITYKEY = "
				+ p_iActivity + " AND ROUTEKEY = " + p_oRoute.RouteKey);
			Assert.True(detail.LoadByKey().IsSuccess);
			return detail;
		}

		/// <summary>The exception types of a run's meter details of a meter (0 for an imported reading).</summary>
		private int[] Exceptions(int p_iActivity, int p_iMeter)
		{
			// NVL turns an empty exception type into 0, so an imported reading shows as 0. Rows
			// are ordered by detail key, i.e. the order the import wrote them, one entry per
			// detail row; a dual register meter therefore gives two entries.
			System.Data.DataTable rows = m_oDb.User.GetProvider().Query("SELECT NVL(EXCEPTIONTYPE, 0) FROM METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL WHERE READINGIMPORTACTIVITYKEY = "
				+ p_iActivity + " AND COMPKEY = " + p_iMeter + " ORDER BY READINGIMPORTMETERDTLKEY", null);
			return rows.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
		}

		/// <summary>The readings of a meter dated today.</summary>
		private int ReadingsToday(int p_iMeter)
		{
			// Counts readings from midnight today onward; the previous cycle reading made by
			// NewMeter lies 30 days back and is never counted.
			return m_oDb.Number("SELECT COUNT(*) FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + p_iMeter + " AND READDTTM >= DATE '" + Today + "'");
		}

		private static string Describe(Result p_oResult)
		{
			// Adds the text of every item exception to the result, so that a failed assertion
			// shows the errors the process collected and not just the summary.
			return p_oResult + " " + string.Join(" ", p_oResult.Items.Where(i => i.Exception != null).Select(i => i.Exception.ToString()));
		}

		/// <summary>
		/// A route of three meters exported in one file and imported: two readings of today, one dated before the
		/// meter's last reading (refused: RejectPriorMeterRead).
		/// </summary>
		private ReadingImportSchedule ImportedRoute(string p_sRouteId, out Route p_oRoute, out int[] p_aMeters)
		{
			// Meters 1, 2 and 3 get sequences 10, 20 and 30 and unit ids ending in -1, -2 and -3,
			// each with a last reading of 1000 thirty days ago.
			p_oRoute = NewRoute(p_sRouteId);
			p_aMeters = new[] { NewMeter(p_oRoute, 1, p_sRouteId + "-1"), NewMeter(p_oRoute, 2, p_sRouteId + "-2"), NewMeter(p_oRoute, 3, p_sRouteId + "-3") };
			// Exported as one file, so the route is sent out and may be imported.
			ReadingExportSchedule export = Exported(true, p_oRoute);
			ReadingImportSchedule schedule = ImportOf(export, p_sRouteId + ".txt", p_oRoute);
			// Meter 1 reads 1150 and meter 2 reads 1090 today, giving usages 150 and 90. Meter 3
			// reads 1200 dated 40 days ago, earlier than its 30-day-old reading, so with prior
			// reads rejected it becomes an exception and adds no reading.
			WriteFile(p_sRouteId + ".txt", p_sRouteId + "|10|" + p_sRouteId + "-1|" + Today + "|1150", p_sRouteId + "|20|" + p_sRouteId + "-2|" + Today + "|1090",
				p_sRouteId + "|30|" + p_sRouteId + "-3|" + DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd") + "|1200");
			Result result = Run(schedule.Schedule);
			// The run succeeds even though one meter is rejected; the exceptions are recorded on
			// the run instead of failing it.
			Assert.True(result.IsSuccess, Describe(result));
			return schedule;
		}

		#endregion

		[Fact]
		public void ImportSetupAndScheduleAreKeptWithTheirBatchManagerTaskAndRoutes()
		{
			// The setup lifecycle is checked on a BulkSelfImport setup: add with run number 3,
			// update it to 4, read it back through the collection, list its templates, then delete
			// it.
			ReadingImportSetup setup = m_oDb.New<ReadingImportSetup>("ReadingImportSetup");
			setup.ImportType = ImportType.BulkSelfImport;
			setup.ImportRunNumber = 3;
			Assert.True(setup.Add().IsSuccess);
			setup.ImportRunNumber = 4;
			Assert.True(setup.Update().IsSuccess);
			IReadingImportSetupCollection setups = m_oDb.New<IReadingImportSetupCollection>("ReadingImportSetupCollection");
			Assert.True(setups.GetReadingImportSetup(ImportType.BulkSelfImport).IsSuccess);
			// Exactly one setup of the type must exist, and it must carry the updated run number.
			Assert.Equal(4, Assert.Single(setups.Cast<IReadingImportSetup>()).ImportRunNumber);
			System.Data.DataTable templates;
			// The import template config items come back as one row whose four values must match
			// exactly, including the template file path and the boolean.
			Assert.True(setup.GetConfigItems("ImportTemplate", out templates).IsSuccess);
			System.Data.DataRow template = Assert.Single(templates.Rows.Cast<System.Data.DataRow>());
			Assert.Equal(new object[] { "MeterImport", "MeterImport", "Import/MeterImportTemplate.xml", true }, template.ItemArray);
			Assert.True(setup.Delete().IsSuccess);
			// After the delete the lookup reports no data, which also leaves the type free for
			// later runs.
			Assert.True(m_oDb.New<IReadingImportSetupCollection>("ReadingImportSetupCollection").GetReadingImportSetup(ImportType.BulkSelfImport).IsNoDataFound);

			Route r1 = NewRoute("S-100"), r2 = NewRoute("S-200");
			// Two routes on an export schedule that is saved but not run; scheduling the import
			// does not need the export to have run.
			ReadingExportSchedule export = ExportSchedule(false, r1, r2);
			ReadingImportSchedule schedule = m_oDb.New<ReadingImportSchedule>("ReadingImportSchedule");
			schedule.ReadingExportSchedule = export;
			schedule.ImportType = ImportType.DataFile;
			schedule.ImportFileTemplate = "MeterImport";
			schedule.ImportDirectoryPath = m_sFolder;
			// The Batch Manager schedule, its task with an empty condition and its time schedule
			// are filled in but not added; ManageReadingImportSchedule has to save them together
			// with the import schedule.
			schedule.Schedule.Description = "Meter reading import";
			schedule.Schedule.Task.Moniker = "Welririx.MeterManagement.Water.ReadingImportSchedule";
			schedule.Schedule.Task.SetCondition(new WaterMeterImportTaskCondition());
			schedule.Schedule.TimeSchedule.StartDateTime = DateTime.Today;
			// The route is added to the schedule's collection with no schedule given, since the
			// schedule has no key yet.
			Assert.True(schedule.ReadingImportRoutes.Add(ImportRoute(null, r1, "s1.txt")).IsSuccess);
			Result result = schedule.ManageReadingImportSchedule();
			Assert.True(result.IsSuccess, Describe(result));
			// Both keys exist only after the manage call, which proves it saved the import
			// schedule and its batch schedule.
			int key = schedule.ReadingImportScheduleKey, batch = schedule.Schedule.ScheduleKey;
			// The import schedule row must point at the batch schedule, and that schedule at the
			// task and time schedule created with it.
			Assert.Equal(batch, m_oDb.Number("SELECT SCHEDULEKEY FROM METERMANAGEMENT_WATER.READINGIMPORTSCHEDULE WHERE READINGIMPORTSCHEDULEKEY = " + key));
			Assert.Equal(schedule.Schedule.Task.TaskKey, m_oDb.Number("SELECT TASKKEY FROM WELRIRIX.SCHEDULE WHERE SCHEDULEKEY = " + batch));
			Assert.Equal(schedule.Schedule.TimeSchedule.TimeScheduleKey, m_oDb.Number("SELECT TIMESCHEDULEKEY FROM WELRIRIX.SCHEDULE WHERE SCHEDULEKEY = " + batch));
			Assert.Equal(r1.RouteKey, m_oDb.Number("SELECT ROUTEKEY FROM METERMANAGEMENT_WATER.READINGIMPORTROUTE WHERE READINGIMPORTSCHEDULEKEY = " + key));

			// Loading by key must bring back the saved route collection, checked here by its
			// single file name.
			ReadingImportSchedule again = m_oDb.New<ReadingImportSchedule>("ReadingImportSchedule");
			again.ReadingImportScheduleKey = key;
			Assert.True(again.LoadByKey().IsSuccess);
			Assert.Equal("s1.txt", Assert.Single(again.ReadingImportRoutes.Cast<IReadingImportRoute>()).ImportFileName);
			// Managing a loaded schedule again saves the added second route, which leaves two
			// route rows.
			Assert.True(again.ReadingImportRoutes.Add(ImportRoute(again, r2, "s2.txt")).IsSuccess);
			Assert.True(again.ManageReadingImportSchedule().IsSuccess);
			Assert.Equal(2, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.READINGIMPORTROUTE WHERE READINGIMPORTSCHEDULEKEY = " + key));

			again.Schedule.TimeSchedule.StartDateTime = DateTime.Today.AddDays(7);
			// Rescheduling writes the new start date, seven days ahead, to the time schedule row.
			Assert.True(again.ReScheduleImport().IsSuccess);
			Assert.Equal(DateTime.Today.AddDays(7), Convert.ToDateTime(m_oDb.Scalar("SELECT STARTDTTM FROM WELRIRIX.TIMESCHEDULE WHERE TIMESCHEDULEKEY = " + again.Schedule.TimeSchedule.TimeScheduleKey)));
			ITask task = m_oDb.New<ITask>("Task", "Welririx.Core.BatchProcessing.");
			task.TaskKey = again.Schedule.Task.TaskKey;
			// The task's condition, read back through a freshly keyed task object, holds the
			// import schedule key, so a batch run of the task can find its import schedule.
			Assert.Equal(key, task.GetCondition<WaterMeterImportTaskCondition>().ReadingImportScheduleKey);

			// A schedule looked up only by its export schedule key must resolve to the import
			// schedule created above.
			IReadingImportSchedule nonSelf = m_oDb.New<IReadingImportSchedule>("ReadingImportSchedule");
			nonSelf.ReadingExportSchedule.ReadingExportScheduleKey = export.ReadingExportScheduleKey;
			Assert.True(nonSelf.GetNonSelfImportSchedule().IsSuccess);
			Assert.Equal(key, nonSelf.ReadingImportScheduleKey);

			// Deleting the scheduled import removes its routes and its row together with the Batch
			// Manager schedule and task, as the four counts of zero check.
			result = again.DeleteScheduledImport();
			Assert.True(result.IsSuccess, Describe(result));
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.READINGIMPORTROUTE WHERE READINGIMPORTSCHEDULEKEY = " + key));
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.READINGIMPORTSCHEDULE WHERE READINGIMPORTSCHEDULEKEY = " + key));
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM WELRIRIX.SCHEDULE WHERE SCHEDULEKEY = " + batch));
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM WELRIRIX.TASK WHERE TASKKEY = " + task.TaskKey));
		}

		[Fact]
		public void ImportOfAnExportedRouteAddsReadingsRecordsTheRunAndReschedulesTheRouteAndTheExport()
		{
			Route route;
			int[] meters;
			// Runs the shared three-meter import: two readings of today and one prior-dated
			// reading that is refused.
			ReadingImportSchedule schedule = ImportedRoute("I-100", out route, out meters);

			int activity = LatestActivity(schedule.ReadingImportScheduleKey);
			Assert.Equal(1, ReadingsToday(meters[0]));
			// The usage of meter 1 is derived from the previous reading: 1150 minus 1000 gives
			// 150.
			Assert.Equal(150.0, Convert.ToDouble(m_oDb.Scalar("SELECT \"USAGE\" FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + meters[0] + " AND READDTTM >= DATE '" + Today + "'")));
			Assert.Equal(1, ReadingsToday(meters[1]));
			// The refused meter has neither a reading today nor a reading of 1200 on any date, so
			// the line added nothing.
			Assert.Equal(0, ReadingsToday(meters[2]) + m_oDb.Number("SELECT COUNT(*) FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + meters[2] + " AND READING = 1200"));
			Assert.Equal(new[] { 0 }, Exceptions(activity, meters[0]));
			// The prior-dated line is recorded as a ReadingRecentInCycle exception.
			Assert.Equal(new[] { (int)ImportMeterException.ReadingRecentInCycle }, Exceptions(activity, meters[2]));
			// The meter detail of meter 2 must link to the very reading row the import created.
			Assert.Equal(m_oDb.Number("SELECT READINGKEY FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + meters[1] + " AND READDTTM >= DATE '" + Today + "'"),
				m_oDb.Number("SELECT READINGKEY FROM METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL WHERE READINGIMPORTACTIVITYKEY = " + activity + " AND COMPKEY = " + meters[1]));

			ReadingImportRouteDetail detail = RouteDetail(activity, route);
			// The route detail reports imported with errors: two meters imported and one
			// exception.
			Assert.Equal(ImportMeterStatus.ImportedWithErrors, detail.Status);
			Assert.Equal(2, detail.ImportedMeters);
			Assert.Equal(1, detail.ExceptionMeters);
			// The run itself still ends as Imported even though the route had an exception.
			Assert.Equal(ImportMeterStatus.Imported, (ImportMeterStatus)m_oDb.Number("SELECT STATUS FROM METERMANAGEMENT_WATER.READINGIMPORTACTIVITY WHERE READINGIMPORTACTIVITYKEY = " + activity));
			// The imported file leaves the folder and is moved to Processed under a name beginning
			// with the file name and an underscore suffix.
			Assert.False(File.Exists(m_sFolder + "I-100.txt"));
			Assert.Single(Directory.GetFiles(m_sFolder + "Processed", "I-100.txt_*"));

			// The route's next date moves about one month ahead, its monthly interval, within a
			// window of up to three days earlier.
			DateTime next = Convert.ToDateTime(m_oDb.Scalar("SELECT NEXTDTTM FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + route.RouteKey));
			Assert.InRange(next, DateTime.Today.AddMonths(1).AddDays(-3), DateTime.Today.AddMonths(1));
			// The route is no longer flagged out and its export route no longer outstanding, so it
			// can be exported again.
			Assert.Equal("N", m_oDb.Text("SELECT OUTFORACT FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + route.RouteKey));
			Assert.Equal("N", m_oDb.Text("SELECT EXPORTOUTSTANDFLAG FROM METERMANAGEMENT_WATER.READINGEXPORTROUTE WHERE ROUTEKEY = " + route.RouteKey));
			// The export schedule's date is moved to between seven and three days before the
			// route's new next date.
			DateTime exportDate = Convert.ToDateTime(m_oDb.Scalar("SELECT EXPORTDATE FROM METERMANAGEMENT_WATER.READINGEXPORTSCHEDULE WHERE READINGEXPORTSCHEDULEKEY = " + schedule.ReadingExportSchedule.ReadingExportScheduleKey));
			Assert.InRange(exportDate, next.AddDays(-7), next.AddDays(-3));
		}

		[Fact]
		public void BulkImportOfADirectoryImportsEachFileBySelfImportAndASchedulesFileIsRerun()
		{
			// A six-month interval makes the route's advance easy to tell apart from a monthly
			// one.
			Route route = NewRoute("B-100", TimeUnit.SixMonth);
			int m1 = NewMeter(route, 1, "M-B01"), m2 = NewMeter(route, 2, "M-B02");
			// Two files, each with one meter's reading of today, are left in the folder with no
			// import schedule referring to them.
			WriteFile("b1.txt", "B-100|10|M-B01|" + Today + "|1100");
			WriteFile("b2.txt", "B-100|20|M-B02|" + Today + "|1200");
			// A condition with a directory and template but no schedule key makes the run a bulk
			// import of every file in the folder, cycle based.
			ISchedule batch = ImportBatch(new WaterMeterImportTaskCondition { ImportDirectoryPath = m_sFolder, ImportFileTemplate = "MeterImport", IsCycleBased = true });

			Result result = Run(batch);
			Assert.True(result.IsSuccess, Describe(result));
			Assert.Equal(1, ReadingsToday(m1));
			Assert.Equal(1, ReadingsToday(m2));
			// Each file gets its own self-import schedule of type BulkSelfImport tied to this
			// batch schedule, so two are expected, each with the route as its import route.
			int[] schedules = m_oDb.User.GetProvider().Query("SELECT READINGIMPORTSCHEDULEKEY FROM METERMANAGEMENT_WATER.READINGIMPORTSCHEDULE WHERE SELFIMPORTFLAG = 'Y' AND IMPORTTYPE = "
				+ (int)ImportType.BulkSelfImport + " AND SCHEDULEKEY = " + batch.ScheduleKey + " ORDER BY 1", null).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
			Assert.Equal(2, schedules.Length);
			foreach (int schedule in schedules)
				Assert.Equal(route.RouteKey, m_oDb.Number("SELECT ROUTEKEY FROM METERMANAGEMENT_WATER.READINGIMPORTROUTE WHERE READINGIMPORTSCHEDULEKEY = " + schedule));
			// Both files were moved to Processed, leaving the working folder with no files.
			Assert.Equal(2, Directory.GetFiles(m_sFolder + "Processed").Length);
			Assert.Empty(Directory.GetFiles(m_sFolder));
			// The processing flag on the task condition is cleared again once the run ends.
			Assert.False(batch.Task.GetCondition<WaterMeterImportTaskCondition>().IsProcessing);
			DateTime next = Convert.ToDateTime(m_oDb.Scalar("SELECT NEXTDTTM FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + route.RouteKey));
			Assert.InRange(next, DateTime.Today.AddMonths(12).AddDays(-3), DateTime.Today.AddMonths(12));	// twice six months: one import a file

			// One processed file is moved back under its own name so that it can be imported
			// again.
			File.Move(Directory.GetFiles(m_sFolder + "Processed", "b1.txt_*").Single(), m_sFolder + "b1.txt");
			// Giving the condition the key of the first self-import schedule makes this run a
			// rerun of that schedule's file.
			ISchedule rerun = ImportBatch(new WaterMeterImportTaskCondition { ImportDirectoryPath = m_sFolder, ReadingImportScheduleKey = schedules[0], ImportFileTemplate = "MeterImport" });
			result = Run(rerun);
			Assert.True(result.IsSuccess, Describe(result));
			// The new run is marked as a rerun with rerun number 1, and it adds a second reading
			// of today for meter 1.
			Assert.Equal("Y", m_oDb.Text("SELECT RERUNFLAG FROM METERMANAGEMENT_WATER.READINGIMPORTACTIVITY WHERE READINGIMPORTACTIVITYKEY = " + LatestActivity(schedules[0])));
			Assert.Equal(1, m_oDb.Number("SELECT RERUNNUMBER FROM METERMANAGEMENT_WATER.READINGIMPORTACTIVITY WHERE READINGIMPORTACTIVITYKEY = " + LatestActivity(schedules[0])));
			Assert.Equal(2, ReadingsToday(m1));
		}

		[Fact]
		public void RegistersExchangedAndNewMetersSkipCodesSequencesAndUnknownMetersFollowTheirRules()
		{
			// Each instruction code sets one identifier flag, which makes the file's problem,
			// skip, dual and high register fields act as those markers.
			InstructionCode("IDR", "DUALREGIDENTIFIERFLAG");
			InstructionCode("IHR", "HIGHREGIDENTIFIERFLAG");
			InstructionCode("ICM", "CHANGEMETERIDENTIFIERFLAG");
			InstructionCode("INM", "NEWMETERIDENTIFIERFLAG");
			InstructionCode("ISK", "SKIPRECORDIDENTIFIERFLAG");
			Route route = NewRoute("R-100");
			// Meters at indexes 1, 2, 3, 5, 6, 7 and 8 give sequences 10 through 80; index 4 is
			// left empty for the unknown meter line at sequence 40. Meters 1 and 8 are of the dual
			// register type.
			int dual = NewMeter(route, 1, "M-R01", "IMD"), exchanged = NewMeter(route, 2, "M-R02"), skipped = NewMeter(route, 3, "M-R03");
			int resequenced = NewMeter(route, 5, "M-R05"), replaced = NewMeter(route, 6, "M-R06"), longCode = NewMeter(route, 7, "M-R07");
			int dualExchanged = NewMeter(route, 8, "M-R08", "IMD");
			// The route is exported in one file before the import schedule is built, so the import
			// accepts it.
			ReadingImportSchedule schedule = ImportOf(Exported(true, route), "r.txt", route);
			WriteFile("r.txt",
				Line("R-100", 10, "M-R01", "2100", dual: "IDR"),						// low register of a dual register meter
				Line("R-100", 10, "M-R01", "500", dual: "IDR", high: "IHR"),			// its high register
				Line("R-100", 20, "M-R02", "1300", problem: "ICM", skip: "ISK"),		// the exchanged meter's final reading (skipped)
				Line("R-100", 20, "M-R02", "5", problem: "ICM"),						// the new meter in its place
				Line("R-100", 30, "M-R03", "1400", skip: "ISK"),						// skipped
				Line("R-100", 40, "M-R99", "10"),										// no such meter on the route
				Line("R-100", 55, "M-R05", "1050"),									// sequence 50 changed to 55
				Line("R-100", 60, "M-R06", "7", problem: "INM"),						// a new meter that was not exchanged
				Line("R-100", 70, "M-R07", "1070", reader: "LONGREADER"),				// an unknown reader code, stored in its first six characters
				Line("R-100", 80, "M-R08", "2200", problem: "ICM", dual: "IDR"),		// a dual register meter's new readings, no final reading
				Line("R-100", 80, "M-R08", "600", problem: "ICM", dual: "IDR", high: "IHR"));

			Result result = Run(schedule.Schedule);
			Assert.True(result.IsSuccess, Describe(result));
			int activity = LatestActivity(schedule.ReadingImportScheduleKey);

			// The dual meter's two lines give two meter details without exception and a single
			// reading holding both registers, 2100 low and 500 high.
			Assert.Equal(new[] { 0, 0 }, Exceptions(activity, dual));
			Assert.Equal("2100|500", m_oDb.Text("SELECT READING || '|' || HIGHREADING FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + dual + " AND READDTTM >= DATE '" + Today + "'"));
			// Only the new meter's reading, 5 with the ICM problem code, is stored for today, and
			// the meter has one detail without exception.
			Assert.Equal(new[] { 0 }, Exceptions(activity, exchanged));
			Assert.Equal("5|ICM", m_oDb.Text("SELECT READING || '|' || PROBLEMCODE FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + exchanged + " AND READDTTM >= DATE '" + Today + "'"));
			// The skipped meter still gets a reading for today, flagged as a no read and with a
			// field note naming the skip codes.
			Assert.Equal("Y", m_oDb.Text("SELECT NOREADFLAG FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + skipped + " AND READDTTM >= DATE '" + Today + "'"));
			Assert.Contains("Skip codes", m_oDb.Text("SELECT FIELDNOTES FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + skipped + " AND READDTTM >= DATE '" + Today + "'"));
			// The unknown meter id has no meter to attach to, so its detail is found by the
			// original meter id as written in the file.
			Assert.Equal((int)ImportMeterException.MeterNotFound, m_oDb.Number("SELECT EXCEPTIONTYPE FROM METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL WHERE READINGIMPORTACTIVITYKEY = " + activity + " AND ORIGINALMETER = 'M-R99'"));
			// The route address of the meter takes the file's sequence 55, and the reading's field
			// notes mention the sequence number change.
			Assert.Equal(55, m_oDb.Number("SELECT R.SEQNO FROM METERMANAGEMENT_WATER.RTADDR R JOIN ASSETMANAGEMENT_WATER.COMPWMTR W ON W.ADDRKEY = R.ADDRKEY WHERE W.COMPKEY = " + resequenced));
			Assert.Contains("sequence number", m_oDb.Text("SELECT FIELDNOTES FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + resequenced + " AND READDTTM >= DATE '" + Today + "'"));
			// A new meter code on a meter that was not exchanged gives a
			// DoubleMeterWithoutExchange exception and no reading.
			Assert.Equal(new[] { (int)ImportMeterException.DoubleMeterWithoutExchange }, Exceptions(activity, replaced));
			Assert.Equal(0, ReadingsToday(replaced));
			// The join with the reader code table shows that the six-character reader code exists
			// as a code row and is stored on the reading.
			Assert.Equal("LONGRE", m_oDb.Text("SELECT R.READERCODE FROM ASSETMANAGEMENT_WATER.METERREADING R JOIN ASSETMANAGEMENT_WATER.METERREADERCODE C ON C.CODE = R.READERCODE WHERE R.COMPKEY = " + longCode + " AND R.READDTTM >= DATE '" + Today + "'"));
			// Exchanging the dual meter without a final reading gives one FinalReadingRequired
			// exception per register line, two in all.
			Assert.Equal(new[] { (int)ImportMeterException.FinalReadingRequired, (int)ImportMeterException.FinalReadingRequired }, Exceptions(activity, dualExchanged));
			// The two details keep their registers apart: the 2200 line is recorded as the low
			// register and the 600 line as the high one.
			Assert.Equal((int)RegisterType.Low + "|" + (int)RegisterType.High, m_oDb.Text("SELECT MAX(CASE WHEN REGREADING = 2200 THEN REGTYPE END) || '|' || MAX(CASE WHEN REGREADING = 600 THEN REGTYPE END)"
				+ " FROM METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL WHERE READINGIMPORTACTIVITYKEY = " + activity + " AND COMPKEY = " + dualExchanged));
			// The route detail shows imported with errors because of the exceptions above.
			Assert.Equal(ImportMeterStatus.ImportedWithErrors, RouteDetail(activity, route).Status);
		}

		[Fact]
		public void RouteNotExportedIsNotImportedAndAFileWithAMalformedLineIsRejectedWithItsErrorRecord()
		{
			// This route is given an export schedule that is never run, so it is never sent out.
			Route notExported = NewRoute("N-100");
			int waiting = NewMeter(notExported, 1, "M-N01");
			ReadingImportSchedule schedule = ImportOf(ExportSchedule(false, notExported), "n.txt", notExported);
			WriteFile("n.txt", "N-100|10|M-N01|" + Today + "|1100");
			Result result = Run(schedule.Schedule);
			Assert.True(result.IsSuccess, Describe(result));
			ReadingImportRouteDetail detail = RouteDetail(LatestActivity(schedule.ReadingImportScheduleKey), notExported);
			// Importing it leaves the route detail at CheckinNotSent with the non-exported
			// description, and adds no reading.
			Assert.Equal(ImportMeterStatus.CheckinNotSent, detail.Status);
			Assert.Equal("Import Of Non Exported Routes", detail.UnHandledExceptionDesc);
			Assert.Equal(0, ReadingsToday(waiting));

			Route route = NewRoute("F-100");
			int meter = NewMeter(route, 1, "M-F01");
			schedule = ImportOf(Exported(true, route), "f.txt", route);
			// The second line has ABC in field 5, the reading field, which makes the whole file
			// fail.
			WriteFile("f.txt", "F-100|10|M-F01|" + Today + "|1100", "F-100|10|M-F01|" + Today + "|ABC");
			result = Run(schedule.Schedule);
			// The run fails and the activity status is Failure.
			Assert.False(result.IsSuccess);
			int activity = LatestActivity(schedule.ReadingImportScheduleKey);
			Assert.Equal(ImportMeterStatus.Failure, (ImportMeterStatus)m_oDb.Number("SELECT STATUS FROM METERMANAGEMENT_WATER.READINGIMPORTACTIVITY WHERE READINGIMPORTACTIVITYKEY = " + activity));
			// The error detail starts with the offending line, then two br tags and the field
			// number.
			string error = m_oDb.Text("SELECT UNHANDLEDEXCEPDESC FROM METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL WHERE READINGIMPORTACTIVITYKEY = " + activity
				+ " AND EXCEPTIONTYPE = " + (int)ImportMeterException.UnhandledErrors);
			Assert.StartsWith("F-100|10|M-F01|" + Today + "|ABC<br><br>Field 5", error);
			// The valid first line is not kept either: the meter has no reading today, and the
			// file is moved to Rejected.
			Assert.Equal(0, ReadingsToday(meter));
			Assert.Single(Directory.GetFiles(m_sFolder + "Rejected", "f.txt_*"));
		}

		[Fact]
		public void ReadyToBillRunFlagsImportedReadingsAfterTheReaderCodesHoldHours()
		{
			// Two reader codes that differ only in hold time: 48 ready-to-bill hours and 0.
			m_oDb.Sql("INSERT IGNORE INTO ASSETMANAGEMENT_WATER.METERREADERCODE (CODE, DESCRIPT, EXCEPTFLAG, RDYTOBILLHRS) VALUES ('IH48', 'Held two days', 'N', 48)");
			m_oDb.Sql("INSERT IGNORE INTO ASSETMANAGEMENT_WATER.METERREADERCODE (CODE, DESCRIPT, EXCEPTFLAG, RDYTOBILLHRS) VALUES ('IH0', 'Not held', 'N', 0)");
			Route route = NewRoute("H-100");
			int held = NewMeter(route, 1, "M-H01"), free = NewMeter(route, 2, "M-H02");
			ReadingImportSchedule schedule = ImportOf(Exported(true, route), "h.txt", route);
			WriteFile("h.txt", Line("H-100", 10, "M-H01", "1100", reader: "IH48"), Line("H-100", 20, "M-H02", "1100", reader: "IH0"));
			Assert.True(Run(schedule.Schedule).IsSuccess);
			// Reads today's ready flag of a meter. Both new readings start as N even though the
			// previous cycle readings are Y.
			Func<int, string> ready = m => m_oDb.Text("SELECT READYFLAG FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + m + " AND READDTTM >= DATE '" + Today + "'");
			Assert.Equal("N", ready(held));
			Assert.Equal("N", ready(free));

			// A bare schedule with the meter detail moniker is enough to run the ready-to-bill
			// pass, without adding it to the database.
			ISchedule batch = m_oDb.New<ISchedule>("Schedule", "Welririx.Core.BatchProcessing.");
			batch.Task.Moniker = "Welririx.MeterManagement.Water.ReadingImportMeterDetail";
			IBatchProcess process = (IBatchProcess)ServerApplication.NewComponent(batch.Task.Moniker, m_oDb.User);
			Result result = process.Run(new WelririxBatchTask(batch));
			Assert.True(result.IsSuccess, Describe(result));
			// Right after the import only the reading with a zero-hour hold becomes ready, and its
			// meter detail is marked processed.
			Assert.Equal("N", ready(held));
			Assert.Equal("Y", ready(free));
			Assert.Equal("Y", m_oDb.Text("SELECT READYTOBILLPROCESSEDFLAG FROM METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL WHERE COMPKEY = " + free));

			// Moving the detail's add time back three days, 72 hours, passes the 48-hour hold, so
			// the next pass flags the held reading too.
			m_oDb.Sql("UPDATE METERMANAGEMENT_WATER.READINGIMPORTMETERDETAIL SET ADDDTTM = SYSDATE - 3 WHERE COMPKEY = " + held);
			result = process.Run(new WelririxBatchTask(batch));
			Assert.True(result.IsSuccess, Describe(result));
			Assert.Equal("Y", ready(held));
		}

		[Fact]
		public void ImportHistoryShowsTheRunsTheirRoutesConsumptionAndMeters()
		{
			Route route;
			int[] meters;
			// The first run of the shared import, after which the file sits in Processed.
			ReadingImportSchedule schedule = ImportedRoute("Y-100", out route, out meters);
			int first = LatestActivity(schedule.ReadingImportScheduleKey);
			m_oDb.Sql("UPDATE METERMANAGEMENT_WATER.READINGIMPORTACTIVITY SET STARTDTTM = STARTDTTM - INTERVAL 1 HOUR WHERE READINGIMPORTACTIVITYKEY = " + first);	// an hour before the next run
			foreach (string processed in Directory.GetFiles(m_sFolder + "Processed"))
				File.Delete(processed);		// an import of the same file in the same second would find its archive name taken
			// A second file for the same schedule brings one new reading of 1160 for meter 1.
			WriteFile("Y-100.txt", "Y-100|10|Y-100-1|" + Today + "|1160");
			Result rerun = Run(schedule.Schedule);
			Assert.True(rerun.IsSuccess, Describe(rerun));
			int second = LatestActivity(schedule.ReadingImportScheduleKey);

			IReadingImportActivityCollection activities = m_oDb.New<IReadingImportActivityCollection>("ReadingImportActivityCollection");
			Assert.True(activities.GetReadingImportActivities(schedule.ReadingImportScheduleKey).IsSuccess);
			// Activities are listed newest first, the second run before the first.
			Assert.Equal(new[] { second, first }, activities.Cast<IReadingImportActivity>().Select(a => a.ReadingImportActivityKey).ToArray());
			IReadingImportSchedule loaded = m_oDb.New<IReadingImportSchedule>("ReadingImportSchedule");
			loaded.ReadingImportScheduleKey = schedule.ReadingImportScheduleKey;
			// A keyed but unloaded schedule still resolves its latest activity to the second run.
			Assert.Equal(second, loaded.LatestReadingImportActivity.ReadingImportActivityKey);
			// For meter 1, imported by the run, the check returns code 450; for a component key of
			// 1 it succeeds.
			Assert.Equal(450, m_oDb.New<IReadingImportActivityCollection>("ReadingImportActivityCollection").CheckifMeterHasBeenImportedByAnyCurrentRun(1, schedule.ReadingImportScheduleKey, meters[0]).Code);
			Assert.True(m_oDb.New<IReadingImportActivityCollection>("ReadingImportActivityCollection").CheckifMeterHasBeenImportedByAnyCurrentRun(1, schedule.ReadingImportScheduleKey, 1).IsSuccess);

			ReadingImportRouteDetail detail = RouteDetail(first, route);
			// The first run's route detail carries the exception flag, and its consumption is the
			// sum of the two imported usages.
			Assert.Equal('Y', detail.HasImportException);
			Assert.Equal(240.0, detail.Consumption);	// usages 150 and 90 in cubic feet
			IReadingImportRoute importRoute = Assert.Single(loaded.ReadingImportRoutes.Cast<IReadingImportRoute>());
			// The single import route's latest route detail is the one from the second run.
			Assert.Equal(m_oDb.Number("SELECT READINGIMPORTROUTEDTLKEY FROM METERMANAGEMENT_WATER.READINGIMPORTROUTEDETAIL WHERE READINGIMPORTACTIVITYKEY = " + second),
				importRoute.LatestReadingImportRouteDetail.ReadingImportRouteDetailKey);

			IReadingImportMeterDetailCollection imported = m_oDb.New<IReadingImportMeterDetailCollection>("ReadingImportMeterDetailCollection");
			// Passing true loads the route detail's imported meters, the first two; passing false
			// for the activity loads the exceptions, only the third meter.
			Assert.True(imported.LoadMetersForRouteDetail(detail.ReadingImportRouteDetailKey, true).IsSuccess);
			Assert.Equal(new[] { meters[0], meters[1] }, imported.Cast<IReadingImportMeterDetail>().Select(d => d.WaterMeter.AssetKey).OrderBy(k => k).ToArray());
			IReadingImportMeterDetailCollection exceptions = m_oDb.New<IReadingImportMeterDetailCollection>("ReadingImportMeterDetailCollection");
			Assert.True(exceptions.LoadMetersForActivity(first, false).IsSuccess);
			Assert.Equal(meters[2], Assert.Single(exceptions.Cast<IReadingImportMeterDetail>()).WaterMeter.AssetKey);
		}

		[Fact]
		public void ReadingReviewOfTheRoutesImportedInTheLast24HoursReviewsTheImportedReadings()
		{
			Route route;
			int[] meters;
			ImportedRoute("V-100", out route, out meters);
			// A reading review batch over the routes imported in the last 24 hours, with Option5
			// as its only comparison option.
			Schedule batch = m_oDb.New<Schedule>("Schedule", "Welririx.Core.BatchProcessing.");
			batch.Task.Moniker = "Welririx.MeterManagement.Water.WaterMeterAnalysis";
			batch.Task.SetCondition(new WaterMeterReadingsBatchConfig { UseRoutesImportedLast24Hrs = true, comparisonOptions = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5 } });
			Assert.True(batch.Task.Add().IsSuccess);
			// The task, time schedule and schedule are saved before the run, starting now.
			batch.TimeSchedule.StartDateTime = DateTime.Now;
			Assert.True(batch.TimeSchedule.Add().IsSuccess);
			Assert.True(batch.Add().IsSuccess);

			// The review process is resolved by its moniker and run on the saved schedule.
			Result result = ((IBatchProcess)ServerApplication.NewComponent(batch.Task.Moniker, m_oDb.User)).Run(new WelririxBatchTask(batch));
			Assert.True(result.IsSuccess, Describe(result));
			// The review writes one batch row for the imported route and one analysis row for
			// meter 1.
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.WATERMETERREADINGBATCH WHERE ROUTEKEY = " + route.RouteKey));
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS WHERE CURRENTCOMPKEY = " + meters[0]));
		}
	}
}
