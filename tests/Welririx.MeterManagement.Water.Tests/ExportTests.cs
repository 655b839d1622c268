/*
 * Exercises the meter reading export on a shared database. It covers the setup per export type,
 * export schedules tied to Batch Manager schedules and their routes, the export run and the files
 * it writes into a folder per test, reruns and archiving, the history of runs, routes and meters,
 * and the user-defined exceptions that hold meters back. Each test builds routes of cycle EXP with
 * water meters at new addresses, most with an active account and a cycle reading. It then adds an
 * export schedule on those routes and runs the schedule's process the way the Batch Manager would.
 * Results are read back through components and through SQL on the export tables, and written files
 * are read from the folder.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>The meter reading export: setup, schedules and their routes, the export run, its files and history.</summary>
	[Collection("Database")]
	public class ExportTests : IDisposable
	{
		private readonly DatabaseFixture m_oDb;
		private readonly string m_sFolder;

		/// <summary>
		/// xUnit creates the class anew for each test, so each test gets its own empty folder,
		/// which Dispose deletes together with everything the export wrote there. A Normal export
		/// setup is ensured first because every schedule here uses that type.
		/// </summary>
		public ExportTests(DatabaseFixture p_oDb)
		{
			m_oDb = p_oDb;
			m_sFolder = Path.Combine(Path.GetTempPath(), "welririx-export-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(m_sFolder);
			EnsureNormalSetup();
		}

		public void Dispose() { Directory.Delete(m_sFolder, true); }

		#region Data

		/// <summary>
		/// The date schedules export on unless a test changes it. File names end in K05, which fits
		/// 5 November: K is the eleventh letter.
		/// </summary>
		private static readonly DateTime ExportDate = new DateTime(2026, 11, 5);

		/// <summary>
		/// Adds a Normal setup only when none is found, so the first test of the run creates it and
		/// later tests reuse it.
		/// </summary>
		private void EnsureNormalSetup()
		{
			IReadingExportSetupCollection setups = m_oDb.New<IReadingExportSetupCollection>("ReadingExportSetupCollection");
			if (setups.GetReadingExportSetup(ExportType.Normal).IsNoDataFound)
			{
				IReadingExportSetup setup = m_oDb.New<IReadingExportSetup>("ReadingExportSetup");
				setup.ExportType = ExportType.Normal;
				Assert.True(setup.Add().IsSuccess);
			}
		}

		/// <summary>
		/// Every route shares cycle EXP, which is loaded or added once. The next scheduled date
		/// decides whether a route is due, as the premature route case shows.
		/// </summary>
		private Route NewRoute(string p_sRouteId, DateTime p_dtNext)
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			cycle.Code = "EXP";
			if (cycle.LoadByKey().IsNoDataFound)
				Assert.True(cycle.Add().IsSuccess);
			Route route = m_oDb.New<Route>("Route");
			route.RouteId = p_sRouteId;
			route.ReadingCycle = cycle;
			route.NextScheduledDateTime = p_dtNext;
			Result result = route.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return route;
		}

		/// <summary>A water meter at a new address-position of the route, with an active account and a cycle reading when asked.</summary>
		private int NewMeter(Route p_oRoute, int p_iIndex, string p_sUnitId, bool p_bAccount = true, double? p_dReading = 100, double p_dUsage = 10, int p_iReadDaysAgo = 30)
		{
			// The index doubles as the house number and, times ten, as the sequence number. Index
			// 2 gives the address "2 Elm" and 20 in the file's second column.
			int address = m_oDb.Next("PROPERTY.ZEQ_ADDRESS");
			m_oDb.Sql("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, ADDRNO, STNAME) VALUES (" + address + ", '" + p_iIndex + "', 'Elm')");
			int meter = m_oDb.Next("ASSETMANAGEMENT.ZEQ_COMP");
			// The water meter row, the asset of type 42 and an installation 400 days back make the
			// meter active at position 1 of the address. DatabaseFixture.Account gives the account
			// service the same asset type.
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.COMPWMTR (COMPKEY, UNITID, ADDRKEY, POSITION) VALUES (" + meter + ", '" + p_sUnitId + "', " + address + ", 1)");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY, COMPTYPE, UNITID, ADDRKEY) VALUES (" + meter + ", 42, '" + p_sUnitId + "', " + address + ")");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.ASSLOC (ASSLOCKEY, COMPKEY, ADDRKEY, POSITION, ASSETTYPE, INSTDT) VALUES (ASSETMANAGEMENT.ZEQ_ASSLOC.NEXTVAL, " + meter + ", " + address + ", 1, 42, SYSDATE - 400)");

			RouteAddresses position = m_oDb.New<RouteAddresses>("RouteAddresses");
			position.Route = p_oRoute;
			position.Address = m_oDb.New<Welririx.Property.IAddress>("Address", "Welririx.Property.");
			position.Address.AddressKey = address;
			position.Position = 1;
			position.IndexNumber = p_iIndex;
			Result result = position.Add();
			Assert.True(result.IsSuccess, result.ToString());
			// The sequence number is written by SQL after the add; it shows in the files' second
			// column.
			m_oDb.Sql("UPDATE METERMANAGEMENT_WATER.RTADDR SET SEQNO = " + (p_iIndex * 10) + " WHERE RTADDRKEY = " + position.RouteAddressesKey);

			// Accounts made here open 500 days back, so an account a test adds later is the newer
			// one.
			if (p_bAccount)
				m_oDb.Account(address, "A-" + p_sUnitId, 500);
			// A meter with no reading at all is held back as a new meter, which
			// UserDefinedExceptionsHoldMetersBack checks.
			if (p_dReading.HasValue)
				Reading(meter, p_dReading.Value, p_dUsage, p_iReadDaysAgo);
			return meter;
		}

		/// <summary>
		/// Inserts a cycle reading taken the given number of days back. p_sMore and p_sMoreValues
		/// each start with a comma and add columns and their values in the same order.
		/// </summary>
		private int Reading(int p_iMeter, double p_dReading, double p_dUsage, int p_iDaysAgo, string p_sMore = "", string p_sMoreValues = "")
		{
			int reading = m_oDb.Next("ASSETMANAGEMENT_WATER.ZEQ_METERREADING");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.METERREADING (READINGKEY, COMPKEY, READDTTM, READING, \"USAGE\", CYCLE, NOREADFLAG" + p_sMore + ") VALUES ("
				+ reading + ", " + p_iMeter + ", SYSDATE - " + p_iDaysAgo + ", " + p_dReading + ", " + p_dUsage + ", 'Y', 'N'" + p_sMoreValues + ")");
			return reading;
		}

		/// <summary>An export schedule on a new Batch Manager schedule of the export process, with its routes.</summary>
		private ReadingExportSchedule NewSchedule(bool p_bOneFile, params Route[] p_aRoutes)
		{
			// The task's moniker names the export schedule component, and Run creates the process
			// from it. The task and the time schedule are added before the schedule itself.
			ISchedule batch = m_oDb.New<ISchedule>("Schedule", "Welririx.Core.BatchProcessing.");
			batch.Description = "Meter reading export";
			batch.Task.Moniker = "Welririx.MeterManagement.Water.ReadingExportSchedule";
			Assert.True(batch.Task.Add().IsSuccess);
			batch.TimeSchedule.StartDateTime = ExportDate;
			Assert.True(batch.TimeSchedule.Add().IsSuccess);
			Assert.True(batch.Add().IsSuccess);

			ReadingExportSchedule schedule = m_oDb.New<ReadingExportSchedule>("ReadingExportSchedule");
			schedule.Schedule = batch;
			schedule.ExportType = ExportType.Normal;
			schedule.ExportDate = ExportDate;
			// The path ends in "/", and the export puts a backslash before the file name, as
			// OutputPath does too.
			schedule.ExportDirectoryPath = m_sFolder + "/";
			schedule.ExportTemplateFile = "MeterExport";
			// These codes come back upper-cased as ABCD in the file names.
			schedule.SenderCode = "ab";
			schedule.ReceiverCode = "cd";
			schedule.IsConcatRoutesToOneFile = p_bOneFile;
			Result result = schedule.Add();
			Assert.True(result.IsSuccess, result.ToString());
			foreach (Route route in p_aRoutes)
			{
				IReadingExportRoute exportRoute = m_oDb.New<IReadingExportRoute>("ReadingExportRoute");
				exportRoute.ReadingExportSchedule = schedule;
				exportRoute.Route = route;
				result = exportRoute.Add();
				Assert.True(result.IsSuccess, result.ToString());
			}
			return schedule;
		}

		/// <summary>Does the Batch Manager's part: runs the schedule's process for one run of its Batch Manager schedule.</summary>
		private Result Run(ReadingExportSchedule p_oSchedule)
		{
			// The process is created from the task's moniker, so the class that runs is the export
			// schedule's own process class.
			IBatchProcess process = (IBatchProcess)ServerApplication.NewComponent(p_oSchedule.Schedule.Task.Moniker, m_oDb.User);
			return process.Run(new WelririxBatchTask(p_oSchedule.Schedule));
		}

		private int LatestActivity(ReadingExportSchedule p_oSchedule)
		{
			// The newest activity of the schedule is taken as the run just made.
			return m_oDb.Number("SELECT MAX(READINGEXPORTACTIVITYKEY) FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTSCHEDULEKEY = " + p_oSchedule.ReadingExportScheduleKey);
		}

		/// <summary>The meters of an export run by water meter: USEREXCEPTIONKEY.</summary>
		private int ExceptionOf(int p_iActivity, int p_iMeter)
		{
			// The exception is looked up through the run's route details, so a meter is matched
			// only within that activity. The tests expect 0 for a meter that was not held back.
			return m_oDb.Number("SELECT M.USEREXCEPTIONKEY FROM METERMANAGEMENT_WATER.READINGEXPORTMETERDETAIL M JOIN METERMANAGEMENT_WATER.READINGEXPORTROUTEDETAIL D ON D.READINGEXPORTROUTEDTLKEY = M.READINGEXPORTROUTEDTLKEY"
				+ " WHERE D.READINGEXPORTACTIVITYKEY = " + p_iActivity + " AND M.COMPKEY = " + p_iMeter);
		}

		/// <summary>The name ExportMeterFileManagement gives a file: [route_]SENDERRECEIVER schedule_activity_run(I|_rerunR).month-letter day.</summary>
		private static string FileName(string p_sRoutePrefix, int p_iSchedule, int p_iActivity, int p_iRun, int p_iRerun)
		{
			// Example: schedule 3, activity 7, run 1 gives ABCD3_7_1I.K05, and the first rerun
			// gives ABCD3_7_1_1R.K05. A route prefix such as "P-100_" goes in front.
			return p_sRoutePrefix + "ABCD" + p_iSchedule + "_" + p_iActivity + "_" + p_iRun + (p_iRerun > 0 ? "_" + p_iRerun + "R." : "I.") + "K05";
		}

		/// <summary>The path the export writes a file to: the directory path, a backslash, the file name (the code's separator).</summary>
		private string OutputPath(string p_sName, string p_sExtension) { return m_sFolder + "/" + "\\" + p_sName + p_sExtension; }

		#endregion

		[Fact]
		public void ExportSetupIsMaintainedAndFoundByExportType()
		{
			// Uses the Billing type so the Normal setup the other tests run with is left
			// untouched. The run number 7 is updated to 8 before the lookup.
			ReadingExportSetup setup = m_oDb.New<ReadingExportSetup>("ReadingExportSetup");
			setup.ExportType = ExportType.Billing;
			setup.ExportRunNumber = 7;
			Assert.True(setup.Add().IsSuccess);
			setup.ExportRunNumber = 8;
			Assert.True(setup.Update().IsSuccess);

			IReadingExportSetupCollection setups = m_oDb.New<IReadingExportSetupCollection>("ReadingExportSetupCollection");
			Assert.True(setups.GetReadingExportSetup(ExportType.Billing).IsSuccess);
			Assert.Equal(1, setups.Count);
			Assert.Equal(8, ((IReadingExportSetup)setups[0]).ExportRunNumber);

			Hashtable templates;
			// The ExportTemplate config items hold MeterExport under its own name, and the
			// schedules use that name as their template.
			Assert.True(setup.GetConfigItems("ExportTemplate", out templates).IsSuccess);
			Assert.Equal("MeterExport", templates["MeterExport"]);

			Assert.True(setup.Delete().IsSuccess);
			Assert.True(m_oDb.New<IReadingExportSetupCollection>("ReadingExportSetupCollection").GetReadingExportSetup(ExportType.Billing).IsNoDataFound);
		}

		[Fact]
		public void ScheduledRouteIsDetectedOverwrittenAndTheExportRescheduled()
		{
			// A route due today on a single-file schedule is marked as scheduled for export.
			Route route = NewRoute("X-100", DateTime.Today);
			ReadingExportSchedule schedule = NewSchedule(true, route);
			Assert.True(schedule.ReadingExportRoutes.Load().IsSuccess);
			Assert.Equal(1, schedule.ReadingExportRoutes.Count);
			Assert.True(route.IsScheduledForExport);

			bool overwritten;
			IReadingExportRoute check = m_oDb.New<IReadingExportRoute>("ReadingExportRoute");
			Assert.True(check.CheckScheduledRouteOverwritten(route.RouteKey, true, out overwritten).IsSuccess);
			Assert.True(overwritten);	// the route is not out for an activity: nothing is checked
			// Setting the route's out-for-activity value to 0 makes the check look at the route,
			// and a route nobody has taken is then not overwritten.
			Assert.True(route.UpdateRouteOutForActivity(route.RouteKey, 0).IsSuccess);
			Assert.True(m_oDb.New<IReadingExportRoute>("ReadingExportRoute").CheckScheduledRouteOverwritten(route.RouteKey, true, out overwritten).IsSuccess);
			Assert.False(overwritten);

			route.Description = "Taken by another schedule";
			// After this update the route's export route is marked overwritten, and the route is
			// no longer scheduled for export.
			Result result = route.Update(false);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal("Y", m_oDb.Text("SELECT HAVEBEENOVERWRITTEN FROM METERMANAGEMENT_WATER.READINGEXPORTROUTE WHERE ROUTEKEY = " + route.RouteKey));
			Assert.False(route.IsScheduledForExport);

			// Rescheduling 30 days later moves both the export date and the Batch Manager start.
			// ISRERUN is saved as N even though IsRerun was set before the call.
			DateTime next = ExportDate.AddDays(30);
			schedule.ExportDate = next;
			schedule.Schedule.TimeSchedule.StartDateTime = next;
			schedule.IsRerun = true;
			result = schedule.ScheduleReRun();
			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(next, Convert.ToDateTime(m_oDb.Scalar("SELECT EXPORTDATE FROM METERMANAGEMENT_WATER.READINGEXPORTSCHEDULE WHERE READINGEXPORTSCHEDULEKEY = " + schedule.ReadingExportScheduleKey)));
			Assert.Equal(next, Convert.ToDateTime(m_oDb.Scalar("SELECT STARTDTTM FROM WELRIRIX.TIMESCHEDULE WHERE TIMESCHEDULEKEY = " + schedule.Schedule.TimeSchedule.TimeScheduleKey)));
			Assert.Equal("N", m_oDb.Text("SELECT ISRERUN FROM METERMANAGEMENT_WATER.READINGEXPORTSCHEDULE WHERE READINGEXPORTSCHEDULEKEY = " + schedule.ReadingExportScheduleKey));
		}

		[Fact]
		public void ExportRunWritesOneFileOfExportedMetersAndTheRerunArchivesIt()
		{
			Route r1 = NewRoute("E-100", DateTime.Today), r2 = NewRoute("E-200", DateTime.Today);
			int m1 = NewMeter(r1, 1, "M-101", p_dReading: 1234), m2 = NewMeter(r1, 2, "M-102");
			int m3 = NewMeter(r2, 1, "M-201"), m4 = NewMeter(r2, 2, "M-202", p_bAccount: false);
			m_oDb.Account(m_oDb.Number("SELECT ADDRKEY FROM ASSETMANAGEMENT_WATER.COMPWMTR WHERE COMPKEY = " + m1), "B-M-101", 100);	// a later account: the oldest is exported
			ReadingExportSchedule schedule = NewSchedule(true, r1, r2);
			schedule.IsFileArchivedFlag = true;
			schedule.IsAllowOutstandingRoutes = true;
			Assert.True(schedule.Update().IsSuccess);
			// Read before the run: afterwards the schedule's run number should be this setup value
			// plus one.
			int setupRun = m_oDb.Number("SELECT EXPORTRUNNUMBER FROM METERMANAGEMENT_WATER.READINGEXPORTSETUP WHERE EXPORTTYPE = 1 ORDER BY READINGEXPORTSETUPKEY");

			Result result = Run(schedule);
			Assert.True(result.IsSuccess, result.ToString());

			int activity = LatestActivity(schedule);
			string name = FileName("", schedule.ReadingExportScheduleKey, activity, 1, 0);
			Assert.Equal(name, m_oDb.Text("SELECT FILENAME FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + activity));
			Assert.Equal((int)ReadingExportStatus.Successful, m_oDb.Number("SELECT STATUS FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + activity));
			// All four meters are counted, the held-back one included, and each of the two routes'
			// details is exported under the activity's file name.
			Assert.Equal(4, m_oDb.Number("SELECT NUMBEROFMETERS FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + activity));
			Assert.Equal(setupRun + 1, m_oDb.Number("SELECT EXPORTRUNNUMBER FROM METERMANAGEMENT_WATER.READINGEXPORTSCHEDULE WHERE READINGEXPORTSCHEDULEKEY = " + schedule.ReadingExportScheduleKey));
			Assert.Equal(2, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.READINGEXPORTROUTEDETAIL WHERE READINGEXPORTACTIVITYKEY = " + activity + " AND STATUS = 4 AND ISEXPORTED = 'Y' AND FILENAME = '" + name + "'"));

			Assert.Equal(0, ExceptionOf(activity, m1));
			// m4 is held back for having no account and is not set out for activity, so only three
			// meters carry this schedule's key. Route r2 is still marked out for activity.
			Assert.Equal((int)ExportTypeException.NoAccountExists, ExceptionOf(activity, m4));
			Assert.Equal(3, m_oDb.Number("SELECT COUNT(*) FROM ASSETMANAGEMENT_WATER.COMPWMTR WHERE OUTFORACTIVITYFLAG = 'Y' AND LASTREADINGEXSCHDKEY = " + schedule.ReadingExportScheduleKey));
			Assert.NotEqual("Y", m_oDb.Text("SELECT OUTFORACTIVITYFLAG FROM ASSETMANAGEMENT_WATER.COMPWMTR WHERE COMPKEY = " + m4));
			Assert.Equal("Y", m_oDb.Text("SELECT OUTFORACT FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + r2.RouteKey));

			string[] lines = File.ReadAllLines(OutputPath(name, ".Txt"));
			// Each line holds route, sequence number, unit, address, account and reading. m4 has
			// no line, and m1 shows its older account and 1234.
			Assert.Equal(new[] { "E-100|10|M-101|1 Elm|A-M-101|1234", "E-100|20|M-102|2 Elm|A-M-102|100", "E-200|10|M-201|1 Elm|A-M-201|100" }, lines);
			Assert.True(File.Exists(OutputPath(name, ".Xml")));

			// Running again makes a rerun: the new activity is flagged, its file name carries _1R,
			// and with archiving on the first file moves to the Archive name.
			result = Run(schedule);
			Assert.True(result.IsSuccess, result.ToString());
			int rerun = LatestActivity(schedule);
			Assert.Equal("Y", m_oDb.Text("SELECT RERUNFLAG FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + rerun));
			string rerunName = FileName("", schedule.ReadingExportScheduleKey, rerun, 1, 1);
			Assert.Equal(3, File.ReadAllLines(OutputPath(rerunName, ".Txt")).Length);
			Assert.False(File.Exists(OutputPath(name, ".Txt")));
			Assert.True(File.Exists(m_sFolder + "/\\Archive\\" + name + ".Txt"));
		}

		[Fact]
		public void ScheduleExportsItsOwnOutstandingRoutesAgainAndOnlyASuccessfulRunMakesTheNextARerun()
		{
			Route r1 = NewRoute("O-100", DateTime.Today), r2 = NewRoute("O-200", DateTime.Today);
			NewMeter(r1, 1, "M-O01");
			NewMeter(r2, 1, "M-O02");
			ReadingExportSchedule schedule = NewSchedule(true, r1, r2);
			// A plain file called "file" makes "file/" unusable as a directory, so the run fails,
			// and a failed run does not set ISRERUN to Y.
			File.WriteAllText(m_sFolder + "/file", "");
			schedule.ExportDirectoryPath = m_sFolder + "/file/";
			Assert.True(schedule.Update().IsSuccess);
			Assert.False(Run(schedule).IsSuccess);
			Assert.NotEqual("Y", m_oDb.Text("SELECT ISRERUN FROM METERMANAGEMENT_WATER.READINGEXPORTSCHEDULE WHERE READINGEXPORTSCHEDULEKEY = " + schedule.ReadingExportScheduleKey));

			// With the folder restored, the run exports both routes and stores this schedule as
			// their last one. This first successful run is not a rerun.
			schedule.ExportDirectoryPath = m_sFolder + "/";
			Assert.True(schedule.Update().IsSuccess);
			Assert.True(Run(schedule).IsSuccess);
			Assert.Equal(schedule.ReadingExportScheduleKey, m_oDb.Number("SELECT LASTREADINGEXSCHDKEY FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + r1.RouteKey));
			string activity = " FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + LatestActivity(schedule);
			Assert.Equal(2, File.ReadAllLines(OutputPath(m_oDb.Text("SELECT FILENAME" + activity), ".Txt")).Length);
			Assert.NotEqual("Y", m_oDb.Text("SELECT RERUNFLAG" + activity));

			// The next run is a rerun and exports the same two meters again, because their routes
			// are out for this schedule itself.
			Result result = Run(schedule);
			Assert.True(result.IsSuccess, result.ToString());
			activity = " FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + LatestActivity(schedule);
			Assert.Equal("Y", m_oDb.Text("SELECT RERUNFLAG" + activity));
			Assert.Equal(2, File.ReadAllLines(OutputPath(m_oDb.Text("SELECT FILENAME" + activity), ".Txt")).Length);
		}

		[Fact]
		public void ExportHistoryShowsTheRunItsRoutesAndItsMeters()
		{
			// One meter is exported and one, with no account, is held back, so the single route
			// detail has one of each.
			Route route = NewRoute("H-100", DateTime.Today);
			int exported = NewMeter(route, 1, "M-H01"), held = NewMeter(route, 2, "M-H02", p_bAccount: false);
			ReadingExportSchedule schedule = NewSchedule(true, route);
			Assert.True(Run(schedule).IsSuccess);
			int activity = LatestActivity(schedule);

			// The activity list and LatestReadingExportActivity, read through a new component set
			// only by key, both give the one run.
			IReadingExportActivityCollection activities = m_oDb.New<IReadingExportActivityCollection>("ReadingExportActivityCollection");
			Assert.True(activities.GetReadingExportActivities(schedule.ReadingExportScheduleKey).IsSuccess);
			Assert.Equal(new[] { activity }, activities.Cast<IReadingExportActivity>().Select(a => a.ReadingExportActivityKey).ToArray());
			IReadingExportSchedule again = m_oDb.New<IReadingExportSchedule>("ReadingExportSchedule");
			again.ReadingExportScheduleKey = schedule.ReadingExportScheduleKey;
			Assert.Equal(activity, again.LatestReadingExportActivity.ReadingExportActivityKey);

			IReadingExportRouteDetailCollection details = m_oDb.New<IReadingExportRouteDetailCollection>("ReadingExportRouteDetailCollection");
			Assert.True(details.GetReadingExportRouteDetails(activity).IsSuccess);
			ReadingExportRouteDetail detail = Assert.Single(details.Cast<ReadingExportRouteDetail>());
			Assert.Equal(1, detail.ExportedMeters);
			Assert.Equal(1, detail.ExceptionMeters);
			Assert.Equal('Y', detail.IsHasException);
			Assert.Equal(held, Assert.Single(detail.ExceptionWaterMeters.Cast<IReadingExportMeterDetail>()).WaterMeter.AssetKey);

			// The export route's latest route detail is the one from this run.
			Assert.True(schedule.ReadingExportRoutes.Load().IsSuccess);
			IReadingExportRoute exportRoute = (IReadingExportRoute)schedule.ReadingExportRoutes[0];
			Assert.Equal(detail.ReadingExportRouteDetailKey, exportRoute.LatestReadingExportRouteDetail.ReadingExportRouteDetailKey);

			Assert.Equal(exported, Assert.Single(detail.ExportedWaterMeters.Cast<IReadingExportMeterDetail>()).WaterMeter.AssetKey);

			IReadingExportMeterDetailCollection meters = m_oDb.New<IReadingExportMeterDetailCollection>("ReadingExportMeterDetailCollection");
			// Passing false loads the held-back meters, and passing true loads the exported ones.
			Assert.True(meters.LoadMetersForActivity(activity, false).IsSuccess);
			Assert.Equal(held, Assert.Single(meters.Cast<IReadingExportMeterDetail>()).WaterMeter.AssetKey);
			meters = m_oDb.New<IReadingExportMeterDetailCollection>("ReadingExportMeterDetailCollection");
			Assert.True(meters.LoadMetersForActivity(activity, true).IsSuccess);
			Assert.Equal(exported, Assert.Single(meters.Cast<IReadingExportMeterDetail>()).WaterMeter.AssetKey);

			ReadingExportMeterDetail meter = m_oDb.New<ReadingExportMeterDetail>("ReadingExportMeterDetail");
			// The same component is loaded twice, by route detail key and meter key, and the
			// second load gives the held-back meter's status and exception.
			Assert.True(meter.LoadReadingExportMeterDetail(detail.ReadingExportRouteDetailKey, exported).IsSuccess);
			Assert.Equal(ReadingExportStatus.Successful, meter.Status);
			Assert.Equal("A-M-H01", meter.AccountNumber);
			Assert.True(meter.LoadReadingExportMeterDetail(detail.ReadingExportRouteDetailKey, held).IsSuccess);
			Assert.Equal(ReadingExportStatus.UserDefinedException, meter.Status);
			Assert.Equal(ExportTypeException.NoAccountExists, meter.ExportTypeException);

			// Another schedule takes the route: the export route is overwritten and its run no longer counts as exported.
			Assert.True(route.Update(false).IsSuccess);
			Assert.Equal("N", m_oDb.Text("SELECT ISEXPORTED FROM METERMANAGEMENT_WATER.READINGEXPORTROUTEDETAIL WHERE READINGEXPORTROUTEDTLKEY = " + detail.ReadingExportRouteDetailKey));
		}

		[Fact]
		public void UserDefinedExceptionsHoldMetersBack()
		{
			// Each meter below is set up to meet one exception, and the end of the test checks the
			// expected exception meter by meter.
			Route route = NewRoute("U-100", DateTime.Today);
			int inactive = NewMeter(route, 1, "M-U01");
			// Moving the meter's row to address 1 leaves no active meter at its position.
			m_oDb.Sql("UPDATE ASSETMANAGEMENT_WATER.COMPWMTR SET ADDRKEY = 1 WHERE COMPKEY = " + inactive);
			int noAccount = NewMeter(route, 2, "M-U02", p_bAccount: false);
			int zeroReading = NewMeter(route, 3, "M-U03", p_dReading: 0);
			int newMeter = NewMeter(route, 4, "M-U04", p_dReading: null);
			int zeroUsage = NewMeter(route, 5, "M-U05", p_dUsage: 0);

			// INSERT IGNORE keeps these inserts from failing when the codes are already there.
			m_oDb.Sql("INSERT IGNORE INTO ASSETMANAGEMENT_WATER.METERREADERCODE (CODE, DESCRIPT) VALUES ('RC1', 'Reader code')");
			m_oDb.Sql("INSERT IGNORE INTO ASSETMANAGEMENT_WATER.METERPROBLEMCODE (CODE, DESCRIPT) VALUES ('PC1', 'Problem code')");
			// request adds a customer problem with the given resolved flag, dated the given number
			// of days back, and returns its number.
			Func<string, int, int> request = (resolved, daysAgo) =>
			{
				int key = m_oDb.Next("CRM.ZEQ_CUSTPROB");
				m_oDb.Sql("INSERT INTO CRM.CUSTPROB (SERVNO, RESFLAG, PROBDTTM) VALUES (" + key + ", '" + resolved + "', SYSDATE - " + daysAgo + ")");
				return key;
			};
			// linked adds an open work order from 40 days back and a reading from 30 days back.
			// The reading carries the reader code, the problem code, the request and the work
			// order, and linked returns the reading's key.
			Func<int, int, int> linked = (meter, servno) =>
			{
				int order = m_oDb.Next("WORKMANAGEMENT.ZEQ_HISTORY");
				m_oDb.Sql("INSERT INTO WORKMANAGEMENT.HISTORY (HISTKEY, COMPFLAG, INITDTTM) VALUES (" + order + ", 'N', SYSDATE - 40)");
				return Reading(meter, 200, 10, 30, ", READERCODE, PROBLEMCODE, RDRCODESRVREQNO, HISTKEY", ", 'RC1', 'PC1', " + servno + ", " + order);
			};
			// An unresolved request from 40 days back on the meter's reading.
			int pendingRequest = NewMeter(route, 6, "M-U06", p_dReading: null);
			linked(pendingRequest, request("N", 40));
			int pendingReread = NewMeter(route, 7, "M-U07");
			// This request goes on route position 7 as a reread request, not on a reading.
			m_oDb.Sql("UPDATE METERMANAGEMENT_WATER.RTADDR SET REREADSRVREQNO = " + request("N", 40) + " WHERE ROUTEKEY = " + route.RouteKey + " AND INDEXNO = 7");
			// Resolved one day ago falls within the 5 days after a request. Resolved 40 days ago,
			// as at index 12, falls outside them and holds nothing back.
			int recentRequest = NewMeter(route, 8, "M-U08", p_dReading: null);
			linked(recentRequest, request("Y", 1));
			int oldRequest = NewMeter(route, 12, "M-U12", p_dReading: null);
			linked(oldRequest, request("Y", 40));
			// Read one day ago falls within the 5 days before the export. The billed meter's
			// reading is on a posted bill dated yesterday, within the 5 billed days.
			int readLately = NewMeter(route, 9, "M-U09", p_iReadDaysAgo: 1);
			int billed = NewMeter(route, 10, "M-U10", p_dReading: null);
			int bill = m_oDb.Next("BILLING.ZEQ_BILL");
			m_oDb.Sql("INSERT INTO BILLING.BILL (BILLKEY, BILLDATE, POSTEDFLAG) VALUES (" + bill + ", SYSDATE - 1, 'Y')");
			m_oDb.Sql("INSERT INTO BILLING.WATERTRACKEDREADING (WATERTRACKEDREADINGKEY, READINGKEY, BILLKEY) VALUES (BILLING.ZEQ_WATERTRACKEDREADING.NEXTVAL, " + Reading(billed, 300, 10, 30) + ", " + bill + ")");
			int plain = NewMeter(route, 11, "M-U11");
			int requestOnly = NewMeter(route, 13, "M-U13", p_dReading: null);
			Reading(requestOnly, 200, 10, 30, ", READERCODE, RDRCODESRVREQNO", ", 'RC1', " + request("N", 40));	// no problem code, no work order

			ReadingExportSchedule schedule = NewSchedule(true, route);
			// The export date is today, so the day windows count from the day the test runs.
			schedule.ExportDate = DateTime.Today;
			schedule.IsExcludeServiceRequest = true;
			schedule.ExcludeServiceRequestBeforeDays = 5;
			schedule.ExcludeServiceRequestAfterDays = 5;
			schedule.IsExcludeLastReadMeters = true;
			schedule.ExcludeLastReadBeforeDays = 5;
			schedule.IsExcludeBilled = true;
			schedule.ExcludeBilledBeforeDays = 5;
			Assert.True(schedule.Update().IsSuccess);
			Result result = Run(schedule);
			Assert.True(result.IsSuccess, result.ToString());

			int activity = LatestActivity(schedule);
			Assert.Equal((int)ExportTypeException.NotActiveMeter, ExceptionOf(activity, 1));	// a meter not active at the position is recorded as the null meter
			Assert.Equal((int)ExportTypeException.NoAccountExists, ExceptionOf(activity, noAccount));
			Assert.Equal((int)ExportTypeException.ZeroReadingMeters, ExceptionOf(activity, zeroReading));
			Assert.Equal((int)ExportTypeException.NewMeterException, ExceptionOf(activity, newMeter));
			Assert.Equal((int)ExportTypeException.ZeroUsage, ExceptionOf(activity, zeroUsage));
			Assert.Equal((int)ExportTypeException.PendingRDRCodeServiceRequestException, ExceptionOf(activity, pendingRequest));
			Assert.Equal((int)ExportTypeException.PendingRDRCodeServiceRequestException, ExceptionOf(activity, requestOnly));
			Assert.Equal((int)ExportTypeException.PendingRequestServiceRequestException, ExceptionOf(activity, pendingReread));
			Assert.Equal((int)ExportTypeException.ExcludeAfterServiceRequestException, ExceptionOf(activity, recentRequest));
			Assert.Equal((int)ExportTypeException.ExcludeAfterPreviousReadDaysException, ExceptionOf(activity, readLately));
			Assert.Equal((int)ExportTypeException.ExcludeBilledDaysException, ExceptionOf(activity, billed));
			Assert.Equal(0, ExceptionOf(activity, oldRequest));
			Assert.Equal(0, ExceptionOf(activity, plain));
		}

		[Fact]
		public void RoutesOutForAnotherScheduleOverwrittenOrDueLaterAreHeldBackUnlessAutoSchedulingIsOff()
		{
			// Four routes, one per case: already out for an activity, overwritten, due only in 30
			// days, and due today.
			Route outstanding = NewRoute("Q-100", DateTime.Today), overwritten = NewRoute("Q-200", DateTime.Today);
			Route premature = NewRoute("Q-300", DateTime.Today.AddDays(30)), due = NewRoute("Q-400", DateTime.Today);
			int m1 = NewMeter(outstanding, 1, "M-Q01"), m2 = NewMeter(overwritten, 1, "M-Q02"), m3 = NewMeter(premature, 1, "M-Q03"), m4 = NewMeter(due, 1, "M-Q04");
			m_oDb.Sql("UPDATE METERMANAGEMENT_WATER.ROUTE SET OUTFORACT = 'Y' WHERE ROUTEKEY = " + outstanding.RouteKey);
			ReadingExportSchedule schedule = NewSchedule(true, outstanding, overwritten, premature, due);
			// With a 2-day lead before the next reading day, the route due in 30 days is too
			// early.
			schedule.DaysBeforeNextReadingDay = 2;
			Assert.True(schedule.Update().IsSuccess);
			// The route is overwritten directly, as if another schedule had taken it.
			Assert.True(m_oDb.New<IReadingExportRoute>("ReadingExportRoute").OverwriteScheduledRoute(overwritten.RouteKey, 0).IsSuccess);

			Assert.True(Run(schedule).IsSuccess);
			int activity = LatestActivity(schedule);
			Assert.Equal((int)ExportTypeException.RoutesAlreadyBeenExportedException, ExceptionOf(activity, m1));
			Assert.Equal((int)ExportTypeException.RouteHaveBeenPickedByAnotherScheduleException, ExceptionOf(activity, m2));
			Assert.Equal((int)ExportTypeException.PrematureRouteExport, ExceptionOf(activity, m3));
			Assert.Equal(0, ExceptionOf(activity, m4));

			// With auto scheduling off none of these route checks holds a meter back, and all four
			// meters go out without an exception.
			schedule.DisableAutoScheduling = true;
			Assert.True(schedule.Update().IsSuccess);
			Assert.True(Run(schedule).IsSuccess);
			int rerun = LatestActivity(schedule);
			Assert.Equal(4, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.READINGEXPORTMETERDETAIL M JOIN METERMANAGEMENT_WATER.READINGEXPORTROUTEDETAIL D ON D.READINGEXPORTROUTEDTLKEY = M.READINGEXPORTROUTEDTLKEY"
				+ " WHERE D.READINGEXPORTACTIVITYKEY = " + rerun + " AND M.USEREXCEPTIONKEY IS NULL"));
		}

		[Fact]
		public void EachRouteGetsItsOwnFileNamedByTheRouteAndTheRerunReplacesIt()
		{
			Route r1 = NewRoute("P-100", DateTime.Today), r2 = NewRoute("P-200", DateTime.Today);
			NewMeter(r1, 1, "M-P01");
			NewMeter(r2, 1, "M-P02");
			// false gives one file per route, named with the route ID and "_" in front. Deleting
			// previous file versions is switched on for the rerun.
			ReadingExportSchedule schedule = NewSchedule(false, r1, r2);
			schedule.IsAllowOutstandingRoutes = true;
			schedule.IsDeletePreviousFileVersion = true;
			Assert.True(schedule.Update().IsSuccess);

			Assert.True(Run(schedule).IsSuccess);
			int activity = LatestActivity(schedule);
			string first = FileName("P-100_", schedule.ReadingExportScheduleKey, activity, 1, 0), second = FileName("P-200_", schedule.ReadingExportScheduleKey, activity, 1, 0);
			Assert.Equal(new[] { "P-100|10|M-P01|1 Elm|A-M-P01|100" }, File.ReadAllLines(OutputPath(first, ".Txt")));
			Assert.Equal(new[] { "P-200|10|M-P02|1 Elm|A-M-P02|100" }, File.ReadAllLines(OutputPath(second, ".Txt")));
			Assert.Equal(first, m_oDb.Text("SELECT D.FILENAME FROM METERMANAGEMENT_WATER.READINGEXPORTROUTEDETAIL D JOIN METERMANAGEMENT_WATER.READINGEXPORTROUTE R ON R.READINGEXPORTROUTEKEY = D.READINGEXPORTROUTEKEY WHERE D.READINGEXPORTACTIVITYKEY = " + activity + " AND R.ROUTEKEY = " + r1.RouteKey));
			// The activity holds "Multiple Files" in place of a single name, while each route
			// detail holds its own file name.
			Assert.Equal("Multiple Files", m_oDb.Text("SELECT FILENAME FROM METERMANAGEMENT_WATER.READINGEXPORTACTIVITY WHERE READINGEXPORTACTIVITYKEY = " + activity));

			// The rerun writes _1R files for both routes and removes the first run's files, the
			// Xml ones as well.
			Assert.True(Run(schedule).IsSuccess);
			int rerun = LatestActivity(schedule);
			Assert.True(File.Exists(OutputPath(FileName("P-100_", schedule.ReadingExportScheduleKey, rerun, 1, 1), ".Txt")));
			Assert.True(File.Exists(OutputPath(FileName("P-200_", schedule.ReadingExportScheduleKey, rerun, 1, 1), ".Txt")));
			Assert.False(File.Exists(OutputPath(first, ".Txt")));
			Assert.False(File.Exists(OutputPath(second, ".Xml")));
		}
	}
}
