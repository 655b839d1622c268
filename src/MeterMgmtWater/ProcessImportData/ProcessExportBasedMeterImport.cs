/*
 * Imports one meter's readings from a reading import file, where a meter may appear as a low
 * register row and an optional high register row. MergeReadingInImportFileForRegisters decides
 * whether the meter may be imported: it must still be installed, must have been exported by this
 * schedule (or this is a self import), and must pass the prior-reading and route/sequence checks.
 * It then folds the high register's codes, audit flag and reading into the low register object and
 * notes any dropped values. ImportCurrentMeter validates the low register's codes, clears readings
 * for exception reader codes or skip codes, writes per-register import or exception detail rows,
 * and saves one meter reading built from the low register. The other two methods look up a meter
 * in a hashtable by key or ID, and a route's import detail key in the class's DataTable by key or
 * ID. Results are combined with +=, so later steps check IsSuccess to decide whether to run.
 */
using System.Collections;
using System.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
    internal partial class ProcessExportBasedMeterImport
    {
        #region Private member variables


        #endregion


        #region Private Methods

        /// <summary>
        /// Validates the low register row of one meter against the database meter and routes,
        /// records the outcome, and on success stores one meter reading. Every validation and save
        /// result is added into lResult, so one failure moves the meter onto the exception path and
        /// blocks the final save. The high register argument may be null for a single-register
        /// meter. The low register is dereferenced directly from the first checks on, so it must be
        /// non-null.
        /// </summary>
        private Result ImportCurrentMeter(string p_sExceptionDesc,
                                                 string p_sAddress,
                                                 string p_sAccount,
                                                 int p_iReadingImportRouteDetailKey,
                                                 IWaterMeter p_objLowRegisterWaterMeter,
                                                 IWaterMeter p_objHighRegisterWaterMeter,
                                                 MeterAttibute p_ObjWaterMeterInDatabase,
                                                 IReadingImportRoute p_objRouteInDatabase,
                                                 IRoute p_objRouteInImportFile,
                                                 out bool p_bAtLeastOneMeterImported)
        {
            Result lResult = Result.Success;
            // Set before any check so the out parameter has a value on every return; it turns true
            // only when the method reaches full success at the end.
            p_bAtLeastOneMeterImported = false;

            // A blank unit type on the database meter is an error but does not stop the checks
            // that follow. It makes lResult fail, which skips the checks guarded by IsSuccess and
            // sends the meter to the exception rows.
            if (p_ObjWaterMeterInDatabase.UNITTYPE.Trim() == NullDefault.StringDefault)
            {
                lResult += new Result(this,
                                               4525999L, ResultSeverity.Error,
                                               "MeterType is not configured on Meter " +
                                               p_ObjWaterMeterInDatabase.MeterId);
            }

            // The problem code is validated whenever one is present, even if the unit type check
            // already failed, so its messages join the same result.
            if (p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code.Trim() !=
                NullDefault.StringDefault)
            {
                lResult += ValidateProblemCode(p_objRouteInDatabase,
                                                        p_objRouteInImportFile,
                                                        p_ObjWaterMeterInDatabase,
                                                        p_objLowRegisterWaterMeter);
            }

            // Reading source validation runs only while lResult is still successful, so an earlier
            // failure hides its messages.
            if (lResult.IsSuccess && p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Source.Code.Trim() !=
                NullDefault.StringDefault)
            {
                lResult += ValidateReadingSource(p_objRouteInDatabase,
                                                          p_objRouteInImportFile,
                                                          p_ObjWaterMeterInDatabase,
                                                          p_objLowRegisterWaterMeter);
            }

            // Location has no IsSuccess guard and is validated whenever the low register carries a
            // non-blank location, whatever failed before. The null check is needed because
            // CurrentLocationFromImportFile may be absent, while the other code objects are
            // dereferenced directly.
            if (p_objLowRegisterWaterMeter.CurrentLocationFromImportFile != null &&
                p_objLowRegisterWaterMeter.CurrentLocationFromImportFile.Code.Trim() != NullDefault.StringDefault)
            {
                lResult += ValidateLocationCode(p_objRouteInDatabase,
                                                         p_objRouteInImportFile,
                                                         p_ObjWaterMeterInDatabase,
                                                         p_objLowRegisterWaterMeter);
            }

            // The reader code is validated only while everything else has passed; a valid reader
            // code flagged as an exception then turns the row into a no-read.
            if (lResult.IsSuccess && p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code.Trim() !=
                NullDefault.StringDefault)
            {
                lResult += ValidateReaderCode(p_objRouteInDatabase,
                                                       p_objRouteInImportFile,
                                                       p_ObjWaterMeterInDatabase,
                                                       p_objLowRegisterWaterMeter);

                // The cast exposes IsException on the reader code. It is read only after
                // ValidateReaderCode succeeded, so an invalid code never zeroes the readings.
                if (lResult.IsSuccess && ((IMeterReaderCodeBase)p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode).IsException)
                {
                    // The no-read flag is set so the saved reading carries it even though every
                    // reading and usage value is cleared below.
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.IsNoRead = true;

                    // With a high register present, the note lists both readings, high first. They
                    // are read before the zeroing below, so the note keeps the values from the
                    // file. For example, high 120 and low 45 produce "... for the reading of 120 ,
                    // 45 was ignored ...".
                    if (p_objHighRegisterWaterMeter != null && p_objLowRegisterWaterMeter != null)
                    {
                        p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes = p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes +
                                                                                          " The high and low register readings, read on " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString() +
                                                                                          " for the reading of " + p_objHighRegisterWaterMeter.MeterReadingFromImportFile.Reading + " , " +
                                                                                          p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading + " was ignored as the Meter is associated with Reader codes during meter import. ";
                    }
                    else if (p_objLowRegisterWaterMeter != null)
                    {
                        p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes = p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes +
                                                                                          " The low register reading, read on " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString() +
                                                                                          " for the reading of  " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading + " was ignored as the Meter is associated with Reader codes during meter import. ";
                    }

                    //Ignore the Readings.
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading = 0;
                    // Reading, usage and billable usage are cleared for both the low values and
                    // the High* values. The high register's reading is merged onto this same low
                    // register object, so it must be cleared here too.
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighReading = 0;
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Usage = 0;
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighUsage = 0;
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.BillableUsage = 0;
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighBillableUsage = 0;
                }
            }

            // A skip code is handled like an exception reader code: no-read flag, explanatory note
            // and zeroed values. This block runs regardless of lResult and of the reader-code
            // block. When both apply, the note is appended twice, and the second copy reports
            // readings already set to 0.
            if (p_objLowRegisterWaterMeter.SkipCodeFromImportFile.Code.Trim().Length > 0)
            {
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.IsNoRead = true;

                if (p_objHighRegisterWaterMeter != null && p_objLowRegisterWaterMeter != null)
                {
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes = p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes +
                                                                                      " The high and low register readings, read on " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString() +
                                                                                      " for the reading of " + p_objHighRegisterWaterMeter.MeterReadingFromImportFile.Reading + " , " +
                                                                                      p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading + " was ignored as the Meter is associated with Skip codes during meter import. ";
                }
                else if (p_objLowRegisterWaterMeter != null)
                {
                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes = p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes +
                                                                                      " The low register reading, read on " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString() +
                                                                                      " for the reading of  " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading + " was ignored as the Meter is associated with Skip codes during meter import. ";
                }

                //Ignore the Readings.
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading = 0;
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighReading = 0;
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Usage = 0;
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighUsage = 0;
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.BillableUsage = 0;
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighBillableUsage = 0;
            }

            // Field notes are cut to their first 299 characters after every note above has been
            // appended. For example, a 350 character note keeps characters 0 to 298 and loses the
            // last 51.
            if (p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes.Length > 299)
            {
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes =
                                                            p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes.Substring(0, 299);
            }

            // One meter reading component is created here and handed to both detail-row calls and
            // later to AddMeterReadingAndItsDetails, so all of them work on the same object.
            IMeterReading objMeterReading = ServerApplication.NewComponent<IMeterReading>(m_objDBUser);

            if (lResult.IsSuccess)
            {
                // On success, each register present gets an imported-meter detail row tagged with
                // its register type. Both rows pass the low register's ID and the shared
                // objMeterReading, while the problem code, reader code and reading come from the
                // register itself.
                if (p_objHighRegisterWaterMeter != null)
                {
                    lResult += AddReadingImportImportedMeterDetails(p_iReadingImportRouteDetailKey,
                                                                             p_ObjWaterMeterInDatabase.MeterKey,
                                                                             p_ObjWaterMeterInDatabase.MeterId,
                                                                             ImportMeterException.DoesNotExistOnRoute,
                                                                             NullDefault.StringDefault,
                                                                             p_objLowRegisterWaterMeter.ID,
                                                                             p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code,
                                                                             p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code,
                                                                             p_objHighRegisterWaterMeter.MeterReadingFromImportFile.Reading,
                                                                             RegisterType.HighRegister,
                                                                             p_sAddress,
                                                                             p_sAccount,
                                                                             objMeterReading);
                }

                // The low register's reading here is the value after any zeroing above, so a
                // skipped or exception meter is recorded with 0.
                if (p_objLowRegisterWaterMeter != null)
                {
                    lResult += AddReadingImportImportedMeterDetails(p_iReadingImportRouteDetailKey,
                                                                             p_ObjWaterMeterInDatabase.MeterKey,
                                                                             p_ObjWaterMeterInDatabase.MeterId,
                                                                             ImportMeterException.DoesNotExistOnRoute,
                                                                             NullDefault.StringDefault,
                                                                             p_objLowRegisterWaterMeter.ID,
                                                                             p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code,
                                                                             p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code,
                                                                             p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading,
                                                                             RegisterType.LowRegister,
                                                                             p_sAddress,
                                                                             p_sAccount,
                                                                             objMeterReading);
                }
            }
            else
            {
                // On failure, exception rows are written instead, each carrying ValidationError
                // and the current result text. The high register call adds to lResult before the
                // low register call formats it, so the low row's description also contains
                // whatever the first call added.
                if (p_objHighRegisterWaterMeter != null)
                {
                    lResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                                                              p_ObjWaterMeterInDatabase.MeterKey,
                                                                              p_ObjWaterMeterInDatabase.MeterId,
                                                                              ImportMeterException.ValidationError,
                                                                              Converter.ResultToString(lResult),
                                                                              null,
                                                                              NullDefault.StringDefault,
                                                                              p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code,
                                                                              p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code,
                                                                              p_objHighRegisterWaterMeter.MeterReadingFromImportFile.Reading,
                                                                              RegisterType.HighRegister,
                                                                              p_sAddress,
                                                                              p_sAccount);
                }

                if (p_objLowRegisterWaterMeter != null)
                {
                    lResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                                                              p_ObjWaterMeterInDatabase.MeterKey,
                                                                              p_ObjWaterMeterInDatabase.MeterId,
                                                                              ImportMeterException.ValidationError,
                                                                              Converter.ResultToString(lResult),
                                                                              null,
                                                                              NullDefault.StringDefault,
                                                                              p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code,
                                                                              p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code,
                                                                              p_objLowRegisterWaterMeter.MeterReadingFromImportFile.Reading,
                                                                              RegisterType.LowRegister,
                                                                              p_sAddress,
                                                                              p_sAccount);
                }
            }

            // The reading is saved only when validation and both detail rows succeeded. IsCycle is
            // set on the low register's reading because only that object is saved, and it also
            // carries the merged HighReading.
            if (lResult.IsSuccess)
            {
                p_objLowRegisterWaterMeter.MeterReadingFromImportFile.IsCycle = true;

                lResult += AddMeterReadingAndItsDetails(objMeterReading,
                                                         p_objRouteInDatabase,
                                                         p_objRouteInImportFile,
                                                         p_ObjWaterMeterInDatabase,
                                                         p_objLowRegisterWaterMeter);
            }

            // Success here means the reading itself was added, so the caller learns that at least
            // one meter from the file was imported.
            if (lResult.IsSuccess)
            {
                p_bAtLeastOneMeterImported = true;
            }

            return lResult;
        }

	    /// <summary>
	    /// Decides whether a meter from the file may be imported and, if so, folds the high
	    /// register row into the low register row. The eligibility checks are nested in a fixed
	    /// order: low register present, meter not removed, meter exported by this schedule or self
	    /// import, prior-read check, then route and sequence. Each failing level except the first
	    /// sets p_enImportMeterException and p_sExceptionDesc for its own reason. The merge extends
	    /// p_sExceptionDesc with notes on dropped high register values and appends it to the low
	    /// register's field notes.
	    /// </summary>
	    private Result MergeReadingInImportFileForRegisters(ref string p_sExceptionDesc,
                                                                 ref ImportMeterException p_enImportMeterException,
                                                                 int p_iReadingImportRouteDetailKey,
                                                                 IWaterMeter p_objLowRegisterWaterMeter,
                                                                 IWaterMeter p_objHighRegisterWaterMeter,
                                                                 MeterAttibute p_ObjWaterMeterInDatabase,
                                                                 IReadingImportRoute p_objRouteInDatabase,
                                                                 IRoute p_objRouteInImportFile)
        {
            Result lResult = Result.Success;
            // These hold high register codes that lose to a code already on the low register, so
            // they can be reported as ignored after all codes are merged.
            string lsHighRegisterReaderCode = NullDefault.StringDefault;
            string lsHighRegisterProblemCode = NullDefault.StringDefault;
            string lsHighRegisterLocationCode = NullDefault.StringDefault;

            try
            {
                // A missing low register fails the result but sets neither the description nor the
                // exception enum, so the caller's values stay as passed in.
                if (p_objLowRegisterWaterMeter == null)
                {
                    lResult += new Result(this,
                                               4525999L, ResultSeverity.Error,
                                               " Low register is not found in import file for the meter. ");
                }

                if (lResult.IsSuccess)
                {
                    // A RemoveDate equal to NullDefault.DateTimeDefault means the meter has no
                    // removal date; any other value sends it to the MeterUninstalled branch.
                    if (p_ObjWaterMeterInDatabase.RemoveDate == NullDefault.DateTimeDefault)
                    {
                        // The meter qualifies when this schedule is a self import, or when the
                        // meter's last export schedule key matches the export schedule linked to
                        // this import schedule. Otherwise it is reported as a non-exported meter.
                        if (m_ReadingImportSchedule.IsSelfImport ||
                            p_ObjWaterMeterInDatabase.LastExportScheduleKey == m_ReadingImportSchedule.ReadingExportSchedule.ReadingExportScheduleKey)
                        {
                            // Prior-read rejection is optional per schedule. When it is off,
                            // lResult is still successful here, so the ReadingRecentInCycle branch
                            // below can only be reached through a failed
                            // ValidatePriorReadingExists.
                            if (m_ReadingImportSchedule.IsRejectPriorMeterRead)
                            {
                                lResult += ValidatePriorReadingExists(p_objRouteInDatabase,
                                                                               p_objRouteInImportFile,
                                                                               p_ObjWaterMeterInDatabase,
                                                                               p_objLowRegisterWaterMeter);
                            }

                            if (lResult.IsSuccess)
                            {
                                // Route and sequence are checked only when the file row carries a
                                // route address with a real sequence number.
                                // ValidateRouteAndSequence receives p_sExceptionDesc by reference,
                                // so text it adds is later carried into the field notes.
                                if (p_objLowRegisterWaterMeter.CurrentRouteAddressesFromImportFile != null &&
                                    p_objLowRegisterWaterMeter.CurrentRouteAddressesFromImportFile.SequenceNumber !=
                                    NullDefault.IntDefault)
                                {
                                    lResult += ValidateRouteAndSequence(p_objRouteInDatabase,
                                                                                 p_objRouteInImportFile,
                                                                                 p_ObjWaterMeterInDatabase,
                                                                                 p_objLowRegisterWaterMeter,
                                                                                 ref p_sExceptionDesc);
                                }

                                if (lResult.IsSuccess)
                                {
                                    // If the low register has a reader code, it is kept and a
                                    // non-blank high register code is remembered as ignored; if
                                    // not, the high register's code is copied onto the low one.
                                    // For example, low blank and high "R5" gives low "R5" with no
                                    // note. Low "R1" and high "R5" keeps "R1" and later adds "
                                    // Ignored High Register ReaderCode :R5. ".
                                    if (p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code.Trim() != NullDefault.StringDefault)
                                    {
                                        if (p_objHighRegisterWaterMeter != null &&
                                            p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code.Trim() !=
                                            NullDefault.StringDefault)
                                        {
                                            lsHighRegisterReaderCode = p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code;
                                        }
                                    }
                                    else
                                    {
                                        if (p_objHighRegisterWaterMeter != null &&
                                            p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code.Trim() !=
                                            NullDefault.StringDefault)
                                        {
                                            p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code =
                                                p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ReaderCode.Code;
                                        }
                                    }

                                    // Problem codes follow the same keep-or-copy rule as reader
                                    // codes.
                                    if (p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code.Trim() != NullDefault.StringDefault)
                                    {
                                        if (p_objHighRegisterWaterMeter != null &&
                                            p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code.Trim() !=
                                            NullDefault.StringDefault)
                                        {
                                            lsHighRegisterProblemCode = p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code;
                                        }
                                    }
                                    else
                                    {
                                        if (p_objHighRegisterWaterMeter != null &&
                                            p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code.Trim() !=
                                            NullDefault.StringDefault)
                                        {
                                            p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code =
                                                p_objHighRegisterWaterMeter.MeterReadingFromImportFile.ProblemCode.Code;
                                        }
                                    }

                                    // Location codes follow the same rule, with extra null checks
                                    // because either register may lack a location object. A copied
                                    // high register code is written to the low register's
                                    // Location.Code.
                                    if (p_objLowRegisterWaterMeter.CurrentLocationFromImportFile != null &&
                                        p_objLowRegisterWaterMeter.CurrentLocationFromImportFile.Code.Trim() != NullDefault.StringDefault)
                                    {
                                        if (p_objHighRegisterWaterMeter != null &&
                                            p_objHighRegisterWaterMeter.CurrentLocationFromImportFile != null &&
                                            p_objHighRegisterWaterMeter.CurrentLocationFromImportFile.Code.Trim() !=
                                            NullDefault.StringDefault)
                                        {
                                            lsHighRegisterLocationCode = p_objHighRegisterWaterMeter.CurrentLocationFromImportFile.Code;
                                        }
                                    }
                                    else
                                    {
                                        if (p_objHighRegisterWaterMeter != null &&
                                            p_objHighRegisterWaterMeter.CurrentLocationFromImportFile != null &&
                                            p_objHighRegisterWaterMeter.CurrentLocationFromImportFile.Code.Trim() !=
                                            NullDefault.StringDefault)
                                        {
                                            p_objLowRegisterWaterMeter.Location.Code =
                                                p_objHighRegisterWaterMeter.CurrentLocationFromImportFile.Code;
                                        }
                                    }

                                    // The audit flag is combined as an OR: it becomes true on the
                                    // low register if the high register has it and is never
                                    // cleared here. The high register's reading is stored as
                                    // HighReading, so the single low register reading carries both
                                    // values.
                                    if (p_objHighRegisterWaterMeter != null)
                                    {
                                        if (p_objHighRegisterWaterMeter.MeterReadingFromImportFile.IsAudit)
                                        {
                                            p_objLowRegisterWaterMeter.MeterReadingFromImportFile.IsAudit = true;
                                        }

                                        p_objLowRegisterWaterMeter.MeterReadingFromImportFile.HighReading =
                                            p_objHighRegisterWaterMeter.MeterReadingFromImportFile.Reading;
                                    }

                                    // Notes are appended in a fixed order: ignored reader code,
                                    // ignored problem code, low register instruction codes 1 and
                                    // 2, high register instruction codes 1 and 2, then ignored
                                    // location code. Instruction codes are only reported here and
                                    // not applied to the reading.
                                    if (lsHighRegisterReaderCode.Trim() != NullDefault.StringDefault)
                                    {
                                        p_sExceptionDesc += " Ignored High Register ReaderCode :" + lsHighRegisterReaderCode + ". ";
                                    }

                                    if (lsHighRegisterProblemCode.Trim() != NullDefault.StringDefault)
                                    {
                                        p_sExceptionDesc += " Ignored High Register ProblemCode :" + lsHighRegisterProblemCode + ". ";
                                    }

                                    if (p_objLowRegisterWaterMeter.CurrentInstructionCode1FromImportFile.Code.Trim() != NullDefault.StringDefault)
                                    {
                                        p_sExceptionDesc += " Found Instruction Code on Low Register :" + p_objLowRegisterWaterMeter.CurrentInstructionCode1FromImportFile.Code + ". ";
                                    }

                                    if (p_objLowRegisterWaterMeter.CurrentInstructionCode2FromImportFile.Code.Trim() != NullDefault.StringDefault)
                                    {
                                        p_sExceptionDesc += " Found Instruction Code on Low Register :" + p_objLowRegisterWaterMeter.CurrentInstructionCode2FromImportFile.Code + ". ";
                                    }

                                    if (p_objHighRegisterWaterMeter != null)
                                    {
                                        if (p_objHighRegisterWaterMeter.CurrentInstructionCode1FromImportFile.Code.Trim() != NullDefault.StringDefault)
                                        {
                                            p_sExceptionDesc += "Found Instruction Code on High Register :" + p_objHighRegisterWaterMeter.CurrentInstructionCode1FromImportFile.Code + ". ";
                                        }

                                        if (p_objHighRegisterWaterMeter.CurrentInstructionCode2FromImportFile.Code.Trim() != NullDefault.StringDefault)
                                        {
                                            p_sExceptionDesc += "Found Instruction Code on High Register :" + p_objHighRegisterWaterMeter.CurrentInstructionCode2FromImportFile.Code + ". ";
                                        }
                                    }

                                    if (lsHighRegisterLocationCode.Trim() != NullDefault.StringDefault)
                                    {
                                        p_sExceptionDesc += " Ignored High Register Location Code :" +
                                                            lsHighRegisterLocationCode + ". ";
                                    }

                                    // The whole description is appended to the low register's
                                    // field notes, including text put there by the caller or by
                                    // ValidateRouteAndSequence. ImportCurrentMeter trims these
                                    // notes to 299 characters.
                                    p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes = p_objLowRegisterWaterMeter.MeterReadingFromImportFile.FieldNotes + p_sExceptionDesc;
                                }
                                else
                                {
                                    // A route or sequence failure replaces the description with
                                    // the result text, dropping anything appended earlier, and
                                    // marks the meter as a validation error.
                                    p_sExceptionDesc = Converter.ResultToString(lResult);
                                    p_enImportMeterException =
                                        ImportMeterException.
                                            ValidationError;
                                }
                            }
                            else
                            {
                                // Only a failed prior-reading check lands here. The description
                                // names the file's reading date, and lResult keeps the failure
                                // from ValidatePriorReadingExists.
                                p_sExceptionDesc = " Meter has readings recent then the reading date " + p_objLowRegisterWaterMeter.MeterReadingFromImportFile.ReadingDateTime.Date.ToShortDateString() + " in current import file. ";

                                p_enImportMeterException =
                                    ImportMeterException.
                                        ReadingRecentInCycle;
                            }
                        }
                        else
                        {
                            // Unlike the prior-read branch, this branch and the uninstalled one
                            // also add their own error, so the result fails together with the
                            // description and enum.
                            p_sExceptionDesc = " Import of Non Exported Meter. ";
                            p_enImportMeterException =
                                ImportMeterException.NoExportedMeter;
                            lResult += new Result(this,
                                                       4525999L, ResultSeverity.Error,
                                                       "Import of Non Exported Meter. ");
                        }
                    }
                    else
                    {
                        p_sExceptionDesc = " Imported Meter has been uninstalled. ";
                        p_enImportMeterException = ImportMeterException.MeterUninstalled;
                        lResult += new Result(this,
                                                   4525999L, ResultSeverity.Error,
                                                   "Imported Meter has been uninstalled. ");
                    }
                }
            }
            catch (System.Exception exp)
            {
                // Any exception becomes an error in the result. The ref parameters keep whatever
                // was assigned before it was thrown.
                lResult += new Result(this, 4525999L, ResultSeverity.Error, exp);
            }

            return lResult;
        }

	    /// <summary>
	    /// Resolves a meter from the active-meter hashtable, by key when p_iMeterKey is set and
	    /// otherwise by ID. The key takes precedence: a set key that is missing fails even if the
	    /// ID would match. When both are at their defaults, the result is successful and
	    /// meterAttribute stays null, so callers must check it before use.
	    /// </summary>
	    private Result ValidateMeterExistanceInDatabase(string p_sMeterID,
                                                              int p_iMeterKey, Hashtable activeMeters,
                                                              out MeterAttibute meterAttribute)
        {
            Result iResult = Result.Success;
            meterAttribute = null;

            if (p_iMeterKey != NullDefault.IntDefault)
            {
                // The Hashtable compares the boxed int by value, so an entry stored under an int
                // key matches, while one stored under a long with the same number would not.
                if (activeMeters.Contains(p_iMeterKey))
                {
                    // The stored value is cast directly, so an entry of another type would throw
                    // InvalidCastException, which this method does not catch.
                    meterAttribute = (MeterAttibute)activeMeters[p_iMeterKey];
                }
                else
                {
                    iResult += new Result(this,
                                               4525999L, ResultSeverity.Error,
                                               "No such Meter found in system which are in import file. " +
                                               p_iMeterKey);
                }
            }
            else if (p_sMeterID != NullDefault.StringDefault)
            {
                // ID lookup is reached only when no key was given, and needs the table to also
                // hold entries under string IDs.
                if (activeMeters.Contains(p_sMeterID))
                {
                    meterAttribute = (MeterAttibute)activeMeters[p_sMeterID];
                }
                else
                {
                    iResult += new Result(this,
                                               4525999L, ResultSeverity.Error,
                                               "No such Meter found in system which are in import file." +
                                               p_sMeterID);
                }
            }

            return iResult;
        }

	    /// <summary>
	    /// Looks up the reading import route detail key for a route in the class's
	    /// m_dtCurrentActivity_RouteDetailsKeys table, by route key when set and otherwise by route
	    /// ID. Exactly one matching row is required; any other count produces an error and leaves
	    /// the out value at NullDefault.IntDefault. With neither identifier set, the method
	    /// succeeds without a key.
	    /// </summary>
	    public Result GetReadingImportRouteDetailKey(int p_iRoutekey,
                                                          string p_sRouteId,
                                                          out int p_iReadingExportRouteDetailKey)
        {
            Result iResult = Result.Success;
            p_iReadingExportRouteDetailKey = NullDefault.IntDefault;

            try
            {
                if (p_iRoutekey != NullDefault.IntDefault)
                {
                    // The integer key is written straight into a DataTable filter expression, for
                    // example "RouteKey = 42".
                    DataRow[] dataRows = m_dtCurrentActivity_RouteDetailsKeys.Select("RouteKey = " + p_iRoutekey);

                    // Length counts every row matching the filter, so both zero rows and several
                    // rows take the error branch.
                    if (dataRows.Length == 1)
                    {
                        // The single matching row supplies the key, converted from the
                        // ReadingImportRouteDetailKey column by Converter.CastToInt.
                        p_iReadingExportRouteDetailKey = Converter.CastToInt(dataRows[0]["ReadingImportRouteDetailKey"]);
                    }
                    else
                    {
                        iResult += new Result(this,
                                                   4525999L, ResultSeverity.Error,
                                                   "More than one Record found in m_dtCurrentActivity_RouteDetailsKeys table for route " +
                                                   p_iRoutekey);
                    }
                }

                else if (p_sRouteId != NullDefault.StringDefault)
                {
                    // Single quotes in the route ID are doubled so the value stays one string
                    // literal in the filter expression; for example, AB'C becomes RouteId =
                    // 'AB''C'.
                    DataRow[] dataRows = m_dtCurrentActivity_RouteDetailsKeys.Select("RouteId = '" + (p_sRouteId ?? string.Empty).Replace("'", "''") + "'");

                    if (dataRows.Length == 1)
                    {
                        p_iReadingExportRouteDetailKey = Converter.CastToInt(dataRows[0]["ReadingImportRouteDetailKey"]);
                    }
                    else
                    {
                        iResult += new Result(this,
                                                   4525999L, ResultSeverity.Error,
                                                   "More than one Record found in m_dtCurrentActivity_RouteDetailsKeys table for route " +
                                                   p_iRoutekey);
                    }
                }
            }
            catch (System.Exception exp)
            {
                // A filter Select cannot parse, or a missing column, throws; the exception is
                // returned as an error result instead of propagating.
                iResult += new Result(this, 4525999L, ResultSeverity.Error, exp);
            }

            return iResult;
        }

        #endregion
    }
}
