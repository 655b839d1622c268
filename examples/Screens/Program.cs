// Does the screens' part for the component jobs, the way the product's screens call the module:
//   dotnet run --project examples/Screens -- <reading cycle code> [start sequence number] [sequence number interval]
// Sets the route setup to number the positions of a route automatically, takes (or adds) the reading cycle, adds two
// routes on it and three address-positions on the first, prints the positions with their index and sequence numbers,
// deletes one and prints them again; then tries a route without a reading cycle and prints the refusal.
// Every component is created by moniker with the user; each Result is printed.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water.Screens
{
	public static class Program
	{
		private static IAccessUser s_oUser;

		public static int Main(string[] args)
		{
			int start = 10, interval = 10;
			if (args.Length < 1 || (args.Length > 1 && !int.TryParse(args[1], out start)) || (args.Length > 2 && !int.TryParse(args[2], out interval)))
			{
				Console.Error.WriteLine("usage: Screens <reading cycle code> [start sequence number] [sequence number interval]");
				return 2;
			}
			s_oUser = new AccessUser(Environment.GetEnvironmentVariable("WELRIRIX_USER") ?? "BATCH");
			ServerApplication.DefaultUser = s_oUser;
			try
			{
				s_oUser.GetProvider().Scalar("SELECT 1 FROM DUAL", null);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("Cannot connect to the database: " + ex.Message);
				return 1;
			}

			IRouteSetup setup = New<IRouteSetup>("RouteSetup");
			Result result = Print("Route setup loaded", setup.LoadRouteSetup());
			setup.UpdateSequenceNumberOption = UpdSeqNumbersInRoute.Automatically;
			setup.StartSequenceNumber = start;
			setup.SequenceNumberInterval = interval;
			result += Print("Route setup: automatic numbering from " + start + " by " + interval, setup.Update());

			IReadingCycle cycle = New<IReadingCycle>("ReadingCycle");
			cycle.Code = args[0];
			result += cycle.LoadByKey().IsNoDataFound ? Print("Reading cycle " + cycle.Code + " added", cycle.Add()) : Print("Reading cycle " + cycle.Code + " found", Result.Success);

			Route[] routes = new Route[2];
			for (int i = 0; i < routes.Length; i++)
			{
				routes[i] = New<Route>("Route");
				routes[i].RouteId = cycle.Code + "-" + (i + 1);
				routes[i].ReadingCycle = cycle;
				result += Print("Route " + routes[i].RouteId + " added", routes[i].Add());
			}

			RouteAddresses[] positions = new RouteAddresses[3];
			for (int i = 0; i < positions.Length; i++)
			{
				// The address belongs to the Property module.
				Welririx.Property.IAddress address = New<Welririx.Property.IAddress>("Address", "Welririx.Property.");
				address.SetDataValue("ADDRNO", (i + 1).ToString());
				address.SetDataValue("STNAME", "Main St");
				result += Print("Address " + (i + 1) + " Main St added", address.Add());
				positions[i] = New<RouteAddresses>("RouteAddresses");
				positions[i].Route = routes[0];
				positions[i].Address = address;
				positions[i].Position = 1;
				positions[i].IndexNumber = i + 1;
				result += Print("Position " + (i + 1) + " added to route " + routes[0].RouteId, positions[i].Add());
			}
			result += PrintPositions(routes[0]);
			result += Print("Position 2 deleted", positions[1].Delete());
			result += PrintPositions(routes[0]);

			Route noCycle = New<Route>("Route");
			noCycle.RouteId = cycle.Code + "-NOCYCLE";
			Result refusal = noCycle.Add();
			Console.WriteLine("Route " + noCycle.RouteId + " without a reading cycle: " + (refusal.IsSuccess ? "added" : "refused, " + refusal));
			return result.IsSuccess && !refusal.IsSuccess ? 0 : 1;
		}

		/// <summary>A component of the module (or of the namespace) created by moniker for the user.</summary>
		private static T New<T>(string p_sName, string p_sNamespace = "Welririx.MeterManagement.Water.") where T : class
		{
			return (T)ServerApplication.NewComponent(p_sNamespace + p_sName, s_oUser);
		}

		private static Result Print(string p_sWhat, Result p_oResult)
		{
			Console.WriteLine(p_sWhat + ": " + p_oResult);
			return p_oResult;
		}

		/// <summary>Prints the positions of the route with their index and sequence numbers.</summary>
		private static Result PrintPositions(Route p_oRoute)
		{
			RouteAddressesCollection positions = New<RouteAddressesCollection>("RouteAddressesCollection");
			positions.Route = p_oRoute.RouteKey;
			Result result = Print("Positions of route " + p_oRoute.RouteId, positions.Load());
			foreach (RouteAddresses position in positions.Cast<RouteAddresses>().OrderBy(p => p.IndexNumber))
				Console.WriteLine("  address " + position.Address.AddressKey + ", position " + position.Position + ": index " + position.IndexNumber + ", sequence " + position.SequenceNumber);
			return result;
		}
	}
}
