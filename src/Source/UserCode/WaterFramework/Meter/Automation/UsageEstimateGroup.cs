/*
 * Wraps the add, update and delete operations for a usage estimate group record in named
 * transactions. Each public method begins a transaction and runs the matching internal step. It
 * commits when that step succeeds. If the step fails or throws, it rolls back and folds the
 * rollback outcome into the returned Result.
 */
namespace Welririx.MeterManagement.Water
{
    using Welririx.Core;
    using System;
    using System.Runtime.Serialization;
    
    [System.Serializable()]
    public class UsageEstimateGroup : UsageEstimateGroupBase, IUsageEstimateGroup
    {
        
        public UsageEstimateGroup()
        {
        }
        
        /// <summary>
        /// Hands the serialized state to the base constructor so that a deserialized instance is
        /// rebuilt there.
        /// </summary>
        public UsageEstimateGroup(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // The same ID string must be passed to begin, commit and rollback so that all three
            // refer to one transaction.
            System.String sTransactionID = "AddUsageEstimateGroup";
            // If the transaction cannot begin, this result is returned as is, and neither
            // AddInternal nor a rollback runs.
            oResult = base.BeginTransaction(sTransactionID);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // The commit result replaces the successful AddInternal result, so a
                        // failed commit is what the caller sees.
                        oResult = this.CommitTransaction(sTransactionID);
                    }
                    else
                    {
                        // Uses += so the rollback outcome is combined with the failing result
                        // instead of overwriting it.
                        oResult += this.RollBackTransaction(sTransactionID);
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction(sTransactionID);
                    // Error code 2031 marks an exception during add, and Update and Delete use
                    // 2032 and 2033. The caught exception is attached to the result, so the
                    // exception does not leave the method.
                    oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
        
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Update follows the same begin, run, then commit-or-rollback order as Add, under its
            // own transaction ID.
            System.String sTransactionID = "UpdateUsageEstimateGroup";
            oResult = base.BeginTransaction(sTransactionID);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction(sTransactionID);
                    }
                    else
                    {
                        oResult += this.RollBackTransaction(sTransactionID);
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction(sTransactionID);
                    oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
        
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Delete uses the same pattern, with DeleteInternal as the wrapped step.
            System.String sTransactionID = "DeleteUsageEstimateGroup";
            oResult = base.BeginTransaction(sTransactionID);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction(sTransactionID);
                    }
                    else
                    {
                        oResult += this.RollBackTransaction(sTransactionID);
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction(sTransactionID);
                    oResult += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
    }
}
