/*
 * Adds transaction handling and a configuration lookup to the reading import setup record that its
 * base class defines. Add, Update and Delete share one pattern: each opens a transaction under a
 * fixed name, runs the matching internal operation from the base class, and then commits on
 * success or rolls back on failure or exception. Each one returns a Result that collects these
 * steps. GetConfigItems reads the MeterManagement configuration and copies one node's enum values
 * into a DataTable.
 */
#pragma warning disable
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.MeterManagement;
using Welririx.Core.Data;
using Welririx.Core.Logging;

#nullable disable

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// Class defining the ReadingImportSetup component.
    /// </summary>
    [Serializable]
    public class ReadingImportSetup : ReadingImportSetupBase, IReadingImportSetup
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadingImportSetup"/> class.
        /// </summary>
        public ReadingImportSetup() : base()
        { } // ReadingImportSetup

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadingImportSetup"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public ReadingImportSetup(SerializationInfo info, StreamingContext context) : base(info, context)
        { } // ReadingImportSetup

        #endregion

        #region Deprecated Functions

        /// <summary>
        /// Forwards to Add, so callers still get the transaction, commit and rollback handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateReadingImportSetup()
        {
            return Add();
        } // CreateReadingImportSetup

        /// <summary>
        /// Forwards to Update, so the same commit and rollback behaviour applies.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result ModifyReadingImportSetup()
        {
            return Update();
        } // ModifyReadingImportSetup

        #endregion

        #region Custom Functions

        /// <summary>
        /// Retrieves the configured enum items below the given node path.
        /// </summary>
        /// <param name="p_sNodePath">The path of the configuration node.</param>
        /// <param name="p_dtConfigItems">A table holding id, value, path and ready-to-bill check flag of each item.</param>
        /// <returns>A result object.</returns>
        public Result GetConfigItems(string p_sNodePath, out DataTable p_dtConfigItems)
        {
            Result theResult = Result.Success;

            // The table and its four columns are built before the try block. The caller therefore
            // always receives a usable table, which is left empty when the lookup fails or finds
            // nothing.
            p_dtConfigItems = new DataTable();
            p_dtConfigItems.Columns.Add("id", typeof(string));
            p_dtConfigItems.Columns.Add("value", typeof(string));
            p_dtConfigItems.Columns.Add("path", typeof(string));
            p_dtConfigItems.Columns.Add("PerformReadyToBillCheck", typeof(bool));

            try
            {
                // If the registered config is not a MeterManagementConfig, the cast throws and the
                // exception is reported below as error 2015.
                MeterManagementConfig meterConfig = (MeterManagementConfig)ConfigContext.GetConfig("MeterManagement");
                EnumConfigElement enumElement = meterConfig.Config.GetEnumElement(p_sNodePath);
                // A path with no enum element is not an error: the result stays Success and the
                // table stays empty.
                if (enumElement != null)
                {
                    string sId, sValue, sPath;
                    bool bPerformReadyToBillCheck;
                    foreach (ValueConfigElement valueElement in enumElement.Enums)
                    {
                        sId = valueElement.ID;
                        sValue = valueElement.Value;
                        sPath = valueElement.Path;
                        bPerformReadyToBillCheck = valueElement.PerformReadyToBillCheck;
                        // An item is kept only when its id, value and path, after trimming, all
                        // differ from NullDefault.StringDefault. A null id, value or path makes
                        // Trim throw, which ends the loop in the catch block.
                        if (!sId.Trim().Equals(NullDefault.StringDefault) && !sValue.Trim().Equals(NullDefault.StringDefault) && !sPath.Trim().Equals(NullDefault.StringDefault))
                        {
                            p_dtConfigItems.Rows.Add(new object[] { sId, sValue, sPath, bPerformReadyToBillCheck });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the exception stay in the table, so a failed result can come
                // with a partial table.
                theResult += new Result(2015L, ResultSeverity.Error, ex);
            }

            return theResult;
        } // GetConfigItems

        #endregion

        #region Transactional Functions

        /// <summary>
        /// Adds the record within a transaction.
        /// </summary>
        /// <returns>A result object.</returns>
        public override Result Add()
        {
            Result theResult = Result.Success;
            // The same name must be passed to Begin, Commit and RollBack so that they all act on
            // one transaction.
            string sTransactionName = "AddReadingImportSetup";

            theResult = BeginTransaction(sTransactionName);
            // If the transaction cannot be opened, AddInternal never runs and the failure from
            // BeginTransaction is returned.
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = AddInternal();
                    if (theResult.IsSuccess)
                    {
                        // The commit result replaces the result from AddInternal, so on success
                        // the caller sees only the outcome of the commit.
                        theResult = CommitTransaction(sTransactionName);
                    }
                    else
                    {
                        // Using += keeps the failure from AddInternal and adds the rollback
                        // outcome to it, instead of hiding it.
                        theResult += RollBackTransaction(sTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    // The rollback result is added first and the exception is added after it as
                    // error 2031, so both appear in the returned result.
                    theResult += RollBackTransaction(sTransactionName);
                    theResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return theResult;
        } // Add

        /// <summary>
        /// Updates the record within a transaction.
        /// </summary>
        /// <returns>A result object.</returns>
        public override Result Update()
        {
            Result theResult = Result.Success;
            string sTransactionName = "UpdateReadingImportSetup";

            theResult = BeginTransaction(sTransactionName);
            if (theResult.IsSuccess)
            {
                try
                {
                    // Uses the same begin, commit and rollback sequence as Add, built around
                    // UpdateInternal.
                    theResult = UpdateInternal();
                    if (theResult.IsSuccess)
                    {
                        theResult = CommitTransaction(sTransactionName);
                    }
                    else
                    {
                        theResult += RollBackTransaction(sTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    theResult += RollBackTransaction(sTransactionName);
                    // Exceptions raised during the update are reported as error 2032 after the
                    // rollback.
                    theResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return theResult;
        } // Update

        /// <summary>
        /// Deletes the record within a transaction.
        /// </summary>
        /// <returns>A result object.</returns>
        public override Result Delete()
        {
            Result theResult = Result.Success;
            string sTransactionName = "DeleteReadingImportSetup";

            theResult = BeginTransaction(sTransactionName);
            if (theResult.IsSuccess)
            {
                try
                {
                    // Uses the same pattern around DeleteInternal, so a failed delete leaves the
                    // record in place once the rollback succeeds.
                    theResult = DeleteInternal();
                    if (theResult.IsSuccess)
                    {
                        theResult = CommitTransaction(sTransactionName);
                    }
                    else
                    {
                        theResult += RollBackTransaction(sTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    theResult += RollBackTransaction(sTransactionName);
                    // Exceptions raised during the delete are reported as error 2033 after the
                    // rollback.
                    theResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return theResult;
        } // Delete

        #endregion
    } // ReadingImportSetup
} // Welririx.MeterManagement.Water namespace
