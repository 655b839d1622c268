/*
 * Loads usage estimate rule groups, estimates consumption by walking a tree of those groups, and
 * counts duplicate groups for validation. LoadSubRuleGroups builds a new collection for each level
 * and loads the children of the given key. It tests each child's condition formula and recurses
 * into every child whose formula returns true. Only when no child matched does it pass the key to
 * a rule collection's EvaluateFormula. Usage, the exception flag and the exception message travel
 * by ref through every level, and each step's Result is merged with += so any failure reaches the
 * caller.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.Billing;

namespace Welririx.MeterManagement.Water 
{
    /// <summary>
    /// UsageEstimateRuleGroupCollection.
    /// </summary>
    [Serializable]
    public class UsageEstimateRuleGroupCollection : UsageEstimateRuleGroupCollectionBase, IUsageEstimateRuleGroupCollection
    {
        #region Constructors


        /// <summary>
        /// Represents constant string value; It is an clsid value of UsageEstimateRuleGroupCollection.
        /// </summary>
        public const string m_USAGEESTIMATERULEGROUPSMoniker = "Welririx.MeterManagement.Water.UsageEstimateRuleGroupCollection";
        
        /// <summary>
        /// Represents constant string value; It is an clsid value of UsageEstimateRuleCollection.
        /// </summary>
        public const string m_USAGEESTIMATERULESMoniker = "Welririx.MeterManagement.Water.UsageEstimateRuleCollection";

        /// <summary>
        /// This is the product family of the Ref component
        /// </summary>
        private const string sProductFamily = "MeterManagement.Water"; 
            
        /// <summary>
        /// Default constructor.
        /// </summary>
        public UsageEstimateRuleGroupCollection()
        {
        }

        /// <summary>
        /// Serialization ctor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public UsageEstimateRuleGroupCollection(SerializationInfo info, StreamingContext context) : base( info, context )
        {
        }
        #endregion  //Constructors


        #region Public Methods
        /// <summary>
        /// Load UsageEstimate Base Group Items. 
        /// </summary>
        /// <returns>'Success' type if all operations succeded or some other type if otherwise.</returns>
        public Result LoadBaseGroupItems()
        {
            // Results are merged with +=, so every later step's outcome is added to this starting
            // Success value.
            Result result = Result.Success;
            DBOperativeCollection objOperativeCollection = new DBOperativeCollection();
            // The one criterion selects groups whose ParentGroup column equals 1; it uses the
            // sProductFamily constant, while the validation methods below use
            // base.TablesProductFamily.
            objOperativeCollection.Add( new IDOperativeByCommonID( sProductFamily, "UsageEstimateRuleGroup.ParentGroup", ComparisonOperator.Equal, 1 ) );
            result += this.Load( objOperativeCollection );
            return result;
        }

        /// <summary>
        /// Validate UsageEstimateRuleGroupID aginst repeat:
        /// counts other groups that have the same ID.
        /// </summary>
        /// <param name="p_iGroupKey"></param>
        /// <param name="p_iGroupID"></param>
        /// <param name="p_iRecordCount">number of matching records, NullDefault.IntDefault if not counted</param>
        /// <returns>'Success' type if all operations succeded or some other type if otherwise.</returns>
        public Result ValidateRuleGroupEstimationID(int p_iGroupKey, string p_iGroupID, out int p_iRecordCount )
        {

            Result result = Result.Success;
            // The count is preset so the out parameter has a value even when schema loading or
            // Init fails and SelectCount never runs; callers should check the returned Result
            // before trusting the count.
            p_iRecordCount = NullDefault.IntDefault;
            CDBSchema objCDBSchema = null;
            DataSource objDataSource = new DataSource();
            SchemaLoader objSchemaLoader = new SchemaLoader( base.UserInfo.GetProvider() );

            // objCDBSchema starts as null and is filled through the ref argument; it is used only
            // when this call succeeded.
            result += objSchemaLoader.AddToSchemaByCommonID( base.TablesProductFamily, "UsageEstimateRuleGroup", ref objCDBSchema );
            if ( result.IsSuccess )
            {
                // Init runs only after a successful schema load, because it needs the populated
                // schema.
                result += objDataSource.Init( objCDBSchema, base.UserInfo.GetProvider() );
            }
            
            // This checks the merged result, so a failure in either the schema load or Init skips
            // the count.
            if ( result.IsSuccess )
            {
                DBOperativeCollection objDBOperativeCollection = new DBOperativeCollection();
                // The key column is the one being counted.
                objDBOperativeCollection.Add( new IDOperativeByCommonID( base.TablesProductFamily, "UsageEstimateRuleGroup.UsageEstimateRuleGroupKey" ) );
                
                DBOperativeCollection objSelectCriteria = new DBOperativeCollection();
                objSelectCriteria.Add( new IDOperativeByCommonID( base.TablesProductFamily, "UsageEstimateRuleGroup.UsageEstimateRuleGroupID", ComparisonOperator.Equal, p_iGroupID ) );
                // Excluding the caller's own key lets a record be saved again under its current
                // ID. For example, with group 5 saved as "A" and group 8 also "A", calling with
                // key 5 and "A" counts 1, and group 5 itself is not counted.
                objSelectCriteria.Add( new IDOperativeByCommonID( base.TablesProductFamily, "UsageEstimateRuleGroup.UsageEstimateRuleGroupKey", ComparisonOperator.NotEqual,  p_iGroupKey ) );
                result += objDataSource.SelectCount( objDBOperativeCollection, objSelectCriteria, ref p_iRecordCount );

            }
            
            return result;
        }
        
        /// <summary>
        /// Load immediate sub UsageEstimate Rule Group Items,that satisfy thier calculation formula
        /// </summary>
        /// <param name="p_bHighRegister">high rigister</param>
        /// <param name="p_iRuleGroupKey">rule group key</param>
        /// <param name="p_objMeterReading">IMeterReading</param>
        /// <param name="p_objWaterMeter">IWaterMeter</param>
        /// <param name="p_objLocationHistory">ILocationHistory</param>
        /// <param name="p_objAccountServicePosition">IAccountServicePosition</param>
        /// <param name="p_dUsage">consumption usage</param>
        /// <param name="p_bIsExceptionRule">Is this result from all exception rules</param>
        /// <param name="p_sExceptionMsg">messagege contains all exception messages</param>
        /// <returns>'Success' type if all operations succeded or some other type if otherwise.</returns>
        public Welririx.Core.Result LoadSubRuleGroups(bool p_bHighRegister, int p_iRuleGroupKey, IMeterReading p_objMeterReading, IWaterMeter p_objWaterMeter, ILocationHistory p_objLocationHistory, IAccountServicePosition p_objAccountServicePosition, ref double p_dUsage, ref bool p_bIsExceptionRule, ref string p_sExceptionMsg)
        {
            Result result = Result.Success;
            object oObject;
            // This records whether any child group's condition was true; it decides below whether
            // the group's own rules are evaluated.
            bool bReadRule = false;
            
            // A fresh collection component is created for each call, so each recursion level loads
            // into its own instance and not into this one.
            IUsageEstimateRuleGroupCollection objUsageEstimateRuleGroups = ServerApplication.NewComponent( m_USAGEESTIMATERULEGROUPSMoniker, base.UserInfo) as IUsageEstimateRuleGroupCollection;
            if ( objUsageEstimateRuleGroups != null )
            {
                // ParentGroup is set before Load is called, so the key is in place when the
                // component loads.
                objUsageEstimateRuleGroups.ParentGroup = p_iRuleGroupKey;
                result += objUsageEstimateRuleGroups.Load();
            }
            else
            {
                // A null component adds error 7454999; once IsSuccess is false, the else branch
                // below also appends 7454998.
                result += new Result( this, 7454999, ResultSeverity.Error, "UsageEstimateRuleGroups component is null in LoadSubRuleGroups()."  );
            }
                 
            if ( result.IsSuccess )
            {
				foreach ( IUsageEstimateRuleGroup objUsageEstimateRuleGroup in objUsageEstimateRuleGroups )
				{
					// check condition formula
                    if ( p_bHighRegister )
                    {
    					// For the high register the HighConditionFormula handler is invoked
    					// instead of ConditionFormula, with the same four arguments in the same
    					// order.
    					result += ServerApplication.InvokeSpecificEvent( objUsageEstimateRuleGroup.HighConditionFormula.HandlerKey, base.UserInfo, out oObject, new object[] {p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition} );
                    }
                    else
                    {
    					result += ServerApplication.InvokeSpecificEvent( objUsageEstimateRuleGroup.ConditionFormula.HandlerKey, base.UserInfo, out oObject, new object[] {p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition} );
                    }

					// Only a boxed Boolean true counts as satisfied. A null return, a non-bool
					// value, false or a failed invoke skips the child. Every satisfied sibling is
					// descended, not just the first, and each recursion receives the same ref
					// usage, flag and message.
					if (result.IsSuccess && oObject is Boolean && (Boolean)oObject)
					{
						// load the childs
                        result += LoadSubRuleGroups( p_bHighRegister, objUsageEstimateRuleGroup.UsageEstimateRuleGroupKey, p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition, ref p_dUsage, ref p_bIsExceptionRule, ref p_sExceptionMsg );
                        // The flag is set after the recursive call whether or not that call
                        // succeeded.
                        bReadRule = true;
					}

					if ( !result.IsSuccess )
					{
						// Any failure, from the formula invoke or from a deeper level, stops the
						// scan of the remaining siblings.
						break;
					}
				}
                
				// if no child groups were satisfied, evaluate its own rules.
				if (!bReadRule)
                {
                    // Runs when no child matched or the group has no children, and uses the parent
                    // key p_iRuleGroupKey. For example, group 10 with children 11 and 12 both
                    // false evaluates the rules of 10; if 12 is true, the code recurses into 12
                    // and the rules of 10 are skipped.
                    result += EvaluateChildRules( p_bHighRegister, p_iRuleGroupKey, p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition, ref p_dUsage, ref p_bIsExceptionRule, ref p_sExceptionMsg );
                }
            }
            else
            {
                // Reached when component creation or Load failed; the foreach and the rule
                // evaluation are both skipped.
                result += new Result( this, 7454998, ResultSeverity.Error, "Failed load childs of UsageEstimateRuleGroups in LoadSubRuleGroups()."  );
            }

            return result;

        }
                
        /// <summary>
        /// Validate UsageEstimate Rule Group aginst repeat:
        /// counts other groups with the same ID and condition formula.
        /// </summary>
        /// <param name="p_iUsageEstimateRuleGroupKey"></param>
        /// <param name="p_sUsageEstimateRuleGroupID"></param>
        /// <param name="p_iFormulaKey"></param>
        /// <param name="p_iRecordCount"></param>
        /// <returns>'Success' type if all operations succeded or some other type if otherwise.</returns>
        public Welririx.Core.Result ValidateUniqueEstimateGroupKey( int p_iUsageEstimateRuleGroupKey, string p_sUsageEstimateRuleGroupID, int p_iFormulaKey, out int p_iRecordCount )
        {
            Result result = Result.Success;
            // As in ValidateRuleGroupEstimationID, the count is preset so the out value exists
            // even if the query never runs.
            p_iRecordCount = NullDefault.IntDefault;
            CDBSchema objCDBSchema = null;
            DataSource objDataSource = new DataSource();
            SchemaLoader objSchemaLoader = new SchemaLoader( base.UserInfo.GetProvider() );

            result += objSchemaLoader.AddToSchemaByCommonID( base.TablesProductFamily, "UsageEstimateRuleGroup", ref objCDBSchema );
            if ( result.IsSuccess )
            {
                result += objDataSource.Init( objCDBSchema, base.UserInfo.GetProvider() );
            }

            // The criteria are built whatever the result, but they are used only when the schema
            // load and Init succeeded.
            DBOperativeCollection objOperativeCollection = new DBOperativeCollection();
            objOperativeCollection.Add( new IDOperativeByCommonID( base.TablesProductFamily, "UsageEstimateRuleGroup.UsageEstimateRuleGroupKey" ) );

            DBOperativeCollection objSelectCriteria = new DBOperativeCollection();
            objSelectCriteria.Add( new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRuleGroup.UsageEstimateRuleGroupKey", ComparisonOperator.NotEqual, p_iUsageEstimateRuleGroupKey)); 
            objSelectCriteria.Add( new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRuleGroup.UsageEstimateRuleGroupID", ComparisonOperator.Equal, p_sUsageEstimateRuleGroupID));
            // Three criteria are combined: a different key, the same group ID and the same
            // ConditionFormula key. A group with the same ID but another formula is not counted.
            objSelectCriteria.Add( new IDOperativeByCommonID(base.TablesProductFamily, "UsageEstimateRuleGroup.ConditionFormula", ComparisonOperator.Equal, p_iFormulaKey));

            if ( result.IsSuccess )
            {
                // A failed schema load or Init leaves p_iRecordCount at NullDefault.IntDefault.
                result += objDataSource.SelectCount( objOperativeCollection, objSelectCriteria, ref p_iRecordCount );
            }

            return result;
        }

        #endregion //Public Methods


        #region Private Methods

        private Result EvaluateChildRules( bool p_bHighRegister, int p_iGroupKey, IMeterReading p_objMeterReading, IWaterMeter p_objWaterMeter, ILocationHistory p_objLocationHistory, IAccountServicePosition p_objAccountServicePosition, ref double p_dUsage, ref bool p_bIsExceptionRule, ref string p_sExceptionMsg )
        {
            Result result = Result.Success;
            // A new rule collection is created on each call and is not kept between groups.
            IUsageEstimateRuleCollection objUsageEstimateRules = ServerApplication.NewComponent( m_USAGEESTIMATERULESMoniker, base.UserInfo) as IUsageEstimateRuleCollection;
            
            if ( objUsageEstimateRules != null )
            {
                // The group key and all ref values are passed straight through, so any usage,
                // exception flag or message set by the rules reaches the original caller of
                // LoadSubRuleGroups.
                result += objUsageEstimateRules.EvaluateFormula( p_bHighRegister, p_iGroupKey, p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition, ref p_dUsage, ref p_bIsExceptionRule, ref p_sExceptionMsg );
            }
            else
            {
                // This uses the same error code, 7454999, as the null group collection in
                // LoadSubRuleGroups.
                result += new Result( this, 7454999, ResultSeverity.Error, "UsageEstimateRuleCollection component is null in EvaluateChildRules()."  );
            }
            
            return result;
        }

        private Result EvaluateDefault( bool p_bHighRegister, IUsageEstimateRuleGroup p_objUsageEstimateRuleGroup, IMeterReading p_objMeterReading, IWaterMeter p_objWaterMeter, ILocationHistory p_objLocationHistory, IAccountServicePosition p_objAccountServicePosition, ref double p_dUsage)
        {
            Result result = Result.Success;
            object oObject;
                       
            // Invokes the group's DefaultEstimateFormula handler with the same four arguments used
            // by the condition formulas.
            result += ServerApplication.InvokeSpecificEvent( p_objUsageEstimateRuleGroup.DefaultEstimateFormula.HandlerKey, base.UserInfo, out oObject, new object[] {p_objMeterReading, p_objWaterMeter, p_objLocationHistory, p_objAccountServicePosition} );
                          
            if ( result.IsSuccess )
            {
                // p_dUsage is overwritten only on success; on failure the caller's value is left
                // as it was.
                p_dUsage = Converter.CastToDouble( oObject );
            }
            
            return result;
           
        }

        #endregion //Private Methods

    }
}
