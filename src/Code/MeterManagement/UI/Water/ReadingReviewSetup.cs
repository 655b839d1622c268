/*
 * Holds the water meter reading review setup: color pairs and percentage thresholds for estimated,
 * high, low, negative, zero, no-reading and no-account cases, plus the operations that create,
 * update, delete and clone its stored rows. The Color properties convert between System.Drawing
 * colors and the integer fields of the base class through IntToColor and ColorToInt.
 * CheckDefaultSetup writes a default row through Add when no row with a null meter type and key 1
 * exists. LoadDefaultSetup reads that same row back, so calling the check first lets the load find
 * a row. Per-meter-type setups are copied from this instance by CreateClonedReviewSetup, and every
 * write runs in a named transaction that is committed on success and rolled back otherwise.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
    [Serializable]
    public partial class ReadingReviewSetup : ReadingReviewSetupBase, IReadingReviewSetup
    {
        /// <summary>
        /// Parameterless constructor used when the component is built directly or through
        /// ServerApplication.NewComponent, as the clone and delete paths below do with this same
        /// class name.
        /// </summary>
        public ReadingReviewSetup() : base(){}
        
        /// <summary>
        /// Basic Constructor for Serialization purposes.
        /// </summary>
        public ReadingReviewSetup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info,context)
        {}

        #region Properties
        /// <summary>
        /// Each Color property here wraps an int field of the base class: the getter rebuilds the
        /// Color with IntToColor and the setter stores ColorToInt of the value, so the field always
        /// holds a packed ARGB integer rather than a color name.
        /// </summary>
        public Color EstimatedBackgroundColor
        {
            get
            {
                return IntToColor(EstimatedBackground);
            }
            set
            {
                EstimatedBackground = ColorToInt(value);
            }
        }
        public Color EstimatedTextColor
        {
            get
            {
                return IntToColor(EstimatedText);
            }
            set
            {
                EstimatedText = ColorToInt(value);
            }
        }
        public Color High1BackgroundColor
        {
            get
            {
                return IntToColor(High1Background);
            }
            set
            {
                High1Background = ColorToInt(value);
            }
        }
        public Color High1TextColor
        {
            get
            {
                return IntToColor(High1Text);
            }
            set
            {
                High1Text = ColorToInt(value);
            }
        }
        public Color High2BackgroundColor
        {
            get
            {
                return IntToColor(High2Background);
            }
            set
            {
                High2Background = ColorToInt(value);
            }
        }
        public Color High2TextColor
        {
            get
            {
                return IntToColor(High2Text);
            }
            set
            {
                High2Text = ColorToInt(value);
            }
        }
        public Color High3BackgroundColor
        {
            get
            {
                return IntToColor(High3Background);
            }
            set
            {
                High3Background = ColorToInt(value);
            }
        }
        public Color High3TextColor
        {
            get
            {
                return IntToColor(High3Text);
            }
            set
            {
                High3Text = ColorToInt(value);
            }
        }
        public Color Low1BackgroundColor
        {
            get
            {
                return IntToColor(Low1Background);
            }
            set
            {
                Low1Background = ColorToInt(value);
            }
        }
        public Color Low1TextColor
        {
            get
            {
                return IntToColor(Low1Text);
            }
            set
            {
                Low1Text = ColorToInt(value);
            }
        }
        public Color Low2BackgroundColor
        {
            get
            {
                return IntToColor(Low2Background);
            }
            set
            {
                Low2Background = ColorToInt(value);
            }
        }
        public Color Low2TextColor
        {
            get
            {
                return IntToColor(Low2Text);
            }
            set
            {
                Low2Text = ColorToInt(value);
            }
        }
        public Color Low3BackgroundColor
        {
            get
            {
                return IntToColor(Low3Background);
            }
            set
            {
                Low3Background = ColorToInt(value);
            }
        }
        public Color Low3TextColor
        {
            get
            {
                return IntToColor(Low3Text);
            }
            set
            {
                Low3Text = ColorToInt(value);
            }
        }
        public Color NegativeUsageBackgroundColor
        {
            get
            {
                return IntToColor(NegativeUsageBackground);
            }
            set
            {
                NegativeUsageBackground = ColorToInt(value);
            }
        }
        public Color NegativeUsageTextColor
        {
            get
            {
                return IntToColor(NegativeUsageText);
            }
            set
            {
                NegativeUsageText = ColorToInt(value);
            }
        }
        public Color NoAccountBackgroundColor
        {
            get
            {
                return IntToColor(NoAccountBackground);
            }
            set
            {
                NoAccountBackground = ColorToInt(value);
            }
        }
        public Color NoAccountTextColor
        {
            get
            {
                return IntToColor(NoAccountText);
            }
            set
            {
                NoAccountText = ColorToInt(value);
            }
        }
        public Color NoReadingBackgroundColor
        {
            get
            {
                return IntToColor(NoReadingBackground);
            }
            set
            {
                NoReadingBackground = ColorToInt(value);
            }
        }
        public Color ZeroUsageBackgroundColor
        {
            get
            {
                return IntToColor(ZeroUsageBackground);
            }
            set
            {
                ZeroUsageBackground = ColorToInt(value);
            }
        }
        public Color ZeroUsageTextColor
        {
            get
            {
                return IntToColor(ZeroUsageText);
            }
            set
            {
                ZeroUsageText = ColorToInt(value);
            }
        }

        /// <summary>
        /// Turns a stored ARGB integer back into a Color. The integer is first written as a string
        /// and then parsed by WebColorConverter.
        /// </summary>
        private Color IntToColor(int p_IntValue)
        {
            Result l_Result = Result.Success;
            // Starts as the default Color, so this is what the caller receives if the conversion
            // throws.
            Color l_Color = new Color();

            try
            {
                // The cast is needed because ConvertFrom returns object; a string the converter
                // cannot parse throws and is caught below.
                l_Color = (Color)new WebColorConverter().ConvertFrom(Converter.CastToString(p_IntValue));
            }
            catch (Exception e)
            {
                // The failure is recorded in the local Result only; the caller still gets the
                // default Color set above.
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_GENERIC_ERROR, ResultSeverity.SevereError, "Exception in IntToColor().", e);
            }
            return l_Color;
        }

        /// <summary>
        /// Color.ToArgb packs alpha, red, green and blue into one 32-bit signed integer with alpha
        /// in the top byte. An opaque color, whose alpha is 255, therefore comes out negative,
        /// which is why the stored defaults below are negative numbers.
        /// </summary>
        private int ColorToInt(Color cColor)
        {
            int iResult = cColor.ToArgb();
            return iResult;
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Makes sure the default setup row exists. It builds the table schema, opens a DataSource
        /// on it and counts rows matching the default criteria. When the count is zero it fills
        /// this instance with default colors and thresholds and inserts it through
        /// CreateReadingReviewSetup, which calls Add. An existing default row is left untouched and
        /// nothing is loaded into this instance; LoadDefaultSetup does that.
        /// </summary>
        public Result CheckDefaultSetup()
        {
            Result LcrResult = Result.Success;
            DBOperativeCollection loc = new DBOperativeCollection();
            DBOperativeCollection loc1 = new DBOperativeCollection();
            CDBSchema schema = null;
            DataSource lds = new DataSource();
            SchemaLoader sl = null;
            // Filled by SelectCount through its ref parameter; a zero here is what triggers
            // writing the defaults.
            int returnedCount = 0;

            // The first collection names the table to count from.
            loc.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingReviewSetup"));
            // The second collection holds the row filter: meter type must be null and the key must
            // equal 1. LoadDefaultSetup uses the identical pair, so both methods address the same
            // row.
            loc1.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingReviewSetup.MeterType",ComparisonOperator.IsNULL,"null"));
            loc1.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingReviewSetup.ReadingReviewSUKey",ComparisonOperator.Equal,(int)1)); 
            // The schema must be generated before the DataSource can be initialised with it. A
            // failure at either step is reported with its own message instead of running the
            // count.
            sl = new SchemaLoader(UserInfo.GetProvider());
            LcrResult += sl.GenerateSchemaByCommonID("MeterManagement.Water", "ReadingReviewSetup", ref schema);
            if (LcrResult.IsSuccess)
            {
                LcrResult += lds.Init(schema, UserInfo.GetProvider());
                if (LcrResult.IsSuccess)
                {
                    LcrResult += lds.SelectCount(loc, loc1, ref returnedCount);
                    if (returnedCount == 0)
                    {
                        /*set the default setup*/
                        EstimatedBackground = -8323200;
                        EstimatedText = -16777215;
                        High1Background = -30584;
                        // The default thresholds pass ValidateUsageExceptionLevels. High levels
                        // 125, 150 and 200 are each above 100 and strictly rising. Low levels 50,
                        // 25 and 10 are each below 100, strictly falling and above 0.
                        High1Percentage = 125;
                        High1Text = -16777215;
                        High2Background = -65536;
                        High2Percentage = 150;
                        High2Text = -1;
                        High3Background = -7864320;
                        High3Percentage = 200;
                        High3Text = -1;
                        Low1Background = -7811841;
                        Low1Percentage = 50;
                        Low1Text = -16777215;
                        Low2Background = -16742145;
                        Low2Percentage = 25;
                        Low2Text = -1;
                        Low3Background = -16776961;
                        Low3Percentage = 10;
                        Low3Text = -1;
                        NegativeUsageBackground = -16777216;
                        NegativeUsageText = -65536;
                        NoAccountBackground = -16777215;
                        NoAccountText = -30720;
                        NoReadingBackground = -120;
                        ZeroUsageBackground = -16777216;
                        ZeroUsageText = -16711681;
                        //So defaulting the service request code
                        RereadRequestType.RequestTypeKey = 1;
                        // Inserts the freshly defaulted instance inside Add's transaction; its
                        // Result is merged into the value returned to the caller.
                        LcrResult += CreateReadingReviewSetup();
                    }
                }
                else
                {
                    LcrResult += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_GENERIC_ERROR, ResultSeverity.SevereError,
                        "Datasource Initialize failed\n.");
                }
            }
            else
            {
                LcrResult += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_GENERIC_ERROR, ResultSeverity.SevereError, "Reading Review Setup Table could not be added to Schema.");
            }
            return LcrResult;
        }

        /// <summary>
        /// DeleteReadingReviewSetup deletes the ReadingReviewSetup supplied and makes sure all relationships OTHER than the Reading relationship are not set.
        /// The reading is deleted by a Data trigger, T_METER_READING_REVIEW_SETUP DELTRG.
        /// </summary>
        /// <returns>
        /// A Result containing the outcome of the validate action.
        /// </returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReadingReviewSetup(int p_nodekey)
        {
            // Delegates to Delete(int), which loads the row by key into a separate component
            // before deleting it.
            return Delete(p_nodekey);
        }

        /// <summary>
        /// CreateReadingReviewSetup calls the Add function within a Transaction.
        /// </summary>
        /// <returns>
        /// A Result containing the outcome of the validate action.
        /// </returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateReadingReviewSetup()
        {
            // Delegates to the overridden Add, so this call gets the same transaction handling as
            // a direct Add.
            return Add();
        }

        /// <summary>
        /// ModifyReadingReviewSetup calls the Update function within a transaction.
        /// </summary>
        /// <returns>
        /// A Result containing the outcome of the validate action.
        /// </returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result ModifyReadingReviewSetup()
        {
            // Delegates to the overridden Update, including its transaction and rollback handling.
            return Update();
        }

        /// <summary>
        /// Copies this setup into a new component for the given meter type. A CloningRule rooted at
        /// "this" is given a replacement rule that sets MeterType.Code to p_MeterType, so the copy
        /// carries every other value unchanged. Clone then runs inside a named transaction that is
        /// committed if it succeeds and rolled back otherwise.
        /// </summary>
        public Result CreateClonedReviewSetup(string p_MeterType)
        {
            Result l_Result = Result.Success;
            //Get New Copy of the ReadingReView Setup 
            IComponent l_RRSComponent = (IComponent)ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingReviewSetup", null, UserInfo);
            if (l_RRSComponent != null)
            {
                CloningRule l_CloningRule = new CloningRule("this");

                // The replacement is what separates the clone from its source. Without it the copy
                // would keep the source's meter type, and ValidateMeterType would then find two
                // setups for one type.
                l_Result += l_CloningRule.m_oReplacementRules.Add("MeterType.Code", p_MeterType, false);

                string commitName = "CreateCloneReviewSetup";
                // A failure to begin the transaction skips the clone and is written to the server
                // log under this method's name.
                l_Result += BeginTransaction(commitName);
                if (l_Result.IsSuccess)
                {

                    try
                    {
                        l_Result += Clone(l_CloningRule, ref l_RRSComponent);
                        if (l_Result.IsSuccess)
                        {
                            CommitTransaction(commitName);
                        }
                        else
                        {
                            RollBackTransaction(commitName);
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception from Clone is turned into a create-error Result carrying
                        // the exception message, and the transaction is rolled back.
                        l_Result += new Result((long)MeterManagementMessages.READING_REVIEW_SETUP_CREATE_ERROR, ResultSeverity.SevereError, e.Message, e);
                        l_Result += RollBackTransaction(commitName);
                    }
                }
                else
                {
                    ServerApplication.LogEntry("CreateClonedReviewSetup", l_Result);
                }
            }
            else
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_GENERIC_ERROR, ResultSeverity.SevereError, "NULL ReadingReviewSetup Component in CreateClonedReviewSetup().");
            }
            return l_Result;
        }

        /// <summary>
        /// Checks that the meter type on this setup is set and not already used by another stored
        /// setup. A code consisting of a single space counts as unset and reports METERTYPE_NULL.
        /// Otherwise a fresh component is loaded with every setup whose MeterType.Code equals this
        /// one. If that load succeeds and finds data, METERTYPES_EXIST is reported. For example,
        /// validating code W while a stored setup already has code W yields the exists error. A
        /// load that finds nothing leaves only the no-data flag in the Result.
        /// </summary>
        public Result ValidateMeterType()
        {
            Result localResult = Result.Success;
            IComponent readerComponent = (IComponent)ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingReviewSetup", null, UserInfo);
            if (MeterType.Code == " ")
            {
                localResult += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_METERTYPE_NULL, ResultSeverity.Exception, NullDefault.StringDefault);
            }
            else
            {
                DBOperativeCollection criteriaColl = new DBOperativeCollection();
                criteriaColl.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingReviewSetup.MeterType.Code",
                    ComparisonOperator.Equal, MeterType.Code));
                localResult += readerComponent.Load(criteriaColl);
                if (localResult.IsSuccess && !localResult.IsNoDataFound)
                {
                    localResult += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_METERTYPES_EXIST, ResultSeverity.Exception
                        , NullDefault.StringDefault);
                }
            }
            return localResult;
        }

        /// <summary>
        /// Checks the seven threshold rules in a fixed order and reports only the first one that
        /// fails. The rules are High1 &gt; 100, High2 &gt; High1, High3 &gt; High2, Low1 &lt; 100,
        /// Low2 &lt; Low1, Low3 &lt; Low2 and Low3 &gt; 0. For example, High1 = 120 and High2 = 110
        /// reports HIGH2VALUE_WRONGORDER, and the low values are not checked at all.
        /// </summary>
        public Result ValidateUsageExceptionLevels()
        {
            Result l_Result = Result.Success;

            if (High1Percentage <= 100)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_HIGH1VALUE_INVALID, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            else if (High2Percentage <= High1Percentage)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_HIGH2VALUE_WRONGORDER, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            else if (High3Percentage <= High2Percentage)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_HIGH3VALUE_WRONGORDER, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            else if (Low1Percentage >= 100)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_LOW1VALUE_INVALID, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            else if (Low1Percentage <= Low2Percentage)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_LOW2VALUE_WRONGORDER, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            else if (Low2Percentage <= Low3Percentage)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_LOW3VALUE_WRONGORDER, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            else if (Low3Percentage <= 0)
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_LOW3VALUE_INVALID, ResultSeverity.Exception,
                    NullDefault.StringDefault);
            }
            return l_Result;
        }

        /// <summary>
        /// Loads into this instance the default row that CheckDefaultSetup creates when missing:
        /// null meter type and key 1. The criteria must match that method's exactly, or the two
        /// would address different rows.
        /// </summary>
        public Result LoadDefaultSetup()
        {
            Result LcrResult = Result.Success;
            DBOperativeCollection loc = new DBOperativeCollection();
            DBOperativeCollection loc1 = new DBOperativeCollection();

            loc.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingReviewSetup"));
            loc1.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingReviewSetup.MeterType",ComparisonOperator.IsNULL,"null"));
            loc1.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingReviewSetup.ReadingReviewSUKey",ComparisonOperator.Equal,(int)1));   

            LcrResult += Load(loc, loc1);

            return LcrResult;
        }
        #endregion

        /// <summary>
        /// Creates a reading review setup record.
        /// </summary>
        /// <returns>A Result from this transaction</returns>
        public override Result Add()
        {
            // Add, Update and Delete share one shape: begin a named transaction, run the matching
            // Internal method, then commit on success or roll back on failure. Add and Delete
            // assign the Result with = at several steps, so the commit's Result replaces the
            // earlier one, while Update accumulates every step with +=.
            Result l_Result = Result.Success;
            string commitName = "AddReadingReviewSetup";
            // If the transaction cannot begin, its Result is returned as is and AddInternal never
            // runs.
            l_Result = BeginTransaction(commitName);
            if (l_Result.IsSuccess)
            {
                try
                {
                    l_Result = AddInternal();
                    if (l_Result.IsSuccess)
                    {
                        l_Result = CommitTransaction(commitName);
                    }
                    else
                    {
                        l_Result += RollBackTransaction(commitName);
                    }
                }
                catch (Exception e)
                {
                    // On an exception the transaction is rolled back first and the error Result is
                    // appended after it.
                    l_Result += RollBackTransaction(commitName);
                    l_Result += new Result((long)DBOperativeMessages.SQL_E_NO_DATA_FOUND, ResultSeverity.SevereError, e);
                }
            }
            return l_Result;
        }

        /// <summary>
        /// Modifies a Reading Review Setup record.
        /// </summary>
        /// <returns>A Result from this transaction</returns>
        public override Result Update()
        {
            // Unlike Add and Delete, a failure to begin the transaction is also written to the
            // server log, under the older method name ModifyReadingReviewSetup.
            Result l_Result = Result.Success;

            string commitName = "UpdateReadingReviewSetup";
            l_Result += BeginTransaction(commitName);

            if (l_Result.IsSuccess)
            {

                try
                {
                    l_Result += UpdateInternal();
                    if (l_Result.IsSuccess)
                    {
                        l_Result += CommitTransaction(commitName);
                    }
                    else
                    {
                        l_Result += RollBackTransaction(commitName);
                    }
                }
                catch (Exception e)
                {
                    // The exception message becomes part of an update-error Result before the
                    // rollback Result is merged in.
                    l_Result += new Result((long)MeterManagementMessages.READING_REVIEW_SETUP_UPDATE_ERROR, ResultSeverity.SevereError, e.Message, e);
                    l_Result += RollBackTransaction(commitName);
                }
                
            }
            else
            {
                ServerApplication.LogEntry("ModifyReadingReviewSetup", l_Result);
            }
            return l_Result;
        }

        /// <summary>
        /// A wrapper procedure for Deleting an ReadingReviewSetup from the database.
        /// </summary>
        /// <returns>A Result from this transaction</returns>    
        public override Result Delete()
        {
            // Deletes the row this instance represents, using DeleteInternal inside its own named
            // transaction.
            Result l_Result = Result.Success;
            string commitName = "DeleteReadingReviewSetup";
            l_Result = BeginTransaction(commitName);
            if (l_Result.IsSuccess)
            {
                try
                {
                    l_Result = DeleteInternal();
                    if (l_Result.IsSuccess)
                    {
                        l_Result = CommitTransaction(commitName);
                    }
                    else
                    {
                        l_Result += RollBackTransaction(commitName);
                    }
                }
                catch (Exception e)
                {
                    l_Result += RollBackTransaction(commitName);
                    // The delete-failed Result is appended after the rollback's Result, so both
                    // outcomes reach the caller.
                    l_Result += new Result((long)DBOperativeMessages.SQL_E_DELETE_FAILED, ResultSeverity.SevereError, e);
                }
            }
            return l_Result;
        }

        /// <summary>
        /// DeleteReadingReviewSetup deletes the ReadingReviewSetup supplied and makes sure all relationships OTHER than the Reading relationship are not set.
        /// The reading is deleted by a Data trigger, T_METER_READING_REVIEW_SETUP DELTRG.
        /// </summary>
        /// <returns>
        /// A Result containing the outcome of the validate action.
        /// </returns>
        public Result Delete(int p_nodekey)
        {
            // Deletes the stored setup with key p_nodekey without changing this instance. A
            // separate component is loaded by key and, if found, deleted inside a transaction
            // opened on that component. Its own Delete then opens a second, nested named
            // transaction around DeleteInternal. When no row has the key, the load's no-data
            // Result is returned and nothing is deleted.
            Result l_Result = Result.Success;
            // Get Existing
            IReadingReviewSetup readingReviewSetupComponent = (IReadingReviewSetup)ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingReviewSetup", null, UserInfo);

            if (readingReviewSetupComponent != null)
            {
                // The key must be set before LoadByKey, which reads the row identified by it.
                readingReviewSetupComponent.ReadingReviewSUKey = p_nodekey;
                l_Result += readingReviewSetupComponent.LoadByKey();
                if (l_Result.IsSuccess && !l_Result.IsNoDataFound)
                {
                    /// If ReadingReviewSetup was found, delete it.
                    string commitName = "DeleteReadReviewSetup";
                    // The transaction is opened on the loaded component, so commit and rollback
                    // below are called on that component as well.
                    l_Result += readingReviewSetupComponent.BeginTransaction(commitName);
                    if (l_Result.IsSuccess)
                    {
                        try
                        {
                            l_Result += readingReviewSetupComponent.Delete();
                            if (l_Result.IsSuccess)
                            {
                                l_Result += readingReviewSetupComponent.CommitTransaction(commitName);
                            }
                            else
                            {
                                l_Result += readingReviewSetupComponent.RollBackTransaction(commitName);
                            }
                        }
                        catch (Exception e)
                        {
                            l_Result += new Result((long)MeterManagementMessages.READING_REVIEW_SETUP_DELETE_ERROR,ResultSeverity.SevereError, e.Message, e);
                            l_Result += RollBackTransaction(commitName);
                        }
                    }
                    else
                    {
                        // A failure to begin the transaction is written to the server log and the
                        // delete is not attempted.
                        ServerApplication.LogEntry("DeleteReadingReviewStup", l_Result);
                    }
                }
            }
            else
            {
                l_Result += new Result(this, (long)MeterManagementMessages.READING_REVIEW_SETUP_GENERIC_ERROR, ResultSeverity.SevereError, "NULL ReadingReviewSetup Component in DeleteReadingReviewSetup().");
            }
            return l_Result;
        }
    }
}
