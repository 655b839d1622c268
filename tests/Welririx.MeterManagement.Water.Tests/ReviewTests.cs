/*
 * Tests the water meter reading review against the shared "Database" fixture. Seed helpers add a
 * meter type with its own review setup, routes on a reading cycle, and address positions whose
 * meters have dated readings. The tests then run the WaterMeterAnalysis batch process through a
 * schedule, as the Batch Manager does, and check the WATERMETERANALYSIS rows, reading flags, batch
 * rows and process log rows it leaves. A review setup must exist for a meter type before its
 * readings are reviewed. Each test uses its own meter-type and cycle codes, and the queries filter
 * on those codes or on meter keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>Reading review: the setup per meter type, the review run, problem/reader code follow-up, review batches.</summary>
	[Collection("Database")]
	public class ReviewTests
	{
		/// <summary>
		/// Fixture shared by every test in the collection; it supplies the object factory, raw SQL,
		/// scalar and number queries, sequence values and the user whose provider runs queries.
		/// </summary>
		private readonly DatabaseFixture m_oDb;
		public ReviewTests(DatabaseFixture p_oDb) { m_oDb = p_oDb; }

		#region Seed

		/// <summary>
		/// Creates a route with a 30-day interval on the named cycle and returns it with its
		/// RouteKey set by Add.
		/// </summary>
		private Route NewRoute(string p_sRouteId, string p_sCycle)
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			cycle.Code = p_sCycle;
			// The cycle is added only when loading by code finds nothing, so a second route can
			// reuse the same cycle; the escalation test and the failing-route test rely on this
			// for RVC2 and RVC4.
			if (cycle.LoadByKey().IsNoDataFound)
				Assert.True(cycle.Add().IsSuccess);
			Route route = m_oDb.New<Route>("Route");
			route.RouteId = p_sRouteId;
			route.ReadingCycle = cycle;
			route.TimeInterval = 30;
			route.TimeIntervalUnit = TimeUnit.Day;
			Result result = route.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return route;
		}

		/// <summary>A meter type with its own review setup: bands 125/150/200 and 50/25/10 %, readings current for 30 days.</summary>
		private ReadingReviewSetup MeterTypeWithSetup(string p_sMeterType)
		{
			// The WATERMETERTYPE row is inserted first; the setup only carries a meter type object
			// whose Code is set.
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.WATERMETERTYPE (CODE, DESCRIPT) VALUES ('" + p_sMeterType + "', 'Review test')");
			ReadingReviewSetup setup = m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup");
			Welririx.AssetManagement.Water.IWaterMeterType type = m_oDb.New<Welririx.AssetManagement.Water.IWaterMeterType>("WaterMeterType", "Welririx.AssetManagement.Water.");
			type.Code = p_sMeterType;
			setup.MeterType = type;
			setup.DaysBackForCurrentReading = 30;
			// High bands are percentages of the compared usage above 100 and low bands are below
			// it. For example, a history of 100 and a current usage of 300 give 300 %, which is
			// above High3 (200), so the High3 process and its REREAD default action apply.
			setup.High1Percentage = 125; setup.High2Percentage = 150; setup.High3Percentage = 200;
			setup.Low1Percentage = 50; setup.Low2Percentage = 25; setup.Low3Percentage = 10;
			// Only High1 and Low1 are Acceptable here; every other band, zero usage and negative
			// usage is an Exception, and tests that need other behaviour change a field and call
			// Update.
			setup.NormalProcess = ReadingExceptionTypeProcess.Auto_Approval;
			setup.High1Process = ReadingExceptionTypeProcess.Acceptable;
			setup.High2Process = ReadingExceptionTypeProcess.Exception;
			setup.High3Process = ReadingExceptionTypeProcess.Exception;
			setup.High3DefaultAction = ReadingDefaultAction.REREAD;
			setup.Low1Process = ReadingExceptionTypeProcess.Acceptable;
			setup.Low2Process = ReadingExceptionTypeProcess.Exception;
			setup.Low3Process = ReadingExceptionTypeProcess.Exception;
			setup.ZeroUsageProcess = ReadingExceptionTypeProcess.Exception;
			setup.ZeroUsageDefaultAction = ReadingDefaultAction.ESTIMATE;
			setup.NegativeUsageProcess = ReadingExceptionTypeProcess.Exception;
			setup.NegativeUsageDefaultAction = ReadingDefaultAction.REREAD;
			Result result = setup.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return setup;
		}

		/// <summary>
		/// An address-position of the route with a meter of the type and cycle readings (days ago, usage), the last
		/// one the current reading; returns the meter's key.
		/// </summary>
		private int Position(Route p_oRoute, int p_iIndex, string p_sMeterType, params double[][] p_aReadings)
		{
			// Each call adds a new address, an RTADDR row placing it on the route, and a meter in
			// COMP and COMPWMTR with the given meter type. With index 3, the RTADDR row gets
			// INDEXNO 3 and SEQNO 30.
			int address = m_oDb.Next("PROPERTY.ZEQ_ADDRESS");
			m_oDb.Sql("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, ADDRNO, STNAME) VALUES (" + address + ", '" + p_iIndex + "', 'Review St')");
			m_oDb.Sql("INSERT INTO METERMANAGEMENT_WATER.RTADDR (RTADDRKEY, ROUTEKEY, ADDRKEY, POSITION, INDEXNO, SEQNO) VALUES (METERMANAGEMENT_WATER.ZEQ_RTADDR.NEXTVAL, "
				+ p_oRoute.RouteKey + ", " + address + ", 1, " + p_iIndex + ", " + p_iIndex * 10 + ")");
			int meter = m_oDb.Next("ASSETMANAGEMENT.ZEQ_COMP");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY, COMPTYPE, UNITID, ADDRKEY) VALUES (" + meter + ", 42, 'M-" + meter + "', " + address + ")");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.COMPWMTR (COMPKEY, UNITID, UNITTYPE, ADDRKEY, POSITION) VALUES (" + meter + ", 'M-" + meter + "', '" + p_sMeterType + "', " + address + ", 1)");
			// The asset location is installed 400 days back, earlier than any seeded reading (the
			// oldest is 75 days).
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.ASSLOC (ASSLOCKEY, COMPKEY, ADDRKEY, POSITION, ASSETTYPE, INSTDT) VALUES (ASSETMANAGEMENT.ZEQ_ASSLOC.NEXTVAL, "
				+ meter + ", " + address + ", 1, 42, SYSDATE - 400)");
			// Every reading stores READING 1000 and the same value as USAGE and BLUSAGE, flagged
			// as a cycle read that is not yet ready. The readings are inserted in the order given,
			// so the last pair is meant to be the current reading.
			foreach (double[] reading in p_aReadings)
				m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.METERREADING (READINGKEY, COMPKEY, READDTTM, READING, \"USAGE\", BLUSAGE, CYCLE, NOREADFLAG, READYFLAG, ESTMFLAG) VALUES "
					+ "(ASSETMANAGEMENT_WATER.ZEQ_METERREADING.NEXTVAL, " + meter + ", SYSDATE - " + reading[0] + ", 1000, " + reading[1] + ", " + reading[1] + ", 'Y', 'N', 'N', 'N')");
			return meter;
		}

		/// <summary>
		/// Packs one reading for Position: element 0 is days before now and element 1 is usage.
		/// </summary>
		private static double[] Read(double p_dDaysAgo, double p_dUsage) { return new[] { p_dDaysAgo, p_dUsage }; }

		/// <summary>Runs the review as the Batch Manager does: a task with the condition, a time schedule, a schedule.</summary>
		private Result RunReview(WaterMeterReadingsBatchConfig p_oConfig)
		{
			// Overload for callers that do not need the schedule key.
			int schedule;
			return RunReview(p_oConfig, out schedule);
		}

		/// <summary>
		/// The task with its serialized condition, the time schedule and the schedule are each
		/// added and asserted in turn before the process is created from the task moniker. The
		/// schedule key is returned so tests can find the PROCESSLOG rows of this run.
		/// </summary>
		private Result RunReview(WaterMeterReadingsBatchConfig p_oConfig, out int p_iScheduleKey)
		{
			Schedule schedule = m_oDb.New<Schedule>("Schedule", "Welririx.Core.BatchProcessing.");
			schedule.Description = "Reading review";
			schedule.Task.Moniker = "Welririx.MeterManagement.Water.WaterMeterAnalysis";
			schedule.Task.SetCondition(p_oConfig);
			Assert.True(schedule.Task.Add().IsSuccess);
			schedule.TimeSchedule.StartDateTime = DateTime.Now;
			Assert.True(schedule.TimeSchedule.Add().IsSuccess);
			Assert.True(schedule.Add().IsSuccess);
			p_iScheduleKey = schedule.ScheduleKey;
			IBatchProcess process = (IBatchProcess)ServerApplication.NewComponent(schedule.Task.Moniker, m_oDb.User);
			return process.Run(new WelririxBatchTask(schedule));
		}

		/// <summary>The analysis row written for a meter and compare option of a kind (approved, exception, ...).</summary>
		private System.Data.DataRow Analysis(int p_iMeter, int p_iCompareOption, WaterMeterAnalysisType p_eType, int p_iBatchKey = 0)
		{
			// Without a batch key (default 0), the query matches rows of any batch. The assertion
			// requires exactly one row, so a second run for the same meter, option and type would
			// fail unless a batch key is given.
			System.Data.DataTable rows = m_oDb.User.GetProvider().Query("SELECT * FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS WHERE CURRENTCOMPKEY = " + p_iMeter
				+ " AND COMPAREOPTION = " + p_iCompareOption + " AND EXCEPTIONTYPE = " + (int)p_eType + (p_iBatchKey > 0 ? " AND BATCHKEY = " + p_iBatchKey : ""), null);
			Assert.True(rows.Rows.Count == 1, "analysis rows of meter " + p_iMeter + ": " + rows.Rows.Count);
			return rows.Rows[0];
		}

		/// <summary>A column of the meter's current reading.</summary>
		private object Reading(int p_iMeter, string p_sColumn)
		{
			// The 10-day window keeps only readings newer than that, such as the 5-day current
			// reading, and leaves out the 40- and 75-day history.
			return m_oDb.Scalar("SELECT " + p_sColumn + " FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + p_iMeter + " AND READDTTM > SYSDATE - 10");
		}

		private static string Text(Result p_oResult)
		{
			// Appends the text of every result item that carries an exception, so assertion
			// messages show why a call failed.
			return p_oResult + " " + string.Join(" ", p_oResult.Items.Where(i => i.Exception != null).Select(i => i.Exception.ToString()));
		}

		#endregion

		#region Reading review setup

		[Fact]
		public void ReviewSetupIsMaintainedPerMeterType()
		{
			// The default setup is expected under key 1.
			ReadingReviewSetup defaultSetup = m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup");
			Result result = defaultSetup.LoadDefaultSetup();
			Assert.True(result.IsSuccess && !result.IsNoDataFound, result.ToString());
			Assert.Equal(1, defaultSetup.ReadingReviewSUKey);

			// CheckDefaultSetup is expected to leave the row count unchanged while the default
			// exists.
			string count = "SELECT COUNT(*) FROM METERMANAGEMENT_WATER.READINGREVIEWSETUP";
			int setups = m_oDb.Number(count);
			Assert.True(m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup").CheckDefaultSetup().IsSuccess);
			Assert.Equal(setups, m_oDb.Number(count));

			Welririx.Core.Data.CDBProvider provider = m_oDb.User.GetProvider();
			// The default row is deleted inside a transaction that is rolled back in finally, so
			// later tests still see key 1. Within it, CheckDefaultSetup must recreate one row with
			// the standard bands, problem key 1 and the given High3 background value.
			Assert.True(provider.BeginTransaction("NoDefaultSetup").IsSuccess);
			try
			{
				m_oDb.Sql("DELETE FROM METERMANAGEMENT_WATER.READINGREVIEWSETUP WHERE RDREVIEWSUKEY = 1");
				result = m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup").CheckDefaultSetup();
				Assert.True(result.IsSuccess, result.ToString());
				Assert.Equal(1, m_oDb.Number(count + " WHERE HI1PCT = 125 AND HI2PCT = 150 AND HI3PCT = 200 AND LO1PCT = 50 AND LO2PCT = 25 AND LO3PCT = 10 AND RDPROBKEY = 1 AND HI3BKG = -7864320"));
			}
			finally
			{
				provider.RollBackTransaction("NoDefaultSetup");
			}

			ReadingReviewSetup setup = MeterTypeWithSetup("RVS");
			// The color is stored as its ARGB integer, and the same integer is read back through
			// ToArgb and queried as HI3BKG.
			setup.High3BackgroundColor = System.Drawing.Color.FromArgb(-7864320);
			setup.High1Percentage = 130;
			result = setup.Update();
			Assert.True(result.IsSuccess, result.ToString());
			// The reloaded object is given only its key before its properties are read.
			ReadingReviewSetup reloaded = m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup");
			reloaded.ReadingReviewSUKey = setup.ReadingReviewSUKey;
			Assert.Equal(130, reloaded.High1Percentage);
			Assert.Equal(-7864320, reloaded.High3BackgroundColor.ToArgb());
			Assert.Equal("RVS", reloaded.MeterType.Code);

			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.WATERMETERTYPE (CODE, DESCRIPT) VALUES ('RVT', 'Review test')");
			// The clone for RVT is found by its copied values (130 and the background) and must
			// have a key of its own.
			result = reloaded.CreateClonedReviewSetup("RVT");
			Assert.True(result.IsSuccess, Text(result));
			int clone = m_oDb.Number("SELECT RDREVIEWSUKEY FROM METERMANAGEMENT_WATER.READINGREVIEWSETUP WHERE METERTYPE = 'RVT' AND HI1PCT = 130 AND HI3BKG = -7864320");
			Assert.NotEqual(setup.ReadingReviewSUKey, clone);

			// Both setups are deleted, one by key and one through its own instance, so neither RVS
			// nor RVT keeps a row.
			Assert.True(m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup").Delete(clone).IsSuccess);
			Assert.True(setup.Delete().IsSuccess);
			Assert.Equal(0, m_oDb.Number(count + " WHERE METERTYPE IN ('RVS', 'RVT')"));
		}

		[Fact]
		public void UsageExceptionLevelsReportTheFirstBandOutOfOrder()
		{
			// Each case holds High1..High3, Low1..Low3 and the expected message code, where 0
			// means valid. From the cases: High1 must exceed 100, each high band must exceed the
			// one before, Low1 must be under 100, each low band must be under the one before, and
			// Low3 must be above 0. The last case breaks several rules, but only the High1 code is
			// expected.
			int[][] cases =
			{
				new[] { 125, 150, 200, 50, 25, 10, 0 },
				new[] { 100, 150, 200, 50, 25, 10, (int)MeterManagementMessages.READING_REVIEW_SETUP_HIGH1VALUE_INVALID },
				new[] { 125, 125, 200, 50, 25, 10, (int)MeterManagementMessages.READING_REVIEW_SETUP_HIGH2VALUE_WRONGORDER },
				new[] { 125, 150, 140, 50, 25, 10, (int)MeterManagementMessages.READING_REVIEW_SETUP_HIGH3VALUE_WRONGORDER },
				new[] { 125, 150, 200, 100, 25, 10, (int)MeterManagementMessages.READING_REVIEW_SETUP_LOW1VALUE_INVALID },
				new[] { 125, 150, 200, 50, 50, 10, (int)MeterManagementMessages.READING_REVIEW_SETUP_LOW2VALUE_WRONGORDER },
				new[] { 125, 150, 200, 50, 25, 30, (int)MeterManagementMessages.READING_REVIEW_SETUP_LOW3VALUE_WRONGORDER },
				new[] { 125, 150, 200, 50, 25, 0, (int)MeterManagementMessages.READING_REVIEW_SETUP_LOW3VALUE_INVALID },
				new[] { 90, 80, 70, 100, 100, 0, (int)MeterManagementMessages.READING_REVIEW_SETUP_HIGH1VALUE_INVALID },
			};
			foreach (int[] c in cases)
			{
				ReadingReviewSetup setup = m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup");
				setup.High1Percentage = c[0]; setup.High2Percentage = c[1]; setup.High3Percentage = c[2];
				setup.Low1Percentage = c[3]; setup.Low2Percentage = c[4]; setup.Low3Percentage = c[5];
				Result result = setup.ValidateUsageExceptionLevels();
				// A failing case must yield exactly one item whose code is the expected one, so
				// validation reports only the first band out of order.
				Assert.True(c[6] == 0 ? result.IsSuccess : !result.IsSuccess && result.Count == 1 && result.Code == c[6], string.Join(",", c) + ": " + result);
			}
		}

		[Fact]
		public void MeterTypeOfASetupMustBeGivenAndFree()
		{
			// Gives RVM a setup so that a second setup for RVM reports that a setup already
			// exists.
			MeterTypeWithSetup("RVM");
			ReadingReviewSetup setup = m_oDb.New<ReadingReviewSetup>("ReadingReviewSetup");
			Assert.Equal((long)MeterManagementMessages.READING_REVIEW_SETUP_METERTYPE_NULL, setup.ValidateMeterType().Code);

			Welririx.AssetManagement.Water.IWaterMeterType type = m_oDb.New<Welririx.AssetManagement.Water.IWaterMeterType>("WaterMeterType", "Welririx.AssetManagement.Water.");
			type.Code = "RVM";
			setup.MeterType = type;
			Assert.Equal((long)MeterManagementMessages.READING_REVIEW_SETUP_METERTYPES_EXIST, setup.ValidateMeterType().Code);

			type = m_oDb.New<Welririx.AssetManagement.Water.IWaterMeterType>("WaterMeterType", "Welririx.AssetManagement.Water.");
			type.Code = "RVN";
			setup.MeterType = type;
			Assert.True(setup.ValidateMeterType().IsSuccess);
			// "RV" is a prefix of RVM but is accepted, so the existing-setup check compares whole
			// codes.
			type.Code = "RV";	// a part of an existing setup's meter type
			Assert.True(setup.ValidateMeterType().IsSuccess);
		}

		#endregion

		#region Reading review run

		[Fact]
		public void ReviewRunClassifiesTheReadingsOfACycle()
		{
			MeterTypeWithSetup("RV1");
			Route route = NewRoute("RV-100", "RVC1");
			// Each meter has a history of 100 at 75 and 40 days and a current reading 5 days ago
			// of 300, 100, 0 or -10. These give Highest, Normal, Zero and Negative Usage.
			int high = Position(route, 1, "RV1", Read(75, 100), Read(40, 100), Read(5, 300));
			int normal = Position(route, 2, "RV1", Read(75, 100), Read(40, 100), Read(5, 100));
			int zero = Position(route, 3, "RV1", Read(75, 100), Read(40, 100), Read(5, 0));
			int negative = Position(route, 4, "RV1", Read(75, 100), Read(40, 100), Read(5, -10));

			// Clears the log so the record count checked at the end comes only from this run.
			BatchManagerLog.Reset();
			Result result = RunReview(new WaterMeterReadingsBatchConfig
			{
				MeterReadingCycle = "RVC1",
				comparisonOptions = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5, ReadingReviewComparisonOptions.Option6 }
			});
			// Success alone is not enough: any warning, such as a route error, fails the test.
			Assert.True(result.IsSuccess && result.Severity < ResultSeverity.Warning, Text(result));

			// 300 against a history of 100 gives 300 %, above High3, so the row is an Exception
			// with the High3 default action Reread, and Estimate as the other action.
			System.Data.DataRow row = Analysis(high, 5, WaterMeterAnalysisType.Exception);
			Assert.Equal("Highest Usage", row["EXCEPTION"]);
			Assert.Equal("Reread", row["DEFAULTACTION"]);
			Assert.Equal("Estimate", row["OTHERACTION"]);
			Assert.Equal(300.0, Convert.ToDouble(row["USAGEPERCENTAGE"]));
			// 100 against 100 is 100 %, between Low1 and High1, so the NormalProcess Auto_Approval
			// yields an Approved row.
			Assert.Equal("Normal", Analysis(normal, 5, WaterMeterAnalysisType.Approved)["EXCEPTION"]);
			Assert.Equal("Zero Usage", Analysis(zero, 5, WaterMeterAnalysisType.Exception)["EXCEPTION"]);
			Assert.Equal("Negative Usage", Analysis(negative, 5, WaterMeterAnalysisType.Exception)["EXCEPTION"]);
			Assert.Equal("Highest Usage", Analysis(high, 6, WaterMeterAnalysisType.Exception)["EXCEPTION"]);
			Assert.Equal("Normal", Analysis(normal, 6, WaterMeterAnalysisType.Approved)["EXCEPTION"]);
			// Only the auto-approved current reading becomes ready; the exception reading keeps
			// its seeded N.
			Assert.Equal("Y", Reading(normal, "READYFLAG"));
			Assert.Equal("N", Reading(high, "READYFLAG"));
			// With no route in the config, the batches are expected under ROUTEKEY 1, and two rows
			// are expected for the two compare options. The log count of 8 is four meters times
			// two options.
			Assert.Equal(2, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.WATERMETERREADINGBATCH WHERE CYCLE = 'RVC1' AND ROUTEKEY = 1"));
			Assert.Contains("Total number of records analyzed 8", BatchManagerLog.Lines);
		}

		[Fact]
		public void ReviewRunWithBillingCycleDaysTakesInTheLatestOffCycleBatch()
		{
			MeterTypeWithSetup("RV9");
			List<ReadingReviewComparisonOptions> option5 = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5 };
			// The first run on RVD1 leaves this meter's 300 % reading as an exception in an RVD1
			// batch.
			int offCycle = Position(NewRoute("RV-600", "RVD1"), 1, "RV9", Read(40, 100), Read(5, 300));
			Assert.True(RunReview(new WaterMeterReadingsBatchConfig { MeterReadingCycle = "RVD1", comparisonOptions = option5 }).IsSuccess);
			// The reread key is taken from the sequence beforehand, so it can be matched against
			// CURRENTREADINGKEY later.
			int reread = m_oDb.Next("ASSETMANAGEMENT_WATER.ZEQ_METERREADING");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.METERREADING (READINGKEY, COMPKEY, READDTTM, READING, \"USAGE\", BLUSAGE, CYCLE, NOREADFLAG, READYFLAG, ESTMFLAG) VALUES ("
				+ reread + ", " + offCycle + ", SYSDATE - 1, 1000, 100, 100, 'Y', 'N', 'N', 'N')");
			int onCycle = Position(NewRoute("RV-601", "RVD2"), 1, "RV9", Read(40, 100), Read(5, 100));

			// BillingCycleDays 1 makes the RVD2 run also take in the latest batch of another
			// cycle, here the RVD1 batch.
			Result result = RunReview(new WaterMeterReadingsBatchConfig { MeterReadingCycle = "RVD2", BillingCycleDays = 1, comparisonOptions = option5 });
			Assert.True(result.IsSuccess, Text(result));
			Assert.Equal("Normal", Analysis(onCycle, 5, WaterMeterAnalysisType.Approved)["EXCEPTION"]);
			// The off-cycle exception is analysed again with its reread, in its own batch.
			System.Data.DataRow offCycleRow = Analysis(offCycle, 5, WaterMeterAnalysisType.Acceptable);
			Assert.Equal(reread, Convert.ToInt32(offCycleRow["CURRENTREADINGKEY"]));
			Assert.Equal("Low Usage", offCycleRow["EXCEPTION"]);
		}

		[Fact]
		public void ReviewRunOfOneRouteEscalatesSeverityUntilException()
		{
			MeterTypeWithSetup("RV2");
			ReadingReviewSetup acceptableZero = MeterTypeWithSetup("RV3");
			// RV3 treats zero usage as Acceptable and RV4 ignores it, while RV2 keeps the
			// Exception from MeterTypeWithSetup.
			acceptableZero.ZeroUsageProcess = ReadingExceptionTypeProcess.Acceptable;
			Assert.True(acceptableZero.Update().IsSuccess);
			ReadingReviewSetup ignoredZero = MeterTypeWithSetup("RV4");
			ignoredZero.ZeroUsageProcess = ReadingExceptionTypeProcess.Ignore;
			Assert.True(ignoredZero.Update().IsSuccess);

			Route route = NewRoute("RV-200", "RVC2"), other = NewRoute("RV-201", "RVC2");
			// Zero usage for RV2 ends the review at a Zero Usage exception.
			int stopsAtException = Position(route, 1, "RV2", Read(40, 0), Read(5, 0));
			// For RV3, zero usage that is only Acceptable does not end the review, and the row is
			// expected to be a Highest Usage exception.
			int escalates = Position(route, 2, "RV3", Read(40, 0), Read(5, 0));
			// Ignored zero usage is expected to give an Approved row with no exception text.
			int ignored = Position(route, 3, "RV4", Read(40, 100), Read(5, 0));
			// This meter is on the other route of the same cycle. The config's routeKey limits the
			// run, so no analysis row may exist for it.
			int notInRoute = Position(other, 1, "RV2", Read(40, 100), Read(5, 100));

			Result result = RunReview(new WaterMeterReadingsBatchConfig
			{
				routeKey = route.RouteKey,
				MeterReadingCycle = "RVC2",
				comparisonOptions = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5 }
			});
			Assert.True(result.IsSuccess && result.Severity < ResultSeverity.Warning, Text(result));

			Assert.Equal("Zero Usage", Analysis(stopsAtException, 5, WaterMeterAnalysisType.Exception)["EXCEPTION"]);
			Assert.Equal("Highest Usage", Analysis(escalates, 5, WaterMeterAnalysisType.Exception)["EXCEPTION"]);
			Assert.Equal(DBNull.Value, Analysis(ignored, 5, WaterMeterAnalysisType.Approved)["EXCEPTION"]);
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS WHERE CURRENTCOMPKEY = " + notInRoute));
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.WATERMETERREADINGBATCH WHERE CYCLE = 'RVC2' AND ROUTEKEY = " + route.RouteKey));
		}

		[Fact]
		public void SingleMeterIsAnalysedAgain()
		{
			MeterTypeWithSetup("RV5");
			Route route = NewRoute("RV-300", "RVC3");
			// The first run marks the 300 % reading as an exception.
			int meter = Position(route, 1, "RV5", Read(40, 100), Read(5, 300));
			Assert.True(RunReview(new WaterMeterReadingsBatchConfig { routeKey = route.RouteKey, MeterReadingCycle = "RVC3",
				comparisonOptions = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5 } }).IsSuccess);
			System.Data.DataRow first = Analysis(meter, 5, WaterMeterAnalysisType.Exception);
			// Raising current usage to 110 gives 110 % against 100, inside the normal band, so the
			// re-analysis should approve it.
			m_oDb.Sql("UPDATE ASSETMANAGEMENT_WATER.METERREADING SET \"USAGE\" = 110 WHERE COMPKEY = " + meter + " AND READDTTM > SYSDATE - 10");

			WaterMeterAnalysis analysis = m_oDb.New<WaterMeterAnalysis>("WaterMeterAnalysis");
			analysis.WaterMeterAnalysisKey = Convert.ToInt32(first["WATERMETERANALYSISKEY"]);
			Assert.True(analysis.LoadByKey().IsSuccess);
			IWaterMeterReadingBatch batch = m_oDb.New<IWaterMeterReadingBatch>("WaterMeterReadingBatch");
			batch.WaterMeterReadingBatchKey = Convert.ToInt32(first["BATCHKEY"]);
			Assert.True(batch.LoadByKey().IsSuccess);

			// RunSingleMeter needs the loaded batch and analysis row of the first run. The new
			// Approved row is looked up in that same batch.
			Result result = m_oDb.New<WaterMeterAnalysis>("WaterMeterAnalysis").RunSingleMeter(batch, analysis);
			Assert.True(result.IsSuccess, Text(result));
			Assert.Equal("Normal", Analysis(meter, 5, WaterMeterAnalysisType.Approved, batch.WaterMeterReadingBatchKey)["EXCEPTION"]);
		}

		[Fact]
		public void RunGoesOnWhenOneRouteFailsAndLogsTheFailure()
		{
			// An event handler whose formula names an unknown argument is attached to both
			// approval events of RV6. Its route's normal reading is auto-approved, which is
			// expected to make that route fail.
			Welririx.Core.EventHandler handler = m_oDb.New<Welririx.Core.EventHandler>("EventHandler", "Welririx.Core.");
			handler.Name = "Broken after-approval formula";
			handler.Formula = "NoSuchArgument.Usage > 0";
			Assert.True(handler.Add().IsSuccess);
			ReadingReviewSetup failing = MeterTypeWithSetup("RV6");
			failing.UponCycleReadApproval = handler;
			failing.UponAdditionalReadApproval = handler;
			Assert.True(failing.Update().IsSuccess);
			MeterTypeWithSetup("RV7");

			Route bad = NewRoute("RV-400", "RVC4"), good = NewRoute("RV-401", "RVC4");
			Position(bad, 1, "RV6", Read(40, 100), Read(5, 100));
			// The RV7 route on the same cycle must still be processed despite the failing route.
			int meter = Position(good, 1, "RV7", Read(40, 100), Read(5, 300));

			int schedule;
			Result result = RunReview(new WaterMeterReadingsBatchConfig { MeterReadingCycle = "RVC4",
				comparisonOptions = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5 } }, out schedule);
			// The run still succeeds, but it is downgraded to a warning with the route-error
			// description and writes one MeterReadingAnalysis PROCESSLOG row for the schedule.
			Assert.True(result.IsSuccess, Text(result));
			Assert.Equal(ResultSeverity.Warning, result.Severity);
			Assert.Equal("At least one route has encountered an error during processing.", result.Description);
			Assert.Equal("Highest Usage", Analysis(meter, 5, WaterMeterAnalysisType.Exception)["EXCEPTION"]);
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM WELRIRIX.PROCESSLOG WHERE PROCESSTYPE = 'MeterReadingAnalysis' AND SCHEDULEKEY = " + schedule));

			Schedule unreadable = m_oDb.New<Schedule>("Schedule", "Welririx.Core.BatchProcessing.");
			unreadable.Task.Moniker = "Welririx.MeterManagement.Water.WaterMeterAnalysis";
			Assert.True(unreadable.Task.Add().IsSuccess);
			Assert.True(unreadable.TimeSchedule.Add().IsSuccess);
			Assert.True(unreadable.Add().IsSuccess);
			// The condition XML is overwritten in the table, and the task is reloaded so the
			// process reads the unusable condition. The run must then fail and still log once for
			// this schedule.
			m_oDb.Sql("UPDATE WELRIRIX.TASK SET CONDITIONXML = '<NotACondition/>' WHERE TASKKEY = " + unreadable.Task.TaskKey);
			unreadable.Task.LoadByKey();
			result = m_oDb.New<WaterMeterAnalysis>("WaterMeterAnalysis").Run(new WelririxBatchTask(unreadable));
			Assert.False(result.IsSuccess);
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM WELRIRIX.PROCESSLOG WHERE PROCESSTYPE = 'MeterReadingAnalysis' AND SCHEDULEKEY = " + unreadable.ScheduleKey));
		}

		#endregion

		#region Problem and reader code follow-up

		[Fact]
		public void ProblemAndReaderCodesGetServiceRequestsAndWorkOrders()
		{
			MeterTypeWithSetup("RV8");
			int requestType = m_oDb.Next("CRM.ZEQ_PROBDEFN"), activity = m_oDb.Next("WORKMANAGEMENT.ZEQ_ACTIVITY");
			m_oDb.Sql("INSERT INTO CRM.PROBDEFN (PROBKEY, REQUESTTYPE, DESCRIPT) VALUES (" + requestType + ", 'METERCHECK', 'Check the meter')");
			m_oDb.Sql("INSERT INTO WORKMANAGEMENT.ACTIVITY (ACTKEY, ACTCODE, DESCRIPT) VALUES (" + activity + ", 'RVFIX', 'Fix the meter')");
			// The same code is put in both problem and reader code tables with the exception flag,
			// the request type and the activity, so one reading produces both a ProblemCode and a
			// ReaderCode analysis row.
			foreach (string table in new[] { "METERPROBLEMCODE", "METERREADERCODE" })
				m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER." + table + " (CODE, DESCRIPT, EXCEPTFLAG, DEFSRPROBKEY, ACTKEY) VALUES ('RVCODE', 'Review code', 'Y', " + requestType + ", " + activity + ")");
			Route route = NewRoute("RV-500", "RVC5");
			int meter = Position(route, 1, "RV8", Read(40, 100), Read(5, 100));
			// This update has no date filter, so every reading of the meter gets the codes and
			// request numbers.
			m_oDb.Sql("UPDATE ASSETMANAGEMENT_WATER.METERREADING SET PROBLEMCODE = 'RVCODE', READERCODE = 'RVCODE', PROBCODESRVREQNO = 1, RDRCODESRVREQNO = 1 WHERE COMPKEY = " + meter);
			Assert.True(RunReview(new WaterMeterReadingsBatchConfig { routeKey = route.RouteKey, MeterReadingCycle = "RVC5",
				comparisonOptions = new List<ReadingReviewComparisonOptions> { ReadingReviewComparisonOptions.Option5 } }).IsSuccess);

			WaterMeterAnalysis problem = m_oDb.New<WaterMeterAnalysis>("WaterMeterAnalysis");
			problem.WaterMeterAnalysisKey = Convert.ToInt32(Analysis(meter, 5, WaterMeterAnalysisType.ProblemCode)["WATERMETERANALYSISKEY"]);
			Assert.True(problem.LoadByKey().IsSuccess);
			// Before a request exists, SerReq is expected to read "Create".
			Assert.Equal("Create", problem.SerReq);
			Assert.True(problem.AddProblemCodeServiceRequest().IsSuccess);
			// After the service request is added, the analysis row shows the number now stored on
			// the reading, followed by " Pending". The work order, and the reader-code pair below,
			// are checked the same way.
			Assert.Equal(Reading(meter, "PROBCODESRVREQNO") + " Pending", Analysis(meter, 5, WaterMeterAnalysisType.ProblemCode)["SERREQ"]);
			Result result = problem.AddProblemCodeWorkOrderRequest();
			Assert.True(result.IsSuccess, Text(result));
			Assert.Equal(Reading(meter, "PROBBCODEWO") + " Pending", Analysis(meter, 5, WaterMeterAnalysisType.ProblemCode)["WORKORDER"]);

			WaterMeterAnalysis reader = m_oDb.New<WaterMeterAnalysis>("WaterMeterAnalysis");
			reader.WaterMeterAnalysisKey = Convert.ToInt32(Analysis(meter, 5, WaterMeterAnalysisType.ReaderCode)["WATERMETERANALYSISKEY"]);
			Assert.True(reader.LoadByKey().IsSuccess);
			Assert.True(reader.AddReaderCodeServiceRequest().IsSuccess);
			Assert.Equal(Reading(meter, "RDRCODESRVREQNO") + " Pending", Analysis(meter, 5, WaterMeterAnalysisType.ReaderCode)["SERREQ"]);
			result = reader.AddReaderCodeWorkOrderRequest();
			Assert.True(result.IsSuccess, Text(result));
			Assert.Equal(Reading(meter, "READERCODEWO") + " Pending", Analysis(meter, 5, WaterMeterAnalysisType.ReaderCode)["WORKORDER"]);
			// One work order per code is expected in HISTORY, and one service request per code in
			// CUSTPROB, for this activity, request type and meter.
			Assert.Equal(2, m_oDb.Number("SELECT COUNT(*) FROM WORKMANAGEMENT.HISTORY WHERE ACTKEY = " + activity + " AND COMPKEY = " + meter));
			Assert.Equal(2, m_oDb.Number("SELECT COUNT(*) FROM CRM.CUSTPROB WHERE PROBKEY = " + requestType + " AND COMPKEY = " + meter));
		}

		#endregion

		#region Review batches

		/// <summary>
		/// Adds a batch dated today on route key 1 for the cycle, stores the compare option as its
		/// integer, and returns the new key.
		/// </summary>
		private int Batch(string p_sCycle, ReadingReviewComparisonOptions p_eOption)
		{
			WaterMeterReadingBatch batch = m_oDb.New<WaterMeterReadingBatch>("WaterMeterReadingBatch");
			batch.Cycle = p_sCycle;
			batch.CompareOptions = (int)p_eOption;
			batch.RouteKey = 1;
			batch.BatchDate = DateTime.Today;
			Result result = batch.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return batch.WaterMeterReadingBatchKey;
		}

		[Fact]
		public void ReviewBatchesAreKeptAndTheirRequestStatusesRefreshed()
		{
			int batchKey = Batch("RVB", ReadingReviewComparisonOptions.Option5);
			WaterMeterReadingBatch batch = m_oDb.New<WaterMeterReadingBatch>("WaterMeterReadingBatch");
			batch.WaterMeterReadingBatchKey = batchKey;
			// The ExcludeMeters flag is stored as 'Y'.
			batch.ExcludeMeters = true;
			Assert.True(batch.Update().IsSuccess);
			Assert.Equal("Y", m_oDb.Scalar("SELECT EXCLUDEMETERS FROM METERMANAGEMENT_WATER.WATERMETERREADINGBATCH WHERE WATERMETERREADINGBATCHKEY = " + batchKey));

			int resolved = m_oDb.Next("CRM.ZEQ_CUSTPROB"), pending = m_oDb.Next("CRM.ZEQ_CUSTPROB"), workOrder = m_oDb.Next("WORKMANAGEMENT.ZEQ_HISTORY");
			// One resolved and one pending service request, plus one completed work order, supply
			// the statuses to refresh.
			m_oDb.Sql("INSERT INTO CRM.CUSTPROB (SERVNO, RESFLAG) VALUES (" + resolved + ", 'Y')");
			m_oDb.Sql("INSERT INTO CRM.CUSTPROB (SERVNO, RESFLAG) VALUES (" + pending + ", 'N')");
			m_oDb.Sql("INSERT INTO WORKMANAGEMENT.HISTORY (HISTKEY, COMPFLAG) VALUES (" + workOrder + ", 'Y')");
			// One row belongs to the batch through BATCHKEY, and the other points to it through
			// PARENTKEY while sitting in batch 1. The refresh is expected to update both.
			int inBatch = m_oDb.Next("METERMANAGEMENT_WATER.ZEQ_WaterMeterAnalysis"), child = m_oDb.Next("METERMANAGEMENT_WATER.ZEQ_WaterMeterAnalysis");
			m_oDb.Sql("INSERT INTO METERMANAGEMENT_WATER.WATERMETERANALYSIS (WATERMETERANALYSISKEY, BATCHKEY, PARENTKEY, PROBLEMCODESERVICEREQUESTNO, READERCODEWORKORDERNO, REREADSERVICEREQUESTNO) VALUES ("
				+ inBatch + ", " + batchKey + ", 1, " + resolved + ", " + workOrder + ", " + pending + ")");
			m_oDb.Sql("INSERT INTO METERMANAGEMENT_WATER.WATERMETERANALYSIS (WATERMETERANALYSISKEY, BATCHKEY, PARENTKEY, READERCODESERVICEREQUESTNO) VALUES ("
				+ child + ", 1, " + batchKey + ", " + pending + ")");

			Result result = batch.UpdateAnalysisForSRWOStatus(batchKey);
			Assert.True(result.IsSuccess, Text(result));
			System.Data.DataTable rows = m_oDb.User.GetProvider().Query("SELECT * FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS WHERE WATERMETERANALYSISKEY IN ("
				+ inBatch + ", " + child + ") ORDER BY WATERMETERANALYSISKEY", null);
			// A resolved or completed request is shown as "n Completed" with its flag Y, and a
			// pending one as "n Pending" with N. Problem-code requests go to SERREQ, reader-code
			// work orders to WORKORDER, reread requests to REREAD, and the child's reader-code
			// request to SERREQ.
			Assert.Equal(resolved + " Completed", rows.Rows[0]["SERREQ"]);
			Assert.Equal("Y", rows.Rows[0]["ISPBCODESRVREQRESOLVED"]);
			Assert.Equal(workOrder + " Completed", rows.Rows[0]["WORKORDER"]);
			Assert.Equal("Y", rows.Rows[0]["ISRDCODEWORESOLVED"]);
			Assert.Equal(pending + " Pending", rows.Rows[0]["REREAD"]);
			Assert.Equal("N", rows.Rows[0]["ISREREADRESOLVED"]);
			Assert.Equal(pending + " Pending", rows.Rows[1]["SERREQ"]);

			// Deleting the batch removes its WATERMETERREADINGBATCH row.
			Assert.True(batch.Delete().IsSuccess);
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.WATERMETERREADINGBATCH WHERE WATERMETERREADINGBATCHKEY = " + batchKey));
		}

		[Fact]
		public void OffCycleBatchesAreTheLatestOfEachOtherCycle()
		{
			// RVOFF1 gets two batches and only the later one should count. RVOFF2 uses option 6
			// and should be skipped for option 5, and RVCUR is the current cycle, so it is left
			// out.
			Batch("RVOFF1", ReadingReviewComparisonOptions.Option5);
			int latestOfFirst = Batch("RVOFF1", ReadingReviewComparisonOptions.Option5);
			Batch("RVOFF2", ReadingReviewComparisonOptions.Option6);
			int latestOfThird = Batch("RVOFF3", ReadingReviewComparisonOptions.Option5);
			Batch("RVCUR", ReadingReviewComparisonOptions.Option5);

			IWaterMeterReadingBatchCollection batches = m_oDb.New<IWaterMeterReadingBatchCollection>("WaterMeterReadingBatchCollection");
			List<int> keys;
			// With 2, both off-cycle keys come back, newest first; with 1, only the newest one is
			// returned.
			Assert.True(batches.GetOffCycleBatches("RVCUR", 2, ReadingReviewComparisonOptions.Option5, out keys).IsSuccess);
			Assert.Equal(new[] { latestOfThird, latestOfFirst }, keys.ToArray());
			Assert.True(batches.GetOffCycleBatches("RVCUR", 1, ReadingReviewComparisonOptions.Option5, out keys).IsSuccess);
			Assert.Equal(new[] { latestOfThird }, keys.ToArray());
		}

		#endregion
	}
}
