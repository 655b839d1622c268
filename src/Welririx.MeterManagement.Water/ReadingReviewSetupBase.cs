using System;
using System.Xml.Serialization;
using System.Resources;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// <code>ReadingReviewSetupBase</code> is the base class for <see cref="Welririx.MeterManagement.Water.ReadingReviewSetup"/>.
    /// </summary>
    public abstract partial class ReadingReviewSetupBase : Component, IReadingReviewSetupBase
    {
        /// <summary>
        /// Component.SetDefaultValues
        /// </summary>
        public override void SetDefaultValues()
        {
            _readingReviewSetupBaseData.ADDBY = NullDefault.StringDefault;
            _readingReviewSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _readingReviewSetupBaseData.CNCLREREADRESCODE = NullDefault.StringDefault;
            _readingReviewSetupBaseData.COMMENTS = NullDefault.StringDefault;
            _readingReviewSetupBaseData.DAYSFORCURRD = NullDefault.IntDefault;
            _readingReviewSetupBaseData.ESTBKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.ESTTXT = 1;
            _readingReviewSetupBaseData.HI1BKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.HI1DEFACTION = 0;
            _readingReviewSetupBaseData.HI1PCT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.HI1PROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.HI1TXT = 1;
            _readingReviewSetupBaseData.HI2BKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.HI2DEFACTION = 0;
            _readingReviewSetupBaseData.HI2PCT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.HI2PROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.HI2TXT = 1;
            _readingReviewSetupBaseData.HI3BKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.HI3DEFACTION = 0;
            _readingReviewSetupBaseData.HI3PCT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.HI3PROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.HI3TXT = 1;
            _readingReviewSetupBaseData.LO1BKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.LO1DEFACTION = 0;
            _readingReviewSetupBaseData.LO1PCT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.LO1PROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.LO1TXT = 1;
            _readingReviewSetupBaseData.LO2BKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.LO2DEFACTION = 0;
            _readingReviewSetupBaseData.LO2PCT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.LO2PROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.LO2TXT = 1;
            _readingReviewSetupBaseData.LO3BKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.LO3DEFACTION = 0;
            _readingReviewSetupBaseData.LO3PCT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.LO3PROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.LO3TXT = 1;
            _readingReviewSetupBaseData.MARKREREAD = "Y";
            _readingReviewSetupBaseData.METERTYPE = NullDefault.StringDefault;
            _readingReviewSetupBaseData.MODBY = NullDefault.StringDefault;
            _readingReviewSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _readingReviewSetupBaseData.NEGUSGBKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.NEGUSGDEFACTION = 0;
            _readingReviewSetupBaseData.NEGUSGPROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.NEGUSGTXT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.NOACCTBKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.NOACCTDEFACTION = 0;
            _readingReviewSetupBaseData.NOACCTPROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.NOACCTTXT = 1;
            _readingReviewSetupBaseData.NORDBKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.NORDDEFACTION = 0;
            _readingReviewSetupBaseData.NORMALPROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.NOUSGBKG = NullDefault.IntDefault;
            _readingReviewSetupBaseData.NOUSGDEFACTION = 0;
            _readingReviewSetupBaseData.NOUSGPROCESS = NullDefault.ShortDefault;
            _readingReviewSetupBaseData.NOUSGTXT = NullDefault.IntDefault;
            _readingReviewSetupBaseData.PRESELECTACCTFORBILL = "N";
            _readingReviewSetupBaseData.RDPROBKEY = NullDefault.IntDefault;
            _readingReviewSetupBaseData.RDREVIEWSUKEY = NullDefault.IntDefault;
            _readingReviewSetupBaseData.UPONADDIREADAPPROVAL = NullDefault.IntDefault;
            _readingReviewSetupBaseData.UPONCYREADAPPROVAL = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        /// <summary>
        /// <code>ReadingReviewSetupBaseData</code> is used to create a read only copy of the object when obtaining 
        /// a indexed interface.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ReadingReviewSetupBaseData : ComponentData<ReadingReviewSetupBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string CNCLREREADRESCODE;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int DAYSFORCURRD;
            public int ESTBKG;
            public int ESTTXT;
            public int HI1BKG;
            public short HI1DEFACTION;
            public int HI1PCT;
            public short HI1PROCESS;
            public int HI1TXT;
            public int HI2BKG;
            public short HI2DEFACTION;
            public int HI2PCT;
            public short HI2PROCESS;
            public int HI2TXT;
            public int HI3BKG;
            public short HI3DEFACTION;
            public int HI3PCT;
            public short HI3PROCESS;
            public int HI3TXT;
            public int LO1BKG;
            public short LO1DEFACTION;
            public int LO1PCT;
            public short LO1PROCESS;
            public int LO1TXT;
            public int LO2BKG;
            public short LO2DEFACTION;
            public int LO2PCT;
            public short LO2PROCESS;
            public int LO2TXT;
            public int LO3BKG;
            public short LO3DEFACTION;
            public int LO3PCT;
            public short LO3PROCESS;
            public int LO3TXT;
            public string MARKREREAD;
            public string METERTYPE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int NEGUSGBKG;
            public short NEGUSGDEFACTION;
            public short NEGUSGPROCESS;
            public int NEGUSGTXT;
            public int NOACCTBKG;
            public short NOACCTDEFACTION;
            public short NOACCTPROCESS;
            public int NOACCTTXT;
            public int NORDBKG;
            public short NORDDEFACTION;
            public short NORMALPROCESS;
            public int NOUSGBKG;
            public short NOUSGDEFACTION;
            public short NOUSGPROCESS;
            public int NOUSGTXT;
            public string PRESELECTACCTFORBILL;
            public int RDPROBKEY;
            public int RDREVIEWSUKEY;
            public int UPONADDIREADAPPROVAL;
            public int UPONCYREADAPPROVAL;
            public ReadingReviewSetupBaseData() : base(62) { }
            /// <summary>
            /// Component.GetColumnIndex
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int i = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        i = 0;
                        break;
                    case "ADDDTTM":
                        i = 1;
                        break;
                    case "CNCLREREADRESCODE":
                        i = 2;
                        break;
                    case "COMMENTS":
                        i = 3;
                        break;
                    case "COMMENTS_SEARCH":
                        i = 4;
                        break;
                    case "DAYSFORCURRD":
                        i = 5;
                        break;
                    case "ESTBKG":
                        i = 6;
                        break;
                    case "ESTTXT":
                        i = 7;
                        break;
                    case "HI1BKG":
                        i = 8;
                        break;
                    case "HI1DEFACTION":
                        i = 9;
                        break;
                    case "HI1PCT":
                        i = 10;
                        break;
                    case "HI1PROCESS":
                        i = 11;
                        break;
                    case "HI1TXT":
                        i = 12;
                        break;
                    case "HI2BKG":
                        i = 13;
                        break;
                    case "HI2DEFACTION":
                        i = 14;
                        break;
                    case "HI2PCT":
                        i = 15;
                        break;
                    case "HI2PROCESS":
                        i = 16;
                        break;
                    case "HI2TXT":
                        i = 17;
                        break;
                    case "HI3BKG":
                        i = 18;
                        break;
                    case "HI3DEFACTION":
                        i = 19;
                        break;
                    case "HI3PCT":
                        i = 20;
                        break;
                    case "HI3PROCESS":
                        i = 21;
                        break;
                    case "HI3TXT":
                        i = 22;
                        break;
                    case "LO1BKG":
                        i = 23;
                        break;
                    case "LO1DEFACTION":
                        i = 24;
                        break;
                    case "LO1PCT":
                        i = 25;
                        break;
                    case "LO1PROCESS":
                        i = 26;
                        break;
                    case "LO1TXT":
                        i = 27;
                        break;
                    case "LO2BKG":
                        i = 28;
                        break;
                    case "LO2DEFACTION":
                        i = 29;
                        break;
                    case "LO2PCT":
                        i = 30;
                        break;
                    case "LO2PROCESS":
                        i = 31;
                        break;
                    case "LO2TXT":
                        i = 32;
                        break;
                    case "LO3BKG":
                        i = 33;
                        break;
                    case "LO3DEFACTION":
                        i = 34;
                        break;
                    case "LO3PCT":
                        i = 35;
                        break;
                    case "LO3PROCESS":
                        i = 36;
                        break;
                    case "LO3TXT":
                        i = 37;
                        break;
                    case "MARKREREAD":
                        i = 38;
                        break;
                    case "METERTYPE":
                        i = 39;
                        break;
                    case "MODBY":
                        i = 40;
                        break;
                    case "MODDTTM":
                        i = 41;
                        break;
                    case "NEGUSGBKG":
                        i = 42;
                        break;
                    case "NEGUSGDEFACTION":
                        i = 43;
                        break;
                    case "NEGUSGPROCESS":
                        i = 44;
                        break;
                    case "NEGUSGTXT":
                        i = 45;
                        break;
                    case "NOACCTBKG":
                        i = 46;
                        break;
                    case "NOACCTDEFACTION":
                        i = 47;
                        break;
                    case "NOACCTPROCESS":
                        i = 48;
                        break;
                    case "NOACCTTXT":
                        i = 49;
                        break;
                    case "NORDBKG":
                        i = 50;
                        break;
                    case "NORDDEFACTION":
                        i = 51;
                        break;
                    case "NORMALPROCESS":
                        i = 52;
                        break;
                    case "NOUSGBKG":
                        i = 53;
                        break;
                    case "NOUSGDEFACTION":
                        i = 54;
                        break;
                    case "NOUSGPROCESS":
                        i = 55;
                        break;
                    case "NOUSGTXT":
                        i = 56;
                        break;
                    case "PRESELECTACCTFORBILL":
                        i = 57;
                        break;
                    case "RDPROBKEY":
                        i = 58;
                        break;
                    case "RDREVIEWSUKEY":
                        i = 59;
                        break;
                    case "UPONADDIREADAPPROVAL":
                        i = 60;
                        break;
                    case "UPONCYREADAPPROVAL":
                        i = 61;
                        break;
                }
                return i;
            }
            /// <summary>
			/// <code>Copy</code>
			/// </summary>
			/// <param name="from">The ReadingReviewSetupBaseData to copy from.</param>
			/// <param name="to">The ReadingReviewSetupBaseData to copy to.</param>
			protected override void Copy(ReadingReviewSetupBaseData from, ReadingReviewSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CNCLREREADRESCODE = from.CNCLREREADRESCODE;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DAYSFORCURRD = from.DAYSFORCURRD;
				to.ESTBKG = from.ESTBKG;
				to.ESTTXT = from.ESTTXT;
				to.HI1BKG = from.HI1BKG;
				to.HI1DEFACTION = from.HI1DEFACTION;
				to.HI1PCT = from.HI1PCT;
				to.HI1PROCESS = from.HI1PROCESS;
				to.HI1TXT = from.HI1TXT;
				to.HI2BKG = from.HI2BKG;
				to.HI2DEFACTION = from.HI2DEFACTION;
				to.HI2PCT = from.HI2PCT;
				to.HI2PROCESS = from.HI2PROCESS;
				to.HI2TXT = from.HI2TXT;
				to.HI3BKG = from.HI3BKG;
				to.HI3DEFACTION = from.HI3DEFACTION;
				to.HI3PCT = from.HI3PCT;
				to.HI3PROCESS = from.HI3PROCESS;
				to.HI3TXT = from.HI3TXT;
				to.LO1BKG = from.LO1BKG;
				to.LO1DEFACTION = from.LO1DEFACTION;
				to.LO1PCT = from.LO1PCT;
				to.LO1PROCESS = from.LO1PROCESS;
				to.LO1TXT = from.LO1TXT;
				to.LO2BKG = from.LO2BKG;
				to.LO2DEFACTION = from.LO2DEFACTION;
				to.LO2PCT = from.LO2PCT;
				to.LO2PROCESS = from.LO2PROCESS;
				to.LO2TXT = from.LO2TXT;
				to.LO3BKG = from.LO3BKG;
				to.LO3DEFACTION = from.LO3DEFACTION;
				to.LO3PCT = from.LO3PCT;
				to.LO3PROCESS = from.LO3PROCESS;
				to.LO3TXT = from.LO3TXT;
				to.MARKREREAD = from.MARKREREAD;
				to.METERTYPE = from.METERTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEGUSGBKG = from.NEGUSGBKG;
				to.NEGUSGDEFACTION = from.NEGUSGDEFACTION;
				to.NEGUSGPROCESS = from.NEGUSGPROCESS;
				to.NEGUSGTXT = from.NEGUSGTXT;
				to.NOACCTBKG = from.NOACCTBKG;
				to.NOACCTDEFACTION = from.NOACCTDEFACTION;
				to.NOACCTPROCESS = from.NOACCTPROCESS;
				to.NOACCTTXT = from.NOACCTTXT;
				to.NORDBKG = from.NORDBKG;
				to.NORDDEFACTION = from.NORDDEFACTION;
				to.NORMALPROCESS = from.NORMALPROCESS;
				to.NOUSGBKG = from.NOUSGBKG;
				to.NOUSGDEFACTION = from.NOUSGDEFACTION;
				to.NOUSGPROCESS = from.NOUSGPROCESS;
				to.NOUSGTXT = from.NOUSGTXT;
				to.PRESELECTACCTFORBILL = from.PRESELECTACCTFORBILL;
				to.RDPROBKEY = from.RDPROBKEY;
				to.RDREVIEWSUKEY = from.RDREVIEWSUKEY;
				to.UPONADDIREADAPPROVAL = from.UPONADDIREADAPPROVAL;
				to.UPONCYREADAPPROVAL = from.UPONCYREADAPPROVAL;
			}
        }
        private static object m_SchemaTableSync = new object();
    }
}
