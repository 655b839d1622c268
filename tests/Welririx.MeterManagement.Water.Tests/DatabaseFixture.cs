using System;
using System.Diagnostics;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>
	/// Recreates the schemas once for the test run (stubs/db/start --reload) and hands out the user the
	/// components work for.
	/// </summary>
	public class DatabaseFixture
	{
		public DatabaseFixture()
		{
			string root = AppContext.BaseDirectory;
			// Walks up from the test binaries to the folder that holds the solution file, where
			// stubs/db/start lives.
			while (root != null && !File.Exists(Path.Combine(root, "Welririx.MeterManagement.Water.sln")))
				root = Path.GetDirectoryName(root);
			ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(root, "stubs", "db", "start") + " --reload")
			{
				WorkingDirectory = root,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			using (Process process = Process.Start(start))
			{
				// The output is kept so that a failed reload shows it in the exception.
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				if (process.ExitCode != 0)
					throw new InvalidOperationException("stubs/db/start --reload failed: " + output);
			}
			// The test user also becomes the default user, so DataServices calls whose source is
			// not a user, component or provider run on its connection.
			User = new AccessUser("TESTER");
			ServerApplication.DefaultUser = User;
		}

		public IAccessUser User { get; private set; }

		/// <summary>A component created by moniker the way the product's screens create it.</summary>
		public T New<T>(string p_sName, string p_sNamespace = "Welririx.MeterManagement.Water.") where T : class
		{
			return (T)ServerApplication.NewComponent(p_sNamespace + p_sName, User);
		}

		/// <summary>Runs a statement on the test user's connection.</summary>
		public void Sql(string p_sSql)
		{
			// A failing statement fails the calling test at once.
			Result result = DataServices.ExecSQLNonSelect(User, p_sSql);
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>The first value a query returns.</summary>
		public object Scalar(string p_sSql)
		{
			return User.GetProvider().Scalar(p_sSql, null);
		}

		/// <summary>The first value a query returns, as a number.</summary>
		public int Number(string p_sSql) { return Convert.ToInt32(Scalar(p_sSql)); }

		/// <summary>The first value a query returns, as text.</summary>
		public string Text(string p_sSql) { return Convert.ToString(Scalar(p_sSql)); }

		/// <summary>The next value of a sequence (a new key).</summary>
		public int Next(string p_sSequence) { return Number("SELECT " + p_sSequence + ".NEXTVAL FROM DUAL"); }

		/// <summary>An active account at the address with an active water service at position 1.</summary>
		public void Account(int p_iAddress, string p_sNumber, int p_iOpenDaysAgo)
		{
			// 42 is the asset type the export tests give their meters' COMP and ASSLOC rows; the
			// service option and the position use it too.
			int account = Next("BILLING.ZEQ_ACCOUNT"), option = Next("BILLING.ZEQ_SERVICEOPTIONS"), service = Next("BILLING.ZEQ_ACCOUNTSERVICE");
			// The account, its service and its position all start p_iOpenDaysAgo days before now.
			Sql("INSERT INTO BILLING.ACCOUNT (ACCOUNTKEY, ACCOUNTNUMBER, ADDRKEY, ACCOUNTSTATUS, OPENDATE) VALUES (" + account + ", '" + p_sNumber + "', " + p_iAddress + ", 'A', SYSDATE - " + p_iOpenDaysAgo + ")");
			Sql("INSERT INTO BILLING.SERVICEOPTIONS (SERVICEOPTIONSKEY, DESCRIPT, ASSETTYPE) VALUES (" + option + ", 'Water', 42)");
			Sql("INSERT INTO BILLING.ACCOUNTSERVICE (ACCOUNTSERVICEKEY, ACCOUNTKEY, SERVICEOPTIONSKEY, STARTDTTM) VALUES (" + service + ", " + account + ", " + option + ", SYSDATE - " + p_iOpenDaysAgo + ")");
			Sql("INSERT INTO BILLING.ACCOUNTSERVICEPOSITION (ACCOUNTSERVICEPOSITIONKEY, ACCOUNTSERVICEKEY, ADDRKEY, POSITION, ASSETTYPE, STARTDTTM) VALUES (BILLING.ZEQ_ACCOUNTSERVICEPOSITION.NEXTVAL, " + service + ", " + p_iAddress + ", 1, 42, SYSDATE - " + p_iOpenDaysAgo + ")");
		}
	}

	/// <summary>
	/// xUnit shares one fixture across every class of the "Database" collection, so the schema
	/// reload runs once and those classes do not run in parallel.
	/// </summary>
	[CollectionDefinition("Database")]
	public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
