/*
 * Exercises routes against the database shared through the "Database" test collection. Helpers
 * look up or add a reading cycle, add a route on it, insert address rows by SQL and place
 * addresses on a route. The tests then check the route through its own methods and through direct
 * queries on the route and route-address tables. The resequencing option lives in one shared setup
 * row, so tests that depend on sequence numbers set it first, and the test that turns it off sets
 * it back to automatic before it ends.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>Routes, the address-positions of a route and their index and sequence numbers.</summary>
	[Collection("Database")]
	public class RouteTests
	{
		private readonly DatabaseFixture m_oDb;
		public RouteTests(DatabaseFixture p_oDb) { m_oDb = p_oDb; }

		/// <summary>
		/// Looks the cycle up by its code and adds it only when no row is found, so several routes
		/// and tests can name the same cycle without a second add.
		/// </summary>
		private IReadingCycle Cycle(string p_sCode)
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			cycle.Code = p_sCode;
			if (cycle.LoadByKey().IsNoDataFound)
				Assert.True(cycle.Add().IsSuccess);
			return cycle;
		}

		/// <summary>
		/// Every route gets a 30-day reading interval. A failed add fails the test with the result
		/// text as its message.
		/// </summary>
		private Route NewRoute(string p_sRouteId, string p_sCycle)
		{
			Route route = m_oDb.New<Route>("Route");
			route.RouteId = p_sRouteId;
			route.ReadingCycle = Cycle(p_sCycle);
			route.TimeInterval = 30;
			route.TimeIntervalUnit = TimeUnit.Day;
			Result result = route.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return route;
		}

		/// <summary>
		/// Takes the next key from the address sequence and inserts a bare address row with house
		/// number '1' and the given street. The key is returned for positions and asset locations.
		/// </summary>
		private int Address(string p_sStreet)
		{
			int key = m_oDb.Next("PROPERTY.ZEQ_ADDRESS");
			m_oDb.Sql("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, ADDRNO, STNAME) VALUES (" + key + ", '1', '" + p_sStreet + "')");
			return key;
		}

		/// <summary>
		/// Places the address at meter position 1 with the given index. The address object carries
		/// only its key, and the add still succeeds.
		/// </summary>
		private RouteAddresses AddPosition(Route p_oRoute, int p_iAddress, int p_iIndex)
		{
			RouteAddresses position = m_oDb.New<RouteAddresses>("RouteAddresses");
			position.Route = p_oRoute;
			position.Address = m_oDb.New<Welririx.Property.IAddress>("Address", "Welririx.Property.");
			position.Address.AddressKey = p_iAddress;
			position.Position = 1;
			position.IndexNumber = p_iIndex;
			Result result = position.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return position;
		}

		private void SetResequencing(bool p_bAutomatic)
		{
			IRouteSetup setup = m_oDb.New<IRouteSetup>("RouteSetup");
			Assert.True(setup.LoadRouteSetup().IsSuccess);
			// Manual mode is given as a raw character value cast to the enum. With start 10 and
			// interval 10, automatic resequencing numbers indexes 1, 2 and 3 as 10, 20 and 30.
			setup.UpdateSequenceNumberOption = p_bAutomatic ? UpdSeqNumbersInRoute.Automatically : (UpdSeqNumbersInRoute)'N';
			setup.StartSequenceNumber = 10;
			setup.SequenceNumberInterval = 10;
			Assert.True(setup.Update().IsSuccess);
		}

		/// <summary>
		/// Reads one numeric column of a route-address row by its key, so the asserts see what was
		/// stored rather than the object in memory.
		/// </summary>
		private int Column(string p_sColumn, int p_iRouteAddressesKey)
		{
			return m_oDb.Number("SELECT " + p_sColumn + " FROM METERMANAGEMENT_WATER.RTADDR WHERE RTADDRKEY = " + p_iRouteAddressesKey);
		}

		[Fact]
		public void RouteIsMaintainedAndAnswersRouteQuestions()
		{
			Route route = NewRoute("R-100", "C10");
			Assert.True(route.RouteKey > 1);

			// Filtering by cycle code returns only R-100, which holds only while no other route
			// uses C10.
			IRouteCollection routes = m_oDb.New<IRouteCollection>("RouteCollection");
			routes.ReadingCycle = "C10";
			Assert.True(routes.Load().IsSuccess);
			Assert.Equal(new[] { "R-100" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<IRoute>(routes), r => r.RouteId)));
			Assert.True(Cycle("C10").HasRouteChildren);

			bool outstanding;
			// A new route is not out for activity. Once an export schedule row exists and
			// UpdateRouteOutForActivity records its key on the route row, a fresh Route object
			// reports it as outstanding, so the state is read from the stored row.
			Assert.True(route.CheckRouteOutForActity(route.RouteKey, out outstanding).IsSuccess);
			Assert.False(outstanding);
			int exportSchedule = m_oDb.Next("METERMANAGEMENT_WATER.ZEQ_READINGEXPORTSCHEDULE");
			m_oDb.Sql("INSERT INTO METERMANAGEMENT_WATER.READINGEXPORTSCHEDULE (READINGEXPORTSCHEDULEKEY, SCHEDULEKEY) VALUES (" + exportSchedule + ", 1)");
			Result result = m_oDb.New<Route>("Route").UpdateRouteOutForActivity(route.RouteKey, exportSchedule);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.True(m_oDb.New<Route>("Route").CheckRouteOutForActity(route.RouteKey, out outstanding).IsSuccess);
			Assert.True(outstanding);
			Assert.Equal(exportSchedule, m_oDb.Number("SELECT LASTREADINGEXSCHDKEY FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + route.RouteKey));

			int address = Address("Main");
			// Meter 6001 is tied to the address by an asset location installed ten days ago. Once
			// that address is on the route, LoadRouteByMeter finds the route from the meter key
			// alone.
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.COMPWMTR (COMPKEY, UNITID) VALUES (6001, 'M-6001')");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY, COMPTYPE, UNITID) VALUES (6001, 42, 'M-6001')");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.ASSLOC (ASSLOCKEY, COMPKEY, ADDRKEY, POSITION, ASSETTYPE, INSTDT) VALUES (ASSETMANAGEMENT.ZEQ_ASSLOC.NEXTVAL, 6001, " + address + ", 1, 42, SYSDATE - 10)");
			AddPosition(route, address, 1);
			Route byMeter = m_oDb.New<Route>("Route");
			Assert.True(byMeter.LoadRouteByMeter(6001).IsSuccess);
			Assert.Equal(route.RouteKey, byMeter.RouteKey);

			DataTable options;
			Assert.True(route.GetReadingReviewCompareOptions(out options).IsSuccess);
			// The compare options come back as a table whose id column holds exactly these four
			// values, in this order.
			Assert.Equal(new[] { "1", "2", "5", "6" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(options.Rows.Cast<DataRow>(), r => (string)r["id"])));

			route.Description = "Route one hundred";
			Assert.True(route.Update().IsSuccess);
			Assert.Equal("Route one hundred", m_oDb.Scalar("SELECT ROUTEDESC FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEKEY = " + route.RouteKey));
		}

		[Fact]
		public void RouteWithoutReadingCycleIsRefused()
		{
			Route route = m_oDb.New<Route>("Route");
			route.RouteId = "R-NOCYCLE";
			Result result = route.Add();
			Assert.False(result.IsSuccess);
			// The refusal carries this result code, and the count query confirms that nothing
			// reached the route table.
			Assert.Equal(4525001, result.Code);
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.ROUTE WHERE ROUTEID = 'R-NOCYCLE'"));
		}

		[Fact]
		public void PositionsAreResequencedAndTheIndexGapIsClosedOnDelete()
		{
			SetResequencing(true);
			Route route = NewRoute("R-200", "C20");
			int a1 = Address("First"), a2 = Address("Second"), a3 = Address("Third");
			RouteAddresses p1 = AddPosition(route, a1, 1), p2 = AddPosition(route, a2, 2), p3 = AddPosition(route, a3, 3);

			// Automatic resequencing turns indexes 1, 2 and 3 into sequence numbers 10, 20 and 30.
			Assert.Equal(10, Column("SEQNO", p1.RouteAddressesKey));
			Assert.Equal(20, Column("SEQNO", p2.RouteAddressesKey));
			Assert.Equal(30, Column("SEQNO", p3.RouteAddressesKey));
			// The test inserts no asset location for the second address, yet after its position is
			// added exactly one row exists at position 1 with type 42.
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM ASSETMANAGEMENT.ASSLOC WHERE ADDRKEY = " + a2 + " AND POSITION = 1 AND ASSETTYPE = 42"));

			// Deleting the middle position closes the index gap, so index 3 becomes 2 and index 1
			// stays. The third position's sequence number stays at 30.
			Assert.True(p2.Delete().IsSuccess);
			Assert.Equal(1, Column("INDEXNO", p1.RouteAddressesKey));
			Assert.Equal(2, Column("INDEXNO", p3.RouteAddressesKey));
			Assert.Equal(30, p3.GetSequenceNumber(a3, 1));
		}

		[Fact]
		public void ResequencingIsSkippedUnlessAutomatic()
		{
			SetResequencing(false);
			Route route = NewRoute("R-300", "C30");
			RouteAddresses position = AddPosition(route, Address("Fourth"), 1);
			// In manual mode the new position's sequence number stays null. The mode is switched
			// back afterwards because the setup row is shared.
			Assert.True(m_oDb.Scalar("SELECT SEQNO FROM METERMANAGEMENT_WATER.RTADDR WHERE RTADDRKEY = " + position.RouteAddressesKey) == null);
			SetResequencing(true);
		}

		[Fact]
		public void MeterPositionIsTransferredBetweenRoutes()
		{
			SetResequencing(true);
			Route from = NewRoute("R-400", "C40"), to = NewRoute("R-401", "C40");
			int address = Address("Fifth");
			RouteAddresses position = AddPosition(from, address, 1);

			RouteAddresses target = m_oDb.New<RouteAddresses>("RouteAddresses");
			target.Route = to;
			target.Address = position.Address;
			target.Position = 1;
			target.IndexNumber = 1;
			// The transfer moves the position rather than copying it: afterwards the address's
			// only route-address row belongs to the target route.
			Result result = position.TransferMeterPosition(target);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(to.RouteKey, m_oDb.Number("SELECT ROUTEKEY FROM METERMANAGEMENT_WATER.RTADDR WHERE ADDRKEY = " + address));
			Assert.Equal(1, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.RTADDR WHERE ADDRKEY = " + address));
		}
	}
}
