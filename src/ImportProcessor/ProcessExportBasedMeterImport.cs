/*
 * Validation steps for importing meter readings, each returning a Result that accumulates every
 * sub-step through += for the caller to inspect. The reader code, problem code, reading source and
 * location validators look up a code-table entry by the code from the import file. When none
 * exists, they add one inside a named transaction, using the code cut to six characters and the
 * full imported text as description. Location validation also moves the stored meter to the
 * imported location and appends a field note. EstimateReading fills an imported reading from the
 * first usage-estimation setup, and AddReaderCodeWorkOrder creates a work order and links its
 * number to the stored reading. All components are built through ServerApplication.NewComponent
 * with the instance's moniker fields and m_objDBUser.
 */
#region Using directives

#region System Namespaces

using System;

#endregion

#region Client Specific Namespaces


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

using Welririx.Core.AccessControl;
using Welririx.Core.Business;




using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;



using Welririx.WorkManagement;

#endregion



#endregion

namespace Welririx.MeterManagement.Water
{
    internal partial class ProcessExportBasedMeterImport
    {
        #region WOValidation
        /// <summary>
        /// Creates a work order against the meter's address and asset key, using the reader code's
        /// activity. If that succeeds, it stores the new work-order number on the persisted reading
        /// identified by objMeterReading.ReadingKey.
        /// </summary>
        private Result AddReaderCodeWorkOrder(MeterAttibute p_objWaterMeterInDatabase, IMeterReading objMeterReading)
        {
            Result objResult = Result.Success;
            IWorkOrder objWorkOrder = ServerApplication.NewComponent(m_WORKORDERMoniker, m_objDBUser) as IWorkOrder;

            // Start setting the properties  for the new work order
            objWorkOrder.Address.AddressKey = p_objWaterMeterInDatabase.AddressKey;
            // Both initiated and scheduled dates are DateTime.Today, so they carry no time of day.
            objWorkOrder.InitiatedDateTime = DateTime.Today;
            objWorkOrder.InitiatedBy = m_objDBUser.Employee;
            objWorkOrder.ScheduledDateTime = DateTime.Today;

            // using ASSETKEY property because ID is empty.
            objWorkOrder.Asset.AssetKey = p_objWaterMeterInDatabase.MeterKey;

            // Pass the reader code's work order activity code
            objWorkOrder.Activity.ActivityCode = objMeterReading.ReaderCode.WOActivity.ActivityCode;

            // if Exception has got Standard Work Orders, we will populated them
            if (objMeterReading.ReaderCode.StandardWorkOrder.StandardWorkOrderKey > NullDefault.IntDefault)
            {
                // A key above NullDefault.IntDefault means the reader code has a standard work
                // order, and its key is passed to Add. Otherwise the plain Add at 111 is used.
                objResult += objWorkOrder.Add(objMeterReading.ReaderCode.StandardWorkOrder.StandardWorkOrderKey);
            }
            else
            {
                objResult += objWorkOrder.Add();
            }

            // The reading is linked only after the work order was added. A fresh reading component
            // is loaded by key and updated, and objMeterReading itself is not changed.
            if (objResult.IsSuccess)
            {
                // Update Reader Code 's Work Order Number
                int meterReadingKey = objMeterReading.ReadingKey;
                IMeterReading objTmpMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, m_objDBUser) as IMeterReading;
                if (objTmpMeterReading != null)
                {
                    objTmpMeterReading.ReadingKey = meterReadingKey;
                    objResult += objTmpMeterReading.LoadByKey();
                    // When no stored reading has that key, nothing is updated and the added work
                    // order stays unlinked.
                    if (objResult.IsSuccess && !objResult.IsNoDataFound)
                    {
                        objResult += objTmpMeterReading.BeginTransaction("WorkOrder");
                        if (objResult.IsSuccess)
                        {
                            objTmpMeterReading.ReaderCodeWorkOrder.WorkOrderNumber =
                                objWorkOrder.WorkOrderNumber;
                            // The flag is set on the reloaded copy just before Update. The
                            // work-order number is the only other field changed here.
                            objTmpMeterReading.SkipAnalysis = true;
                            objResult += objTmpMeterReading.Update();
                            if (objResult.IsSuccess)
                            {
                                objResult += objTmpMeterReading.CommitTransaction("WorkOrder");
                            }
                            else
                            {
                                // Rolling back undoes only the reading update. The work order
                                // added above remains, and the failure is still part of the
                                // returned result.
                                objResult += objTmpMeterReading.RollBackTransaction("WorkOrder");
                            }
                        }
                    }
                }
            }
            return objResult;
        }

        /// <summary>
        /// Validate Reader Code
        /// </summary>
        /// <returns>Result value of the validation</returns>
        private Result ValidateReaderCode(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile,
                                           MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile)
        {
            Result objResult = Result.Success;

            // Start Reader code Validation              
            IMeterReaderCode objReaderCode =
                ServerApplication.NewComponent(m_METERREADERMoniker, m_objDBUser)
                as IMeterReaderCode;
            // The lookup uses the full, untruncated code text from the import file.
            objReaderCode.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code;
            objResult += objReaderCode.Load();
            if (objResult.IsSuccess)
            {
                // A reading equal to NullDefault.DoubleDefault means no value was imported, so the
                // import's reader code is flagged as an exception. When the code is new, that flag
                // is copied into the added code further down.
                if (p_objWaterMeterInImportFile.MeterReadingFromImportFile.Reading == NullDefault.DoubleDefault)
                {
                    p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.IsException = true;
                }
                // The code does not exist yet, so a new reader code is built from the import data
                // and added in its own transaction.
                if (!objReaderCode.IsLoaded)
                {
                    objResult += objReaderCode.Clear();
                    // Codes longer than six characters are cut to their first six. For example,
                    // "NOACCESS" is stored as "NOACCE", while Description keeps the full
                    // "NOACCESS".
                    if (p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code.Length > 6)
                    {
                        objReaderCode.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code.Substring(0, 6);
                    }
                    else
                    {
                        objReaderCode.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code;
                    }
                    objReaderCode.Description =
                        p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code;
                    objReaderCode.IsException =
                        p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.IsException;
                    objResult += objReaderCode.BeginTransaction("AddReaderCode");
                    if (objResult.IsSuccess)
                    {
                        try
                        {

                            objResult += objReaderCode.Add();
                            if (objResult.IsSuccess)
                            {
                                objResult += objReaderCode.CommitTransaction("AddReaderCode");
                                // After commit, the import reading takes the stored, possibly
                                // shortened code, so later steps refer to the code that actually
                                // exists.
                                p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code = objReaderCode.Code;
                            }
                            else
                            {
                                objResult += objReaderCode.RollBackTransaction("AddReaderCode");
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception during Add still rolls the transaction back, and the
                            // exception is then recorded as error 1000 instead of propagating.
                            objResult += objReaderCode.RollBackTransaction("AddReaderCode");
                            objResult += new Result((long)1000, ResultSeverity.Error, ex);
                        }
                    }
                }
                else
                {
                    // When the code already exists, the stored code is copied onto the import
                    // reading.
                    p_objWaterMeterInImportFile.MeterReadingFromImportFile.ReaderCode.Code = objReaderCode.Code;
                }
            }
            return objResult;

        }

        /// <summary>
        /// Replaces the imported reading with an estimate built from the previous stored reading
        /// plus a rule-based usage. The stored meter supplies the address key and position used by
        /// the rules.
        /// </summary>
        private Result EstimateReading(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile,
                      IWaterMeter p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile,
                      IReadingImportMeterDetail p_objReadingImportMeterDetail)
        {
            Result objResult = Result.Success;

            IUsageEstimationSetupCollection objUsageEstimationSetups = ServerApplication.NewComponent(m_USAGEESTIMATIONSETUPSMoniker, m_objDBUser) as IUsageEstimationSetupCollection;

            if (objUsageEstimationSetups != null)
            {


                // All setups are loaded, but only the first one is used. When the load itself
                // fails, its result is returned without adding error 450.
                objResult += objUsageEstimationSetups.Load();

                if (objResult.IsSuccess)
                {

                    // With no setup rows there is nothing to estimate from, so error 450 is
                    // returned.
                    if (objUsageEstimationSetups.Count > 0)
                    {

                        IUsageEstimationSetup objUsageEstimationSetup = objUsageEstimationSetups[0] as IUsageEstimationSetup;

                        double dblUsage = NullDefault.DoubleDefault;

                        bool blnCycleRuleApplied = NullDefault.BoolDefault;

                        string strRuleCode = NullDefault.StringDefault;

                        IUsageEstimateHistory objUsageEstimateHistory = ServerApplication.NewComponent(m_USAGEESTIMATEHISTORYMoniker, m_objDBUser) as IUsageEstimateHistory;

                        IMeterReading objPreviousMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, m_objDBUser) as IMeterReading;

                        // The previous reading is looked up through a copy of the imported
                        // reading. The import object therefore stays untouched until an estimate
                        // succeeds.
                        objResult += objPreviousMeterReading.CopyFrom(p_objWaterMeterInImportFile.MeterReadingFromImportFile);

                        objResult += objPreviousMeterReading.GetPreviousReading(true);

                        if (objUsageEstimateHistory != null)
                        {
                            try
                            {
                                // IsCycle chooses the single-cycle or the single non-cycle rule
                                // group. Both are called with false, the meter's address key and
                                // position, and the imported reading, and they return usage, a
                                // cycle-rule flag and a rule code.
                                if (p_objWaterMeterInImportFile.MeterReadingFromImportFile.IsCycle)
                                {
                                    objResult += objUsageEstimationSetup.DefaultSingleCycleRuleGroup.EvaluateEstimatedUsage
                                            (false, p_objWaterMeterInDatabase.Address.AddressKey, p_objWaterMeterInDatabase.Position,
                                            p_objWaterMeterInImportFile.MeterReadingFromImportFile, out dblUsage,
                                            out blnCycleRuleApplied, out strRuleCode);
                                }
                                else
                                {
                                    objResult += objUsageEstimationSetup.DefaultSingleNonCycleRuleGroup.EvaluateEstimatedUsage
                                           (false, p_objWaterMeterInDatabase.Address.AddressKey, p_objWaterMeterInDatabase.Position,
                                           p_objWaterMeterInImportFile.MeterReadingFromImportFile, out dblUsage,
                                           out blnCycleRuleApplied, out strRuleCode);
                                }

                                // This check also covers the result of GetPreviousReading. For
                                // example, a previous reading of 1200 and an estimated usage of 35
                                // give a reading of 1235, with usage and billable usage both 35.
                                if (objResult.IsSuccess)
                                {
                                    p_objWaterMeterInImportFile.MeterReadingFromImportFile.Reading = objPreviousMeterReading.Reading + dblUsage;
                                    p_objWaterMeterInImportFile.MeterReadingFromImportFile.Usage = dblUsage;
                                    p_objWaterMeterInImportFile.MeterReadingFromImportFile.BillableUsage = dblUsage;
                                }

                            }
                            catch (System.Exception ex)
                            {
                                // Any exception from the rule evaluation becomes error 450 rather
                                // than escaping the method.
                                objResult += new Result(this, 450L,
                                    ResultSeverity.Error, ex);
                            }
                        }
                        else
                        {
                            objResult += new Result(this, 450L,
                               ResultSeverity.Error, "Error occurred in Estimate Reading.");
                        }

                    } // count close
                    else
                    {
                        objResult += new Result(this, 450L,
                            ResultSeverity.Error, "Error occurred in Estimate Reading.");
                    }
                }
            }
            else
            {
                // The setup collection component could not be created, so the same error 450 is
                // returned.
                objResult += new Result(this, 450L,
                            ResultSeverity.Error, "Error occurred in Estimate Reading.");
            }
            return objResult;
        }



        /// <summary>
        /// Validate Location Code
        /// </summary>
        /// <returns>Result value of the validation</returns>
        private Result ValidateLocationCode(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile,
                                   MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile)
        {
            Result objResult = Result.Success;

            // Start Location code Validation
            IWaterLocation objLocationCode =
                ServerApplication.NewComponent(m_METERPLOCATIONCODEMoniker, m_objDBUser)
                as IWaterLocation;

            // The lookup uses the imported current-location code in full.
            objLocationCode.Code = p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code;
            objResult += objLocationCode.Load();
            if (objResult.IsSuccess)
            {
                if (!objLocationCode.IsLoaded)
                {
                    objResult += objLocationCode.Clear();
                    // The same six-character cut as the other codes applies here. Unlike those,
                    // the import's location code is not overwritten, so the comparison below still
                    // uses the full imported text.
                    if (p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code.Length > 6)
                    {
                        objLocationCode.Code = p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code.Substring(0, 6);
                    }
                    else
                    {
                        objLocationCode.Code = p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code;
                    }
                    objLocationCode.Description =
                        p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code;

                    objResult += objLocationCode.BeginTransaction("AddLocationCode");
                    if (objResult.IsSuccess)
                    {
                        try
                        {
                            objResult += objLocationCode.Add();
                            if (objResult.IsSuccess)
                            {
                                objResult += objLocationCode.CommitTransaction("AddLocationCode");
                            }
                            else
                            {
                                objResult += objLocationCode.RollBackTransaction("AddLocationCode");
                            }
                        }
                        catch (Exception ex)
                        {
                            objResult += objLocationCode.RollBackTransaction("AddLocationCode");
                            objResult += new Result((long)1000, ResultSeverity.Error, ex);
                        }
                    }
                }

                // Update the location on the meter when the imported location code differs from the stored one
                if (p_objWaterMeterInDatabase.LocationCode.Trim().ToUpper() !=
                    p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code.Trim().ToUpper())
                {
                    // This step runs once the lookup succeeded, whether the code was found or just
                    // added. The comparison is trimmed and case-insensitive through ToUpper, so "
                    // ab1 " and "AB1" count as equal and nothing is changed.
                    IWaterMeter objWMeter = ServerApplication.NewComponent(m_WATERMoniker, m_objDBUser) as IWaterMeter;
                    if (objWMeter != null)
                    {
                        // The meter to move is loaded by the MeterId held in the database
                        // attributes.
                        objWMeter.ID = p_objWaterMeterInDatabase.MeterId;
                        objResult += objWMeter.LoadByID();
                        if (objResult.IsSuccess && objWMeter.IsLoaded)
                        {
                            // Append a meter comment to the current reading
                            IMeterReading objMReading = p_objWaterMeterInImportFile.MeterReadingFromImportFile;
                            // The note is appended to the imported reading's field notes, with a
                            // leading space separating it from earlier text.
                            objMReading.FieldNotes = objMReading.FieldNotes + " The Location code for the meter has changed. ";

                            objResult += objWMeter.BeginTransaction("WaterMeterLoc");
                            // Update the location
                            objWMeter.Location.Code = objLocationCode.Code;
                            // The meter's location code gets the stored, possibly shortened code,
                            // and its description gets the full imported text.
                            objWMeter.Location.Description = p_objWaterMeterInImportFile.CurrentLocationFromImportFile.Code;
                            objResult += objWMeter.Update();
                            if (objResult.IsSuccess)
                                objResult += objWMeter.CommitTransaction("WaterMeterLoc");
                            else
                                objResult += objWMeter.RollBackTransaction("WaterMeterLoc");
                        }
                        else
                        {
                            // The meter ID from the database attributes matched no water meter, so
                            // error 1000 names that ID.
                            objResult +=
                                new Result((long)1000, ResultSeverity.Error,
                                           " No WaterMeter found in system for the Meter ID " +
                                           p_objWaterMeterInDatabase.MeterId +
                                           " provided in ValidateLocationCode(). ");
                        }
                    }
                    else
                    {
                        // The water meter component could not be created, so error 1000 is
                        // returned.
                        objResult +=
                            new Result((long)1000, ResultSeverity.Error,
                                       "Water Meter object could not be created in ValidateLocationCode(). ");
                    }
                }
            }

            return objResult;

        }

        /// <summary>
        /// Validate ProblemCode
        /// </summary>
        /// <returns>Result value of the validation</returns>
        private Result ValidateProblemCode(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile,
                                   MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile)
        {
            Result objResult = Result.Success;

            // Start ProblemCode validation              
            IMeterProblemCode objProblemCode =
                ServerApplication.NewComponent(m_METERPROBLEMCODEMoniker, m_objDBUser)
                as IMeterProblemCode;
            // The lookup uses the problem code from the imported reading in full.
            objProblemCode.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code;
            objResult += objProblemCode.Load();
            if (objResult.IsSuccess)
            {
                if (!objProblemCode.IsLoaded)
                {
                    objResult += objProblemCode.Clear();
                    // Codes longer than six characters are stored as their first six, and the full
                    // text goes into Description.
                    if (p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code.Length > 6)
                    {
                        objProblemCode.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code.Substring(0, 6);
                    }
                    else
                    {
                        objProblemCode.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code;
                    }
                    objProblemCode.Description =
                        p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code;

                    objResult += objProblemCode.BeginTransaction("AddproblemCode");
                    if (objResult.IsSuccess)
                    {
                        try
                        {
                            objResult += objProblemCode.Add();
                            if (objResult.IsSuccess)
                            {
                                objResult += objProblemCode.CommitTransaction("AddproblemCode");
                                // Once committed, the import reading carries the stored code.
                                p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code = objProblemCode.Code;
                            }
                            else
                            {
                                objResult += objProblemCode.RollBackTransaction("AddproblemCode");
                            }
                        }
                        catch (Exception ex)
                        {
                            objResult += objProblemCode.RollBackTransaction("AddproblemCode");
                            objResult += new Result((long)1000, ResultSeverity.Error, ex);
                        }
                    }
                }
                else
                {
                    // When the problem code already exists, its stored code replaces the imported
                    // one.
                    p_objWaterMeterInImportFile.MeterReadingFromImportFile.ProblemCode.Code = objProblemCode.Code;
                }
            }

            return objResult;

        }

        /// <summary>
        /// Validate ReadingSource
        /// </summary>
        /// <returns>Result value of the validation</returns>
        private Result ValidateReadingSource(IReadingImportRoute p_objRouteInDatabase, IRoute p_objRouteInImportFile,
                                              MeterAttibute p_objWaterMeterInDatabase, IWaterMeter p_objWaterMeterInImportFile)
        {
            Result objResult = Result.Success;

            // Start ReadingSource validation              
            IMeterReadingSource objReadingSource =
                ServerApplication.NewComponent(m_METERREADINGSOURCEMoniker, m_objDBUser)
                as IMeterReadingSource;
            // The lookup uses the reading source code from the imported reading in full.
            objReadingSource.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.Source.Code;
            objResult += objReadingSource.Load();
            if (objResult.IsSuccess)
            {
                if (!objReadingSource.IsLoaded)
                {
                    objResult += objReadingSource.Clear();
                    // Codes longer than six characters are stored as their first six, and the full
                    // text goes into Description.
                    if (p_objWaterMeterInImportFile.MeterReadingFromImportFile.Source.Code.Length > 6)
                    {
                        objReadingSource.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.Source.Code.Substring(0, 6);
                    }
                    else
                    {
                        objReadingSource.Code = p_objWaterMeterInImportFile.MeterReadingFromImportFile.Source.Code;
                    }
                    objReadingSource.Description =
                        p_objWaterMeterInImportFile.MeterReadingFromImportFile.Source.Code;

                    objResult += objReadingSource.BeginTransaction("AddSource");
                    if (objResult.IsSuccess)
                    {
                        try
                        {
                            objResult += objReadingSource.Add();
                            if (objResult.IsSuccess)
                            {
                                objResult += objReadingSource.CommitTransaction("AddSource");
                                // The import reading takes the stored code only on this add path.
                                p_objWaterMeterInImportFile.MeterReadingFromImportFile.Source.Code = objReadingSource.Code;
                            }
                            else
                            {
                                objResult += objReadingSource.RollBackTransaction("AddSource");
                            }
                        }
                        catch (Exception ex)
                        {
                            objResult += objReadingSource.RollBackTransaction("AddSource");
                            objResult += new Result((long)1000, ResultSeverity.Error, ex);
                        }
                    }
                }
            }
            // When the source already exists, the imported code is left as it was read.
            return objResult;
        }
        #endregion

    }
}
