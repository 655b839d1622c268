/*
 * Estimates water usage for a meter reading, and adds, updates and deletes this rule group inside
 * named transactions. EvaluateEstimatedUsage creates fresh components through
 * ServerApplication.NewComponent under the current UserInfo. It then loads the meter currently at
 * an address position, a billing service position when Billing is licensed, and a copy of the
 * reading. It passes all of these, with this group's key, to a rule group collection that works
 * out the usage. Each step runs only while the accumulated Result is still a success, so the first
 * failure stops the rest. Add, Update and Delete commit only when the base class's internal
 * operation succeeds, and roll back otherwise.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.Business;
using System;

namespace Welririx.MeterManagement.Water
{
    [Serializable]
    public class UsageEstimateRuleGroup : UsageEstimateRuleGroupBase, IUsageEstimateRuleGroup, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {

        #region odm messages

        /// <summary>
        /// Monikers handed to ServerApplication.NewComponent to build the collaborating components
        /// that EvaluateEstimatedUsage and LoadAccountServicePosition work with.
        /// </summary>
        public const string m_WATERMETERMoniker = "Welririx.AssetManagement.Water.WaterMeter";
        public const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        public const string m_USAGEESTIMATERULEGROUPSMoniker = "Welririx.MeterManagement.Water.UsageEstimateRuleGroupCollection";
        public const string m_ACCOUNTSERVICEPOSITIONMoniker = "Welririx.Billing.AccountServicePosition";
        public const string m_ACCOUNTSERVICEPOSITIONSMoniker = "Welririx.Billing.AccountServicePositionCollection";
        public const string m_METERREADINGMoniker = "Welririx.AssetManagement.Water.MeterReading";
        
        #endregion odm messages

        #region moniker(s)
      
        private const string m_USAGEESTIMATERULEGROUPMoniker = "Welririx.MeterManagement.Water.UsageEstimateRuleGroup";
        #endregion monikers

        #region Constructors
        public UsageEstimateRuleGroup() : base() {
        }

        /// <summary>
        /// Deserialization constructor required by the Serializable attribute; all state is
        /// restored by the base class.
        /// </summary>
        public UsageEstimateRuleGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion Constructors


        #region Obsolete Methods

        #region AddUsageEstimateRuleGroup()
        /// <summary>
        /// Kept for older callers; it forwards to Add and returns its Result unchanged, including
        /// the transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddUsageEstimateRuleGroup()
        {
            return Add();
        }
        #endregion AddUsageEstimateRuleGroup()

        #region UpdateUsageEstimateRuleGroup()
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateUsageEstimateRuleGroup()
        {
            return Update();
        }
        #endregion UpdateUsageEstimateRuleGroup()

        #region DeleteEstimateRuleGroup()
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteEstimateRuleGroup()
        {
            return Delete();
        }
        #endregion DeleteEstimateRuleGroup()

        #endregion Obsolete Methods

        #region EvaluateEstimatedUsage
        /// <summary>
        /// Calculates estimated usage for p_objMeterReading at the given address position. Usage
        /// and exception details come back through the out parameters, and the Result carries any
        /// errors. The exception flag and message are reset to defaults first and then passed by
        /// ref to LoadSubRuleGroups, which may set them. When Billing is licensed,
        /// p_objMeterReading is dereferenced for its ReadingDateTime before any other use.
        /// </summary>
        public Result EvaluateEstimatedUsage(bool p_bHighRegister, int p_iAddressKey, int p_iPosition, IMeterReading p_objMeterReading, out double p_dUsage, out bool p_bIsExceptionRule, out string p_sExceptionMsg)
        {
            Result result = Result.Success;
            p_dUsage = NullDefault.DoubleDefault;
            p_bIsExceptionRule = NullDefault.BoolDefault;
            p_sExceptionMsg = NullDefault.StringDefault;
            double dUsage = NullDefault.DoubleDefault;
            IMeterReading objMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
            IWaterMeter objWaterMeter = ServerApplication.NewComponent(m_WATERMETERMoniker, UserInfo) as IWaterMeter;
            ILocationHistory objLocationHistory = ServerApplication.NewComponent(m_LOCATIONHISTORYMoniker, UserInfo) as ILocationHistory;
            Welririx.Billing.IAccountServicePosition objAccountServicePosition = null;
            IUsageEstimateRuleGroupCollection objUsageEstimateRuleGroupCollection = ServerApplication.NewComponent(m_USAGEESTIMATERULEGROUPSMoniker, UserInfo) as IUsageEstimateRuleGroupCollection;

            // These checks do not return early, so several missing components add one error each
            // to the same Result. Every later step is then skipped by its IsSuccess test.
            if (objMeterReading == null)
            {
                result += new Result(this, 7454999L, ResultSeverity.Error, "MeterReading component is null in EvaluateEstimatedUsage().");
            }
            if (objWaterMeter == null)
            {
                result += new Result(this, 7454999L, ResultSeverity.Error, "WaterMeter component is null in EvaluateEstimatedUsage().");
            }

            if (objLocationHistory == null)
            {
                result += new Result(this, 7454999L, ResultSeverity.Error, "LocationHistory component is null in EvaluateEstimatedUsage().");
            }
            if (objUsageEstimateRuleGroupCollection == null)
            {
                result += new Result(this, 7454999L, ResultSeverity.Error, "UsageEstimateRuleGroupCollection component is null in EvaluateEstimatedUsage().");
            }

            // Without the Billing license, objAccountServicePosition stays null and is passed to
            // LoadSubRuleGroups as null. The license is only checked once all four required
            // components exist.
            if (result.IsSuccess && UserInfo.HasLicense("Billing"))
            {
                objAccountServicePosition = ServerApplication.NewComponent(m_ACCOUNTSERVICEPOSITIONMoniker, UserInfo) as Welririx.Billing.IAccountServicePosition;
                if (objAccountServicePosition == null)
                {
                    result += new Result(this, 7454999L, ResultSeverity.Error, "AccountServicePosition component is null in EvaluateEstimatedUsage().");
                }
                if (result.IsSuccess)
                {
                     // Uses the reading's date so that the service position chosen is the one
                     // active when the reading was taken.
                     result += LoadAccountServicePosition(ref objAccountServicePosition, p_iAddressKey, p_iPosition, (int)Welririx.Billing.ServiceDefinitionAssetType.Meter, p_objMeterReading.ReadingDateTime);
                }
            }

            if (result.IsSuccess)
            {
                // Finds the asset installed at this address position for the meter asset type. Its
                // key is then used to load the full water meter.
                result += objLocationHistory.GetCurrentAsset(p_iAddressKey, p_iPosition, (int)Welririx.Billing.ServiceDefinitionAssetType.Meter);
            }
            if (result.IsSuccess)
            {
                objWaterMeter.AssetKey = objLocationHistory.Asset.AssetKey;
                result += objWaterMeter.LoadByKey();
            }

            if (result.IsSuccess)
            {
                // The rules are given this separate component, filled by copying from the caller's
                // reading, and not p_objMeterReading itself.
                result += objMeterReading.CopyFrom(p_objMeterReading);
            }
            

            if (result.IsSuccess)
            {
                // dUsage is passed by ref; whatever LoadSubRuleGroups leaves in it becomes the
                // reported usage.
                result += objUsageEstimateRuleGroupCollection.LoadSubRuleGroups(p_bHighRegister, UsageEstimateRuleGroupKey, objMeterReading, objWaterMeter, objLocationHistory, objAccountServicePosition, ref dUsage, ref p_bIsExceptionRule, ref p_sExceptionMsg);
            }
            // Assigned on every path, so after a failure p_dUsage holds the default set earlier
            // unless LoadSubRuleGroups had already changed dUsage.
            p_dUsage = dUsage;
            return result;
        }

        /// <summary>
        /// Fills p_objAccountServicePosition in up to three tiers. First it tries positions active
        /// at p_EstimatedDate, then positions active now, and finally it just stamps the address
        /// key, position and asset type onto the empty component. For example, if nothing was
        /// active on the reading date but one position is active now, that position is copied. If
        /// several match, only the first in the collection is used.
        /// </summary>
        private Result LoadAccountServicePosition(ref Welririx.Billing.IAccountServicePosition p_objAccountServicePosition, int p_iAddressKey, int p_iPosition, int p_iAssetType, DateTime p_EstimatedDate)
        {
            Result result = Result.Success;
            Welririx.Billing.IAccountServicePositionCollection objAccountServicePositionCollection = ServerApplication.NewComponent(m_ACCOUNTSERVICEPOSITIONSMoniker, UserInfo) as Welririx.Billing.IAccountServicePositionCollection;
            if (objAccountServicePositionCollection != null)
            {
                result += objAccountServicePositionCollection.LoadActiveServicePositionsAtDate(p_EstimatedDate, p_iAddressKey, p_iPosition, p_iAssetType);
                if (result.IsSuccess)
                {
                    if (objAccountServicePositionCollection.Count > 0)
                    {
                        // When several positions are active at the date, only the one at index 0
                        // is copied.
                        result += p_objAccountServicePosition.CopyFrom(objAccountServicePositionCollection[0]);
                    }
                    else
                    {
                        // The same collection is reused for the second query; this branch is only
                        // reached when the first query returned no entries.
                        result += objAccountServicePositionCollection.LoadActiveServicePositions(p_iAddressKey, p_iPosition, p_iAssetType);
                        if (result.IsSuccess)
                        {
                            if (objAccountServicePositionCollection.Count > 0)
                            {
                                result += p_objAccountServicePosition.CopyFrom(objAccountServicePositionCollection[0]);
                            }
                            else
                            {
                                // Last fallback: nothing is copied and Result stays a success.
                                // Only these three fields are set, and every other field keeps the
                                // value the new component started with.
                                p_objAccountServicePosition.Address.AddressKey = p_iAddressKey;
                                p_objAccountServicePosition.Position = p_iPosition;
                                p_objAccountServicePosition.AssetType = (Billing.ServiceDefinitionAssetType)p_iAssetType;
                            }
                        }
                    }
                }
            }
            else
            {
                // The message names EvaluateEstimatedUsage because that is the only caller of this
                // method.
                result += new Result(this, 7454999L, ResultSeverity.Error, "AccountServicePositionCollection component is null in EvaluateEstimatedUsage().");
            }
            return result;
        }
        #endregion EvaluateEstimatedUsage


        #region public methods

        #region Base Override Methods
        /// <summary>
        /// Runs AddInternal inside the "AddUsageEstimateRuleGroup" transaction. If BeginTransaction
        /// fails, its Result is returned and nothing else runs. A failed AddInternal keeps its
        /// errors and appends the rollback Result.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            string transactionName = "AddUsageEstimateRuleGroup";

            //begin a transactable component interaction
            result = BeginTransaction(transactionName);
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit Result replaces the one from AddInternal, so a
                        // failed commit is what the caller sees.
                        result = CommitTransaction(transactionName);
                    }
                    else
                    {
                        result += RollBackTransaction(transactionName);
                    }
                }
                catch (System.Exception e)
                {
                    result += RollBackTransaction(transactionName);
                    // After an exception, the Result gets both the rollback outcome and the
                    // exception wrapped under this method's own error code.
                    result += new Result(2031L, ResultSeverity.Error, e);

                }
            }
            return result;
        }

        /// <summary>
        /// Same transaction pattern as Add, wrapping UpdateInternal under
        /// "UpdateUsageEstimateRuleGroup" and using its own error code for exceptions.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            string transactionName = "UpdateUsageEstimateRuleGroup";

            //begin a transactable component interaction
            result = BeginTransaction(transactionName);
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(transactionName);
                    }
                    else
                    {
                        result += RollBackTransaction(transactionName);
                    }
                }
                catch (System.Exception e)
                {
                    result += RollBackTransaction(transactionName);
                    result += new Result(2032L, ResultSeverity.Error, e);

                }
            }
            return result;
        }

        /// <summary>
        /// Same transaction pattern as Add, wrapping DeleteInternal under
        /// "DeleteUsageEstimateRuleGroup" and using its own error code for exceptions.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            string transactionName = "DeleteUsageEstimateRuleGroup";

            //begin a transactable component interaction
            result = BeginTransaction(transactionName);
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(transactionName);
                    }
                    else
                    {
                        result += RollBackTransaction(transactionName);
                    }
                }
                catch (System.Exception e)
                {
                    result += RollBackTransaction(transactionName);
                    result += new Result(2033L, ResultSeverity.Error, e);

                }
            }
            return result;
        }
        #endregion Base Override Methods

        #endregion public methods
    }
}
