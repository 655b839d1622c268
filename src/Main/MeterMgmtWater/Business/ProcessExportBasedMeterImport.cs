/*
 * Takes one meter row from an import data table, finds that meter's readings in a hashtable whose
 * keys are the meter identifier plus a register and state suffix, and decides whether the readings
 * can be imported or must be written out as exception records. It first checks the meter against
 * the active meters through ValidateMeterExistanceInDatabase, then branches on the row's meter
 * type and on the unit configuration of the meter found. Importable pairs go through
 * MergeReadingInImportFileForRegisters and then ImportCurrentMeter, and most other combinations
 * end in AddReadingImportExceptionMeterDetails calls, as does any exception thrown inside the try.
 * Every outcome is folded into one Result with +=, and meterImported reports whether
 * ImportCurrentMeter said the meter was imported.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.AssetManagement.Water;

namespace Welririx.MeterManagement.Water
{
	internal partial class ProcessExportBasedMeterImport
	{
        /// <summary>
        /// Processes one DataRow for the route detail identified by p_iReadingImportRouteDetailKey.
        /// p_hsReadings must hold IWaterMeter values under keys built from the meter identifier
        /// followed by a register and state suffix, and a missing key just leaves the matching
        /// local null. activeMeters is only handed to ValidateMeterExistanceInDatabase. Both route
        /// parameters are passed unchanged to the merge and import helpers. meterImported is false
        /// unless an ImportCurrentMeter call sets it, so false covers the exception paths and the
        /// paths that record nothing.
        /// </summary>
        private Result ProcessSingleMeterFromDataTable(out bool meterImported, IReadingImportRoute p_objRouteInDatabase,
            IRoute p_objRouteInImportFile, int p_iReadingImportRouteDetailKey, Hashtable p_hsReadings,
            Hashtable activeMeters, DataRow drrow)
        {
            // Starts as success, and every helper call below is added with +=. The value returned
            // at the end therefore carries the combined outcome of validation, merging, importing
            // and each exception record written.
            Result lobjResult = Result.Success;
            // Assigned before any other work so the out parameter is defined on every path,
            // including the catch block. Only the out argument of ImportCurrentMeter can later
            // make it true.
            meterImported = false;

            // The row must carry MeterId, MeterKey and MeterType columns. A missing column makes
            // the DataRow indexer throw here, outside the try, so that error reaches the caller
            // instead of becoming exception records.
            string lstrMeterId = drrow["MeterId"].CastToString();
            // The key is read as an int. When it equals NullDefault.IntDefault it is treated as
            // absent when the lookup prefix is built below.
            int lstrMeterkey = drrow["MeterKey"].CastToInt();
            // MeterType decides everything downstream. Exactly "D" selects the high and low
            // register handling. Any other value, including a lower-case "d", is handled as a
            // single register meter, because string == is an ordinal, case-sensitive comparison.
            string lstrMeterType = drrow["MeterType"].CastToString();
            // The two message holders are filled by the double register checks.
            // lstrExceptionMessageHigh is also passed by ref into
            // MergeReadingInImportFileForRegisters, so after a failed merge it holds whatever text
            // that helper wrote.
            string lstrExceptionMessageHigh = NullDefault.StringDefault;
            string lstrExceptionMessageLow = NullDefault.StringDefault;
            // Starts as Undefined and changes only through the ref argument of
            // MergeReadingInImportFileForRegisters. The failed-merge branches pass it on as the
            // exception code, so its value there is whatever the merge left in it.
            ImportMeterException lenExceptionCode = ImportMeterException.Undefined;
            // The hashtable key prefix. It is MeterId when that differs from the string default,
            // otherwise MeterKey rendered as text. If both are defaults, the prefix keeps the
            // string default.
            string lstrMeterIdToUse = NullDefault.StringDefault;


            if (lstrMeterId != NullDefault.StringDefault)
            {
                lstrMeterIdToUse = lstrMeterId;
            }
            else if (lstrMeterkey != NullDefault.IntDefault)
            {
                // Example: a row with a default MeterId and MeterKey 1234 gives the prefix "1234",
                // so the plain high lookup below uses the key "1234_H_N".
                lstrMeterIdToUse = lstrMeterkey.CastToString();
            }

            // Eight reading slots, four per register: a plain reading, a replaced one, an
            // exchanged one and a compound one. They are declared outside the try so the catch
            // block can still report whichever slots were filled before a failure. Any slot that
            // was not found stays null.
            IWaterMeter lobjExistingMeterInFileHigh = null;
            IWaterMeter lobjExistingMeterInFileReplacedHigh = null;
            IWaterMeter lobjExistingMeterInFileExchangedHigh = null;
            IWaterMeter lobjExistingMeterInFileCompoundSingle = null;
            IWaterMeter lobjExistingMeterInFileLow = null;
            IWaterMeter lobjExistingMeterInFileReplacedLow = null;
            IWaterMeter lobjExistingMeterInFileExchangedLow = null;
            IWaterMeter lobjExistingMeterInFileCompoundSingleLow = null;

            // Created before the try, so an exception raised by NewComponent itself is not turned
            // into exception records. Its user information is read only on the path where the
            // meter was found in the database.
            IRouteAddresses lobjRouteAddresses =
                    ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddresses",
                    m_objDBUser) as IRouteAddresses;

            // Everything from the hashtable lookups onward runs inside this try, so an exception
            // at a later step is turned into per-reading records by the catch block instead of
            // escaping.
            try
            {
                // Double register rows load all eight slots with as-casts. A stored value that is
                // not an IWaterMeter therefore becomes null instead of throwing.
                if (lstrMeterType == "D")
                {
                    // Each key is the prefix plus a register letter and a state letter, and each
                    // suffix fills exactly one slot. Hashtable returns null for an absent key, so
                    // a missing reading just leaves its slot null. The suffixes here must match
                    // the keys the table was filled with.
                    lobjExistingMeterInFileHigh = p_hsReadings[lstrMeterIdToUse + "_H_N"]
                        as IWaterMeter;
                    lobjExistingMeterInFileReplacedHigh = p_hsReadings[lstrMeterIdToUse + "_H_O"]
                        as IWaterMeter;
                    lobjExistingMeterInFileExchangedHigh = p_hsReadings[lstrMeterIdToUse + "_H_E"]
                        as IWaterMeter;
                    lobjExistingMeterInFileCompoundSingle = p_hsReadings[lstrMeterIdToUse + "_H_C"]
                        as IWaterMeter;

                    // The low slots use the same suffix pattern with the register letter changed.
                    lobjExistingMeterInFileLow = p_hsReadings[lstrMeterIdToUse + "_L_N"]
                        as IWaterMeter;
                    lobjExistingMeterInFileReplacedLow = p_hsReadings[lstrMeterIdToUse + "_L_O"]
                        as IWaterMeter;
                    lobjExistingMeterInFileExchangedLow = p_hsReadings[lstrMeterIdToUse + "_L_E"]
                        as IWaterMeter;
                    lobjExistingMeterInFileCompoundSingleLow = p_hsReadings[lstrMeterIdToUse + "_L_C"]
                        as IWaterMeter;
                }
                else
                {
                    // Single register rows load only the four low slots, so the high slots stay
                    // null. These three lines use direct casts. A missing key still gives null,
                    // but a stored value of another type throws InvalidCastException, which the
                    // catch block handles. Slots assigned before the throw are then reported
                    // there.
                    lobjExistingMeterInFileLow = (IWaterMeter)p_hsReadings[lstrMeterIdToUse + "_L_N"];
                    lobjExistingMeterInFileReplacedLow = (IWaterMeter)p_hsReadings[lstrMeterIdToUse + "_L_O"];
                    lobjExistingMeterInFileExchangedLow = (IWaterMeter)p_hsReadings[lstrMeterIdToUse + "_L_E"];
                    // Unlike the three lines above, the compound low slot uses as, so a value of
                    // another type gives null here rather than an exception.
                    lobjExistingMeterInFileCompoundSingleLow = p_hsReadings[lstrMeterIdToUse + "_L_C"]
                        as IWaterMeter;
                }

                // Filled by the validation call and only read on the found-meter path. The
                // not-found branch uses the raw row key and id instead.
                MeterAttibute lobjExistingMeterInDatabase;

                // Validation uses the raw MeterId and MeterKey from the row, not the hashtable
                // prefix, and checks them against the active meters passed in. Because the result
                // is accumulated, any failure here sends control to the branch that writes a
                // MeterNotFound record for each loaded reading.
                lobjResult += ValidateMeterExistanceInDatabase(lstrMeterId, lstrMeterkey, activeMeters, out lobjExistingMeterInDatabase);

                // From here on, the meter key and id in exception records come from the database
                // meter rather than from the row.
                if (lobjResult.IsSuccess)
                {
                    // if we get here we know that the meter is populated with data and that the data was imported into import table.

                    UpdateSqlBuilder lobjUpdateSqlBuilderMeter = SqlBuilderService.CreateUpdateBuilderFor<IWaterMeter>();
                    lobjUpdateSqlBuilderMeter.SetValueFor("LASTREADINGIMSCHDKEY", m_ReadingImportSchedule.ReadingImportScheduleKey, typeof(int));
                    lobjUpdateSqlBuilderMeter.SetLiteralValueFor("OUTFORACTIVITYFLAG", "'N'");
                    lobjUpdateSqlBuilderMeter.SetValueFor("MODBY", lobjRouteAddresses.UserInfo.UserName, typeof(string));
                    lobjUpdateSqlBuilderMeter.SetLiteralValueFor("MODDTTM", lobjRouteAddresses.UserInfo.UsersDefaultProvider.Dialect.RenderCurrentDateFunction());
                    lobjUpdateSqlBuilderMeter.Where.SetValueFor("COMPKEY", lobjExistingMeterInDatabase.MeterKey, typeof(int));


                    // These two codes are only passed through, as the last two arguments of the
                    // helper calls. Nothing in this method reassigns them, so every call receives
                    // the string default.
                    string lstrProblemCode = NullDefault.StringDefault;
                    string lstrReaderCode = NullDefault.StringDefault;

                    // Set when a blocking condition has already been recorded as an exception.
                    // Once it is true, the matching and import step for this meter is skipped, so
                    // no reading is imported on top of a reported problem.
                    bool llngErrorFlag = false;


                    // Both configuration locals hold the same derived value, one for each
                    // meter-type branch. lobjDoubleRegisterMeter is used only in the single
                    // register branch.
                    MeterRegisterConfig lenMeterConfigType;
                    MeterRegisterConfig lenMeterConfigType1;
                    IWaterMeter lobjDoubleRegisterMeter;

                    // This repeats the row-type test used when the slots were loaded, so each
                    // branch only reads slots that were actually filled for that type.
                    if (lstrMeterType == "D")
                    {
                        // The configuration is the first character of the meter's
                        // UnitConfiguration text, converted to the enum through its character
                        // code. An empty configuration string throws IndexOutOfRangeException
                        // here, and the catch block reports it as MeterProcessingFailed for each
                        // loaded reading.
                        lenMeterConfigType = (MeterRegisterConfig)lobjExistingMeterInDatabase.UnitConfiguration.CastToString()[0];

                        // A row typed "D" is matched and imported only when the database also
                        // configures the meter as DoubleRegister. Otherwise only the compound
                        // readings are reported, and the other readings get no record in this
                        // method.
                        if (lenMeterConfigType == MeterRegisterConfig.DoubleRegister)
                        {
                            //Double Register Code START
                            #region Handling Double Register Meters

                            if ((lobjExistingMeterInFileHigh != null) || (lobjExistingMeterInFileLow != null))
                            {
                                // Any plain high or low reading blocks the import for this meter.
                                // The message pair depends on which registers had one, and each
                                // plain reading that is present gets its own
                                // DoubleMeterWithoutExchange record.
                                llngErrorFlag = true;

                                // There are three message cases: both registers present, only low,
                                // or only high. In the one-sided cases only the record for the
                                // register that has the reading is written, so only one of the two
                                // strings set there is used.
                                if ((lobjExistingMeterInFileHigh != null) && (lobjExistingMeterInFileLow != null))
                                {
                                    lstrExceptionMessageHigh = " Importing register reading is on a new meter." +
                                        " So this register reading has been flagged as exception. ";
                                    lstrExceptionMessageLow = " Importing register reading is on a new meter." +
                                        " So this register reading has been flagged as exception. ";
                                }
                                else if (lobjExistingMeterInFileLow != null)
                                {
                                    lstrExceptionMessageHigh = " Importing low register reading is on a new meter.";
                                    lstrExceptionMessageLow = " Importing low register reading is on a new meter." +
                                        " So this high register reading has been flagged as exception. ";
                                }
                                else if (lobjExistingMeterInFileHigh != null)
                                {
                                    lstrExceptionMessageHigh = " Importing high register reading is on a new meter." +
                                        " So this low register reading has been flagged as exception.";
                                    lstrExceptionMessageLow = " Importing high register reading is on a new meter.";
                                }

                                // Each record carries the database meter key and id, the chosen
                                // message with the reading date appended, and the problem code,
                                // reader code and reading value from the file reading.
                                if (lobjExistingMeterInFileHigh != null)
                                {
                                    lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                        lobjExistingMeterInDatabase.MeterKey,
                                        lobjExistingMeterInDatabase.MeterId,
                                        ImportMeterException.DoubleMeterWithoutExchange,
                                        lstrExceptionMessageHigh + " Reading Date: " +
                                        lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                        null,
                                        NullDefault.StringDefault,
                                        lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ProblemCode.Code,
                                        lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ReaderCode.Code,
                                        lobjExistingMeterInFileHigh.MeterReadingFromImportFile.Reading,
                                        RegisterType.High,
                                        lstrProblemCode,
                                        lstrReaderCode);
                                }

                                // The low record mirrors the high one, with RegisterType.Low and
                                // the text held in lstrExceptionMessageLow.
                                if (lobjExistingMeterInFileLow != null)
                                {
                                    lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                        lobjExistingMeterInDatabase.MeterKey,
                                        lobjExistingMeterInDatabase.MeterId,
                                        ImportMeterException.DoubleMeterWithoutExchange,
                                        lstrExceptionMessageLow + " Reading Date: " +
                                        lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                        null,
                                        NullDefault.StringDefault,
                                        lobjExistingMeterInFileLow.MeterReadingFromImportFile.ProblemCode.Code,
                                        lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReaderCode.Code,
                                        lobjExistingMeterInFileLow.MeterReadingFromImportFile.Reading,
                                        RegisterType.Low,
                                        lstrProblemCode,
                                        lstrReaderCode);
                                }
                            }

                            // Second blocking check: an exchanged reading on a register that has
                            // no replaced reading on the same register. Example: "1234_H_E" with
                            // "1234_H_O" plus "1234_L_E" without "1234_L_O" makes the condition
                            // true through the low side. This check runs even when the first check
                            // already fired, so one meter can get both kinds of record.
                            if (((lobjExistingMeterInFileExchangedHigh != null)
                                && (lobjExistingMeterInFileReplacedHigh == null))
                                || ((lobjExistingMeterInFileExchangedLow != null)
                                && (lobjExistingMeterInFileReplacedLow == null)))
                            {
                                llngErrorFlag = true;

                                // The message cases mirror the check: both registers, high only,
                                // or low only. The strings are assigned crosswise to the records
                                // below: the exchanged low record uses lstrExceptionMessageHigh,
                                // and the exchanged high record uses lstrExceptionMessageLow.
                                if ((lobjExistingMeterInFileExchangedHigh != null)
                                && (lobjExistingMeterInFileReplacedHigh == null)
                                && (lobjExistingMeterInFileExchangedLow != null)
                                && (lobjExistingMeterInFileReplacedLow == null))
                                {
                                    lstrExceptionMessageHigh = " Importing low register reading is on a Exchanged meter." +
                                        " So this register reading has been flagged as exception. ";
                                    lstrExceptionMessageLow = " Importing high register reading is on a exchanged meter." +
                                        " So this register reading has been flagged as exception. ";
                                }
                                else if (((lobjExistingMeterInFileExchangedHigh != null)
                                && (lobjExistingMeterInFileReplacedHigh == null)))
                                {
                                    lstrExceptionMessageHigh = " Importing high register reading is on a Exchanged meter." +
                                        " So this register reading has been flagged as exception. ";
                                    lstrExceptionMessageLow = " Importing high register reading is on a exchanged meter.";
                                }
                                else if (((lobjExistingMeterInFileExchangedLow != null)
                                    && (lobjExistingMeterInFileReplacedLow == null)))
                                {
                                    lstrExceptionMessageHigh = " Importing low register reading is on an exchanged meter." +
                                        " So this register reading has been flagged as exception. ";
                                    lstrExceptionMessageLow = " Importing low register reading is on a Exchanged meter.";
                                }

                                // Recorded as FinalReadingRequired, with the exchanged low
                                // reading's date, codes and value.
                                if (lobjExistingMeterInFileExchangedLow != null)
                                {
                                    lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                         lobjExistingMeterInDatabase.MeterKey,
                                         lobjExistingMeterInDatabase.MeterId,
                                         ImportMeterException.FinalReadingRequired,
                                         lstrExceptionMessageHigh + " Reading Date: " +
                                         lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                         null,
                                         NullDefault.StringDefault,
                                         lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                         lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                                         lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                         RegisterType.Low,
                                         lstrProblemCode,
                                         lstrReaderCode);
                                }

                                // Once either register fails the check above, a record is written
                                // for every exchanged reading present, including one whose
                                // register does have its replaced reading.
                                if (lobjExistingMeterInFileExchangedHigh != null)
                                {
                                    lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                         lobjExistingMeterInDatabase.MeterKey,
                                         lobjExistingMeterInDatabase.MeterId,
                                         ImportMeterException.FinalReadingRequired,
                                         lstrExceptionMessageLow + " Reading Date: " +
                                         lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                         null,
                                         NullDefault.StringDefault,
                                         lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ProblemCode.Code,
                                         lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReaderCode.Code,
                                         lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.Reading,
                                         RegisterType.High,
                                         lstrProblemCode,
                                         lstrReaderCode);
                                }
                            }

                            // Matching runs only when neither blocking check fired. The high side
                            // must have exactly one of an exchanged or a compound reading, and the
                            // low side is then checked the same way. The chosen pair is merged and
                            // imported, and replaced readings are never passed on from here.
                            if (!llngErrorFlag)
                            {
                                // check exchange for high register
                                if ((lobjExistingMeterInFileExchangedHigh != null)
                                    && (lobjExistingMeterInFileCompoundSingle == null))
                                {
                                    // Check for exchange for low register
                                    if ((lobjExistingMeterInFileExchangedLow != null)
                                        && (lobjExistingMeterInFileCompoundSingleLow == null))
                                    {
                                        // Example: a file holding "1234_H_E", "1234_H_O",
                                        // "1234_L_E" and "1234_L_O" passes both checks and reaches
                                        // this call with the exchanged low and exchanged high
                                        // readings. The merge receives the message and exception
                                        // code by ref so that, on failure, the records below can
                                        // say why.
                                        lobjResult += MergeReadingInImportFileForRegisters(
                                            ref lstrExceptionMessageHigh, ref lenExceptionCode,
                                            p_iReadingImportRouteDetailKey, lobjExistingMeterInFileExchangedLow,
                                            lobjExistingMeterInFileExchangedHigh, lobjExistingMeterInDatabase,
                                            p_objRouteInDatabase, p_objRouteInImportFile);

                                        // lobjResult holds everything accumulated so far. On this
                                        // path only the successful validation comes before the
                                        // merge, so this test in effect asks whether the merge
                                        // succeeded.
                                        if (lobjResult.IsSuccess)
                                        {
                                            // The import takes the low reading first and the high
                                            // reading second, mirroring the merge call. It is the
                                            // only step that can set meterImported.
                                            lobjResult += ImportCurrentMeter(lstrExceptionMessageHigh, lstrProblemCode,
                                                lstrReaderCode,
                                                p_iReadingImportRouteDetailKey,
                                                lobjExistingMeterInFileExchangedLow,
                                                lobjExistingMeterInFileExchangedHigh,
                                                lobjExistingMeterInDatabase,
                                                p_objRouteInDatabase,
                                                p_objRouteInImportFile,
                                                out meterImported);
                                        }
                                        else
                                        {
                                            // Both readings of the pair are non-null on this
                                            // branch, so a failed merge writes two records. Each
                                            // uses the code and text the merge left in the ref
                                            // arguments.
                                            if (lobjExistingMeterInFileExchangedHigh != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.Reading,
                                                    RegisterType.High,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                            if (lobjExistingMeterInFileExchangedLow != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                                    RegisterType.Low,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                        }
                                    }
                                    else if ((lobjExistingMeterInFileCompoundSingleLow != null)
                                        && (lobjExistingMeterInFileExchangedLow == null))
                                    {
                                        // Compound low paired with exchanged high. The merge,
                                        // import and failure handling are the same as in the
                                        // branch above, with the compound low reading in the low
                                        // position.
                                        lobjResult += MergeReadingInImportFileForRegisters(
                                            ref lstrExceptionMessageHigh, ref lenExceptionCode,
                                            p_iReadingImportRouteDetailKey, lobjExistingMeterInFileCompoundSingleLow,
                                            lobjExistingMeterInFileExchangedHigh, lobjExistingMeterInDatabase,
                                            p_objRouteInDatabase, p_objRouteInImportFile);

                                        if (lobjResult.IsSuccess)
                                        {
                                            lobjResult += ImportCurrentMeter(lstrExceptionMessageHigh, lstrProblemCode,
                                                lstrReaderCode,
                                                p_iReadingImportRouteDetailKey,
                                                lobjExistingMeterInFileCompoundSingleLow,
                                                lobjExistingMeterInFileExchangedHigh,
                                                lobjExistingMeterInDatabase,
                                                p_objRouteInDatabase,
                                                p_objRouteInImportFile,
                                                out meterImported);
                                        }
                                        else
                                        {
                                            if (lobjExistingMeterInFileExchangedHigh != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.Reading,
                                                    RegisterType.High,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                            if (lobjExistingMeterInFileCompoundSingleLow != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                                    RegisterType.Low,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the low side has both an exchanged and a
                                        // compound reading, or neither. One FinalReadingRequired
                                        // record is written for the low register with no reading
                                        // data: default codes and NullDefault.IntDefault as the
                                        // reading.
                                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                           lobjExistingMeterInDatabase.MeterKey,
                                           lobjExistingMeterInDatabase.MeterId,
                                           ImportMeterException.FinalReadingRequired,
                                           " Importing of low register reading is not found in file. ",
                                           null,
                                           NullDefault.StringDefault,
                                           NullDefault.StringDefault,
                                           NullDefault.StringDefault,
                                           NullDefault.IntDefault,
                                           RegisterType.Low,
                                           lstrProblemCode,
                                           lstrReaderCode);
                                    }
                                }
                                else if ((lobjExistingMeterInFileCompoundSingle != null)
                                    && (lobjExistingMeterInFileExchangedHigh == null))
                                {
                                    // Compound high path. The low side is resolved with the same
                                    // two alternatives as under the exchanged high path.
                                    if ((lobjExistingMeterInFileExchangedLow != null)
                                        && (lobjExistingMeterInFileCompoundSingleLow == null))
                                    {
                                        // Example: keys "1234_H_C", "1234_L_E" and "1234_L_O",
                                        // with no plain readings, pass both checks and merge the
                                        // exchanged low reading with the compound high one.
                                        lobjResult += MergeReadingInImportFileForRegisters(
                                            ref lstrExceptionMessageHigh, ref lenExceptionCode,
                                            p_iReadingImportRouteDetailKey, lobjExistingMeterInFileExchangedLow,
                                            lobjExistingMeterInFileCompoundSingle, lobjExistingMeterInDatabase,
                                            p_objRouteInDatabase, p_objRouteInImportFile);

                                        if (lobjResult.IsSuccess)
                                        {
                                            lobjResult += ImportCurrentMeter(lstrExceptionMessageHigh, lstrProblemCode,
                                                lstrReaderCode,
                                                p_iReadingImportRouteDetailKey,
                                                lobjExistingMeterInFileExchangedLow,
                                                lobjExistingMeterInFileCompoundSingle,
                                                lobjExistingMeterInDatabase,
                                                p_objRouteInDatabase,
                                                p_objRouteInImportFile,
                                                out meterImported);
                                        }
                                        else
                                        {
                                            // As in the other failed merges, both readings of the
                                            // pair exist here and each gets a record with the
                                            // merge's code and text.
                                            if (lobjExistingMeterInFileCompoundSingle != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.Reading,
                                                    RegisterType.High,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }

                                            if (lobjExistingMeterInFileExchangedLow != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                                    RegisterType.Low,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                        }
                                    }
                                    else if ((lobjExistingMeterInFileCompoundSingleLow != null)
                                        && (lobjExistingMeterInFileExchangedLow == null))
                                    {
                                        // Both compound readings. This pair is merged when the
                                        // file has compound values for both registers and no
                                        // exchanged ones.
                                        lobjResult += MergeReadingInImportFileForRegisters(
                                            ref lstrExceptionMessageHigh, ref lenExceptionCode,
                                            p_iReadingImportRouteDetailKey, lobjExistingMeterInFileCompoundSingleLow,
                                            lobjExistingMeterInFileCompoundSingle, lobjExistingMeterInDatabase,
                                            p_objRouteInDatabase, p_objRouteInImportFile);

                                        if (lobjResult.IsSuccess)
                                        {
                                            lobjResult += ImportCurrentMeter(lstrExceptionMessageHigh, lstrProblemCode,
                                                lstrReaderCode,
                                                p_iReadingImportRouteDetailKey,
                                                lobjExistingMeterInFileCompoundSingleLow,
                                                lobjExistingMeterInFileCompoundSingle,
                                                lobjExistingMeterInDatabase,
                                                p_objRouteInDatabase,
                                                p_objRouteInImportFile,
                                                out meterImported);
                                        }
                                        else
                                        {
                                            if (lobjExistingMeterInFileCompoundSingle != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.Reading,
                                                    RegisterType.High,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }

                                            if (lobjExistingMeterInFileCompoundSingleLow != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh + " Reading Date: " +
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                                    RegisterType.Low,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // The same missing-low situation as under the exchanged
                                        // high path, but it is recorded as MeterProcessingFailed
                                        // rather than FinalReadingRequired.
                                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                            lobjExistingMeterInDatabase.MeterKey,
                                            lobjExistingMeterInDatabase.MeterId,
                                            ImportMeterException.MeterProcessingFailed,
                                            " Importing of low register reading is not found in file. ",
                                            null,
                                            NullDefault.StringDefault,
                                            NullDefault.StringDefault,
                                            NullDefault.StringDefault,
                                            NullDefault.IntDefault,
                                            RegisterType.Low,
                                            lstrProblemCode,
                                            lstrReaderCode);
                                    }

                                }
                                else
                                {
                                    // Reached when the high side has both an exchanged and a
                                    // compound reading, or neither. A single High record is
                                    // written, and the low register is not examined.
                                    lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                        lobjExistingMeterInDatabase.MeterKey,
                                        lobjExistingMeterInDatabase.MeterId,
                                        ImportMeterException.MeterProcessingFailed,
                                        " Importing of High register reading was not found in file. ",
                                        null,
                                        NullDefault.StringDefault,
                                        NullDefault.StringDefault,
                                        NullDefault.StringDefault,
                                        NullDefault.IntDefault,
                                        RegisterType.High,
                                        lstrProblemCode,
                                        lstrReaderCode);
                                }
                            } // no error found previously
                        }
                        else
                        {
                            //Single is misconfigured
                            if (lobjExistingMeterInFileCompoundSingle != null)
                            {
                                // The row is typed "D" but the database does not configure the
                                // meter as DoubleRegister. Each compound reading found gets a
                                // MeterProcessingFailed record. Plain, replaced and exchanged
                                // readings produce no record on this path.
                                lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                    lobjExistingMeterInDatabase.MeterKey,
                                    lobjExistingMeterInDatabase.MeterId,
                                    ImportMeterException.MeterProcessingFailed,
                                    " Meter is not defined as a CompoundSingle in the system." +
                                    "  Reading Date: " + lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.
                                    ReadingDateTime.ToShortDateString(),
                                    null,
                                    NullDefault.StringDefault,
                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ProblemCode.Code,
                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReaderCode.Code,
                                    lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.Reading,
                                    RegisterType.High,
                                    lstrProblemCode,
                                    lstrReaderCode);
                            }

                            // The compound low reading is reported the same way, with
                            // RegisterType.Low.
                            if (lobjExistingMeterInFileCompoundSingleLow != null)
                            {
                                lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                    lobjExistingMeterInDatabase.MeterKey,
                                    lobjExistingMeterInDatabase.MeterId,
                                    ImportMeterException.MeterProcessingFailed,
                                    " Meter is not defined as a CompoundSingle in the system." +
                                    " Reading Date: " + lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.
                                    ReadingDateTime.ToShortDateString(),
                                    null,
                                    NullDefault.StringDefault,
                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                    RegisterType.Low,
                                    lstrProblemCode,
                                    lstrReaderCode);
                            }
                        }
                            #endregion
                        //Double Register Code END
                    }
                    else // meter type single
                    {
                        //Single Register Code START
                        #region Handling Single Register Meters
                        lenMeterConfigType1 = (MeterRegisterConfig)lobjExistingMeterInDatabase.UnitConfiguration.CastToString()[0];
                        // The row is single register but the database configures the meter as
                        // DoubleRegister. Only a compound low reading is reported here; without
                        // one, this meter gets no record and nothing is imported.
                        if (lenMeterConfigType1 == MeterRegisterConfig.DoubleRegister)
                        {
                            // Misconfigured Single Register
                            if (lobjExistingMeterInFileCompoundSingleLow != null)
                            {
                                lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                    lobjExistingMeterInDatabase.MeterKey,
                                    lobjExistingMeterInDatabase.MeterId,
                                    ImportMeterException.MeterProcessingFailed,
                                    " Meter is defined as a CompoundSingle in the system." +
                                    " But the import file has reading for single register. " +
                                    " Reading Date: " + lobjExistingMeterInFileCompoundSingleLow
                                    .MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                    null,
                                    NullDefault.StringDefault,
                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                    RegisterType.Low,
                                    lstrProblemCode,
                                    lstrReaderCode);
                            }
                        }
                        else
                        {
                            // Single register meter with a matching configuration. The same two
                            // blocking checks as in the double branch are applied to the low
                            // register only, and each writes its record as soon as it fires.
                            if (lobjExistingMeterInFileLow != null)
                            {
                                llngErrorFlag = true;
                                lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                    lobjExistingMeterInDatabase.MeterKey,
                                    lobjExistingMeterInDatabase.MeterId,
                                    ImportMeterException.DoubleMeterWithoutExchange,
                                    " Importing low register reading is on a new meter." +
                                    " Reading Date: " + lobjExistingMeterInFileLow.MeterReadingFromImportFile
                                    .ReadingDateTime.ToShortDateString(),
                                    null,
                                    NullDefault.StringDefault,
                                    lobjExistingMeterInFileLow.MeterReadingFromImportFile.ProblemCode.Code,
                                    lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReaderCode.Code,
                                    lobjExistingMeterInFileLow.MeterReadingFromImportFile.Reading,
                                    RegisterType.Low,
                                    lstrProblemCode,
                                    lstrReaderCode);
                            }
                            // Example: "1234_L_E" without "1234_L_O" sets the flag and records
                            // FinalReadingRequired. Adding "1234_L_O" lets the meter go on to
                            // matching.
                            if ((lobjExistingMeterInFileExchangedLow != null)
                                && (lobjExistingMeterInFileReplacedLow == null))
                            {
                                llngErrorFlag = true;
                                lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                    lobjExistingMeterInDatabase.MeterKey,
                                    lobjExistingMeterInDatabase.MeterId,
                                    ImportMeterException.FinalReadingRequired,
                                    " Importing low register reading is on a Exchanged meter." +
                                        " Reading Date: " + lobjExistingMeterInFileExchangedLow
                                     .MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                    null,
                                    NullDefault.StringDefault,
                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                    RegisterType.Low,
                                    lstrProblemCode,
                                    lstrReaderCode);
                            }
                            // Matching runs only if neither low-register check fired above.
                            if (!llngErrorFlag)
                            {
                                // A water meter component is created from m_WATERMoniker and only
                                // checked for null. If it cannot be obtained as an IWaterMeter,
                                // matching is skipped and the meter gets no record.
                                lobjDoubleRegisterMeter = ServerApplication.NewComponent(m_WATERMoniker,
                                    m_objDBUser) as IWaterMeter;
                                if (null != lobjDoubleRegisterMeter)
                                {
                                    // Match low reading to double register meter
                                    if ((lobjExistingMeterInFileExchangedLow != null)
                                        && (lobjExistingMeterInFileCompoundSingleLow == null))
                                    {
                                        // Single register merges pass null as the high reading, so
                                        // the merge and import helpers must handle a missing high
                                        // side.
                                        lobjResult += MergeReadingInImportFileForRegisters(
                                            ref lstrExceptionMessageHigh, ref lenExceptionCode,
                                            p_iReadingImportRouteDetailKey,
                                            lobjExistingMeterInFileExchangedLow,
                                            null,
                                            lobjExistingMeterInDatabase,
                                            p_objRouteInDatabase, p_objRouteInImportFile);

                                        // As on the double register paths, the import runs only if
                                        // the accumulated result is still a success after the
                                        // merge.
                                        if (lobjResult.IsSuccess)
                                        {
                                            lobjResult += ImportCurrentMeter(lstrExceptionMessageHigh, lstrProblemCode,
                                                lstrReaderCode,
                                                p_iReadingImportRouteDetailKey,
                                                lobjExistingMeterInFileExchangedLow,
                                                null,
                                                lobjExistingMeterInDatabase,
                                                p_objRouteInDatabase,
                                                p_objRouteInImportFile,
                                                out meterImported);
                                        }
                                        else
                                        {
                                            // On a failed merge only the low reading exists, so
                                            // exactly one record is written, using the code and
                                            // text the merge left.
                                            if (lobjExistingMeterInFileExchangedLow != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh +
                                                    "Reading Date: " + lobjExistingMeterInFileExchangedLow.
                                                    MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.
                                                    ReaderCode.Code,
                                                    lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                                    RegisterType.Low,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                        }
                                    }
                                    else if ((lobjExistingMeterInFileCompoundSingleLow != null)
                                        && (lobjExistingMeterInFileExchangedLow == null))
                                    {
                                        // Compound low alone. It is merged and imported the same
                                        // way, with the compound reading in the low position.
                                        lobjResult += MergeReadingInImportFileForRegisters(
                                            ref lstrExceptionMessageHigh, ref lenExceptionCode,
                                            p_iReadingImportRouteDetailKey,
                                            lobjExistingMeterInFileCompoundSingleLow,
                                            null,
                                            lobjExistingMeterInDatabase,
                                            p_objRouteInDatabase, p_objRouteInImportFile);

                                        if (lobjResult.IsSuccess)
                                        {
                                            lobjResult += ImportCurrentMeter(lstrExceptionMessageHigh,
                                                lstrProblemCode,
                                                lstrReaderCode,
                                                p_iReadingImportRouteDetailKey,
                                                lobjExistingMeterInFileCompoundSingleLow,
                                                null,
                                                lobjExistingMeterInDatabase,
                                                p_objRouteInDatabase,
                                                p_objRouteInImportFile,
                                                out meterImported);
                                        }
                                        else
                                        {
                                            if (lobjExistingMeterInFileCompoundSingleLow != null)
                                            {
                                                lobjResult += AddReadingImportExceptionMeterDetails(
                                                    p_iReadingImportRouteDetailKey,
                                                    lobjExistingMeterInDatabase.MeterKey,
                                                    lobjExistingMeterInDatabase.MeterId,
                                                    lenExceptionCode,
                                                    lstrExceptionMessageHigh +
                                                    "Reading Date: " + lobjExistingMeterInFileCompoundSingleLow.
                                                    MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                                    null,
                                                    NullDefault.StringDefault,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.
                                                    ReaderCode.Code,
                                                    lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                                    RegisterType.Low,
                                                    lstrProblemCode,
                                                    lstrReaderCode);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Reached when the low side has both an exchanged and a
                                        // compound reading, or neither, for example a file with
                                        // only a replaced low reading. One
                                        // DoubleMeterWithoutExchange record without reading data
                                        // is written.
                                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                         lobjExistingMeterInDatabase.MeterKey,
                                        lobjExistingMeterInDatabase.MeterId,
                                        ImportMeterException.DoubleMeterWithoutExchange,
                                        " Importing of low register reading is not found in file ",
                                        null,
                                        NullDefault.StringDefault,
                                        NullDefault.StringDefault,
                                        NullDefault.StringDefault,
                                        NullDefault.IntDefault,
                                        RegisterType.Low,
                                        lstrProblemCode,
                                        lstrReaderCode);
                                    }
                                }
                            }
                        }
                        #endregion
                        //Single Register Code END
                    }
                }
                else
                {
                    // Not-found branch. Each loaded plain, compound and exchanged reading gets a
                    // MeterNotFound record built from the row's raw key and id. The row id is also
                    // passed as the seventh argument, where the found-meter paths pass the string
                    // default. Replaced readings get no record, and nothing is imported here.
                    if (lstrMeterType == "D")
                    {
                        if (lobjExistingMeterInFileHigh != null)
                        {
                            // Only the plain high and compound high records append the reading
                            // date to the message. The exchanged and low records in this branch do
                            // not.
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing high register reading is on a meter register which does not exist in our system for the route." + " Reading Date: " +
                                lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                null, lstrMeterId, lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileHigh.MeterReadingFromImportFile.Reading,
                                RegisterType.High,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        // A compound high reading is reported with the same message as a plain
                        // high one.
                        if (lobjExistingMeterInFileCompoundSingle != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing high register reading is on a meter register which does not exist in our system for the route." + " Reading Date: " +
                                lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReadingDateTime.ToShortDateString(),
                                null, lstrMeterId, lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.Reading,
                                RegisterType.High,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        if (lobjExistingMeterInFileExchangedHigh != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing high register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.Reading,
                                RegisterType.High,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        // The low slots are recorded with RegisterType.Low and share the message
                        // string used for the high slots above.
                        if (lobjExistingMeterInFileLow != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing high register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileLow.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileLow.MeterReadingFromImportFile.Reading,
                                RegisterType.Low,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        if (lobjExistingMeterInFileCompoundSingleLow != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing high register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                RegisterType.Low,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        if (lobjExistingMeterInFileExchangedLow != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing high register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                RegisterType.Low,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }
                    }
                    else //Single Register
                    {
                        // Single register rows can only have low slots loaded, so only the plain,
                        // compound and exchanged low readings are checked here.
                        if (lobjExistingMeterInFileLow != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing low register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileLow.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileLow.MeterReadingFromImportFile.Reading,
                                RegisterType.Low,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        if (lobjExistingMeterInFileCompoundSingleLow != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing low register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                                RegisterType.Low,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }

                        if (lobjExistingMeterInFileExchangedLow != null)
                        {
                            lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                                lstrMeterkey,
                                lstrMeterId,
                                ImportMeterException.MeterNotFound,
                                " Importing low register reading is on a meter register which does not exist in our system for the route. ",
                                null, lstrMeterId, lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                                lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                                lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                                RegisterType.Low,
                                NullDefault.StringDefault, NullDefault.StringDefault);
                        }
                    }
                }//If Meter is not found in database.
            }
            catch (System.Exception lobjException)
            {
                // Any exception thrown inside the try lands here: from a lookup, validation,
                // configuration parsing or a helper call. Each loaded slot except the replaced
                // ones gets a MeterProcessingFailed record with the exception text, keyed by the
                // row's raw key and id. Records and results added before the exception are kept.
                // An exception thrown by these calls leaves the method.
                if (lstrMeterType == "D")
                {
                    if (lobjExistingMeterInFileHigh != null)
                    {
                        // No reading date is appended here; the message is the exception text
                        // alone.
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileHigh.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileHigh.MeterReadingFromImportFile.Reading,
                            RegisterType.High,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileCompoundSingle != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileCompoundSingle.MeterReadingFromImportFile.Reading,
                            RegisterType.High,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileExchangedHigh != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileExchangedHigh.MeterReadingFromImportFile.Reading,
                            RegisterType.High,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileLow != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileLow.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileLow.MeterReadingFromImportFile.Reading,
                            RegisterType.Low,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileCompoundSingleLow != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                            RegisterType.Low,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileExchangedLow != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                            RegisterType.Low,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }
                }
                else //Single Register
                {
                    // Single register rows: the same three low slots as in the not-found branch.
                    if (lobjExistingMeterInFileLow != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileLow.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileLow.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileLow.MeterReadingFromImportFile.Reading,
                            RegisterType.Low,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileCompoundSingleLow != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileCompoundSingleLow.MeterReadingFromImportFile.Reading,
                            RegisterType.Low,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }

                    if (lobjExistingMeterInFileExchangedLow != null)
                    {
                        lobjResult += AddReadingImportExceptionMeterDetails(p_iReadingImportRouteDetailKey,
                            lstrMeterkey,
                            lstrMeterId,
                            ImportMeterException.MeterProcessingFailed,
                            lobjException.Message,
                            null, NullDefault.StringDefault, lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ProblemCode.Code,
                            lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.ReaderCode.Code,
                            lobjExistingMeterInFileExchangedLow.MeterReadingFromImportFile.Reading,
                            RegisterType.Low,
                            NullDefault.StringDefault, NullDefault.StringDefault);
                    }
                }
            }

            // Exceptions inside the try are not rethrown, so callers learn the outcome only from
            // this combined Result and from meterImported.
            return lobjResult;
        }
	}
}
