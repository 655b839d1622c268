/*
 * Drives usage estimation against the shared test database. Helpers add formulas as event
 * handlers, rule groups with optional condition and default formulas, ordered rules, and the
 * estimation setup, whose four slots each name the rule group for one kind of estimation.
 * Evaluation tests install a meter at position 1 of a new address, may store past readings, and
 * estimate a reading of usage 10 and high usage 4, so each expected value can be traced from the
 * formulas. Rules run by calculation order and the first holding condition decides; a holding
 * sub-group replaces its parent's rules; the group default applies when nothing holds.
 */
using System;
using System.Linq;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.MeterManagement.Water.Tests
{
	/// <summary>Usage estimation: rule groups, rules and the estimation setup; estimating a reading; estimate setups, groups, exceptions and history.</summary>
	[Collection("Database")]
	public class UsageTests
	{
		private readonly DatabaseFixture m_oDb;
		public UsageTests(DatabaseFixture p_oDb) { m_oDb = p_oDb; }

		#region Helpers

		/// <summary>
		/// Stores the expression as both the name and the formula of a new event handler. Groups
		/// and rules then refer to that handler, not to the text.
		/// </summary>
		private IEventHandler Formula(string p_sFormula)
		{
			IEventHandler handler = m_oDb.New<IEventHandler>("EventHandler", "Welririx.Core.");
			handler.Name = p_sFormula;
			handler.Formula = p_sFormula;
			Result result = handler.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return handler;
		}

		/// <summary>
		/// Each formula left null is not set, so a group may have no condition or no default.
		/// Passing a parent makes the group a sub-group of it.
		/// </summary>
		private UsageEstimateRuleGroup Group(string p_sId, string p_sCondition, string p_sDefault, IUsageEstimateRuleGroup p_oParent = null, string p_sHighDefault = null)
		{
			UsageEstimateRuleGroup group = m_oDb.New<UsageEstimateRuleGroup>("UsageEstimateRuleGroup");
			group.UsageEstimateRuleGroupID = p_sId;
			if (p_sCondition != null)
				group.ConditionFormula = Formula(p_sCondition);
			if (p_sDefault != null)
				group.DefaultEstimateFormula = Formula(p_sDefault);
			if (p_sHighDefault != null)
				group.HighDefaultEstimateFormula = Formula(p_sHighDefault);
			if (p_oParent != null)
				group.ParentGroup = p_oParent;
			Result result = group.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return group;
		}

		/// <summary>
		/// Null formulas stay unset. Giving exception text also marks the rule as an exception, and
		/// that text comes back as the estimation message when the rule decides.
		/// </summary>
		private UsageEstimateRule Rule(IUsageEstimateRuleGroup p_oGroup, string p_sId, int p_iOrder, string p_sCondition, string p_sUsage,
			string p_sException = null, string p_sHighCondition = null, string p_sHighUsage = null)
		{
			UsageEstimateRule rule = m_oDb.New<UsageEstimateRule>("UsageEstimateRule");
			rule.UsageEstimateRuleGroup = p_oGroup;
			rule.UsageEstimateRuleID = p_sId;
			rule.CalculationOrder = p_iOrder;
			if (p_sCondition != null)
				rule.ConditionFormula = Formula(p_sCondition);
			if (p_sUsage != null)
				rule.UsageEstimateFormula = Formula(p_sUsage);
			if (p_sHighCondition != null)
				rule.HighConditionFormula = Formula(p_sHighCondition);
			if (p_sHighUsage != null)
				rule.HighUsageEstimateFormula = Formula(p_sHighUsage);
			if (p_sException != null)
			{
				rule.IsException = true;
				rule.ExceptionDescription = p_sException;
			}
			Result result = rule.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return rule;
		}

		/// <summary>
		/// The four groups fill the cycle-route, single-cycle, exchange-remove and single-non-cycle
		/// slots in that order. The maximum caps how many consecutive estimated readings are
		/// allowed.
		/// </summary>
		private UsageEstimationSetup Setup(IUsageEstimateRuleGroup p_oCycleRoute, IUsageEstimateRuleGroup p_oSingleCycle,
			IUsageEstimateRuleGroup p_oExchangeRemove, IUsageEstimateRuleGroup p_oSingleNonCycle, int p_iMaximum)
		{
			UsageEstimationSetup setup = m_oDb.New<UsageEstimationSetup>("UsageEstimationSetup");
			setup.DefaultCycleRouteRuleGroup = p_oCycleRoute;
			setup.DefaultSingleCycleRuleGroup = p_oSingleCycle;
			setup.DefaultExchangeRemoveRuleGroup = p_oExchangeRemove;
			setup.DefaultSingleNonCycleRuleGroup = p_oSingleNonCycle;
			setup.MaximumConsecutiveEstimations = p_iMaximum;
			Result result = setup.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return setup;
		}

		/// <summary>An address with a water meter installed at position 1; the meter's key.</summary>
		private int InstalledMeter(out int p_iAddress)
		{
			// Keys come from their sequences, so each call gives a new meter and address. The
			// meter goes into both component tables and is installed at position 1 400 days back,
			// earlier than the readings these tests store.
			int meter = m_oDb.Next("ASSETMANAGEMENT.ZEQ_COMP");
			p_iAddress = m_oDb.Next("PROPERTY.ZEQ_ADDRESS");
			m_oDb.Sql("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, ADDRNO, STNAME) VALUES (" + p_iAddress + ", '7', 'Usage')");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY, COMPTYPE, UNITID) VALUES (" + meter + ", 42, 'M-" + meter + "')");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.COMPWMTR (COMPKEY, UNITID) VALUES (" + meter + ", 'M-" + meter + "')");
			m_oDb.Sql("INSERT INTO ASSETMANAGEMENT.ASSLOC (ASSLOCKEY, COMPKEY, ADDRKEY, POSITION, ASSETTYPE, INSTDT) VALUES (ASSETMANAGEMENT.ZEQ_ASSLOC.NEXTVAL, "
				+ meter + ", " + p_iAddress + ", 1, 42, SYSDATE - 400)");
			return meter;
		}

		/// <summary>Stored readings of a meter, 30 days apart, oldest first, estimated or not.</summary>
		private void Readings(int p_iMeter, params bool[] p_aEstimated)
		{
			// For n flags, reading i is stored 30*(n-i) days ago with value 100*(i+1) and usage
			// 100. With four flags the readings fall 120, 90, 60 and 30 days back, so the last
			// flag is the newest reading.
			for (int i = 0; i < p_aEstimated.Length; i++)
				m_oDb.Sql("INSERT INTO ASSETMANAGEMENT_WATER.METERREADING (READINGKEY, COMPKEY, READDTTM, READING, USAGE, ESTMFLAG) VALUES (ASSETMANAGEMENT_WATER.ZEQ_METERREADING.NEXTVAL, "
					+ p_iMeter + ", SYSDATE - " + (30 * (p_aEstimated.Length - i)) + ", " + (100 * (i + 1)) + ", 100, '" + (p_aEstimated[i] ? "Y" : "N") + "')");
		}

		/// <summary>The reading to estimate: usage 10, high-register usage 4.</summary>
		private IMeterReading Reading()
		{
			IMeterReading reading = m_oDb.New<IMeterReading>("MeterReading", "Welririx.AssetManagement.Water.");
			reading.ReadingDateTime = DateTime.Today;
			reading.Usage = 10;
			reading.HighUsage = 4;
			return reading;
		}

		#endregion

		#region Configuration

		[Fact]
		public void EstimationConfigurationIsAddedUpdatedAndDeleted()
		{
			// Both groups have only a default formula, so nothing in this test evaluates the
			// rule's condition or usage.
			UsageEstimateRuleGroup group = Group("CFG-G1", null, "MeterReading.Usage");
			UsageEstimateRuleGroup other = Group("CFG-G2", null, "MeterReading.Usage");
			UsageEstimateRule rule = Rule(group, "CFG-R1", 1, "MeterReading.Usage > 0", "MeterReading.Usage * 2");
			UsageEstimationSetup setup = Setup(group, other, other, other, 3);
			Assert.True(group.UsageEstimateRuleGroupKey > 1 && rule.UsageEstimateRuleKey > 1 && setup.UsageEstimationSetupKey > 1);

			group.Description = "Cycle route group";
			Assert.True(group.Update().IsSuccess);
			rule.CalculationOrder = 5;
			Assert.True(rule.Update().IsSuccess);
			setup.MaximumConsecutiveEstimations = 4;
			Assert.True(setup.Update().IsSuccess);
			Assert.Equal("Cycle route group", m_oDb.Scalar("SELECT DESCRIPTION FROM METERMANAGEMENT_WATER.USGESTRULEGRP WHERE USGESTRULEGRPKEY = " + group.UsageEstimateRuleGroupKey));
			Assert.Equal(5, m_oDb.Number("SELECT CALCORDER FROM METERMANAGEMENT_WATER.USGESTRULE WHERE USGESTRULEKEY = " + rule.UsageEstimateRuleKey));
			Assert.Equal(4, m_oDb.Number("SELECT MAXNUMBEREST FROM METERMANAGEMENT_WATER.USGESTSETUP WHERE USGESTSETUPKEY = " + setup.UsageEstimationSetupKey));

			// Deletion runs setup, then rule, then group, because the setup and the rule both
			// refer to the group.
			Assert.True(setup.Delete().IsSuccess);
			Assert.True(rule.Delete().IsSuccess);
			Assert.True(group.Delete().IsSuccess);
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.USGESTRULEGRP WHERE USGESTRULEGRPKEY = " + group.UsageEstimateRuleGroupKey));
		}

		[Fact]
		public void ConfigurationChecksCountWhatTheScreensAsk()
		{
			IEventHandler condition = Formula("MeterReading.Usage > 100");
			// The group is built by hand rather than with Group so that the condition handler's
			// key is available for ValidateUniqueEstimateGroupKey.
			UsageEstimateRuleGroup used = m_oDb.New<UsageEstimateRuleGroup>("UsageEstimateRuleGroup");
			used.UsageEstimateRuleGroupID = "CHK-G1";
			used.ConditionFormula = condition;
			Assert.True(used.Add().IsSuccess);
			UsageEstimateRuleGroup other = Group("CHK-G2", null, null);
			UsageEstimateRuleGroup unused = Group("CHK-G3", null, null);
			Setup(used, other, other, other, 3);

			// a group in one slot of the setup is in use
			int count;
			UsageEstimationSetupCollection setups = m_oDb.New<UsageEstimationSetupCollection>("UsageEstimationSetupCollection");
			// Only the cycle-route slot holds CHK-G1, which gives a count of 1. CHK-G3 is in no
			// slot, which gives 0.
			Assert.True(setups.CheckForGroupInSetup(used.UsageEstimateRuleGroupKey, out count).IsSuccess);
			Assert.Equal(1, count);
			Assert.True(setups.CheckForGroupInSetup(unused.UsageEstimateRuleGroupKey, out count).IsSuccess);
			Assert.Equal(0, count);

			// group IDs: another group with the ID (and the condition formula)
			UsageEstimateRuleGroupCollection groups = m_oDb.New<UsageEstimateRuleGroupCollection>("UsageEstimateRuleGroupCollection");
			// The key passed is left out of the count. Checking CHK-G1 from the unused group finds
			// the used one; checking it from the used group itself finds nothing.
			Assert.True(groups.ValidateRuleGroupEstimationID(unused.UsageEstimateRuleGroupKey, "CHK-G1", out count).IsSuccess);
			Assert.Equal(1, count);
			Assert.True(groups.ValidateRuleGroupEstimationID(used.UsageEstimateRuleGroupKey, "CHK-G1", out count).IsSuccess);
			Assert.Equal(0, count);
			// This check also requires the condition handler to match: the real handler key counts
			// 1, and that key plus one counts 0.
			Assert.True(groups.ValidateUniqueEstimateGroupKey(unused.UsageEstimateRuleGroupKey, "CHK-G1", condition.HandlerKey, out count).IsSuccess);
			Assert.Equal(1, count);
			Assert.True(groups.ValidateUniqueEstimateGroupKey(unused.UsageEstimateRuleGroupKey, "CHK-G1", condition.HandlerKey + 1, out count).IsSuccess);
			Assert.Equal(0, count);

			// rules of a group: IDs, calculation orders, children
			UsageEstimateRule second = Rule(used, "CHK-R2", 2, null, null);
			UsageEstimateRule first = Rule(used, "CHK-R1", 1, null, null);
			Rule(other, "CHK-R3", 1, null, null);
			UsageEstimateRuleCollection rules = m_oDb.New<UsageEstimateRuleCollection>("UsageEstimateRuleCollection");
			// Rule IDs use the same exclusion. With IntDefault no CHK-R1 row is excluded, so it
			// counts once.
			Assert.True(rules.ValidateUniqueEstimateRule("CHK-R1", second.UsageEstimateRuleKey, out count).IsSuccess);
			Assert.Equal(1, count);
			Assert.True(rules.ValidateUniqueEstimateRule("CHK-R1", first.UsageEstimateRuleKey, out count).IsSuccess);
			Assert.Equal(0, count);
			Assert.True(rules.ValidateUniqueEstimateRule("CHK-R1", NullDefault.IntDefault, out count).IsSuccess);
			Assert.Equal(1, count);
			// Child rules and calculation orders are counted per group, so CHK-R3 in the other
			// group adds nothing to these counts.
			Assert.True(rules.CheckForChildRules(used.UsageEstimateRuleGroupKey, out count).IsSuccess);
			Assert.Equal(2, count);
			Assert.True(rules.CheckForChildRules(unused.UsageEstimateRuleGroupKey, out count).IsSuccess);
			Assert.Equal(0, count);
			Assert.True(rules.CountEstimateRuleCalcOrder(used.UsageEstimateRuleGroupKey, 2, out count).IsSuccess);
			Assert.Equal(1, count);
			Assert.True(rules.CountEstimateRuleCalcOrder(used.UsageEstimateRuleGroupKey, 3, out count).IsSuccess);
			Assert.Equal(0, count);

			// CHK-R1 is added after CHK-R2 yet loads first, so child rules come back by
			// calculation order. NextCalculationOrders then keeps only the rules with an order
			// above 1.
			Assert.True(rules.LoadChildRule(used.UsageEstimateRuleGroupKey).IsSuccess);
			Assert.Equal(new[] { "CHK-R1", "CHK-R2" }, rules.Cast<UsageEstimateRule>().Select(r => r.UsageEstimateRuleID).ToArray());
			Assert.True(rules.NextCalculationOrders(used.UsageEstimateRuleGroupKey, 1).IsSuccess);
			Assert.Equal(new[] { "CHK-R2" }, rules.Cast<UsageEstimateRule>().Select(r => r.UsageEstimateRuleID).ToArray());

			// the sub-groups of a group
			UsageEstimateRuleGroup child = Group("CHK-G4", "true", null, used);
			groups = m_oDb.New<UsageEstimateRuleGroupCollection>("UsageEstimateRuleGroupCollection");
			groups.ParentGroup = used.UsageEstimateRuleGroupKey;
			Assert.True(groups.Load().IsSuccess);
			Assert.Equal(new[] { child.UsageEstimateRuleGroupKey }, groups.Cast<UsageEstimateRuleGroup>().Select(g => g.UsageEstimateRuleGroupKey).ToArray());
		}

		[Fact]
		public void RequiredGroupsAndRuleValuesAreRefused()
		{
			UsageEstimateRuleGroup group = Group("REQ-G1", null, null);
			// The single-non-cycle slot is left empty, and the add fails with this code.
			UsageEstimationSetup setup = m_oDb.New<UsageEstimationSetup>("UsageEstimationSetup");
			setup.DefaultCycleRouteRuleGroup = group;
			setup.DefaultSingleCycleRuleGroup = group;
			setup.DefaultExchangeRemoveRuleGroup = group;
			Result result = setup.Add();
			Assert.False(result.IsSuccess);
			Assert.Equal(7460006, result.Code);

			UsageEstimateRule rule = m_oDb.New<UsageEstimateRule>("UsageEstimateRule");
			rule.UsageEstimateRuleID = "REQ-R1";
			// A rule without a group fails with one code; with a group but no ID it fails with
			// another. Each missing value thus has its own code.
			result = rule.Add();
			Assert.False(result.IsSuccess);
			Assert.Equal(7452006, result.Code);
			rule.UsageEstimateRuleGroup = group;
			rule.UsageEstimateRuleID = null;
			result = rule.Add();
			Assert.Equal(7452008, result.Code);
		}

		#endregion

		#region Evaluation

		[Fact]
		public void ReadingIsEstimatedByTheFirstRuleWhoseConditionHolds()
		{
			int address;
			InstalledMeter(out address);
			// Trace with usage 10: order 1 needs usage > 50 and fails, and order 2 needs usage > 5
			// and holds, giving 10 * 2 = 20. The unconditioned order 3 rule and the +1000 default
			// are never reached. The rules are added in reverse, so calculation order, not
			// insertion order, decides.
			UsageEstimateRuleGroup group = Group("EVL-G1", null, "MeterReading.Usage + 1000");
			Rule(group, "EVL-R3", 3, null, "MeterReading.Usage * 4");
			Rule(group, "EVL-R2", 2, "MeterReading.Usage > 5", "MeterReading.Usage * 2");
			Rule(group, "EVL-R1", 1, "MeterReading.Usage > 50", "MeterReading.Usage * 3");
			UsageEstimationSetup setup = Setup(group, group, group, group, 3);

			double usage;
			bool isException;
			string message;
			Result result = setup.DefaultCycleRouteEstimation(false, address, 1, Reading(), out usage, out isException, out message);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(20, usage);
			Assert.False(isException);
			Assert.True(string.IsNullOrEmpty(message));
		}

		[Fact]
		public void WithoutMatchingRuleEachEstimationTakesItsGroupsDefault()
		{
			int address;
			InstalledMeter(out address);
			// Usage 10 fails the only rule, so each slot's group default applies. The results 11,
			// 12, 13 and 14 show that each estimation method reads its own slot.
			UsageEstimateRuleGroup cycleRoute = Group("DEF-G1", null, "MeterReading.Usage + 1");
			Rule(cycleRoute, "DEF-R1", 1, "MeterReading.Usage > 50", "MeterReading.Usage * 3");
			UsageEstimationSetup setup = Setup(cycleRoute, Group("DEF-G2", null, "MeterReading.Usage + 2"),
				Group("DEF-G3", null, "MeterReading.Usage + 3"), Group("DEF-G4", null, "MeterReading.Usage + 4"), 3);

			double usage;
			bool isException;
			string message;
			Assert.True(setup.DefaultCycleRouteEstimation(false, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(11, usage);
			Assert.True(setup.DefaultSingleCycleReadEstimation(false, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(12, usage);
			Assert.True(setup.DefaultExchangeRemoveEstimation(false, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(13, usage);
			Assert.True(setup.DefaultSingleNonCycleReadEstimation(false, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(14, usage);
		}

		[Fact]
		public void MatchingSubGroupIsEvaluatedInsteadOfTheGroupsOwnRules()
		{
			int address;
			int meter = InstalledMeter(out address);
			UsageEstimateRuleGroup root = Group("SUB-G1", null, "MeterReading.Usage + 100");
			Rule(root, "SUB-R1", 1, null, "MeterReading.Usage * 9");
			// Only SUB-G2's condition holds, since it matches this meter's unit ID. Its location
			// rule gives 10 * 7 = 70 along with its exception text. For the second meter neither
			// sub-group holds, and the root's unconditioned rule gives 10 * 9 = 90.
			UsageEstimateRuleGroup matching = Group("SUB-G2", "WaterMeter.ID = 'M-" + meter + "'", "MeterReading.Usage + 200", root);
			Group("SUB-G3", "WaterMeter.ID = 'NONE'", "MeterReading.Usage + 300", root);
			Rule(matching, "SUB-R2", 1, "LocationHistory.Position = 1", "MeterReading.Usage * 7", "Estimated from the location rule");
			UsageEstimationSetup setup = Setup(root, root, root, root, 3);

			double usage;
			bool isException;
			string message;
			Result result = setup.DefaultSingleCycleReadEstimation(false, address, 1, Reading(), out usage, out isException, out message);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(70, usage);
			Assert.True(isException);
			Assert.Equal("Estimated from the location rule", message);

			// no sub-group holds at another position: the group's own rules
			int other;
			InstalledMeter(out other);
			result = setup.DefaultSingleCycleReadEstimation(false, other, 1, Reading(), out usage, out isException, out message);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.Equal(90, usage);
			Assert.False(isException);
		}

		[Fact]
		public void HighRegisterTakesTheHighFormulas()
		{
			int address;
			InstalledMeter(out address);
			// With the high flag set, the high condition 4 > 1 holds and gives 4 * 5 = 20. Without
			// the flag, usage 10 fails > 50, so the default gives 10 + 1 = 11.
			UsageEstimateRuleGroup group = Group("HIGH-G1", null, "MeterReading.Usage + 1", null, "MeterReading.HighUsage + 1");
			Rule(group, "HIGH-R1", 1, "MeterReading.Usage > 50", "MeterReading.Usage * 2", null, "MeterReading.HighUsage > 1", "MeterReading.HighUsage * 5");
			UsageEstimationSetup setup = Setup(group, group, group, group, 3);

			double usage;
			bool isException;
			string message;
			Assert.True(setup.DefaultExchangeRemoveEstimation(true, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(20, usage);
			Assert.True(setup.DefaultExchangeRemoveEstimation(false, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(11, usage);

			// The high condition 4 > 100 fails, so the high default 4 + 1 = 5 applies. The rule's
			// unconditioned ordinary formula is not used for the high register.
			UsageEstimateRuleGroup defaultOnly = Group("HIGH-G2", null, "MeterReading.Usage + 1", null, "MeterReading.HighUsage + 1");
			Rule(defaultOnly, "HIGH-R2", 1, null, "MeterReading.Usage * 2", null, "MeterReading.HighUsage > 100", "MeterReading.HighUsage * 5");
			// Changing the slot in memory is enough; the setup is not updated before estimating.
			setup.DefaultExchangeRemoveRuleGroup = defaultOnly;
			Assert.True(setup.DefaultExchangeRemoveEstimation(true, address, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(5, usage);
		}

		[Fact]
		public void ConsecutiveEstimatesAndUninstalledLocationsGiveNoEstimate()
		{
			UsageEstimateRuleGroup group = Group("MAX-G1", null, "MeterReading.Usage * 2");
			UsageEstimationSetup setup = Setup(group, group, group, group, 3);
			double usage;
			bool isException;
			string message;

			int address;
			int meter = InstalledMeter(out address);
			// The maximum is 3 and the newest three stored readings are estimated. The call still
			// succeeds, but it returns an exception with usage 0 and the MAXESTIMATION text.
			Readings(meter, false, true, true, true);
			Result result = setup.DefaultCycleRouteEstimation(false, address, 1, Reading(), out usage, out isException, out message);
			Assert.True(result.IsSuccess, result.ToString());
			Assert.True(isException);
			Assert.Equal(0, usage);
			Assert.Equal(LocalStrings.Format("MAXESTIMATION"), message);

			// an actual reading among the newest three
			int address2;
			int meter2 = InstalledMeter(out address2);
			// The third-newest reading is actual, so the limit is not reached and the default
			// gives 10 * 2 = 20.
			Readings(meter2, true, true, false, true, true);
			bool reached;
			Assert.True(setup.ValidateConsecutiveEstimateReadings(address2, 1, out reached).IsSuccess);
			Assert.False(reached);
			Assert.True(setup.DefaultCycleRouteEstimation(false, address2, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(20, usage);

			// At address key 1 the asserts expect the UNINSTALLEDASSET message, usage 0 and no
			// exception flag.
			Assert.True(setup.DefaultSingleNonCycleReadEstimation(false, 1, 1, Reading(), out usage, out isException, out message).IsSuccess);
			Assert.Equal(LocalStrings.Format("UNINSTALLEDASSET"), message);
			Assert.False(isException);
			Assert.Equal(0, usage);
		}

		#endregion

		#region Estimate setups, groups, exceptions, history

		/// <summary>
		/// Every estimate setup gets the plain usage formula; only the ID, order and group vary per
		/// call.
		/// </summary>
		private UsageEstimateSetup EstimateSetup(string p_sId, int p_iOrder, IUsageEstimateGroup p_oGroup)
		{
			UsageEstimateSetup setup = m_oDb.New<UsageEstimateSetup>("UsageEstimateSetup");
			setup.UsageEstimateID = p_sId;
			setup.CalculationOrder = p_iOrder;
			setup.UsageEstimateGroup = p_oGroup;
			setup.UsageEstimateFormula = Formula("MeterReading.Usage");
			Result result = setup.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return setup;
		}

		[Fact]
		public void EstimateSetupsGroupsExceptionsAndHistoryAreKept()
		{
			UsageEstimateGroup group = m_oDb.New<UsageEstimateGroup>("UsageEstimateGroup");
			group.Code = "RES";
			group.Description = "Residential";
			Assert.True(group.Add().IsSuccess);
			group.Description = "Residential meters";
			Assert.True(group.Update().IsSuccess);

			// EST-2 is added first yet EST-1 loads first, so the setups of a group come back by
			// calculation order.
			UsageEstimateSetup late = EstimateSetup("EST-2", 2, group);
			UsageEstimateSetup early = EstimateSetup("EST-1", 1, group);
			late.Description = "Second";
			Assert.True(late.Update().IsSuccess);
			UsageEstimateSetupCollection setups = m_oDb.New<UsageEstimateSetupCollection>("UsageEstimateSetupCollection");
			setups.UsageEstimateGroup = "RES";
			Assert.True(setups.LoadUsageEstimateSetups().IsSuccess);
			Assert.Equal(new[] { "EST-1", "EST-2" }, setups.Cast<UsageEstimateSetup>().Select(e => e.UsageEstimateID).ToArray());

			UsageEstimateHistory history = m_oDb.New<UsageEstimateHistory>("UsageEstimateHistory");
			history.UsageEstimateHistoryDateTime = DateTime.Today;
			history.NumberOfEstimations = 2;
			// The history names its rule group by ID text, not by an object.
			history.UsageEstimateRuleGroup = "EVL-G1";
			Result result = history.Add();
			Assert.True(result.IsSuccess, result.ToString());
			history.NumberOfEstimations = 3;
			Assert.True(history.Update().IsSuccess);

			// The exception needs an existing reading, so one estimated reading is stored and its
			// key is taken as the highest key for the meter.
			int meter = InstalledMeter(out int address);
			Readings(meter, true);
			int readingKey = m_oDb.Number("SELECT MAX(READINGKEY) FROM ASSETMANAGEMENT_WATER.METERREADING WHERE COMPKEY = " + meter);
			UsageEstimateException exception = m_oDb.New<UsageEstimateException>("UsageEstimateException");
			exception.EstimatedReading = m_oDb.New<IMeterReading>("MeterReading", "Welririx.AssetManagement.Water.");
			exception.EstimatedReading.ReadingKey = readingKey;
			exception.UsageEstimateHistory = history;
			exception.ExceptionDescription = "Maximum estimations";
			result = exception.Add();
			Assert.True(result.IsSuccess, result.ToString());
			exception.ExceptionDescription = "Maximum estimations reached";
			Assert.True(exception.Update().IsSuccess);
			// Once loaded, the history's exception list holds the one exception added. The -1
			// marks a failed load.
			Assert.Equal(1, history.UsageEstimateException_History.Load().IsSuccess ? history.UsageEstimateException_History.Count : -1);
			Assert.Equal(3, m_oDb.Number("SELECT NUMEST FROM METERMANAGEMENT_WATER.USGESTHIST WHERE USGESTHISTKEY = " + history.UsageEstimateHistoryKey));

			// Deletion runs from the exception to its history, then removes the setups before
			// their group.
			Assert.True(exception.Delete().IsSuccess);
			Assert.True(history.Delete().IsSuccess);
			Assert.True(early.Delete().IsSuccess);
			Assert.True(late.Delete().IsSuccess);
			Assert.True(group.Delete().IsSuccess);
			Assert.Equal(0, m_oDb.Number("SELECT COUNT(*) FROM METERMANAGEMENT_WATER.USAGEESTIMATESETUP WHERE USGESTGRP = 'RES'"));
		}

		[Fact]
		public void EstimateRecordsWithoutTheirRequiredValuesAreRefused()
		{
			UsageEstimateSetup setup = m_oDb.New<UsageEstimateSetup>("UsageEstimateSetup");
			setup.UsageEstimateID = "EST-NOFORMULA";
			Result result = setup.Add();
			Assert.False(result.IsSuccess);
			// A setup with only its ID is refused with this code.
			Assert.Equal(6691001, result.Code);

			UsageEstimateException exception = m_oDb.New<UsageEstimateException>("UsageEstimateException");
			exception.ExceptionDescription = "No reading, no history";
			result = exception.Add();
			Assert.False(result.IsSuccess);
			// An exception with neither a reading nor a history reports each missing value as its
			// own item. The items with codes above 7000000 are exactly these two, in this order.
			Assert.Equal(new long[] { 7458000, 7458002 }, result.Items.Where(i => i.Code > 7000000).Select(i => i.Code).ToArray());
		}

		#endregion
	}
}
