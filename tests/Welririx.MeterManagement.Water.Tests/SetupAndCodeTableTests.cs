/*
 * Exercises the setup and code tables of meter management through their business objects, adding,
 * changing, reloading and deleting rows and checking some values by direct SQL. Route setup is a
 * single existing row that is loaded and updated, never added. Field codes are keyed by their
 * code, so a row without one is refused. Instruction codes and reading cycles are filtered by
 * effective and expire dates measured against today. Several tests end by deleting the rows they
 * added.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>The setup and code-table jobs: route setup, field codes, instruction codes, reading cycles, meter service statuses.</summary>
	[Collection("Database")]
	public class SetupAndCodeTableTests
	{
		private readonly DatabaseFixture m_oDb;
		public SetupAndCodeTableTests(DatabaseFixture p_oDb) { m_oDb = p_oDb; }

		[Fact]
		public void RouteSetupIsLoadedUpdatedAndListed()
		{
			IRouteSetup setup = m_oDb.New<IRouteSetup>("RouteSetup");
			Result result = setup.LoadRouteSetup();
			// The setup row must already exist. A no-data result counts as a failure here even
			// when it is flagged as a success.
			Assert.True(result.IsSuccess && !result.IsNoDataFound, result.ToString());

			setup.UpdateSequenceNumberOption = UpdSeqNumbersInRoute.Automatically;
			setup.StartSequenceNumber = 10;
			setup.SequenceNumberInterval = 5;
			result = setup.Update();
			Assert.True(result.IsSuccess, result.ToString());

			// A second object reloads the row, so the asserts see stored values. The raw column
			// shows that Automatically is stored as "R".
			IRouteSetup reloaded = m_oDb.New<IRouteSetup>("RouteSetup");
			Assert.True(reloaded.LoadRouteSetup().IsSuccess);
			Assert.Equal(UpdSeqNumbersInRoute.Automatically, reloaded.UpdateSequenceNumberOption);
			Assert.Equal(10, reloaded.StartSequenceNumber);
			Assert.Equal(5, reloaded.SequenceNumberInterval);
			Assert.Equal("R", m_oDb.Scalar("SELECT UPDSEQNOOPT FROM METERMANAGEMENT_WATER.ROUTESETUP WHERE ROUTESETUPKEY = 1"));

			IRouteSetupCollection all = m_oDb.New<IRouteSetupCollection>("RouteSetupCollection");
			Assert.True(all.Load().IsSuccess);
			// The full listing includes the setup with key 1, the same row the raw query reads.
			Assert.Contains(System.Linq.Enumerable.Cast<IRouteSetup>(all), c => c.RouteSetupKey == 1);
		}

		[Fact]
		public void FieldCodeIsAddedUpdatedLoadedAndDeleted()
		{
			IFieldCode code = m_oDb.New<IFieldCode>("FieldCode");
			code.Code = "DOG";
			code.Description = "Dog in yard";
			Result result = code.Add();
			Assert.True(result.IsSuccess, result.ToString());

			IFieldCode loaded = m_oDb.New<IFieldCode>("FieldCode");
			loaded.Code = "DOG";
			Assert.Equal("Dog in yard", loaded.Description);
			loaded.Description = "Dangerous dog";
			Assert.True(loaded.Update().IsSuccess);

			IFieldCodeCollection codes = m_oDb.New<IFieldCodeCollection>("FieldCodeCollection");
			Assert.True(codes.Load().IsSuccess);
			Assert.Contains(System.Linq.Enumerable.Cast<IFieldCode>(codes), c => c.Code == "DOG" && c.Description == "Dangerous dog");

			// After the delete, looking the code up again gives a no-data result rather than an
			// error.
			Assert.True(loaded.Delete().IsSuccess);
			IFieldCode gone = m_oDb.New<IFieldCode>("FieldCode");
			gone.Code = "DOG";
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void CodeTableRowWithoutItsCodeIsRefused()
		{
			// A description alone fails to add, and the count query confirms no row with that
			// description was written.
			IFieldCode code = m_oDb.New<IFieldCode>("FieldCode");
			code.Description = "No code";
			Result result = code.Add();
			Assert.False(result.IsSuccess);
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.FIELDCODE WHERE DESCRIPT = 'No code'"));
		}

		[Fact]
		public void InstructionCodesAreLoadedByTypeWhenEffectiveToday()
		{
			// Four codes bracket today: SKIP started ten days ago with no expire date, SKIPOLD
			// expired yesterday, SKIPNEW starts tomorrow, and DUAL runs from today for five days.
			// Only SKIP and DUAL are effective, each under its own type flag.
			AddInstructionCode("SKIP", c => c.IsSkipRecordIdentifier = true, DateTime.Today.AddDays(-10), NullDefault.DateTimeDefault);
			AddInstructionCode("SKIPOLD", c => c.IsSkipRecordIdentifier = true, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-1));
			AddInstructionCode("SKIPNEW", c => c.IsSkipRecordIdentifier = true, DateTime.Today.AddDays(1), NullDefault.DateTimeDefault);
			AddInstructionCode("DUAL", c => c.IsDualRegisterIdentifier = true, DateTime.Today, DateTime.Today.AddDays(5));

			IInstructionCodeCollection skips = m_oDb.New<IInstructionCodeCollection>("InstructionCodeCollection");
			// Loading by type returns only codes that have that type's flag set and are effective
			// today.
			Assert.True(skips.LoadInstructionCodes(MeterInstructionTypes.SkipRecord).IsSuccess);
			Assert.Equal(new[] { "SKIP" }, Codes(skips));

			IInstructionCodeCollection duals = m_oDb.New<IInstructionCodeCollection>("InstructionCodeCollection");
			Assert.True(duals.LoadInstructionCodes(MeterInstructionTypes.DualRegister).IsSuccess);
			Assert.Equal(new[] { "DUAL" }, Codes(duals));

			InstructionCode dual = m_oDb.New<InstructionCode>("InstructionCode");
			dual.Code = "DUAL";
			// Clearing the only dual-register flag leaves no match, which comes back as no-data
			// rather than as an empty success.
			dual.IsDualRegisterIdentifier = false;
			Assert.True(dual.Update().IsSuccess);
			IInstructionCodeCollection none = m_oDb.New<IInstructionCodeCollection>("InstructionCodeCollection");
			Assert.True(none.LoadInstructionCodes(MeterInstructionTypes.DualRegister).IsNoDataFound);
			Assert.True(dual.Delete().IsSuccess);
		}

		/// <summary>
		/// Uses the code as its own description and lets the caller set the type flag before the
		/// add.
		/// </summary>
		private void AddInstructionCode(string p_sCode, Action<InstructionCode> p_oFlag, DateTime p_dtEffective, DateTime p_dtExpire)
		{
			InstructionCode code = m_oDb.New<InstructionCode>("InstructionCode");
			code.Code = p_sCode;
			code.Description = p_sCode;
			code.EffectiveDate = p_dtEffective;
			code.ExpireDate = p_dtExpire;
			p_oFlag(code);
			Result result = code.Add();
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>
		/// Collects the code of each item in enumeration order, so the array asserts also check
		/// order.
		/// </summary>
		private static string[] Codes(IComponentCollection p_oCodes)
		{
			System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
			foreach (IComponentCode code in p_oCodes)
				codes.Add(code.Code);
			return codes.ToArray();
		}

		[Fact]
		public void ReadingCycleIsMaintainedAndEffectiveCyclesAreListed()
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			cycle.Code = "C01";
			cycle.Description = "Cycle one";
			Assert.True(cycle.Add().IsSuccess);
			IReadingCycle expired = m_oDb.New<IReadingCycle>("ReadingCycle");
			expired.Code = "C99";
			// This cycle expired yesterday, so the effective-only load leaves it out. C01 sets no
			// expire date and is listed.
			expired.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.True(expired.Add().IsSuccess);

			IReadingCycle loaded = m_oDb.New<IReadingCycle>("ReadingCycle");
			loaded.Code = "C01";
			Assert.True(loaded.LoadByKey().IsSuccess);
			loaded.AverageConsumption = 12.5;
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(12.5, Convert.ToDouble(m_oDb.Scalar("SELECT AVERAGECONSUMPTION FROM METERMANAGEMENT_WATER.READINGCYCLE WHERE CODE = 'C01'")));
			// No route uses C01, so it reports no route children.
			Assert.False(loaded.HasRouteChildren);

			IReadingCycleCollection effective = m_oDb.New<IReadingCycleCollection>("ReadingCycleCollection");
			Assert.True(effective.Load(true).IsSuccess);
			Assert.Contains("C01", Codes(effective));
			Assert.DoesNotContain("C99", Codes(effective));

			Assert.True(expired.Delete().IsSuccess);
		}

		[Fact]
		public void ReadingCycleConvertsPadsAndRefusesEmptyInput()
		{
			IReadingCycle cycle = m_oDb.New<IReadingCycle>("ReadingCycle");
			// The asserts fix the padding rule: "12" with 3 gets three zeros appended, "12" with 0
			// is returned unchanged, and an empty input throws a plain Exception.
			Assert.Equal("12000", cycle.ConvertReadingCycle("12", 3));
			Assert.Equal("12", cycle.ConvertReadingCycle("12", 0));
			Assert.Throws<Exception>(() => cycle.ConvertReadingCycle("", 2));

			double factor;
			// A known unit name yields its factor, 100 for hundred cubic feet. An unknown name
			// yields a failed result rather than an exception.
			Assert.True(cycle.GetUnitConversionFactor("Hundred Cubic Feet", out factor).IsSuccess);
			Assert.Equal(100.0, factor);
			Assert.False(cycle.GetUnitConversionFactor("Furlongs", out factor).IsSuccess);
		}

		[Fact]
		public void MeterServiceStatusIsMaintainedAndListed()
		{
			IMeterServiceStatus status = m_oDb.New<IMeterServiceStatus>("MeterServiceStatus");
			status.ServiceStatus = "Locked";
			status.MeterOnOff = 0;
			Assert.True(status.Add().IsSuccess);
			Assert.True(status.MeterServiceStatusKey > 1);

			IMeterServiceStatusCollection statuses = m_oDb.New<IMeterServiceStatusCollection>("MeterServiceStatusCollection");
			// Filtering the collection by key yields exactly the status just added.
			statuses.MeterServiceStatusKey = status.MeterServiceStatusKey;
			Assert.True(statuses.Load().IsSuccess);
			Assert.Single(statuses);
			Assert.Equal("Locked", ((IMeterServiceStatus)statuses[0]).ServiceStatus);

			status.ServiceStatus = "Active";
			Assert.True(status.Update().IsSuccess);
			Assert.True(status.Delete().IsSuccess);
		}
	}
}
