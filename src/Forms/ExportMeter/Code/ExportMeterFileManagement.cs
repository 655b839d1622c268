/*
 * Builds an export file name from the schedule, activity and route details. On a rerun it archives
 * or deletes the prior run's .Txt and .Xml files, then moves the newly produced XML and text files
 * into the export directory under the new name. ExportMeterOutputFile runs the three private steps
 * in order and stops as soon as the accumulated Result is no longer a success. The name is stored
 * in a field that GenerateOutputFile reads, so naming must run before the files are moved. Any
 * property left unset surfaces as a caught exception, which is reported as a FAILEDOperation
 * Result.
 */
using System;
using System.IO;
using System.Text;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
    public class ExportMeterFileManagement
    {
        #region Private Members
        private ReadingExportSetup m_objReadingExportSetup;
        private ReadingExportSchedule m_objReadingExportSchedule;
        /// <summary>
        /// Used instead of the current route detail on reruns. It supplies the route id for the
        /// name and, when routes are not concatenated, the previous file name to archive or delete.
        /// </summary>
        private ReadingExportRouteDetail m_objReadingExportRouteDetail_PriorRun;
        private ReadingExportRouteDetail m_objReadingExportRouteDetail;
        private ReadingExportActivity m_objReadingExportActivity;
        /// <summary>
        /// Supplies the previous file name to archive or delete when all routes were concatenated
        /// into one file.
        /// </summary>
        private ReadingExportActivity m_objReadingExportActivity_PriorRun;
        /// <summary>
        /// Holds the name without an extension; GenerateOutputFile adds .Xml or .Txt. It stays null
        /// until GetExportMeterOutputFileName succeeds.
        /// </summary>
        private String m_sExportMeterFileName;

        #endregion

        #region Errors
        /// <summary>
        /// These codes are attached to the Result objects returned by the methods below, so callers
        /// can tell failures apart.
        /// </summary>
        public struct ExportMeterFileManagementErrors
        {
            public const long INVALIDExportDirectoryPath = 475;
            public const long INVALIDExportArchiveDirectoryPath = 476;
            public const long FILEToMoveDoesntExist = 477;
            public const long FILEToDeleteDoesntExist = 488;
            public const long FAILEDOperation = 450;
        }
        #endregion

        #region Public Properties
        public String ExportMeterFileName
        {
            get { return m_sExportMeterFileName; }
        }
        public ReadingExportSetup ReadingExportSetup
        {
            get { return m_objReadingExportSetup; }
            set { m_objReadingExportSetup = value; }
        }
        public ReadingExportSchedule ReadingExportSchedule
        {
            get { return m_objReadingExportSchedule; }
            set { m_objReadingExportSchedule = value; }
        }
        public ReadingExportRouteDetail ReadingExportRouteDetail_PriorRun
        {
            get { return m_objReadingExportRouteDetail_PriorRun; }
            set { m_objReadingExportRouteDetail_PriorRun = value; }
        }
        public ReadingExportActivity ReadingExportActivity
        {
            get { return m_objReadingExportActivity; }
            set { m_objReadingExportActivity = value; }
        }
        public ReadingExportActivity ReadingExportActivity_PriorRun
        {
            get { return m_objReadingExportActivity_PriorRun; }
            set { m_objReadingExportActivity_PriorRun = value; }
        }
        public ReadingExportRouteDetail ReadingExportRouteDetail
        {
            get { return m_objReadingExportRouteDetail; }
            set { m_objReadingExportRouteDetail = value; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Example: a route file with route "R1", not a rerun, Billing type, sender "ab", receiver
        /// "cd", schedule key 10, activity key 20, run 3 and an export date of 5 March gives
        /// "R1_RMABCD10_20_3I.C05". The month becomes a letter through ExportMonthASAlphabet, and
        /// the day is zero-padded to two digits.
        /// </summary>
        private Result GetExportMeterOutputFileName()
        {
            Result rslt = Result.Success;
            StringBuilder oSB = new StringBuilder();
            
            try
            {

                // The route id prefix is added only when each route gets its own file; a
                // concatenated export has no route in its name.
                if (!m_objReadingExportSchedule.IsConcatRoutesToOneFile)
                {
                    // A rerun takes the route from the prior run's detail, so the rerun file names
                    // the same route as the file it replaces.
                    if (m_objReadingExportActivity.IsRerun)
                    {
                        oSB.Append(m_objReadingExportRouteDetail_PriorRun.ReadingExportRoute.Route.RouteId + "_");
                    }
                    else
                    {
                        oSB.Append(m_objReadingExportRouteDetail.ReadingExportRoute.Route.RouteId + "_");
                    }
                }

                //RM
                switch (m_objReadingExportSchedule.ExportType)
                {
                    // Only Billing exports carry the "RM" marker; Route, Consumption and any other
                    // type add nothing here.
                    case ExportType.Billing:
                        oSB.Append("RM");
                        break;
                    case ExportType.Route:
                    case ExportType.Consumption:
                    default:
                        break;
                }
                //Sender Code
                oSB.Append(m_objReadingExportSchedule.SenderCode.ToUpper());

                //Receiver Code
                oSB.Append(m_objReadingExportSchedule.ReceiverCode.ToUpper());

                //Schedule Reading Export Key _ Activity Reading Export Key_
                oSB.Append(m_objReadingExportSchedule.ReadingExportScheduleKey + "_" + m_objReadingExportActivity.ReadingExportActivityKey + "_");

                //Run-Rerun 
                if (m_objReadingExportActivity.IsRerun)
                {
                    // A rerun ends with run and rerun numbers plus "R", for example run 3, rerun 2
                    // gives "3_2R."; a first run gives "3I.". The trailing dot separates this part
                    // from the month letter and day.
                    oSB.Append(Converter.CastToString(m_objReadingExportSchedule.RunNumber) + "_" + Converter.CastToString(m_objReadingExportSchedule.RerunNumber) + "R.");
                }
                else
                {
                    oSB.Append(Converter.CastToString(m_objReadingExportSchedule.RunNumber) + "I.");
                }

                //Month of ExportDateTime
                oSB.Append(Enum.Parse(typeof(ExportMonthASAlphabet), Converter.CastToString(m_objReadingExportSchedule.ExportDate.Month)));
                //Day of ExportDateTime
                oSB.Append(Converter.CastToString(m_objReadingExportSchedule.ExportDate.Day).PadLeft(2,'0'));

                m_sExportMeterFileName = oSB.ToString();
            }
            catch (Exception oEx)
            {
                // Any exception, such as a null schedule or activity, lands here, and the file
                // name field keeps its previous value.
                rslt += new Result(this, ExportMeterFileManagementErrors.FAILEDOperation, ResultSeverity.Error,
                                    " Unable to create the ExportMeter Output FileName : ", oEx);
            }
            return rslt;
        }
        /// <summary>
        /// A first run only ensures that the export directory exists. A rerun can archive, delete,
        /// or both, for the prior run's .Txt and .Xml files in the export directory. Archiving runs
        /// first, so when both flags are set the archived files are already gone and the delete
        /// step finds nothing to remove.
        /// </summary>
        private Result ValidateFiles()
        {
            Result rslt = Result.Success;
            string sArchievedFileName = NullDefault.StringDefault;
            string sArchievedFileNameXML = NullDefault.StringDefault;
            
            // This result is not checked until the archive branch, so a failure here still lets
            // the rest of the method run.
            rslt += ServerApplication.EnsurePathExists(m_objReadingExportSchedule.ExportDirectoryPath);

            try
            {

                if (m_objReadingExportActivity.IsRerun)
                {
                    if (m_objReadingExportSchedule.IsFileArchivedFlag)
                    {
                        rslt += ServerApplication.EnsurePathExists(m_objReadingExportSchedule.ExportDirectoryPath + @"\Archive\");

                        // rslt also carries the export-directory check from above, so a failure
                        // there is reported as an invalid archive path too.
                        if(rslt.IsSuccess)
                        {
                            if (m_objReadingExportSchedule.IsConcatRoutesToOneFile)
                            {
                                // A concatenated export has one file per activity, so its prior
                                // name comes from the activity; otherwise it comes from the prior
                                // route detail.
                                sArchievedFileName = m_objReadingExportActivity_PriorRun.FileName + ".Txt";
                                sArchievedFileNameXML = m_objReadingExportActivity_PriorRun.FileName + ".Xml";
                            }
                            else
                            {
                                sArchievedFileName = m_objReadingExportRouteDetail_PriorRun.FileName + ".Txt";
                                sArchievedFileNameXML = m_objReadingExportRouteDetail_PriorRun.FileName + ".Xml";
                            }
                            //txt file
                            if (File.Exists(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileName))
                            {
                                //Move the File to Archive Folder
                                File.Move(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileName, m_objReadingExportSchedule.ExportDirectoryPath + @"\Archive\" + sArchievedFileName);
                            }
                            //xml file
                            if (File.Exists(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileNameXML))
                            {
                                //Move the File to Archive Folder
                                File.Move(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileNameXML, m_objReadingExportSchedule.ExportDirectoryPath + @"\Archive\" + sArchievedFileNameXML);
                            }
                        }
                        else
                        {
                            // The description appends whatever the earlier path checks reported.
                            rslt += new Result(this, ExportMeterFileManagementErrors.INVALIDExportArchiveDirectoryPath, ResultSeverity.Error, 
                                " ExportMeter Archive Directory Path is Invalid" + rslt.Description);
                        }
                    }

                    // This block only removes files still present in the export directory; files
                    // already moved to Archive are untouched.
                    if (m_objReadingExportSchedule.IsDeletePreviousFileVersion)
                    {
                        if (m_objReadingExportSchedule.IsConcatRoutesToOneFile)
                        {
                            sArchievedFileName = m_objReadingExportActivity_PriorRun.FileName + ".Txt";
                            sArchievedFileNameXML = m_objReadingExportActivity_PriorRun.FileName + ".Xml";
                        }
                        else
                        {
                            sArchievedFileName = m_objReadingExportRouteDetail_PriorRun.FileName + ".Txt";
                            sArchievedFileNameXML = m_objReadingExportRouteDetail_PriorRun.FileName + ".Xml";
                        }
                        //txt file
                        if (File.Exists(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileName))
                        {
                            //Delete the File 
                            File.Delete(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileName);
                        }
                        //xml file
                        if (File.Exists(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileNameXML))
                        {
                            //Delete the File 
                            File.Delete(m_objReadingExportSchedule.ExportDirectoryPath + @"\" + sArchievedFileNameXML);
                        }
                    }
                }
            }
            catch (Exception oEx)
            {
                // File.Move throws when the target already exists in Archive. That error, like any
                // other, is reported here, and any files moved before it stay moved.
                rslt += new Result(this, ExportMeterFileManagementErrors.FAILEDOperation, ResultSeverity.Error,
                                   " Error occurred in validating the Directory Path and Files", oEx);
            }
            return rslt;
        }
        /// <summary>
        /// The XML input is renamed to the export name with .Xml, and the second input, whatever
        /// its own extension, is renamed with .Txt. An input path that does not exist is skipped
        /// without an error.
        /// </summary>
        private Result GenerateOutputFile(string p_sExportMeterXML, string p_sExportMeterXSL)
        {
            Result rslt = Result.Success;

            try
            {
                // The result is accumulated but not checked; if the directory is still missing,
                // the Move below throws and is reported through the catch.
                rslt += ServerApplication.EnsurePathExists(m_objReadingExportSchedule.ExportDirectoryPath);

                if (File.Exists(p_sExportMeterXML))
                {
                    File.Move(p_sExportMeterXML, m_objReadingExportSchedule.ExportDirectoryPath + @"\" + m_sExportMeterFileName + ".Xml");
                }
                if (File.Exists(p_sExportMeterXSL))
                {
                    File.Move(p_sExportMeterXSL, m_objReadingExportSchedule.ExportDirectoryPath + @"\" + m_sExportMeterFileName + ".Txt");
                }

            }
            catch (Exception oEx)
            {
                rslt += new Result(this, ExportMeterFileManagementErrors.FAILEDOperation, ResultSeverity.Error,
                                   " Error occurred when applying XSL to the XML", oEx);
            }
            return rslt;
        }
        #endregion

        #region Public
        #region Constructors
        public ExportMeterFileManagement() { }
        #endregion //Constructors

        #region Public Methods
        /// <summary>
        /// p_sTxtFileName is passed to GenerateOutputFile as its second file, which becomes the
        /// .Txt output. Each step runs only while the combined Result is still a success, so a
        /// naming failure prevents any file from being archived, deleted or moved.
        /// </summary>
        public Result ExportMeterOutputFile(string p_sExportMeterXML, string p_sTxtFileName )
        {
            Result rslt = Result.Success;
            
            try
            {
             rslt += GetExportMeterOutputFileName();
             if (rslt.IsSuccess)
             {
                 rslt += ValidateFiles();
                 if (rslt.IsSuccess)
                 {
                     rslt += GenerateOutputFile(p_sExportMeterXML, p_sTxtFileName);
                 }
             }
            }
            catch (Exception oEx)
            {
                rslt += new Result(this, ExportMeterFileManagementErrors.FAILEDOperation, ResultSeverity.Error,
                                    " Error occurred in  ExportMeterOutputFile()", oEx);
            }
            return rslt;
        }
        #endregion //Public Methods

        #endregion

        #region Enum

        /// <summary>
        /// Enum.Parse turns the month number, passed as a string, into a member here, so March (3)
        /// gives C and December (12) gives L. Each month from 1 to 12 needs a member, or the parse
        /// fails inside the naming step.
        /// </summary>
        private enum ExportMonthASAlphabet
        {
            A = 1,
            B = 2,
            C = 3,
            D = 4,
            E = 5,
            F = 6,
            G = 7,
            H = 8,
            I = 9,
            J = 10,
            K = 11,
            L = 12,
        };
        #endregion
    }
}
