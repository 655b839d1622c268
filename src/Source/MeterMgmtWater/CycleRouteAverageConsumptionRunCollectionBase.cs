using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// A collection of Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRun business objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
    public class CycleRouteAverageConsumptionRunCollectionBase : ComponentCollection, ICycleRouteAverageConsumptionRunCollectionBase
    {

        #region constructor \ destructor
        CycleRouteAverageConsumptionRunBase.CycleRouteAverageConsumptionRunBaseData _cycleRouteAverageConsumptionRunBaseData = new CycleRouteAverageConsumptionRunBase.CycleRouteAverageConsumptionRunBaseData();

        /// <summary>
        /// Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRunCollectionBase constructor.
        /// </summary>
        public CycleRouteAverageConsumptionRunCollectionBase()
            : base()
        {
            m_sTableName = @"CycleRouteAvgConsumptionRun";
            this.KeyColumns.Add(new DBRef(m_sTableName, @"CYCLEROUTEAVGCONSKEY"));
            this.ParentLinkages.Add(new DBParentLinkage(@"ACCOUNTCLASS", @"CODE", @"CLASS"));
            this.ParentLinkages.Add(new DBParentLinkage(@"READINGCYCLE", @"CODE", @"READINGCYCLE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRunCollectionBase constructor.
        /// <param name="info">System.Runtime.Serialization.SerializationInfo.</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext.</param>
        /// </summary>
        public CycleRouteAverageConsumptionRunCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = @"CycleRouteAvgConsumptionRun";
            this.KeyColumns.Add(new DBRef(m_sTableName, @"CYCLEROUTEAVGCONSKEY"));
            this.ParentLinkages.Add(new DBParentLinkage(@"ACCOUNTCLASS", @"CODE", @"CLASS"));
            this.ParentLinkages.Add(new DBParentLinkage(@"READINGCYCLE", @"CODE", @"READINGCYCLE"));
            SetDefaultValues();
        }

        #endregion constructor \ destructor

        /// <summary>
        /// Product License property - used in the collection's XML save in the root element
        /// </summary>
        override public string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }

        #region Public properties

        /// <summary>
        /// Gets the moniker for the child business object class (not for the generic collection class).
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return @"Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRun";
            }
        }
        /// <summary>
        /// This is the AccountClass property.
        /// </summary>
        virtual public string AccountClass
        {
            get
            {
                if (CanAutoLoad("ACCOUNTCLASS"))
                {
                    this.LoadByKey();
                }
                return _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS;
            }
            set
            {
                if (CanAutoLoad("ACCOUNTCLASS"))
                {
                    this.LoadByKey();
                }
                bool propertyChanged = false;
                if (_cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS != value)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"ACCOUNTCLASS");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNull(@"ACCOUNTCLASS");

                    _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = NullDefault.StringDefault;
                }
                else
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"ACCOUNTCLASS");
                    _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = value;
                }
                if (propertyChanged == true)
                {
                    InternalOnPropertyChanged(@"ACCOUNTCLASS", _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS);
                }
            }
        }
        /// <summary>
        /// This is the CycleRouteAverageConsumptionRunKey property.
        /// </summary>
        virtual public int CycleRouteAverageConsumptionRunKey
        {
            get
            {
                return _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY;
            }
            set
            {
                bool domainChanged = false;
                bool propertyChanged = false;
                if (_cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY != value)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"CYCLEROUTEAVGCONSKEY");
                    propertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    domainChanged = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNull(@"CYCLEROUTEAVGCONSKEY");

                    _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = NullDefault.IntDefault;
                }
                else
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"CYCLEROUTEAVGCONSKEY");
                    _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = value;
                }
                if (domainChanged == true)
                {
                    NotifyParent();
                }
                if (propertyChanged == true)
                {
                    InternalOnPropertyChanged(@"CYCLEROUTEAVGCONSKEY", _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY);
                }
            }
        }

        /// <summary>
        /// This is the ReadingCycle property.
        /// </summary>
        virtual public string ReadingCycle
        {
            get
            {
                if (CanAutoLoad("READINGCYCLE"))
                {
                    this.LoadByKey();
                }
                return _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE;
            }
            set
            {
                if (CanAutoLoad("READINGCYCLE"))
                {
                    this.LoadByKey();
                }
                bool propertyChanged = false;
                if (_cycleRouteAverageConsumptionRunBaseData.READINGCYCLE != value)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"READINGCYCLE");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNull(@"READINGCYCLE");

                    _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = NullDefault.StringDefault;
                }
                else
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"READINGCYCLE");
                    _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = value;
                }
                if (propertyChanged == true)
                {
                    InternalOnPropertyChanged(@"READINGCYCLE", _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE);
                }
            }
        }

        /// <summary>
        /// This is the Schedule property.
        /// </summary>
        virtual public int Schedule
        {
            get
            {
                if (CanAutoLoad("SCHEDULEKEY"))
                {
                    this.LoadByKey();
                }
                return _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY;
            }
            set
            {
                if (CanAutoLoad("SCHEDULEKEY"))
                {
                    this.LoadByKey();
                }
                bool propertyChanged = false;
                if (_cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY != value)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"SCHEDULEKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNull(@"SCHEDULEKEY");

                    _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"SCHEDULEKEY");
                    _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = value;
                }
                if (propertyChanged == true)
                {
                    InternalOnPropertyChanged(@"SCHEDULEKEY", _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY);
                }
            }
        }
        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Gets the underlying component data.
        /// </summary>
        /// <returns>
        /// Component data.
        /// </returns>
        [Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DontShowAtTheClient)]
        override public IComponentData UnderlyingDataStore
        {
            get
            {
                return _cycleRouteAverageConsumptionRunBaseData;
            }
        }

        /// <summary>
        /// Returns the value of the specified property.  The property name
        /// is a string and is generally referenced using the XXXProperties.YYYY format.
        /// </summary>
        /// <param name="name">System.String - name of the property being accessed.</param>
        /// <returns>System.Object - property value.</returns>
        override public object GetDataValue(string name)
        {
            object functionReturnValue = null;
            string uname = name.ToUpper();
            switch (uname)
            {
                case "ACCOUNTCLASS":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    functionReturnValue = _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS;
                    break;
                case "CYCLEROUTEAVGCONSKEY":
                    functionReturnValue = _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY;
                    break;
                case "READINGCYCLE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    functionReturnValue = _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE;
                    break;
                case "SCHEDULEKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    functionReturnValue = _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY;
                    break;
                default:
                    functionReturnValue = base.GetDataValue(name);
                    break;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// This method returns the SchemaTable for the passed in table name.
        /// </summary>
        /// <param name="oTable">The SchemaTable to return.</param>
        /// <returns>Result object implying success or some form of failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CycleRouteAverageConsumptionRunBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method returns the SchemaTable for the passed in table name.
        /// </summary>
        /// <param name="oTable">The SchemaTable to return.</param>
        /// <returns>Result object implying success or some form of failure.</returns>
        override protected Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return CycleRouteAverageConsumptionRunBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Set the specified property as long as it is valid.
        /// </summary>
        /// <param name="name">System.String - name of the property being set.</param>
        /// <param name="value">System.Object - value of the property being set.</param>
        /// <returns>A Result object indicating success or failure.</returns>
        override public Result SetDataValue(string name, object value)
        {
            Result functionReturn = Result.Success;
            string uname = name.ToUpper();
            switch (uname)
            {
                case "ACCOUNTCLASS":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        bool propertyChanged = false;
                        if ((string)value != _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"ACCOUNTCLASS");
                            _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = (string)value;
                            propertyChanged = true;
                        }
                        if (Component.IsEmptyValue(value) == true)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNull(@"ACCOUNTCLASS");
                        }
                        else
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"ACCOUNTCLASS");
                        }
                        if (propertyChanged == true)
                        {
                            InternalOnPropertyChanged(@"ACCOUNTCLASS", _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS);
                        }
                    }
                    else
                    {
                        functionReturn = new Result((long)MI.MIGlobal.INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "CYCLEROUTEAVGCONSKEY":
                    if (value is int)
                    {
                        bool domainChanged = false;
                        bool propertyChanged = false;
                        if ((int)value != _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"CYCLEROUTEAVGCONSKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = (int)value;
                            propertyChanged = true;
                            domainChanged = true;
                        }
                        if (Component.IsEmptyValue(value) == true)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNull(@"CYCLEROUTEAVGCONSKEY");
                        }
                        else
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"CYCLEROUTEAVGCONSKEY");
                        }
                        if (domainChanged == true)
                        {
                            NotifyParent();
                        }
                        if (propertyChanged == true)
                        {
                            InternalOnPropertyChanged(@"CYCLEROUTEAVGCONSKEY", _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY);
                        }
                    }
                    else
                    {
                        functionReturn = new Result((long)MI.MIGlobal.INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "READINGCYCLE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        bool propertyChanged = false;
                        if ((string)value != _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"READINGCYCLE");
                            _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = (string)value;
                            propertyChanged = true;
                        }
                        if (Component.IsEmptyValue(value) == true)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNull(@"READINGCYCLE");
                        }
                        else
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"READINGCYCLE");
                        }
                        if (propertyChanged == true)
                        {
                            InternalOnPropertyChanged(@"READINGCYCLE", _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE);
                        }
                    }
                    else
                    {
                        functionReturn = new Result((long)MI.MIGlobal.INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "SCHEDULEKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        bool propertyChanged = false;
                        if ((int)value != _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetDirty(@"SCHEDULEKEY");
                            _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = (int)value;
                            propertyChanged = true;
                        }
                        if (Component.IsEmptyValue(value) == true)
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNull(@"SCHEDULEKEY");
                        }
                        else
                        {
                            _cycleRouteAverageConsumptionRunBaseData.SetNotNull(@"SCHEDULEKEY");
                        }
                        if (propertyChanged == true)
                        {
                            InternalOnPropertyChanged(@"SCHEDULEKEY", _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY);
                        }
                    }
                    else
                    {
                        functionReturn = new Result((long)MI.MIGlobal.INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    functionReturn = base.SetDataValue(name, value);
                    break;
            }
            return functionReturn;
        }

        /// <summary>
        /// This method sets all properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = NullDefault.StringDefault;
            _cycleRouteAverageConsumptionRunBaseData.ADDBY = NullDefault.StringDefault;
            _cycleRouteAverageConsumptionRunBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = NullDefault.IntDefault;
            _cycleRouteAverageConsumptionRunBaseData.MODBY = NullDefault.StringDefault;
            _cycleRouteAverageConsumptionRunBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _cycleRouteAverageConsumptionRunBaseData.PERIODFROM = NullDefault.DateTimeDefault;
            _cycleRouteAverageConsumptionRunBaseData.PERIODTO = NullDefault.DateTimeDefault;
            _cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG = "N";
            _cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = NullDefault.StringDefault;
            _cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion Public methods

    }
}
