// The start: does the Batch Manager's part for one run of a batch process of the module.
//   dotnet run --project examples/BatchHost -- <process moniker> <condition.xml> [schedule key]
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.MeterManagement.Water.BatchHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: BatchHost <process moniker> <condition.xml> [schedule key]");
				return 2;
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
			object process = ServerApplication.NewComponent(args[0], user);
			if (process == null)
			{
				Console.Error.WriteLine("Cannot create the process " + args[0]);
				return 1;
			}
			Console.Error.WriteLine(args[0] + " is not a batch process.");
			return 1;
		}
	}
}
