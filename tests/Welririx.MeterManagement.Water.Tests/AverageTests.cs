/*
 * Checks the cycle and route average consumption batch run against rows each test inserts itself.
 * Each test builds routes on a reading cycle and puts meters with billable readings at their
 * address positions. It then starts the run through a Batch Manager schedule whose task carries
 * the cycle and period, and reads the saved averages and the run's row back with SQL. Addresses,
 * meter locations and readings go in as plain inserts; cycles, routes and positions go through
 * their components. The tests do not clean up, so each one uses route and cycle codes that no
 * other test here uses.
 */
using System;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>The cycle and route average consumption run, started the way examples/BatchHost starts it.</summary>
	[Collection("Database")]
	public class AverageTests
	{
		/// <summary>
		/// The moniker the task is stored with, which names the process that runs for it.
		/// </summary>
		private const string Moniker = "Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRun";

		private readonly DatabaseFixture m_oDb;
		public AverageTests(DatabaseFixture p_oDb) { m_oDb = p_oDb; }

		/// <summary>
		/// Loads the cycle by its code and adds it only when it is missing, so two routes of one
		/// test share one cycle. The route is then added on that cycle, and the add's messages are
		/// shown if it fails.
		/// </summary>
		private Route NewRoute(string p_sRouteId, string p_sCycle)
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			cycle.Code = p_sCycle;
			if (cycle.LoadByKey().IsNoDataFound)
				Assert.True(cycle.Add().IsSuccess);
			Route route = m_oDb.New<Route>("Route");
			route.RouteId = p_sRouteId;
			route.ReadingCycle = cycle;
			Result result = route.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return route;
		}

		/// <summary>A new address-position on the route, with a meter installed there read at the given times with the given billable usage.</summary>
		private void Position(Route p_oRoute, int p_iIndex, params (string p_sReadAt, double p_dUsage)[] p_aReadings)
		{
			// Each position gets its own address and meter, with keys taken from the sequences so
			// they do not repeat across calls.
			int address = m_oDb.Next("PROPERTY.ZEQ_ADDRESS");
			m_oDb.Sql("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, ADDRNO, STNAME) VALUES (" + address + ", '1', 'Average')");
			int meter = m_oDb.Next("ASSETMANAGEMENT.ZEQ_COMP");
			// The meter is installed at position 1 of the address from the start of 2020. That is
			// before every reading these tests insert, so each reading falls within the
			// installation.
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.ASSLOC (ASSLOCKEY, COMPKEY, ADDRKEY, POSITION, INSTDT) VALUES (ASSETMANAGEMENT.ZEQ_ASSLOC.NEXTVAL, "
				+ meter + ", " + address + ", 1, TIMESTAMP '2020-01-01 00:00:00')");
			// A call with no readings leaves the meter with no usage, which the first test's
			// second route needs.
			foreach ((string readAt, double usage) in p_aReadings)
				m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.METERREADING (READINGKEY, COMPKEY, READDTTM, BLUSAGE) VALUES (ASSETMANAGEMENT_WATER.ZEQ_METERREADING.NEXTVAL, "
					+ meter + ", TIMESTAMP '" + readAt + "', " + usage + ")");

			// Ties the address to the route: the index is its place on the route, and position 1
			// matches the meter's location row.
			RouteAddresses position = m_oDb.New<RouteAddresses>("RouteAddresses");
			position.Route = p_oRoute;
			position.Address = m_oDb.New<Welririx.Property.IAddress>("Address", "Welririx.Property.");
			position.Address.AddressKey = address;
			position.Position = 1;
			position.IndexNumber = p_iIndex;
			Result result = position.Add();
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>Does the Batch Manager's part: a task with the condition on a schedule, then the process's Run.</summary>
		private Result Run(string p_sCycle, DateTime p_dtFrom, DateTime p_dtTo, out ISchedule p_oSchedule)
		{
			// The condition is set and the task added before the time schedule and the schedule.
			// The schedule is handed back so the test can find the run's row by its keys.
			ISchedule schedule = m_oDb.New<ISchedule>("Schedule", "Welririx.Core.BatchProcessing.");
			schedule.Task.Moniker = Moniker;
			schedule.Task.SetCondition(new CycleRouteAverageConsumptionTaskCondition { MeterReadingCycle = p_sCycle, periodFrom = p_dtFrom, periodTo = p_dtTo });
			Assert.True(schedule.Task.Add().IsSuccess);
			schedule.TimeSchedule.StartDateTime = DateTime.Now;
			Assert.True(schedule.TimeSchedule.Add().IsSuccess);
			Assert.True(schedule.Add().IsSuccess);
			p_oSchedule = schedule;
			// Calls the process's Run directly with a task built from the schedule, without
			// waiting for a scheduled start.
			return m_oDb.New<IBatchProcess>("CycleRouteAverageConsumptionRun").Run(new WelririxBatchTask(schedule));
		}

		/// <summary>
		/// Turns a missing value or DBNull into null, so a column never written is caught by
		/// Assert.Null.
		/// </summary>
		private object Value(string p_sSql) { object value = m_oDb.Scalar(p_sSql); return value == null || value == DBNull.Value ? null : value; }
		private object RouteAverage(Route p_oRoute) { return Value("SELECT AVERAGECONSUMPTION FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + p_oRoute.RouteKey); }
		private object CycleAverage(string p_sCycle) { return Value("SELECT AVERAGECONSUMPTION FROM METERMANAGEMENT_WATER.READINGCYCLE WHERE CODE = '" + p_sCycle + "'"); }
		/// <summary>
		/// The task's RUNNUMBER holds the run's key. The schedule and task keys narrow the join to
		/// the run this test started.
		/// </summary>
		private string RunRow(ISchedule p_oSchedule, string p_sColumns)
		{
			return Convert.ToString(Value("SELECT " + p_sColumns + " FROM METERMANAGEMENT_WATER.CYCLEROUTEAVGCONSUMPTIONRUN R JOIN WELRIRIX.TASK T ON T.RUNNUMBER = R.CYCLEROUTEAVGCONSKEY"
				+ " WHERE R.SCHEDULEKEY = " + p_oSchedule.ScheduleKey + " AND T.TASKKEY = " + p_oSchedule.Task.TaskKey));
		}

		[Fact]
		public void RunSavesTheRouteAndCycleAverages()
		{
			// Expected numbers: the first route has 10 + 20 + 15 = 45 over its two positions with
			// usage, giving 22.5. The second route has 10 at one position and none at the other,
			// and its expected 10 shows the empty position is not counted. The cycle has 55 over
			// three positions, giving 18.33 to two decimals.
			Route first = NewRoute("AV-1", "AV1"), second = NewRoute("AV-2", "AV1");
			Position(first, 1, ("2024-01-15 08:00:00", 10), ("2024-02-15 08:00:00", 20));
			Position(first, 2, ("2024-02-15 09:00:00", 15));
			Position(second, 1, ("2024-03-01 10:00:00", 10));
			Position(second, 2);

			ISchedule schedule;
			Result result = Run("AV1", new DateTime(2024, 1, 1), new DateTime(2024, 3, 31), out schedule);

			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(22.5, RouteAverage(first));
			Assert.Equal(10.0, RouteAverage(second));
			Assert.Equal(18.33, CycleAverage("AV1"));
			// The run row keeps the cycle it was asked for and ends with its processing flag back
			// at N.
			Assert.Equal("AV1|N", RunRow(schedule, "R.READINGCYCLE || '|' || R.PROCESSINGFLAG"));

			// Reset clears a task's condition: a run key of 5 goes back to 0, and the processing
			// flag goes back to false.
			ITask task = m_oDb.New<ITask>("Task", "Welririx.Core.BatchProcessing.");
			task.SetCondition(new CycleRouteAverageConsumptionTaskCondition { CycleRouteAvgConsumptionRunKey = 5, IsProcessing = true });
			Assert.True(m_oDb.New<CycleRouteAverageConsumptionRun>("CycleRouteAverageConsumptionRun").Reset(task).IsSuccess);
			CycleRouteAverageConsumptionTaskCondition reset = task.GetCondition<CycleRouteAverageConsumptionTaskCondition>();
			Assert.Equal(0, reset.CycleRouteAvgConsumptionRunKey);
			Assert.False(reset.IsProcessing);
		}

		[Fact]
		public void UsageIsCountedToTheEndOfThePeriodsLastDayAndARouteWithoutUsageKeepsItsAverage()
		{
			Route counted = NewRoute("AV-3", "AV2"), unused = NewRoute("AV-4", "AV2");
			// The unused route holds 7.5 before the run and must keep it, because none of its
			// readings fall in May.
			unused.AverageConsumption = 7.5;
			Assert.True(unused.Update().IsSuccess);
			// The 12 read at 23:30 on 31 May counts and the 100 read at midnight on 1 June does
			// not. The unused route's readings lie one second before May and just after it.
			Position(counted, 1, ("2024-05-31 23:30:00", 12), ("2024-06-01 00:00:00", 100));
			Position(unused, 1, ("2024-04-30 23:59:59", 50), ("2024-06-01 00:00:00", 50));

			ISchedule schedule;
			Result result = Run("AV2", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), out schedule);

			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(12.0, RouteAverage(counted));
			Assert.Equal(7.5, RouteAverage(unused));
			Assert.Equal(12.0, CycleAverage("AV2"));
			// The period's end is saved as the last second of 31 May, so a period ending on a date
			// covers that whole day.
			Assert.Equal("2024-05-31 23:59:59", RunRow(schedule, "TO_CHAR(R.PERIODTO, 'YYYY-MM-DD HH24:MI:SS')"));
		}

		[Fact]
		public void AFailingRouteDoesNotStopTheOtherCycles()
		{
			Route failing = NewRoute("AV-5", "AV3"), other = NewRoute("AV-6", "AV4");
			Position(failing, 1, ("2023-07-10 08:00:00", 40));
			Position(other, 1, ("2023-07-10 08:00:00", 25));
			// The trigger refuses updates to the failing route's row only, so that route's save
			// fails while the other route's goes through.
			m_oDb.Sql("CREATE TRIGGER METERMANAGEMENT_WATER.AVERAGETEST_REFUSE BEFORE UPDATE ON METERMANAGEMENT_WATER.ROUTE FOR EACH ROW BEGIN"
				+ " IF :NEW.ROUTEKEY = " + failing.RouteKey + " THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Route is locked'; END IF; END;");
			ISchedule schedule;
			Result result;
			try
			{
				// With an empty cycle the run covers both cycles of this test, AV3 and AV4.
				// Dropping the trigger in finally keeps it away from later tests even when Run
				// throws.
				result = Run("", new DateTime(2023, 7, 1), new DateTime(2023, 7, 31), out schedule);
			}
			finally
			{
				m_oDb.Sql("DROP TRIGGER METERMANAGEMENT_WATER.AVERAGETEST_REFUSE");
			}

			// The run reports failure and names the cycle and route. It writes no average for the
			// failing route or its cycle, still saves the other cycle's, resets its processing
			// flag and leaves entries in the process log for this schedule.
			Assert.False(result.IsSuccess);
			Assert.Contains("cycle AV3 and route AV-5", result.ToString());
			Assert.Null(RouteAverage(failing));
			Assert.Null(CycleAverage("AV3"));
			Assert.Equal(25.0, RouteAverage(other));
			Assert.Equal(25.0, CycleAverage("AV4"));
			Assert.Equal("N", RunRow(schedule, "R.PROCESSINGFLAG"));
			Assert.NotEqual(0, m_oDb.Number("SELECT COUNT(*) FROM WELRIRIX.PROCESSLOG WHERE PROCESSTYPE = 'CycleRouteAvgConsumptionRun' AND SCHEDULEKEY = " + schedule.ScheduleKey));
		}
	}
}
