namespace Welririx.MeterManagement.Water
{
    using System;
    using System.CodeDom.Compiler;

    using Welririx.Core;
    using Welririx.Core.Logging;
    using Welririx.Core.Business;

    /// <summary>
    /// Base component for water meter analysis records.
    /// </summary>
    public abstract partial class WaterMeterAnalysisBase : Welririx.Core.Business.Component, Welririx.MeterManagement.Water.IWaterMeterAnalysisBase
    {
        public override void SetDefaultValues()
        {
            _waterMeterAnalysisBaseData.ADDBY = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _waterMeterAnalysisBaseData.ADDRESS = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ADDRESSKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.ADDRESSKEY1 = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.APPROVE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.AUDITFLAG = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.BATCHKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED = "N";
            _waterMeterAnalysisBaseData.COMPAREBILLABLE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREHIGHREADING = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREOPTION = NullDefault.ShortDefault;
            _waterMeterAnalysisBaseData.COMPAREREADING = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREREADINGDATE = NullDefault.DateTimeDefault;
            _waterMeterAnalysisBaseData.COMPAREREADINGKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPARETOTALUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.CURRENTBILLABLE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTCOMPKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.CURRENTFIELDNOTES = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTHIGHREADING = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTMETERID = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.CURRENTREADING = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTREADINGDATE = NullDefault.DateTimeDefault;
            _waterMeterAnalysisBaseData.CURRENTREADINGKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTUNITTYPE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.CURRENTUSAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.DEFAULTACTION = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.EXCEPTION = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.EXCEPTIONTYPE = NullDefault.ShortDefault;
            _waterMeterAnalysisBaseData.HIGHMULTIPLIER = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.INDEXNO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISRDCODEWORESOLVED = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISREADINGAPPROVED = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ISREREADRESOLVED = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.KEYCOLUMN = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.LOWMULTIPLIER = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.MANUALREVIEWFLAG = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.MODBY = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _waterMeterAnalysisBaseData.NOREADFLAG = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.OLDESTACCOUNTKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.OLDESTACCOUNTNO = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.OTHERACTION = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.PARENTKEY = 1;
            _waterMeterAnalysisBaseData.POSITION = NullDefault.ShortDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READERCODE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READERCODEBACKCOLOR = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READERCODETEXTCOLOR = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READERCODEWORKORDERNO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READINGCOMPKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.READINGCYCLE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READINGMETERID = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.READINGTYPE = NullDefault.ShortDefault;
            _waterMeterAnalysisBaseData.READINGUNITTYPE = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.REREAD = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.ROUTEID = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.ROUTEKEY = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.SEQUENCENO = NullDefault.IntDefault;
            _waterMeterAnalysisBaseData.SERREQ = NullDefault.StringDefault;
            _waterMeterAnalysisBaseData.USAGEPERCENTAGE = NullDefault.DoubleDefault;
            _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = 1;
            _waterMeterAnalysisBaseData.WORKORDER = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        private static object m_SchemaTableSync = new object();



        /// <summary>
        /// Represents the implementation of component data.
        /// </summary>
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class WaterMeterAnalysisBaseData : Welririx.Core.Business.ComponentData<WaterMeterAnalysisBase.WaterMeterAnalysisBaseData>
        {
            /// <summary>
            /// ADDBY
            /// </summary>
            public string ADDBY;
            /// <summary>
            /// ADDDTTM
            /// </summary>
            public System.DateTime ADDDTTM;
            /// <summary>
            /// ADDRESS
            /// </summary>
            public string ADDRESS;
            /// <summary>
            /// ADDRESSKEY
            /// </summary>
            public int ADDRESSKEY;
            /// <summary>
            /// ADDRESSKEY1
            /// </summary>
            public int ADDRESSKEY1;
            /// <summary>
            /// APPROVE
            /// </summary>
            public string APPROVE;
            /// <summary>
            /// AUDITFLAG
            /// </summary>
            public string AUDITFLAG;
            /// <summary>
            /// BATCHKEY
            /// </summary>
            public int BATCHKEY;
            /// <summary>
            /// COLORASSIGNMENTNEEDED
            /// </summary>
            public string COLORASSIGNMENTNEEDED;
            /// <summary>
            /// COMPAREBILLABLE
            /// </summary>
            public double COMPAREBILLABLE;
            /// <summary>
            /// COMPAREESTIMATEDFLAG
            /// </summary>
            public string COMPAREESTIMATEDFLAG;
            /// <summary>
            /// COMPAREHIGHBILLABLE
            /// </summary>
            public double COMPAREHIGHBILLABLE;
            /// <summary>
            /// COMPAREHIGHREADING
            /// </summary>
            public double COMPAREHIGHREADING;
            /// <summary>
            /// COMPAREHIGHUSAGE
            /// </summary>
            public double COMPAREHIGHUSAGE;
            /// <summary>
            /// COMPAREOPTION
            /// </summary>
            public short COMPAREOPTION;
            /// <summary>
            /// COMPAREREADING
            /// </summary>
            public double COMPAREREADING;
            /// <summary>
            /// COMPAREREADINGDATE
            /// </summary>
            public System.DateTime COMPAREREADINGDATE;
            /// <summary>
            /// COMPAREREADINGKEY
            /// </summary>
            public int COMPAREREADINGKEY;
            /// <summary>
            /// COMPARETOTALBILLABLEUSAGE
            /// </summary>
            public double COMPARETOTALBILLABLEUSAGE;
            /// <summary>
            /// COMPARETOTALUSAGE
            /// </summary>
            public double COMPARETOTALUSAGE;
            /// <summary>
            /// COMPAREUSAGE
            /// </summary>
            public double COMPAREUSAGE;
            /// <summary>
            /// COMPAREUSAGEREADINGKEYS
            /// </summary>
            public string COMPAREUSAGEREADINGKEYS;
            /// <summary>
            /// CURRENTBILLABLE
            /// </summary>
            public double CURRENTBILLABLE;
            /// <summary>
            /// CURRENTCOMPKEY
            /// </summary>
            public int CURRENTCOMPKEY;
            /// <summary>
            /// CURRENTESTIMATEDFLAG
            /// </summary>
            public string CURRENTESTIMATEDFLAG;
            /// <summary>
            /// CURRENTFIELDNOTES
            /// </summary>
            public string CURRENTFIELDNOTES;
            /// <summary>
            /// CURRENTHIGHBILLABLE
            /// </summary>
            public double CURRENTHIGHBILLABLE;
            /// <summary>
            /// CURRENTHIGHREADING
            /// </summary>
            public double CURRENTHIGHREADING;
            /// <summary>
            /// CURRENTHIGHUSAGE
            /// </summary>
            public double CURRENTHIGHUSAGE;
            /// <summary>
            /// CURRENTMETERID
            /// </summary>
            public string CURRENTMETERID;
            /// <summary>
            /// CURRENTREADING
            /// </summary>
            public double CURRENTREADING;
            /// <summary>
            /// CURRENTREADINGDATE
            /// </summary>
            public System.DateTime CURRENTREADINGDATE;
            /// <summary>
            /// CURRENTREADINGKEY
            /// </summary>
            public int CURRENTREADINGKEY;
            /// <summary>
            /// CURRENTTOTALBILLABLEUSAGE
            /// </summary>
            public double CURRENTTOTALBILLABLEUSAGE;
            /// <summary>
            /// CURRENTTOTALUSAGE
            /// </summary>
            public double CURRENTTOTALUSAGE;
            /// <summary>
            /// CURRENTUNITTYPE
            /// </summary>
            public string CURRENTUNITTYPE;
            /// <summary>
            /// CURRENTUSAGE
            /// </summary>
            public double CURRENTUSAGE;
            /// <summary>
            /// CURRENTUSAGEREADINGKEYS
            /// </summary>
            public string CURRENTUSAGEREADINGKEYS;
            /// <summary>
            /// DEFAULTACTION
            /// </summary>
            public string DEFAULTACTION;
            /// <summary>
            /// EXCEPTION
            /// </summary>
            public string EXCEPTION;
            /// <summary>
            /// EXCEPTIONDESCRIPTION
            /// </summary>
            public string EXCEPTIONDESCRIPTION;
            /// <summary>
            /// EXCEPTIONTYPE
            /// </summary>
            public short EXCEPTIONTYPE;
            /// <summary>
            /// HIGHMULTIPLIER
            /// </summary>
            public double HIGHMULTIPLIER;
            /// <summary>
            /// INDEXNO
            /// </summary>
            public int INDEXNO;
            /// <summary>
            /// ISPBCODESRVREQRESOLVED
            /// </summary>
            public string ISPBCODESRVREQRESOLVED;
            /// <summary>
            /// ISPBCODEWORESOLVED
            /// </summary>
            public string ISPBCODEWORESOLVED;
            /// <summary>
            /// ISPROBLEMCODEEXCEPTION
            /// </summary>
            public string ISPROBLEMCODEEXCEPTION;
            /// <summary>
            /// ISRDCODESRVREQRESOLVED
            /// </summary>
            public string ISRDCODESRVREQRESOLVED;
            /// <summary>
            /// ISRDCODEWORESOLVED
            /// </summary>
            public string ISRDCODEWORESOLVED;
            /// <summary>
            /// ISREADERCODEEXCEPTION
            /// </summary>
            public string ISREADERCODEEXCEPTION;
            /// <summary>
            /// ISREADINGAPPROVED
            /// </summary>
            public string ISREADINGAPPROVED;
            /// <summary>
            /// ISREREADRESOLVED
            /// </summary>
            public string ISREREADRESOLVED;
            /// <summary>
            /// KEYCOLUMN
            /// </summary>
            public string KEYCOLUMN;
            /// <summary>
            /// LOWMULTIPLIER
            /// </summary>
            public double LOWMULTIPLIER;
            /// <summary>
            /// MANUALREVIEWFLAG
            /// </summary>
            public string MANUALREVIEWFLAG;
            /// <summary>
            /// MODBY
            /// </summary>
            public string MODBY;
            /// <summary>
            /// MODDTTM
            /// </summary>
            public System.DateTime MODDTTM;
            /// <summary>
            /// NOREADFLAG
            /// </summary>
            public string NOREADFLAG;
            /// <summary>
            /// OLDESTACCOUNTKEY
            /// </summary>
            public int OLDESTACCOUNTKEY;
            /// <summary>
            /// OLDESTACCOUNTNO
            /// </summary>
            public string OLDESTACCOUNTNO;
            /// <summary>
            /// OTHERACTION
            /// </summary>
            public string OTHERACTION;
            /// <summary>
            /// PARENTKEY
            /// </summary>
            public int PARENTKEY;
            /// <summary>
            /// POSITION
            /// </summary>
            public short POSITION;
            /// <summary>
            /// PROBLEMCODE
            /// </summary>
            public string PROBLEMCODE;
            /// <summary>
            /// PROBLEMCODEBACKCOLOR
            /// </summary>
            public string PROBLEMCODEBACKCOLOR;
            /// <summary>
            /// PROBLEMCODESERVICEREQUESTNO
            /// </summary>
            public int PROBLEMCODESERVICEREQUESTNO;
            /// <summary>
            /// PROBLEMCODESERVICEREQUESTTYPE
            /// </summary>
            public string PROBLEMCODESERVICEREQUESTTYPE;
            /// <summary>
            /// PROBLEMCODETEXTCOLOR
            /// </summary>
            public string PROBLEMCODETEXTCOLOR;
            /// <summary>
            /// PROBLEMCODEWORKORDERNO
            /// </summary>
            public int PROBLEMCODEWORKORDERNO;
            /// <summary>
            /// PROBLEMCODEWORKORDERTYPE
            /// </summary>
            public string PROBLEMCODEWORKORDERTYPE;
            /// <summary>
            /// READERCODE
            /// </summary>
            public string READERCODE;
            /// <summary>
            /// READERCODEBACKCOLOR
            /// </summary>
            public string READERCODEBACKCOLOR;
            /// <summary>
            /// READERCODESERVICEREQUESTNO
            /// </summary>
            public int READERCODESERVICEREQUESTNO;
            /// <summary>
            /// READERCODESERVICEREQUESTTYPE
            /// </summary>
            public string READERCODESERVICEREQUESTTYPE;
            /// <summary>
            /// READERCODETEXTCOLOR
            /// </summary>
            public string READERCODETEXTCOLOR;
            /// <summary>
            /// READERCODEWORKORDERNO
            /// </summary>
            public int READERCODEWORKORDERNO;
            /// <summary>
            /// READERCODEWORKORDERTYPE
            /// </summary>
            public string READERCODEWORKORDERTYPE;
            /// <summary>
            /// READINGCOMPKEY
            /// </summary>
            public int READINGCOMPKEY;
            /// <summary>
            /// READINGCYCLE
            /// </summary>
            public string READINGCYCLE;
            /// <summary>
            /// READINGMETERID
            /// </summary>
            public string READINGMETERID;
            /// <summary>
            /// READINGTYPE
            /// </summary>
            public short READINGTYPE;
            /// <summary>
            /// READINGUNITTYPE
            /// </summary>
            public string READINGUNITTYPE;
            /// <summary>
            /// REREAD
            /// </summary>
            public string REREAD;
            /// <summary>
            /// REREADSERVICEREQUESTNO
            /// </summary>
            public int REREADSERVICEREQUESTNO;
            /// <summary>
            /// ROUTEID
            /// </summary>
            public string ROUTEID;
            /// <summary>
            /// ROUTEKEY
            /// </summary>
            public int ROUTEKEY;
            /// <summary>
            /// SEQUENCENO
            /// </summary>
            public int SEQUENCENO;
            /// <summary>
            /// SERREQ
            /// </summary>
            public string SERREQ;
            /// <summary>
            /// USAGEPERCENTAGE
            /// </summary>
            public double USAGEPERCENTAGE;
            /// <summary>
            /// WATERMETERANALYSISKEY
            /// </summary>
            public int WATERMETERANALYSISKEY;
            /// <summary>
            /// WORKORDER
            /// </summary>
            public string WORKORDER;

            /// <summary>
            /// Column names in the order of their indexes.
            /// </summary>
            private static readonly string[] ColumnNames = new string[]
            {
                "ADDBY", "ADDDTTM", "ADDRESS", "ADDRESSKEY", "ADDRESSKEY1",
                "APPROVE", "AUDITFLAG", "BATCHKEY", "COLORASSIGNMENTNEEDED", "COMPAREBILLABLE",
                "COMPAREESTIMATEDFLAG", "COMPAREHIGHBILLABLE", "COMPAREHIGHREADING", "COMPAREHIGHUSAGE", "COMPAREOPTION",
                "COMPAREREADING", "COMPAREREADINGDATE", "COMPAREREADINGKEY", "COMPARETOTALBILLABLEUSAGE", "COMPARETOTALUSAGE",
                "COMPAREUSAGE", "COMPAREUSAGEREADINGKEYS", "CURRENTBILLABLE", "CURRENTCOMPKEY", "CURRENTESTIMATEDFLAG",
                "CURRENTFIELDNOTES", "CURRENTHIGHBILLABLE", "CURRENTHIGHREADING", "CURRENTHIGHUSAGE", "CURRENTMETERID",
                "CURRENTREADING", "CURRENTREADINGDATE", "CURRENTREADINGKEY", "CURRENTTOTALBILLABLEUSAGE", "CURRENTTOTALUSAGE",
                "CURRENTUNITTYPE", "CURRENTUSAGE", "CURRENTUSAGEREADINGKEYS", "DEFAULTACTION", "EXCEPTION",
                "EXCEPTIONDESCRIPTION", "EXCEPTIONTYPE", "HIGHMULTIPLIER", "INDEXNO", "ISPBCODESRVREQRESOLVED",
                "ISPBCODEWORESOLVED", "ISPROBLEMCODEEXCEPTION", "ISRDCODESRVREQRESOLVED", "ISRDCODEWORESOLVED", "ISREADERCODEEXCEPTION",
                "ISREADINGAPPROVED", "ISREREADRESOLVED", "KEYCOLUMN", "LOWMULTIPLIER", "MANUALREVIEWFLAG",
                "MODBY", "MODDTTM", "NOREADFLAG", "OLDESTACCOUNTKEY", "OLDESTACCOUNTNO",
                "OTHERACTION", "PARENTKEY", "POSITION", "PROBLEMCODE", "PROBLEMCODEBACKCOLOR",
                "PROBLEMCODESERVICEREQUESTNO", "PROBLEMCODESERVICEREQUESTTYPE", "PROBLEMCODETEXTCOLOR", "PROBLEMCODEWORKORDERNO", "PROBLEMCODEWORKORDERTYPE",
                "READERCODE", "READERCODEBACKCOLOR", "READERCODESERVICEREQUESTNO", "READERCODESERVICEREQUESTTYPE", "READERCODETEXTCOLOR",
                "READERCODEWORKORDERNO", "READERCODEWORKORDERTYPE", "READINGCOMPKEY", "READINGCYCLE", "READINGMETERID",
                "READINGTYPE", "READINGUNITTYPE", "REREAD", "REREADSERVICEREQUESTNO", "ROUTEID",
                "ROUTEKEY", "SEQUENCENO", "SERREQ", "USAGEPERCENTAGE", "WATERMETERANALYSISKEY",
                "WORKORDER"
            };

            /// <summary>
            /// Creates the data holder for all columns.
            /// </summary>
            public WaterMeterAnalysisBaseData() : base(91)
            {
            }

            /// <summary>
            /// Returns the index of the named column, or -1 when unknown.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                return Array.IndexOf(ColumnNames, name.ToUpper());
            }

            /// <summary>
            /// Copies all column values from one data holder to another.
            /// </summary>
            protected override void Copy(WaterMeterAnalysisBase.WaterMeterAnalysisBaseData from, WaterMeterAnalysisBase.WaterMeterAnalysisBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRESS = from.ADDRESS;
                to.ADDRESSKEY = from.ADDRESSKEY;
                to.ADDRESSKEY1 = from.ADDRESSKEY1;
                to.APPROVE = from.APPROVE;
                to.AUDITFLAG = from.AUDITFLAG;
                to.BATCHKEY = from.BATCHKEY;
                to.COLORASSIGNMENTNEEDED = from.COLORASSIGNMENTNEEDED;
                to.COMPAREBILLABLE = from.COMPAREBILLABLE;
                to.COMPAREESTIMATEDFLAG = from.COMPAREESTIMATEDFLAG;
                to.COMPAREHIGHBILLABLE = from.COMPAREHIGHBILLABLE;
                to.COMPAREHIGHREADING = from.COMPAREHIGHREADING;
                to.COMPAREHIGHUSAGE = from.COMPAREHIGHUSAGE;
                to.COMPAREOPTION = from.COMPAREOPTION;
                to.COMPAREREADING = from.COMPAREREADING;
                to.COMPAREREADINGDATE = from.COMPAREREADINGDATE;
                to.COMPAREREADINGKEY = from.COMPAREREADINGKEY;
                to.COMPARETOTALBILLABLEUSAGE = from.COMPARETOTALBILLABLEUSAGE;
                to.COMPARETOTALUSAGE = from.COMPARETOTALUSAGE;
                to.COMPAREUSAGE = from.COMPAREUSAGE;
                to.COMPAREUSAGEREADINGKEYS = from.COMPAREUSAGEREADINGKEYS;
                to.CURRENTBILLABLE = from.CURRENTBILLABLE;
                to.CURRENTCOMPKEY = from.CURRENTCOMPKEY;
                to.CURRENTESTIMATEDFLAG = from.CURRENTESTIMATEDFLAG;
                to.CURRENTFIELDNOTES = from.CURRENTFIELDNOTES;
                to.CURRENTHIGHBILLABLE = from.CURRENTHIGHBILLABLE;
                to.CURRENTHIGHREADING = from.CURRENTHIGHREADING;
                to.CURRENTHIGHUSAGE = from.CURRENTHIGHUSAGE;
                to.CURRENTMETERID = from.CURRENTMETERID;
                to.CURRENTREADING = from.CURRENTREADING;
                to.CURRENTREADINGDATE = from.CURRENTREADINGDATE;
                to.CURRENTREADINGKEY = from.CURRENTREADINGKEY;
                to.CURRENTTOTALBILLABLEUSAGE = from.CURRENTTOTALBILLABLEUSAGE;
                to.CURRENTTOTALUSAGE = from.CURRENTTOTALUSAGE;
                to.CURRENTUNITTYPE = from.CURRENTUNITTYPE;
                to.CURRENTUSAGE = from.CURRENTUSAGE;
                to.CURRENTUSAGEREADINGKEYS = from.CURRENTUSAGEREADINGKEYS;
                to.DEFAULTACTION = from.DEFAULTACTION;
                to.EXCEPTION = from.EXCEPTION;
                to.EXCEPTIONDESCRIPTION = from.EXCEPTIONDESCRIPTION;
                to.EXCEPTIONTYPE = from.EXCEPTIONTYPE;
                to.HIGHMULTIPLIER = from.HIGHMULTIPLIER;
                to.INDEXNO = from.INDEXNO;
                to.ISPBCODESRVREQRESOLVED = from.ISPBCODESRVREQRESOLVED;
                to.ISPBCODEWORESOLVED = from.ISPBCODEWORESOLVED;
                to.ISPROBLEMCODEEXCEPTION = from.ISPROBLEMCODEEXCEPTION;
                to.ISRDCODESRVREQRESOLVED = from.ISRDCODESRVREQRESOLVED;
                to.ISRDCODEWORESOLVED = from.ISRDCODEWORESOLVED;
                to.ISREADERCODEEXCEPTION = from.ISREADERCODEEXCEPTION;
                to.ISREADINGAPPROVED = from.ISREADINGAPPROVED;
                to.ISREREADRESOLVED = from.ISREREADRESOLVED;
                to.KEYCOLUMN = from.KEYCOLUMN;
                to.LOWMULTIPLIER = from.LOWMULTIPLIER;
                to.MANUALREVIEWFLAG = from.MANUALREVIEWFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NOREADFLAG = from.NOREADFLAG;
                to.OLDESTACCOUNTKEY = from.OLDESTACCOUNTKEY;
                to.OLDESTACCOUNTNO = from.OLDESTACCOUNTNO;
                to.OTHERACTION = from.OTHERACTION;
                to.PARENTKEY = from.PARENTKEY;
                to.POSITION = from.POSITION;
                to.PROBLEMCODE = from.PROBLEMCODE;
                to.PROBLEMCODEBACKCOLOR = from.PROBLEMCODEBACKCOLOR;
                to.PROBLEMCODESERVICEREQUESTNO = from.PROBLEMCODESERVICEREQUESTNO;
                to.PROBLEMCODESERVICEREQUESTTYPE = from.PROBLEMCODESERVICEREQUESTTYPE;
                to.PROBLEMCODETEXTCOLOR = from.PROBLEMCODETEXTCOLOR;
                to.PROBLEMCODEWORKORDERNO = from.PROBLEMCODEWORKORDERNO;
                to.PROBLEMCODEWORKORDERTYPE = from.PROBLEMCODEWORKORDERTYPE;
                to.READERCODE = from.READERCODE;
                to.READERCODEBACKCOLOR = from.READERCODEBACKCOLOR;
                to.READERCODESERVICEREQUESTNO = from.READERCODESERVICEREQUESTNO;
                to.READERCODESERVICEREQUESTTYPE = from.READERCODESERVICEREQUESTTYPE;
                to.READERCODETEXTCOLOR = from.READERCODETEXTCOLOR;
                to.READERCODEWORKORDERNO = from.READERCODEWORKORDERNO;
                to.READERCODEWORKORDERTYPE = from.READERCODEWORKORDERTYPE;
                to.READINGCOMPKEY = from.READINGCOMPKEY;
                to.READINGCYCLE = from.READINGCYCLE;
                to.READINGMETERID = from.READINGMETERID;
                to.READINGTYPE = from.READINGTYPE;
                to.READINGUNITTYPE = from.READINGUNITTYPE;
                to.REREAD = from.REREAD;
                to.REREADSERVICEREQUESTNO = from.REREADSERVICEREQUESTNO;
                to.ROUTEID = from.ROUTEID;
                to.ROUTEKEY = from.ROUTEKEY;
                to.SEQUENCENO = from.SEQUENCENO;
                to.SERREQ = from.SERREQ;
                to.USAGEPERCENTAGE = from.USAGEPERCENTAGE;
                to.WATERMETERANALYSISKEY = from.WATERMETERANALYSISKEY;
                to.WORKORDER = from.WORKORDER;
            }
        }
    }
}
