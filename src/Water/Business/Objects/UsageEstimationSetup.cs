/*
 * Holds one usage-estimation setup record and turns it into estimated meter usage. Each of the
 * four Default…Estimation methods first checks the address key, then calls
 * ValidateConsecutiveEstimateReadings to see whether the reading history already starts with the
 * maximum run of estimates. Only when both checks pass does it ask its matching rule group,
 * exposed by the base record, to evaluate the usage. All four return usage, exception flag and
 * message through the same out parameters, alongside an accumulated Result. Add, Update and Delete
 * wrap the base class's internal persistence calls in a named transaction, committing on success
 * and rolling back on a failed result or an exception.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.MeterManagement.Water;
using Welririx.AssetManagement.Water;

namespace  Welririx.MeterManagement.Water
{
	/// <summary>
	/// Represents a record of USGESTSETUP_V
	/// </summary>
	[Serializable()]
	public class UsageEstimationSetup : UsageEstimationSetupBase, IUsageEstimationSetup
	{
        private const string sProductFamily = "MeterManagement.Water";
        /// <summary>
        /// Moniker passed to ServerApplication.NewComponent in ValidateConsecutiveEstimateReadings
        /// to create the meter reading collection; being public, other code can create the same
        /// component by this name.
        /// </summary>
        public const string m_METERREADINGSMoniker = "Welririx.AssetManagement.Water.MeterReadingCollection";

        /// <summary>
        /// standard constructor
        /// </summary>
        public UsageEstimationSetup()
            : base()
        {
        }
        /// <summary>
        /// deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public UsageEstimationSetup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #region public properties

        #endregion
        #region Methods

        /// <summary>
        /// Perform update
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Update method")]        
        public Result UpdateUsageEstimationSetup()
        {
            // Forwards to the overridden Update, so the write still runs inside its named
            // transaction.
            return Update();
        }
        /// <summary>
        /// Perform add
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddUsageEstimationSetup()
        {
            // Forwards to the overridden Add, so the insert still runs inside its named
            // transaction.
            return Add();
        }

        /// <summary>
        /// Determine the usage based on default cycle routed billed
        /// estimation rule group
        /// </summary>
        /// <param name="p_bHighRegister"></param>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <param name="p_objMeterReading"></param>
        /// <param name="p_dUsage"></param>
        /// <param name="p_bIsExceptionRule"></param>
        /// <param name="p_sExceptionMsg"></param>
        /// <returns></returns>
        public Result DefaultCycleRouteEstimation(bool p_bHighRegister, int p_iAddressKey, int p_iPosition,
                                            IMeterReading p_objMeterReading, out double p_dUsage,
                                            out bool p_bIsExceptionRule, out string p_sExceptionMsg)
        {
            // Outputs start at their NullDefault values, so every branch returns a defined usage,
            // flag and message, while result collects each sub-result through +=.
            Result result = Result.Success;
            bool bIsExceptionRule = NullDefault.BoolDefault;
            double dUsage = NullDefault.DoubleDefault;
            string sExceptionMsg = NullDefault.StringDefault;

            // Address keys of 1 or below are treated as an uninstalled asset: no readings are
            // read, no rule group runs, and the result stays successful with only the
            // UNINSTALLEDASSET message set.
            if (p_iAddressKey > 1)
            {
                // The consecutive-estimate check runs before the rule group, so no usage is
                // evaluated once the estimate limit is reached.
                result += ValidateConsecutiveEstimateReadings(p_iAddressKey, p_iPosition, out bIsExceptionRule);
                if (result.IsSuccess && !bIsExceptionRule)
                {
                    // The rule group writes usage, exception flag and message directly into the
                    // locals, replacing their defaults.
                    result += DefaultCycleRouteRuleGroup.EvaluateEstimatedUsage(p_bHighRegister, p_iAddressKey, p_iPosition,
                        p_objMeterReading, out dUsage, out bIsExceptionRule, out sExceptionMsg);
                }
                else
                {
                    // Reached both when the check's result failed and when it flagged the limit;
                    // the flag from the check is passed back unchanged, so in the limit case
                    // callers get true with this message and the default usage.
                    sExceptionMsg = ServerApplication.Strings.LoadLocalString("MAXESTIMATION", this);
                }
            }
            else
            {
                sExceptionMsg = ServerApplication.Strings.LoadLocalString("UNINSTALLEDASSET", this);
            }

            // Out parameters are assigned once, after all branches, which keeps every path
            // definitely assigned.
            p_bIsExceptionRule = bIsExceptionRule;
            p_dUsage = dUsage;
            p_sExceptionMsg = sExceptionMsg;

            return result;
        }

        /// <summary>
        /// Determine the usage based on default single cycle billed
        /// estimation rule group
        /// </summary>
        /// <param name="p_bHighRegister"></param>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <param name="p_objMeterReading"></param>
        /// <param name="p_dUsage"></param>
        /// <param name="p_bIsExceptionRule"></param>
        /// <param name="p_sExceptionMsg"></param>
        /// <returns></returns>
        public Result DefaultSingleCycleReadEstimation(bool p_bHighRegister, int p_iAddressKey, int p_iPosition,
                                            IMeterReading p_objMeterReading, out double p_dUsage,
                                            out bool p_bIsExceptionRule, out string p_sExceptionMsg)
        {
            // Same flow as DefaultCycleRouteEstimation; only the rule group consulted differs.
            Result result = Result.Success;
            bool bIsExceptionRule = NullDefault.BoolDefault;
            double dUsage = NullDefault.DoubleDefault;
            string sExceptionMsg = NullDefault.StringDefault;

            if (p_iAddressKey > 1)
            {
                result += ValidateConsecutiveEstimateReadings(p_iAddressKey, p_iPosition, out bIsExceptionRule);
                if (result.IsSuccess && !bIsExceptionRule)
                {
                    // Uses the single-cycle rule group from the base record to fill usage, flag
                    // and message.
                    result += DefaultSingleCycleRuleGroup.EvaluateEstimatedUsage(p_bHighRegister, p_iAddressKey, p_iPosition,
                        p_objMeterReading, out dUsage, out bIsExceptionRule, out sExceptionMsg);
                }
                else
                {
                    sExceptionMsg = ServerApplication.Strings.LoadLocalString("MAXESTIMATION", this);
                }
            }
            else
            {
                sExceptionMsg = ServerApplication.Strings.LoadLocalString("UNINSTALLEDASSET", this);
            }

            p_bIsExceptionRule = bIsExceptionRule;
            p_dUsage = dUsage;
            p_sExceptionMsg = sExceptionMsg;

            return result;
        }

        /// <summary>
        /// Determine the usage based on default exchange remove
        /// estimation rule group
        /// </summary>
        /// <param name="p_bHighRegister"></param>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <param name="p_objMeterReading"></param>
        /// <param name="p_dUsage"></param>
        /// <param name="p_bIsExceptionRule"></param>
        /// <param name="p_sExceptionMsg"></param>
        /// <returns></returns>
        public Result DefaultExchangeRemoveEstimation(bool p_bHighRegister, int p_iAddressKey, int p_iPosition,
                                            IMeterReading p_objMeterReading, out double p_dUsage,
                                            out bool p_bIsExceptionRule, out string p_sExceptionMsg)
        {
            // Same flow as DefaultCycleRouteEstimation, with the exchange/remove rule group.
            Result result = Result.Success;
            bool bIsExceptionRule = NullDefault.BoolDefault;
            double dUsage = NullDefault.DoubleDefault;
            string sExceptionMsg = NullDefault.StringDefault;

            if (p_iAddressKey > 1)
            {
                result += ValidateConsecutiveEstimateReadings(p_iAddressKey, p_iPosition, out bIsExceptionRule);
                if (result.IsSuccess && !bIsExceptionRule)
                {
                    // Uses the exchange/remove rule group from the base record to fill usage, flag
                    // and message.
                    result += DefaultExchangeRemoveRuleGroup.EvaluateEstimatedUsage(p_bHighRegister, p_iAddressKey, p_iPosition,
                        p_objMeterReading, out dUsage, out bIsExceptionRule, out sExceptionMsg);
                }
                else
                {
                    sExceptionMsg = ServerApplication.Strings.LoadLocalString("MAXESTIMATION", this);
                }
            }
            else
            {
                sExceptionMsg = ServerApplication.Strings.LoadLocalString("UNINSTALLEDASSET", this);
            }

            p_bIsExceptionRule = bIsExceptionRule;
            p_dUsage = dUsage;
            p_sExceptionMsg = sExceptionMsg;

            return result;
        }

        /// <summary>
        /// Determine the usage based on default single noncycle billed
        /// estimation rule group
        /// </summary>
        /// <param name="p_bHighRegister"></param>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <param name="p_objMeterReading"></param>
        /// <param name="p_dUsage"></param>
        /// <param name="p_bIsExceptionRule"></param>
        /// <param name="p_sExceptionMsg"></param>
        /// <returns></returns>
        public Result DefaultSingleNonCycleReadEstimation(bool p_bHighRegister, int p_iAddressKey, int p_iPosition,
                                            IMeterReading p_objMeterReading, out double p_dUsage,
                                            out bool p_bIsExceptionRule, out string p_sExceptionMsg)
        {
            // Same flow as DefaultCycleRouteEstimation, with the single non-cycle rule group.
            Result result = Result.Success;
            bool bIsExceptionRule = NullDefault.BoolDefault;
            double dUsage = NullDefault.DoubleDefault;
            string sExceptionMsg = NullDefault.StringDefault;

            if (p_iAddressKey > 1)
            {
                result += ValidateConsecutiveEstimateReadings(p_iAddressKey, p_iPosition, out bIsExceptionRule);
                if (result.IsSuccess && !bIsExceptionRule)
                {
                    // Uses the single non-cycle rule group from the base record to fill usage,
                    // flag and message.
                    result += DefaultSingleNonCycleRuleGroup.EvaluateEstimatedUsage(p_bHighRegister, p_iAddressKey, p_iPosition,
                        p_objMeterReading, out dUsage, out bIsExceptionRule, out sExceptionMsg);
                }
                else
                {
                    sExceptionMsg = ServerApplication.Strings.LoadLocalString("MAXESTIMATION", this);
                }
            }
            else
            {
                sExceptionMsg = ServerApplication.Strings.LoadLocalString("UNINSTALLEDASSET", this);
            }

            p_bIsExceptionRule = bIsExceptionRule;
            p_dUsage = dUsage;
            p_sExceptionMsg = sExceptionMsg;

            return result;
        }

        /// <summary>
        /// Determine if consecutive number of estimated readings
        /// exist or not
        /// </summary>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <param name="p_bIsException"></param>
        /// <returns></returns>
        public Result ValidateConsecutiveEstimateReadings(int p_iAddressKey, int p_iPosition, out bool p_bIsException)
        {
            Result result = Result.Success;
            bool bIsException = NullDefault.BoolDefault;

            // A new collection component is created on every call with the caller's UserInfo; the
            // as cast yields null if the created component is not an IMeterReadingCollection,
            // which leads to the error branch.
            IMeterReadingCollection objMeterReadingCollection = ServerApplication.NewComponent(m_METERREADINGSMoniker, this.UserInfo)
            as IMeterReadingCollection;

            if (objMeterReadingCollection != null)
            {
                // The load result is added but not tested here; the Count check below decides
                // whether any readings are examined.
                result += objMeterReadingCollection.GetReadings(p_iAddressKey, p_iPosition, true);
                if (objMeterReadingCollection.Count > 0)
                {
                    int iMaximumConsecutiveReads = NullDefault.IntDefault;

                    // Counts only the unbroken run of estimated readings at the start of the
                    // collection's order. Example: Estimate, Estimate, Actual, Estimate stops at
                    // the third item after two increments, and the last estimate is never counted.
                    foreach (IMeterReading objMeterReading in objMeterReadingCollection)
                    {
                        if (objMeterReading.IsEstimate == false)
                        {
                            break;
                        }

                        iMaximumConsecutiveReads++;
                        // The flag is raised when the count equals MaximumConsecutiveEstimations
                        // exactly, and the loop ends there; a shorter run leaves the flag at its
                        // default.
                        if (iMaximumConsecutiveReads == MaximumConsecutiveEstimations)
                        {
                            bIsException = true;
                            break;
                        }
                    }
                }   
            }
            else
            {
                // Without a collection an error Result is added and the flag stays at its default,
                // so the estimation methods skip their rule group and report the MAXESTIMATION
                // message.
                Result innerResult = new Result(this, 1948999L,
                                    ResultSeverity.Error,
                                    "LocationHistoryCollection component is null in GetAVGLastNCycleReads().");
                result += innerResult;
            }

            p_bIsException = bIsException;
            return result;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// If BeginTransaction fails its result is returned and AddInternal is never called.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            string sTransactionName = "AddUsageEstimationSetup";
            result = this.BeginTransaction(sTransactionName);
            if (result.IsSuccess)
            {
                try
                {
                    // A successful AddInternal is followed by a commit whose result replaces the
                    // running one; a failed one keeps its errors and appends the rollback's
                    // result.
                    result = this.AddInternal();
                    if (result.IsSuccess)
                        result = this.CommitTransaction(sTransactionName);
                    else
                        result += this.RollBackTransaction(sTransactionName);
                }
                catch (System.Exception e)
                {
                    // Any exception rolls back and appends an error Result carrying it, so callers
                    // receive a Result instead of an exception.
                    result += this.RollBackTransaction(sTransactionName);
                    result += new Result(2031L, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Same transaction pattern as Add, around UpdateInternal, under its own transaction name.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            string sTransactionName = "UpdateUsageEstimationSetup";
            result = this.BeginTransaction(sTransactionName);
            if (result.IsSuccess)
            {
                try
                {
                    // Commit only follows a successful UpdateInternal; otherwise the rollback
                    // result is appended to the update's errors.
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                        result = this.CommitTransaction(sTransactionName);
                    else
                        result += this.RollBackTransaction(sTransactionName);
                }
                catch (System.Exception e)
                {
                    // An exception triggers a rollback and adds an error Result holding the
                    // exception.
                    result += this.RollBackTransaction(sTransactionName);
                    result += new Result(2032L, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Same transaction pattern as Add, around DeleteInternal, under its own transaction name.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            string sTransactionName = "DeleteUsageEstimationSetup";
            result = this.BeginTransaction(sTransactionName);
            if (result.IsSuccess)
            {
                try
                {
                    // Commit only follows a successful DeleteInternal; otherwise the rollback
                    // result is appended to the delete's errors.
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                        result = this.CommitTransaction(sTransactionName);
                    else
                        result += this.RollBackTransaction(sTransactionName);
                }
                catch (System.Exception e)
                {
                    // An exception triggers a rollback and adds an error Result holding the
                    // exception.
                    result += this.RollBackTransaction(sTransactionName);
                    result += new Result(2033L, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        #endregion
	}
}
