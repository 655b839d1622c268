/*
 * Counts and loads usage-estimate rule rows and picks the formula that estimates usage for a meter
 * reading. Three count helpers each build a schema for the UsageEstimateRule table, initialise a
 * DataSource with it and run SelectCount under a filter. Two load helpers fill this collection
 * with a group's rules sorted ascending by calculation order. EvaluateFormula loads the group's
 * rules, takes the first rule whose condition handler returns true, falls back to the group's
 * default formula, and invokes the chosen handler to produce usage. Each step adds its Result to a
 * running total, and later steps check IsSuccess before running.
 */
using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.MeterManagement.Water {
	[Serializable]
    public class UsageEstimateRuleCollection : UsageEstimateRuleCollectionBase, IUsageEstimateRuleCollection {
        #region Constants
		const string sProductFamily = "MeterManagement.Water";
		#endregion Constants
		#region Constructors
		/// <summary>
		/// Hands the serialization data to the base class so the collection can be rebuilt when it
		/// is deserialized.
		/// </summary>
		public UsageEstimateRuleCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) {}
		public UsageEstimateRuleCollection(): base() {}
		#endregion Constructors
		#region Methods
        /// <summary>
        /// Validate the uniqueness for the estimate rule
        /// </summary>
        /// <param name="p_sUsageEstimateRuleID">Usage estimate rule ID</param>
        /// <param name="p_iEstimationRuleKey">Usage estimate rule key that's need to be exclude</param>
        /// <param name="p_iRecordCount">Record Count Return</param>
        /// <returns>Success or Failure Result object</returns>
        public Result ValidateUniqueEstimateRule(string p_sUsageEstimateRuleID, int p_iEstimationRuleKey, out int p_iRecordCount) {
            Result result = Result.Success;
            // The count starts at NullDefault.IntDefault. If schema loading or source
            // initialisation fails, the caller gets that value rather than a real count.
            p_iRecordCount = NullDefault.IntDefault;
            CDBSchema schema = null;
            DataSource source = new DataSource();
            SchemaLoader loader = new SchemaLoader(this.UserInfo.GetProvider());
            if (result.IsSuccess)
                result += loader.AddToSchemaByCommonID(base.TablesProductFamily, "UsageEstimateRule", ref schema);
            if (result.IsSuccess)
                result += source.Init(schema, this.UserInfo.GetProvider());
            DBOperativeCollection ops = new DBOperativeCollection();
            // Only the key column is named here, because the query just needs the number of
            // matching rows.
            ops.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleKey"));
            // The rule ID to check against
            DBOperativeCollection filter = new DBOperativeCollection();
            // When a key is supplied, that rule's own row is excluded, so a rule being edited can
            // keep its ID. For example, editing key 5 with ID R1 counts the other rows with ID R1
            // and a key other than 5, and a count of 0 means the ID is free.
            if (p_iEstimationRuleKey != NullDefault.IntDefault)
                filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleKey", ComparisonOperator.NotEqualTo, p_iEstimationRuleKey));
            // make sure the particular Rule ID not exist yet
            filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleID", ComparisonOperator.Equals, p_sUsageEstimateRuleID));
            // SelectCount runs only if the schema and source steps succeeded. Otherwise
            // p_iRecordCount keeps its default value.
            if (result.IsSuccess)
                result += source.SelectCount(ops, filter, ref p_iRecordCount);
            return result;
        }
        /// <summary>
        /// Counts the rules in a group that have exactly the given calculation order. A count above
        /// zero means another rule in that group already uses that order.
        /// </summary>
        public Result CountEstimateRuleCalcOrder(int p_iGroupKey, int p_iCalculationOrder, out int p_iCount) {
            Result result = Result.Success;
            p_iCount = NullDefault.IntDefault;
            CDBSchema schema = null;
            DataSource source = new DataSource();
            SchemaLoader loader = new SchemaLoader(this.UserInfo.GetProvider());
            result += loader.AddToSchemaByCommonID(base.TablesProductFamily, "UsageEstimateRule", ref schema);
            if (result.IsSuccess)
                result += source.Init(schema, this.UserInfo.GetProvider());
            DBOperativeCollection ops = new DBOperativeCollection();
            ops.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleKey"));
            // The group to count rules for
            DBOperativeCollection filter = new DBOperativeCollection();
            filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleGroup", ComparisonOperator.Equals, p_iGroupKey));
            filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.CalculationOrder", ComparisonOperator.Equals, p_iCalculationOrder));
            if (result.IsSuccess)
                result += source.SelectCount(ops, filter, ref p_iCount);
            return result;
        }
        /// <summary>
        /// Loads a group's rules into this collection in ascending CalculationOrder.
        /// EvaluateFormula relies on this order so that rules with lower orders are tried first.
        /// </summary>
        public Result LoadChildRule(int p_iGroupKey) {
            Result result = Result.Success;
            DBOperativeCollection cols = new DBOperativeCollection();
            DBOperativeCollection filter = new DBOperativeCollection();
            DBOperativeCollection sort = new DBOperativeCollection();
            cols.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule"));
            filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleGroup", ComparisonOperator.Equals, p_iGroupKey));
            sort.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.CalculationOrder", OrderByDirection.Ascending));
            result += this.Load(cols, filter, sort);
            return result;
        }
        /// <summary>
        /// Loads only the group's rules whose order is strictly greater than the one given, in
        /// ascending order. With orders 1, 2, 3 and 4 and p_iCalculationOrder 2, it loads 3 and
        /// then 4.
        /// </summary>
        public Result NextCalculationOrders(int p_iGroupKey, int p_iCalculationOrder) {
            Result result = Result.Success;
            DBOperativeCollection cols = new DBOperativeCollection();
            DBOperativeCollection filter = new DBOperativeCollection();
            DBOperativeCollection sort = new DBOperativeCollection();
            cols.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule"));
            filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleGroup", ComparisonOperator.Equals, p_iGroupKey));
            filter.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.CalculationOrder", ComparisonOperator.GreaterThan, p_iCalculationOrder));
            sort.Add(new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRule.CalculationOrder", OrderByDirection.Ascending));
            result += this.Load(cols, filter, sort);
            return result;
        }
        /// <summary>
        /// p_dUsage is a ref parameter and is written only when a formula handler with a key above
        /// 1 runs successfully. Otherwise it keeps the value the caller passed in.
        /// </summary>
        public Result EvaluateFormula(
            bool   p_bHighRegister,
            int    p_iGroupKey,
            IMeterReading p_objMeterReading, 
            Welririx.AssetManagement.Water.IWaterMeter p_objWaterMeter,
            Welririx.AssetManagement.ILocationHistory p_objLocationHistory,
            Welririx.Billing.IAccountServicePosition p_objAccountServicePosition,
            ref double p_dUsage,
            ref bool p_bIsExceptionRule,
            ref string p_sExceptionMsg ) {
            Result result = Result.Success;
            // A value of 1 marks that no formula has been chosen yet. Throughout this method, only
            // handler keys greater than 1 are treated as something to invoke.
            int iFormula = 1;
            // The exception outputs are reset, so they end up false and default unless a matching
            // rule sets them.
            p_bIsExceptionRule = false;
            p_sExceptionMsg = NullDefault.StringDefault;    
            object result1 = null;
            result += this.LoadChildRule(p_iGroupKey);
            if (result.IsSuccess) 
            {
                // Rules are visited in ascending calculation order, and the first rule whose
                // condition evaluates to true wins.
                foreach (IUsageEstimateRule objRule in this) {
                    // A high register uses each rule's high condition and high formula, while any
                    // other register uses the normal pair.
                    if (p_bHighRegister) {
                        // A condition handler key of 1 or less means the rule has no condition, so
                        // the rule matches whenever it is reached.
                        if (objRule.HighConditionFormula.HandlerKey > 1)
                            result += ServerApplication.InvokeSpecificEvent(objRule.HighConditionFormula.HandlerKey, this.UserInfo, out result1, 
                                p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition);
                        else 
                            // default to true 
                            result1 = true;
                    } else {
                        if (objRule.ConditionFormula.HandlerKey > 1)
                            result += ServerApplication.InvokeSpecificEvent(objRule.ConditionFormula.HandlerKey, this.UserInfo, out result1, 
                                p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition);
                        else
                            // default to true
                            result1 = true;
                    }
                    if (result.IsSuccess) {
                        // Only a boolean true counts as a match. A null, false or non-boolean
                        // handler result moves on to the next rule.
                        if (result1 is bool && (bool)result1) {
                            if (p_bHighRegister) {
                                iFormula = objRule.HighUsageEstimateFormula.HandlerKey;
                            } else {
                                iFormula = objRule.UsageEstimateFormula.HandlerKey;
                            }
                            // The exception flag and message come from the matched rule. They are
                            // kept even if that rule's formula key is 1 and the group default is
                            // used instead.
                            p_bIsExceptionRule = objRule.IsException;
                            p_sExceptionMsg = objRule.ExceptionDescription;
                            break;  //match condition, stop looping
                        }                        
                    }
                }
                // Default Usage estimate
                if (iFormula == 1) {
                    // Reached when no rule matched or when the matched rule's formula key is 1.
                    // The group is loaded by key so its default formula, high or normal, can be
                    // read.
                    IUsageEstimateRuleGroup objGroup = (IUsageEstimateRuleGroup) ServerApplication.NewComponent("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", this.UserInfo);
                    objGroup.UsageEstimateRuleGroupKey = p_iGroupKey;
                    result += objGroup.LoadByKey();
                    if (p_bHighRegister) {
                        iFormula = objGroup.HighDefaultEstimateFormula.HandlerKey;
                    } else {
                        iFormula = objGroup.DefaultEstimateFormula.HandlerKey;
                    }
                }
                // Invoking the Batch Function
                if (result.IsSuccess && iFormula > 1) {
                    result1 = null;
                    result += ServerApplication.InvokeSpecificEvent(iFormula, this.UserInfo, out result1, 
                        p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition);
                    // If the group default key is also 1 or less, no handler runs and p_dUsage
                    // stays unchanged. Here, the handler's object result is converted to a double
                    // only when the call succeeded.
                    if (result.IsSuccess)
                        p_dUsage = (double)Welririx.Core.Converter.CastToDouble(result1);
                }
            } else
                result += new Result(this, 7452999L, ResultSeverity.ApplicationError, "Failed load child rules in EvaluateFormula().");                
            return result;
        }
        /// <summary>
        /// Counts every rule that belongs to the group, whatever its calculation order. A nonzero
        /// count means the group still has child rules.
        /// </summary>
        public Result CheckForChildRules(int p_iGroupKey, out int p_iCount) {
            Result result = Result.Success;
            p_iCount = NullDefault.IntDefault;
            CDBSchema schema = null;
            DataSource source = new DataSource();
            SchemaLoader loader = new SchemaLoader(this.UserInfo.GetProvider());
            result += loader.AddToSchemaByCommonID(this.TablesProductFamily, "UsageEstimateRule", ref schema);
            if (result.IsSuccess)
                result += source.Init(schema, this.UserInfo.GetProvider());
            // Unlike the other count helpers, the whole query sits inside the success check. If
            // schema loading or initialisation fails, p_iCount stays at NullDefault.IntDefault and
            // no filter is built.
            if (result.IsSuccess) {
                DBOperativeCollection ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID(this.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleGroup"));
                DBOperativeCollection filter = new DBOperativeCollection();
                filter.Add(new IDOperativeByCommonID(this.TablesProductFamily, "UsageEstimateRule.UsageEstimateRuleGroup", ComparisonOperator.Equals, p_iGroupKey));
                result += source.SelectCount(ops, filter, ref p_iCount);
            }
            return result;
        }
		#endregion Methods
	}
}
