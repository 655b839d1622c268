using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;

namespace Welririx.MeterManagement.Water
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReadingImportMeterDetailBase : Component, IReadingImportMeterDetailBase
    {
        private const string FromTable = "MeterManagement.Water.READINGIMPORTMETERDETAIL";
        private const string RelationCommonId = "ReadingImportMeterDetails";

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        private ReadingImportMeterDetailBaseData _readingImportMeterDetailBaseData = new ReadingImportMeterDetailBaseData();

        public ReadingImportMeterDetailBase()
        {
            InitializeTable();
        }

        public ReadingImportMeterDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            InitializeTable();
        }

        private void InitializeTable()
        {
            m_sTableName = "READINGIMPORTMETERDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTMETERDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("READINGKEY", "READINGKEY", "METERREADING"));
            ParentLinkages.Add(new DBParentLinkage("PROBCODE", "CODE", "METERPROBLEMCODE"));
            ParentLinkages.Add(new DBParentLinkage("READERCODE", "CODE", "METERREADERCODE"));
            ParentLinkages.Add(new DBParentLinkage("READINGIMPORTACTIVITYKEY", "READINGIMPORTACTIVITYKEY", "READINGIMPORTACTIVITY"));
            ParentLinkages.Add(new DBParentLinkage("READINGIMPORTROUTEDTLKEY", "READINGIMPORTROUTEDTLKEY", "READINGIMPORTROUTEDETAIL"));
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMPWMTR"));
            SetDefaultValues();
        }

        private void AutoLoad(string column)
        {
            if (base.CanAutoLoad(column))
            {
                base.LoadByKey();
            }
        }

        public virtual string AccountNumber
        {
            get
            {
                AutoLoad("ACCOUNTNUMBER");
                return _readingImportMeterDetailBaseData.ACCOUNTNUMBER;
            }
            set
            {
                AutoLoad("ACCOUNTNUMBER");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.ACCOUNTNUMBER != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("ACCOUNTNUMBER");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("ACCOUNTNUMBER");
                    _readingImportMeterDetailBaseData.ACCOUNTNUMBER = NullDefault.StringDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("ACCOUNTNUMBER");
                    _readingImportMeterDetailBaseData.ACCOUNTNUMBER = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("ACCOUNTNUMBER", _readingImportMeterDetailBaseData.ACCOUNTNUMBER);
                }
            }
        }

        public virtual string Address
        {
            get
            {
                AutoLoad("ADDRESS");
                return _readingImportMeterDetailBaseData.ADDRESS;
            }
            set
            {
                AutoLoad("ADDRESS");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.ADDRESS != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("ADDRESS");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("ADDRESS");
                    _readingImportMeterDetailBaseData.ADDRESS = NullDefault.StringDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("ADDRESS");
                    _readingImportMeterDetailBaseData.ADDRESS = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("ADDRESS", _readingImportMeterDetailBaseData.ADDRESS);
                }
            }
        }

        public virtual ImportMeterException ExceptionType
        {
            get
            {
                AutoLoad("EXCEPTIONTYPE");
                return (ImportMeterException)_readingImportMeterDetailBaseData.EXCEPTIONTYPE;
            }
            set
            {
                bool changed = false;
                AutoLoad("EXCEPTIONTYPE");
                if (_readingImportMeterDetailBaseData.EXCEPTIONTYPE != (int)value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("EXCEPTIONTYPE");
                    changed = true;
                }
                if (value == default(ImportMeterException))
                {
                    _readingImportMeterDetailBaseData.SetNull("EXCEPTIONTYPE");
                    _readingImportMeterDetailBaseData.EXCEPTIONTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("EXCEPTIONTYPE");
                    _readingImportMeterDetailBaseData.EXCEPTIONTYPE = (int)value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("EXCEPTIONTYPE", _readingImportMeterDetailBaseData.EXCEPTIONTYPE);
                }
            }
        }

        public virtual bool IsExceptionProcessed
        {
            get
            {
                AutoLoad("EXCEPTIONPROCESSEDFLAG");
                return _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG == "Y";
            }
            set
            {
                AutoLoad("EXCEPTIONPROCESSEDFLAG");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG != (value ? "Y" : "N"))
                {
                    _readingImportMeterDetailBaseData.SetDirty("EXCEPTIONPROCESSEDFLAG");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("EXCEPTIONPROCESSEDFLAG");
                    _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG = "N";
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("EXCEPTIONPROCESSEDFLAG");
                    _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG = value ? "Y" : "N";
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("EXCEPTIONPROCESSEDFLAG", _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG);
                }
            }
        }

        public virtual bool IsReadyToBillProcessed
        {
            get
            {
                AutoLoad("READYTOBILLPROCESSEDFLAG");
                return _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG == "Y";
            }
            set
            {
                AutoLoad("READYTOBILLPROCESSEDFLAG");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG != (value ? "Y" : "N"))
                {
                    _readingImportMeterDetailBaseData.SetDirty("READYTOBILLPROCESSEDFLAG");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("READYTOBILLPROCESSEDFLAG");
                    _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG = "N";
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("READYTOBILLPROCESSEDFLAG");
                    _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG = value ? "Y" : "N";
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("READYTOBILLPROCESSEDFLAG", _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG);
                }
            }
        }

        public virtual IMeterReading MeterReading
        {
            get
            {
                AutoLoad("READINGKEY");
                IComponent child = null;
                if (_readingImportMeterDetailBaseData.READINGKEY == NullDefault.IntDefault)
                {
                    _readingImportMeterDetailBaseData.READINGKEY = 1;
                    _readingImportMeterDetailBaseData.SetNotNull("READINGKEY");
                }
                Result result = base.GetChild("Welririx.AssetManagement.Water.MeterReading", "MeterReading", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IMeterReadingBase)child).ReadingKey = _readingImportMeterDetailBaseData.READINGKEY;
                }
                else if (child != null)
                {
                    _readingImportMeterDetailBaseData.READINGKEY = ((IMeterReadingBase)child).ReadingKey;
                    base.InternalOnPropertyChanged("READINGKEY", _readingImportMeterDetailBaseData.READINGKEY);
                }
                return (IMeterReading)child;
            }
            set
            {
                AutoLoad("READINGKEY");
                bool changed = false;
                if (value == null && _readingImportMeterDetailBaseData.READINGKEY != NullDefault.IntDefault
                    || value != null && _readingImportMeterDetailBaseData.READINGKEY != ((IMeterReadingBase)value).ReadingKey)
                {
                    _readingImportMeterDetailBaseData.SetDirty("READINGKEY");
                    changed = true;
                }
                if (value == null || ((IMeterReadingBase)value).ReadingKey == 0)
                {
                    base.RemoveChild("Welririx.AssetManagement.Water.MeterReading", "MeterReading");
                    _readingImportMeterDetailBaseData.READINGKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Water.MeterReading", "MeterReading", (IComponent)value);
                    _readingImportMeterDetailBaseData.READINGKEY = ((IMeterReadingBase)value).ReadingKey;
                }
                _readingImportMeterDetailBaseData.SetNotNull("READINGKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("READINGKEY", _readingImportMeterDetailBaseData.READINGKEY);
                }
            }
        }

        public virtual string OriginalMeter
        {
            get
            {
                AutoLoad("ORIGINALMETER");
                return _readingImportMeterDetailBaseData.ORIGINALMETER;
            }
            set
            {
                AutoLoad("ORIGINALMETER");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.ORIGINALMETER != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("ORIGINALMETER");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("ORIGINALMETER");
                    _readingImportMeterDetailBaseData.ORIGINALMETER = NullDefault.StringDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("ORIGINALMETER");
                    _readingImportMeterDetailBaseData.ORIGINALMETER = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("ORIGINALMETER", _readingImportMeterDetailBaseData.ORIGINALMETER);
                }
            }
        }

        public virtual int Position
        {
            get
            {
                AutoLoad("POSITION");
                return _readingImportMeterDetailBaseData.POSITION;
            }
            set
            {
                AutoLoad("POSITION");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.POSITION != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("POSITION");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("POSITION");
                    _readingImportMeterDetailBaseData.POSITION = NullDefault.IntDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("POSITION");
                    _readingImportMeterDetailBaseData.POSITION = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("POSITION", _readingImportMeterDetailBaseData.POSITION);
                }
            }
        }

        public virtual IMeterProblemCode ProblemCode
        {
            get
            {
                AutoLoad("PROBCODE");
                IComponent child = null;
                if (_readingImportMeterDetailBaseData.PROBCODE == NullDefault.StringDefault)
                {
                    _readingImportMeterDetailBaseData.PROBCODE = " ";
                    _readingImportMeterDetailBaseData.SetNotNull("PROBCODE");
                }
                Result result = base.GetChild("Welririx.AssetManagement.Water.MeterProblemCode", "ProblemCode", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IComponentCode)child).Code = _readingImportMeterDetailBaseData.PROBCODE;
                }
                else if (child != null)
                {
                    _readingImportMeterDetailBaseData.PROBCODE = ((IComponentCode)child).Code;
                    base.InternalOnPropertyChanged("PROBCODE", _readingImportMeterDetailBaseData.PROBCODE);
                }
                return (IMeterProblemCode)child;
            }
            set
            {
                AutoLoad("PROBCODE");
                bool changed = false;
                if (value == null && _readingImportMeterDetailBaseData.PROBCODE != NullDefault.StringDefault
                    || value != null && _readingImportMeterDetailBaseData.PROBCODE != ((IComponentCode)value).Code)
                {
                    _readingImportMeterDetailBaseData.SetDirty("PROBCODE");
                    changed = true;
                }
                if (value == null || ((IComponentCode)value).Code == "")
                {
                    base.RemoveChild("Welririx.AssetManagement.Water.MeterProblemCode", "ProblemCode");
                    _readingImportMeterDetailBaseData.PROBCODE = " ";
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Water.MeterProblemCode", "ProblemCode", (IComponent)value);
                    _readingImportMeterDetailBaseData.PROBCODE = ((IComponentCode)value).Code;
                }
                _readingImportMeterDetailBaseData.SetNotNull("PROBCODE");
                if (changed)
                {
                    base.InternalOnPropertyChanged("PROBCODE", _readingImportMeterDetailBaseData.PROBCODE);
                }
            }
        }

        public virtual IMeterReaderCode ReaderCode
        {
            get
            {
                AutoLoad("READERCODE");
                IComponent child = null;
                if (_readingImportMeterDetailBaseData.READERCODE == NullDefault.StringDefault)
                {
                    _readingImportMeterDetailBaseData.READERCODE = " ";
                    _readingImportMeterDetailBaseData.SetNotNull("READERCODE");
                }
                Result result = base.GetChild("Welririx.AssetManagement.Water.MeterReaderCode", "ReaderCode", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IComponentCode)child).Code = _readingImportMeterDetailBaseData.READERCODE;
                }
                else if (child != null)
                {
                    _readingImportMeterDetailBaseData.READERCODE = ((IComponentCode)child).Code;
                    base.InternalOnPropertyChanged("READERCODE", _readingImportMeterDetailBaseData.READERCODE);
                }
                return (IMeterReaderCode)child;
            }
            set
            {
                AutoLoad("READERCODE");
                bool changed = false;
                if (value == null && _readingImportMeterDetailBaseData.READERCODE != NullDefault.StringDefault
                    || value != null && _readingImportMeterDetailBaseData.READERCODE != ((IComponentCode)value).Code)
                {
                    _readingImportMeterDetailBaseData.SetDirty("READERCODE");
                    changed = true;
                }
                if (value == null || ((IComponentCode)value).Code == "")
                {
                    base.RemoveChild("Welririx.AssetManagement.Water.MeterReaderCode", "ReaderCode");
                    _readingImportMeterDetailBaseData.READERCODE = " ";
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Water.MeterReaderCode", "ReaderCode", (IComponent)value);
                    _readingImportMeterDetailBaseData.READERCODE = ((IComponentCode)value).Code;
                }
                _readingImportMeterDetailBaseData.SetNotNull("READERCODE");
                if (changed)
                {
                    base.InternalOnPropertyChanged("READERCODE", _readingImportMeterDetailBaseData.READERCODE);
                }
            }
        }

        public virtual IReadingImportActivity ReadingImportActivity
        {
            get
            {
                AutoLoad("READINGIMPORTACTIVITYKEY");
                IComponent child = null;
                if (_readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY == NullDefault.IntDefault)
                {
                    _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = 1;
                    _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
                }
                Result result = base.GetChild("Welririx.MeterManagement.Water.ReadingImportActivity", "ReadingImportActivity", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IReadingImportActivityBase)child).ReadingImportActivityKey = _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY;
                }
                else if (child != null)
                {
                    _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = ((IReadingImportActivityBase)child).ReadingImportActivityKey;
                    base.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY);
                }
                return (IReadingImportActivity)child;
            }
            set
            {
                AutoLoad("READINGIMPORTACTIVITYKEY");
                bool changed = false;
                if (value == null && _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY != NullDefault.IntDefault
                    || value != null && _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY != ((IReadingImportActivityBase)value).ReadingImportActivityKey)
                {
                    _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
                    changed = true;
                }
                if (value == null || ((IReadingImportActivityBase)value).ReadingImportActivityKey == 0)
                {
                    base.RemoveChild("Welririx.MeterManagement.Water.ReadingImportActivity", "ReadingImportActivity");
                    _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.MeterManagement.Water.ReadingImportActivity", "ReadingImportActivity", (IComponent)value);
                    _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = ((IReadingImportActivityBase)value).ReadingImportActivityKey;
                }
                _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY);
                }
            }
        }

        public virtual int ReadingImportMeterDetailKey
        {
            get
            {
                return _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                if (_readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTMETERDTLKEY");
                    changed = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("READINGIMPORTMETERDTLKEY");
                    _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTMETERDTLKEY");
                    _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("READINGIMPORTMETERDTLKEY", _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY);
                }
            }
        }

        public virtual IReadingImportRouteDetail ReadingImportRouteDetail
        {
            get
            {
                AutoLoad("READINGIMPORTROUTEDTLKEY");
                IComponent child = null;
                if (_readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY == NullDefault.IntDefault)
                {
                    _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = 1;
                    _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
                }
                Result result = base.GetChild("Welririx.MeterManagement.Water.ReadingImportRouteDetail", "ReadingImportRouteDetail", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IReadingImportRouteDetailBase)child).ReadingImportRouteDetailKey = _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY;
                }
                else if (child != null)
                {
                    _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = ((IReadingImportRouteDetailBase)child).ReadingImportRouteDetailKey;
                    base.InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY", _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY);
                }
                return (IReadingImportRouteDetail)child;
            }
            set
            {
                AutoLoad("READINGIMPORTROUTEDTLKEY");
                bool changed = false;
                if (value == null && _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY != NullDefault.IntDefault
                    || value != null && _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY != ((IReadingImportRouteDetailBase)value).ReadingImportRouteDetailKey)
                {
                    _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
                    changed = true;
                }
                if (value == null || ((IReadingImportRouteDetailBase)value).ReadingImportRouteDetailKey == 0)
                {
                    base.RemoveChild("Welririx.MeterManagement.Water.ReadingImportRouteDetail", "ReadingImportRouteDetail");
                    _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.MeterManagement.Water.ReadingImportRouteDetail", "ReadingImportRouteDetail", (IComponent)value);
                    _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = ((IReadingImportRouteDetailBase)value).ReadingImportRouteDetailKey;
                }
                _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY", _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY);
                }
            }
        }

        public virtual double RegisterReading
        {
            get
            {
                AutoLoad("REGREADING");
                return _readingImportMeterDetailBaseData.REGREADING;
            }
            set
            {
                AutoLoad("REGREADING");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.REGREADING != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("REGREADING");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("REGREADING");
                    _readingImportMeterDetailBaseData.REGREADING = NullDefault.DoubleDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("REGREADING");
                    _readingImportMeterDetailBaseData.REGREADING = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("REGREADING", _readingImportMeterDetailBaseData.REGREADING);
                }
            }
        }

        public virtual RegisterType RegisterType
        {
            get
            {
                AutoLoad("REGTYPE");
                return (RegisterType)_readingImportMeterDetailBaseData.REGTYPE;
            }
            set
            {
                bool changed = false;
                AutoLoad("REGTYPE");
                if (_readingImportMeterDetailBaseData.REGTYPE != (int)value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("REGTYPE");
                    changed = true;
                }
                if (value == default(RegisterType))
                {
                    _readingImportMeterDetailBaseData.SetNull("REGTYPE");
                    _readingImportMeterDetailBaseData.REGTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("REGTYPE");
                    _readingImportMeterDetailBaseData.REGTYPE = (int)value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("REGTYPE", _readingImportMeterDetailBaseData.REGTYPE);
                }
            }
        }

        public virtual int SequenceNumber
        {
            get
            {
                AutoLoad("SEQUENCENUMBER");
                return _readingImportMeterDetailBaseData.SEQUENCENUMBER;
            }
            set
            {
                AutoLoad("SEQUENCENUMBER");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.SEQUENCENUMBER != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("SEQUENCENUMBER");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("SEQUENCENUMBER");
                    _readingImportMeterDetailBaseData.SEQUENCENUMBER = NullDefault.IntDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("SEQUENCENUMBER");
                    _readingImportMeterDetailBaseData.SEQUENCENUMBER = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("SEQUENCENUMBER", _readingImportMeterDetailBaseData.SEQUENCENUMBER);
                }
            }
        }

        public virtual string UnHandledExceptionDesc
        {
            get
            {
                AutoLoad("UNHANDLEDEXCEPDESC");
                return _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC;
            }
            set
            {
                AutoLoad("UNHANDLEDEXCEPDESC");
                bool changed = false;
                if (_readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC != value)
                {
                    _readingImportMeterDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _readingImportMeterDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
                    _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _readingImportMeterDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
                    _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC);
                }
            }
        }

        public virtual IWaterMeter WaterMeter
        {
            get
            {
                AutoLoad("COMPKEY");
                IComponent child = null;
                if (_readingImportMeterDetailBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _readingImportMeterDetailBaseData.COMPKEY = 1;
                    _readingImportMeterDetailBaseData.SetNotNull("COMPKEY");
                }
                Result result = base.GetChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IBaseAsset)child).AssetKey = _readingImportMeterDetailBaseData.COMPKEY;
                }
                else if (child != null)
                {
                    _readingImportMeterDetailBaseData.COMPKEY = ((IBaseAsset)child).AssetKey;
                    base.InternalOnPropertyChanged("COMPKEY", _readingImportMeterDetailBaseData.COMPKEY);
                }
                return (IWaterMeter)child;
            }
            set
            {
                AutoLoad("COMPKEY");
                bool changed = false;
                if (value == null && _readingImportMeterDetailBaseData.COMPKEY != NullDefault.IntDefault
                    || value != null && _readingImportMeterDetailBaseData.COMPKEY != ((IBaseAsset)value).AssetKey)
                {
                    _readingImportMeterDetailBaseData.SetDirty("COMPKEY");
                    changed = true;
                }
                if (value == null || ((IBaseAsset)value).AssetKey == 0)
                {
                    base.RemoveChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter");
                    _readingImportMeterDetailBaseData.COMPKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter", (IComponent)value);
                    _readingImportMeterDetailBaseData.COMPKEY = ((IBaseAsset)value).AssetKey;
                }
                _readingImportMeterDetailBaseData.SetNotNull("COMPKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("COMPKEY", _readingImportMeterDetailBaseData.COMPKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _readingImportMeterDetailBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckAllRequired();
            if (this.ReadingImportActivity != null)
            {
                childResult = ((IComponent)this.ReadingImportActivity).CheckRequiredIDs();
            }
            if (((IComponent)this.ReadingImportActivity).IsNullRec || IsNull("READINGIMPORTACTIVITYKEY") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add(new Result(8947002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "ReadingImportActivity", "ReadingImportMeterDetail" })));
            }
            if (this.ReadingImportRouteDetail != null)
            {
                childResult = ((IComponent)this.ReadingImportRouteDetail).CheckRequiredIDs();
            }
            if (((IComponent)this.ReadingImportRouteDetail).IsNullRec || IsNull("READINGIMPORTROUTEDTLKEY") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add(new Result(8947004L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "ReadingImportRouteDetail", "ReadingImportMeterDetail" })));
            }
            return result;
        }

        private Result CheckChildInDatabase(Result result, IComponent child, string column, string childName, long invalidRecordCode, out bool isValid)
        {
            isValid = false;
            Result childResult = child.CheckInDatabase();
            if (!childResult.IsSuccess)
            {
                result = result.Add(new Result(invalidRecordCode, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { childName })));
                return result.Add(childResult);
            }
            if (IsDirty(column) && !child.IsEffective && ((IReadOnlyComponent)child).IsLoaded)
            {
                return result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { childName })));
            }
            isValid = true;
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = base.CheckChildrenInDatabase();
            bool isValid;
            if (MeterReading != null)
            {
                result = CheckChildInDatabase(result, (IComponent)MeterReading, "READINGKEY", "MeterReading", 8947006L, out isValid);
                if (isValid)
                {
                    MeterReading = MeterReading;
                }
            }
            if (ProblemCode != null)
            {
                result = CheckChildInDatabase(result, (IComponent)ProblemCode, "PROBCODE", "ProblemCode", 340423450851574L, out isValid);
                if (isValid)
                {
                    ProblemCode = ProblemCode;
                }
            }
            if (ReaderCode != null)
            {
                result = CheckChildInDatabase(result, (IComponent)ReaderCode, "READERCODE", "ReaderCode", 8947001L, out isValid);
                if (isValid)
                {
                    ReaderCode = ReaderCode;
                }
            }
            if (this.ReadingImportActivity != null)
            {
                result = CheckChildInDatabase(result, (IComponent)this.ReadingImportActivity, "READINGIMPORTACTIVITYKEY", "ReadingImportActivity", 8947003L, out isValid);
                if (isValid)
                {
                    this.ReadingImportActivity = this.ReadingImportActivity;
                }
            }
            if (this.ReadingImportRouteDetail != null)
            {
                result = CheckChildInDatabase(result, (IComponent)this.ReadingImportRouteDetail, "READINGIMPORTROUTEDTLKEY", "ReadingImportRouteDetail", 8947005L, out isValid);
                if (isValid)
                {
                    this.ReadingImportRouteDetail = this.ReadingImportRouteDetail;
                }
            }
            if (WaterMeter != null)
            {
                result = CheckChildInDatabase(result, (IComponent)WaterMeter, "COMPKEY", "WaterMeter", 8947000L, out isValid);
                if (isValid)
                {
                    WaterMeter = WaterMeter;
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            string column = name.ToUpper();
            if (column != "READINGIMPORTMETERDTLKEY" && _readingImportMeterDetailBaseData.GetColumnIndex(column) >= 0)
            {
                AutoLoad(name);
            }
            switch (column)
            {
                case "ACCOUNTNUMBER":
                    return _readingImportMeterDetailBaseData.ACCOUNTNUMBER;
                case "ADDBY":
                    return _readingImportMeterDetailBaseData.ADDBY;
                case "ADDDTTM":
                    return _readingImportMeterDetailBaseData.ADDDTTM;
                case "ADDRESS":
                    return _readingImportMeterDetailBaseData.ADDRESS;
                case "COMPKEY":
                    return _readingImportMeterDetailBaseData.COMPKEY;
                case "EXCEPTIONPROCESSEDFLAG":
                    return _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG;
                case "EXCEPTIONTYPE":
                    return _readingImportMeterDetailBaseData.EXCEPTIONTYPE;
                case "MODBY":
                    return _readingImportMeterDetailBaseData.MODBY;
                case "MODDTTM":
                    return _readingImportMeterDetailBaseData.MODDTTM;
                case "ORIGINALMETER":
                    return _readingImportMeterDetailBaseData.ORIGINALMETER;
                case "POSITION":
                    return _readingImportMeterDetailBaseData.POSITION;
                case "PROBCODE":
                    return _readingImportMeterDetailBaseData.PROBCODE;
                case "READERCODE":
                    return _readingImportMeterDetailBaseData.READERCODE;
                case "READINGIMPORTACTIVITYKEY":
                    return _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY;
                case "READINGIMPORTMETERDTLKEY":
                    return _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY;
                case "READINGIMPORTROUTEDTLKEY":
                    return _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY;
                case "READINGKEY":
                    return _readingImportMeterDetailBaseData.READINGKEY;
                case "READYTOBILLPROCESSEDFLAG":
                    return _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG;
                case "REGREADING":
                    return _readingImportMeterDetailBaseData.REGREADING;
                case "REGTYPE":
                    return _readingImportMeterDetailBaseData.REGTYPE;
                case "SEQUENCENUMBER":
                    return _readingImportMeterDetailBaseData.SEQUENCENUMBER;
                case "UNHANDLEDEXCEPDESC":
                    return _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC;
                default:
                    return base.GetDataValue(name);
            }
        }

        private static void AddRelation(ResourcePool pool, string name, string fromKey, string toTable, string toKey)
        {
            string poolKey = name + "1";
            if (!pool.ContainsKey(poolKey))
            {
                CRelation relation = new CRelation();
                relation.Name = name;
                relation.FromProdFamAndTable = FromTable;
                relation.FromKey = fromKey;
                relation.ToProdFamAndTable = toTable;
                relation.ToKey = toKey;
                relation.CommonID = RelationCommonId;
                pool.Add(poolKey, relation);
            }
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            AddRelation(oFKRelationships, "FK_RDIMPMDET_READINGKEY", "READINGKEY", "AssetManagement.Water.METERREADING", "READINGKEY");
            AddRelation(oFKRelationships, "FK_METERPROBLEMCODE", "PROBCODE", "AssetManagement.Water.METERPROBLEMCODE", "CODE");
            AddRelation(oFKRelationships, "FK_READIMPMDET_READERCODE", "READERCODE", "AssetManagement.Water.METERREADERCODE", "CODE");
            AddRelation(oFKRelationships, "FK_RDIIMPMDET_RDIMPACTKEY", "READINGIMPORTACTIVITYKEY", "MeterManagement.Water.READINGIMPORTACTIVITY", "READINGIMPORTACTIVITYKEY");
            AddRelation(oFKRelationships, "FK_RDIMPMDET_RDIMPRTDETKEY", "READINGIMPORTROUTEDTLKEY", "MeterManagement.Water.READINGIMPORTROUTEDETAIL", "READINGIMPORTROUTEDTLKEY");
            AddRelation(oFKRelationships, "FK_RDIMPMDET_COMPKEY", "COMPKEY", "AssetManagement.Water.COMPWMTR", "COMPKEY");
            return Result.Success;
        }

        private static SchemaColumn CreateColumn(SchemaTable table, string name, string commonId, string dataType, short length, string defaultValue, bool hasCheckConstraint)
        {
            SchemaColumn column = new SchemaColumn();
            column.Name = name;
            column.CommonID = commonId;
            column.DataType = dataType;
            column.ParentObject = table;
            column.Length = length;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = defaultValue;
            column.HasCheckConstraint = hasCheckConstraint;
            return column;
        }

        private static void AddColumn(SchemaTable table, string name, string commonId, string dataType, short length, string defaultValue, bool hasCheckConstraint)
        {
            table.Columns.Add(name, CreateColumn(table, name, commonId, dataType, length, defaultValue, hasCheckConstraint));
        }

        private static void AddForeignKeyColumn(SchemaTable table, string name, string commonId, string dataType, short length, string defaultValue, string foreignKey, string foreignKeyCommonId, string foreignKeyColumn)
        {
            SchemaColumn column = CreateColumn(table, name, commonId, dataType, length, defaultValue, false);
            column.FKey = foreignKey;
            column.FKeyAsCommonID = foreignKeyCommonId;
            column.FKeyColName = foreignKeyColumn;
            table.Columns.Add(name, column);
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaTable table = new SchemaTable();
                        table.Name = "READINGIMPORTMETERDETAIL";
                        table.Owner = "MeterManagement_Water";
                        table.CommonID = "ReadingImportMeterDetail";
                        table.ProductFamily = "MeterManagement.Water";
                        table.HasNullRec = true;
                        table.Moniker = "Welririx.MeterManagement.Water.ReadingImportMeterDetail";
                        table.TableType = TableType.Transaction;

                        AddColumn(table, "ACCOUNTNUMBER", "AccountNumber", "V", 28, "", false);
                        AddColumn(table, "ADDBY", "AddedBy", "V", 30, "", false);
                        AddColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()", false);
                        AddColumn(table, "ADDRESS", "Address", "V", 200, "", false);
                        AddColumn(table, "EXCEPTIONTYPE", "ExceptionType", "I", 0, "", true);
                        AddColumn(table, "EXCEPTIONPROCESSEDFLAG", "IsExceptionProcessed", "V", 1, "N", true);
                        AddColumn(table, "READYTOBILLPROCESSEDFLAG", "IsReadyToBillProcessed", "V", 1, "N", true);
                        AddColumn(table, "MODBY", "LastModifiedBy", "V", 30, "", false);
                        AddColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, "", false);
                        AddForeignKeyColumn(table, "READINGKEY", "MeterReading", "I", 0, "1",
                            "AssetManagement.Water.METERREADING", "AssetManagement.Water.MeterReading", "READINGKEY");
                        AddColumn(table, "ORIGINALMETER", "OriginalMeter", "V", 20, "", false);
                        AddColumn(table, "POSITION", "Position", "I", 0, "", false);
                        AddForeignKeyColumn(table, "PROBCODE", "ProblemCode", "V", 10, " ",
                            "AssetManagement.Water.METERPROBLEMCODE", "AssetManagement.Water.MeterProblemCode", "CODE");
                        AddForeignKeyColumn(table, "READERCODE", "ReaderCode", "V", 10, " ",
                            "AssetManagement.Water.METERREADERCODE", "AssetManagement.Water.MeterReaderCode", "CODE");
                        AddForeignKeyColumn(table, "READINGIMPORTACTIVITYKEY", "ReadingImportActivity", "I", 0, "1",
                            "MeterManagement.Water.READINGIMPORTACTIVITY", "MeterManagement.Water.ReadingImportActivity", "READINGIMPORTACTIVITYKEY");

                        SchemaColumn keyColumn = CreateColumn(table, "READINGIMPORTMETERDTLKEY", "ReadingImportMeterDetailKey", "I", 0, "", false);
                        keyColumn.Key = "PRIMARY";
                        keyColumn.RefTable = "ZEQ_READINGIMPORTMETERDETAIL";
                        table.PrimaryKeyColl.Add("READINGIMPORTMETERDTLKEY");
                        table.Columns.Add("READINGIMPORTMETERDTLKEY", keyColumn);

                        AddForeignKeyColumn(table, "READINGIMPORTROUTEDTLKEY", "ReadingImportRouteDetail", "I", 0, "1",
                            "MeterManagement.Water.READINGIMPORTROUTEDETAIL", "MeterManagement.Water.ReadingImportRouteDetail", "READINGIMPORTROUTEDTLKEY");
                        AddColumn(table, "REGREADING", "RegisterReading", "F", 0, "", false);
                        AddColumn(table, "REGTYPE", "RegisterType", "I", 0, "", true);
                        AddColumn(table, "SEQUENCENUMBER", "SequenceNumber", "I", 0, "", false);
                        AddColumn(table, "UNHANDLEDEXCEPDESC", "UnHandledExceptionDesc", "V", 300, "", false);
                        AddForeignKeyColumn(table, "COMPKEY", "WaterMeter", "I", 0, "1",
                            "AssetManagement.Water.COMPWMTR", "AssetManagement.Water.WaterMeter", "COMPKEY");

                        m_SchemaTable = table;
                    }
                }
            }
            oTable = m_SchemaTable;
            return Result.Success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            Result result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        private Result InvalidValue(string name, string typeName, object value)
        {
            return new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeName, Convert.ToString(value) }));
        }

        private Result SetStringValue(string name, string column, ref string field, object value)
        {
            if (!(value is string))
            {
                return InvalidValue(name, "System.String", value);
            }
            if ((string)value != field)
            {
                _readingImportMeterDetailBaseData.SetDirty(column);
                field = (string)value;
                base.InternalOnPropertyChanged(column, field);
            }
            SetNullState(column, value);
            return Result.Success;
        }

        private Result SetIntValue(string name, string column, ref int field, object value)
        {
            if (!(value is int))
            {
                return InvalidValue(name, "System.Int32", value);
            }
            if ((int)value != field)
            {
                _readingImportMeterDetailBaseData.SetDirty(column);
                field = (int)value;
                base.InternalOnPropertyChanged(column, field);
            }
            SetNullState(column, value);
            return Result.Success;
        }

        private Result SetDoubleValue(string name, string column, ref double field, object value)
        {
            if (!(value is double))
            {
                return InvalidValue(name, "System.Double", value);
            }
            if ((double)value != field)
            {
                _readingImportMeterDetailBaseData.SetDirty(column);
                field = (double)value;
                base.InternalOnPropertyChanged(column, field);
            }
            SetNullState(column, value);
            return Result.Success;
        }

        private Result SetDateTimeValue(string name, string column, ref DateTime field, object value)
        {
            if (!(value is DateTime))
            {
                return InvalidValue(name, "System.DateTime", value);
            }
            if ((DateTime)value != field)
            {
                _readingImportMeterDetailBaseData.SetDirty(column);
                field = (DateTime)value;
                base.InternalOnPropertyChanged(column, field);
            }
            SetNullState(column, value);
            return Result.Success;
        }

        private void SetNullState(string column, object value)
        {
            if (Component.IsEmptyValue(value))
            {
                _readingImportMeterDetailBaseData.SetNull(column);
            }
            else
            {
                _readingImportMeterDetailBaseData.SetNotNull(column);
            }
        }

        public override Result SetDataValue(string name, object value)
        {
            string column = name.ToUpper();
            if (column != "READINGIMPORTMETERDTLKEY" && _readingImportMeterDetailBaseData.GetColumnIndex(column) >= 0)
            {
                AutoLoad(name);
            }
            switch (column)
            {
                case "ACCOUNTNUMBER":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.ACCOUNTNUMBER, value);
                case "ADDBY":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.ADDBY, value);
                case "ADDDTTM":
                    return SetDateTimeValue(name, column, ref _readingImportMeterDetailBaseData.ADDDTTM, value);
                case "ADDRESS":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.ADDRESS, value);
                case "COMPKEY":
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.COMPKEY, value);
                case "EXCEPTIONPROCESSEDFLAG":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG, value);
                case "EXCEPTIONTYPE":
                    if (value is ImportMeterException)
                    {
                        base.SetProperty("ExceptionType", value);
                        return Result.Success;
                    }
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.EXCEPTIONTYPE, value);
                case "MODBY":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.MODBY, value);
                case "MODDTTM":
                    return SetDateTimeValue(name, column, ref _readingImportMeterDetailBaseData.MODDTTM, value);
                case "ORIGINALMETER":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.ORIGINALMETER, value);
                case "POSITION":
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.POSITION, value);
                case "PROBCODE":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.PROBCODE, value);
                case "READERCODE":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.READERCODE, value);
                case "READINGIMPORTACTIVITYKEY":
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY, value);
                case "READINGIMPORTMETERDTLKEY":
                    if (!(value is int))
                    {
                        return InvalidValue(name, "System.Int32", value);
                    }
                    if ((int)value != _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY)
                    {
                        _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTMETERDTLKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = (int)value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("READINGIMPORTMETERDTLKEY", _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY);
                    }
                    SetNullState("READINGIMPORTMETERDTLKEY", value);
                    return Result.Success;
                case "READINGIMPORTROUTEDTLKEY":
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY, value);
                case "READINGKEY":
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.READINGKEY, value);
                case "READYTOBILLPROCESSEDFLAG":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG, value);
                case "REGREADING":
                    return SetDoubleValue(name, column, ref _readingImportMeterDetailBaseData.REGREADING, value);
                case "REGTYPE":
                    if (value is RegisterType)
                    {
                        base.SetProperty("RegisterType", value);
                        return Result.Success;
                    }
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.REGTYPE, value);
                case "SEQUENCENUMBER":
                    return SetIntValue(name, column, ref _readingImportMeterDetailBaseData.SEQUENCENUMBER, value);
                case "UNHANDLEDEXCEPDESC":
                    return SetStringValue(name, column, ref _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC, value);
                default:
                    return base.SetDataValue(name, value);
            }
        }

        public override void SetDefaultValues()
        {
            _readingImportMeterDetailBaseData.ACCOUNTNUMBER = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.ADDBY = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _readingImportMeterDetailBaseData.ADDRESS = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.COMPKEY = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG = "N";
            _readingImportMeterDetailBaseData.EXCEPTIONTYPE = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.MODBY = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _readingImportMeterDetailBaseData.ORIGINALMETER = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.POSITION = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.PROBCODE = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.READERCODE = NullDefault.StringDefault;
            _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.READINGKEY = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG = "N";
            _readingImportMeterDetailBaseData.REGREADING = NullDefault.DoubleDefault;
            _readingImportMeterDetailBaseData.REGTYPE = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.SEQUENCENUMBER = NullDefault.IntDefault;
            _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReadingImportMeterDetailBaseData : ComponentData<ReadingImportMeterDetailBaseData>
        {
            public string ACCOUNTNUMBER;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string ADDRESS;
            public int COMPKEY;
            public string EXCEPTIONPROCESSEDFLAG;
            public int EXCEPTIONTYPE;
            public string MODBY;
            public DateTime MODDTTM;
            public string ORIGINALMETER;
            public int POSITION;
            public string PROBCODE;
            public string READERCODE;
            public int READINGIMPORTACTIVITYKEY;
            public int READINGIMPORTMETERDTLKEY;
            public int READINGIMPORTROUTEDTLKEY;
            public int READINGKEY;
            public string READYTOBILLPROCESSEDFLAG;
            public double REGREADING;
            public int REGTYPE;
            public int SEQUENCENUMBER;
            public string UNHANDLEDEXCEPDESC;

            public ReadingImportMeterDetailBaseData() : base(22)
            {
            }

            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                    case "ACCOUNTNUMBER": return 0;
                    case "ADDBY": return 1;
                    case "ADDDTTM": return 2;
                    case "ADDRESS": return 3;
                    case "COMPKEY": return 4;
                    case "EXCEPTIONPROCESSEDFLAG": return 5;
                    case "EXCEPTIONTYPE": return 6;
                    case "MODBY": return 7;
                    case "MODDTTM": return 8;
                    case "ORIGINALMETER": return 9;
                    case "POSITION": return 10;
                    case "PROBCODE": return 11;
                    case "READERCODE": return 12;
                    case "READINGIMPORTACTIVITYKEY": return 13;
                    case "READINGIMPORTMETERDTLKEY": return 14;
                    case "READINGIMPORTROUTEDTLKEY": return 15;
                    case "READINGKEY": return 16;
                    case "READYTOBILLPROCESSEDFLAG": return 17;
                    case "REGREADING": return 18;
                    case "REGTYPE": return 19;
                    case "SEQUENCENUMBER": return 20;
                    case "UNHANDLEDEXCEPDESC": return 21;
                    default: return -1;
                }
            }

            protected override void Copy(ReadingImportMeterDetailBaseData from, ReadingImportMeterDetailBaseData to)
            {
                to.ACCOUNTNUMBER = from.ACCOUNTNUMBER;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRESS = from.ADDRESS;
                to.COMPKEY = from.COMPKEY;
                to.EXCEPTIONPROCESSEDFLAG = from.EXCEPTIONPROCESSEDFLAG;
                to.EXCEPTIONTYPE = from.EXCEPTIONTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ORIGINALMETER = from.ORIGINALMETER;
                to.POSITION = from.POSITION;
                to.PROBCODE = from.PROBCODE;
                to.READERCODE = from.READERCODE;
                to.READINGIMPORTACTIVITYKEY = from.READINGIMPORTACTIVITYKEY;
                to.READINGIMPORTMETERDTLKEY = from.READINGIMPORTMETERDTLKEY;
                to.READINGIMPORTROUTEDTLKEY = from.READINGIMPORTROUTEDTLKEY;
                to.READINGKEY = from.READINGKEY;
                to.READYTOBILLPROCESSEDFLAG = from.READYTOBILLPROCESSEDFLAG;
                to.REGREADING = from.REGREADING;
                to.REGTYPE = from.REGTYPE;
                to.SEQUENCENUMBER = from.SEQUENCENUMBER;
                to.UNHANDLEDEXCEPDESC = from.UNHANDLEDEXCEPDESC;
            }
        }
    }
}
