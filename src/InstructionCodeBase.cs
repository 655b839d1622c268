namespace Welririx.MeterManagement.Water
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InstructionCodeBase : ComponentCode, IInstructionCodeBase
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InstructionCodeBaseData : ComponentCodeData<InstructionCodeBaseData>, IComponentCodeData
        {
            public System.String CHANGEMETERIDENTIFIERFLAG;
            public System.String DUALREGIDENTIFIERFLAG;
            public System.String HIGHREGIDENTIFIERFLAG;
            public System.String LOWREGIDENTIFIERFLAG;
            public System.String NEWMETERIDENTIFIERFLAG;
            public System.String SKIPRECORDIDENTIFIERFLAG;

            #region IComponentCodeData members
            System.DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
            System.String IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
            System.String IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
            System.DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
            System.DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
            System.DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
            System.String IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
            System.String IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
            #endregion IComponentCodeData members

            //Default constructor
            public InstructionCodeBaseData() : base(14) { }

            /// <summary>
            /// Returns the index of a Data Member, 
            /// or -1 is it is not a Data Member
            /// </summary>
            /// <param name="name">The name of the Data Member</param>
            /// <returns>The index number</returns>
            public override int GetColumnIndex(string name)
            {
                int nPosition = -1;

                // Compare the name in upper case so that it works independent of the case of the name.
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        nPosition = 0;
                        break;
                    case "ADDDTTM":
                        nPosition = 1;
                        break;
                    case "CHANGEMETERIDENTIFIERFLAG":
                        nPosition = 2;
                        break;
                    case "CODE":
                        nPosition = 3;
                        break;
                    case "DESCRIPT":
                        nPosition = 4;
                        break;
                    case "DUALREGIDENTIFIERFLAG":
                        nPosition = 5;
                        break;
                    case "EFFDATE":
                        nPosition = 6;
                        break;
                    case "EXPDATE":
                        nPosition = 7;
                        break;
                    case "HIGHREGIDENTIFIERFLAG":
                        nPosition = 8;
                        break;
                    case "LOWREGIDENTIFIERFLAG":
                        nPosition = 9;
                        break;
                    case "MODBY":
                        nPosition = 10;
                        break;
                    case "MODDTTM":
                        nPosition = 11;
                        break;
                    case "NEWMETERIDENTIFIERFLAG":
                        nPosition = 12;
                        break;
                    case "SKIPRECORDIDENTIFIERFLAG":
                        nPosition = 13;
                        break;
                }
                return nPosition;
            }
            /// <summary>
            /// Copies all of the Data Members from one instance to another.
            /// </summary>
            /// <param name="from">Component to copy from</param>
            /// <param name="to">Component to copy to</param>
            protected override void Copy(InstructionCodeBaseData from, InstructionCodeBaseData to)
            {
                // DataMember Copy code.
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHANGEMETERIDENTIFIERFLAG = from.CHANGEMETERIDENTIFIERFLAG;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.DUALREGIDENTIFIERFLAG = from.DUALREGIDENTIFIERFLAG;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.HIGHREGIDENTIFIERFLAG = from.HIGHREGIDENTIFIERFLAG;
                to.LOWREGIDENTIFIERFLAG = from.LOWREGIDENTIFIERFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEWMETERIDENTIFIERFLAG = from.NEWMETERIDENTIFIERFLAG;
                to.SKIPRECORDIDENTIFIERFLAG = from.SKIPRECORDIDENTIFIERFLAG;
            }
        }

        // Create the typed version of the Data instance
        private InstructionCodeBaseData _instructionCodeBaseData = new InstructionCodeBaseData();

        protected static SchemaTable m_SchemaTable = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public InstructionCodeBase() : base()
        {
            Init("INSTRUCTIONCODE", "InstructionCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // Point the reference of the common Data instance to the componentdataBase Data Instance
            this._componentCodeData = this._instructionCodeBaseData;
            SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InstructionCodeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            Init("INSTRUCTIONCODE", "InstructionCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._instructionCodeBaseData;
            this.SetDefaultValues();
        }

        #region IInstructionCodeBase Properties

        public virtual System.Boolean IsChangeMeterIdentifier
        {
            get
            {
                if(CanAutoLoad("CHANGEMETERIDENTIFIERFLAG"))
                    this.LoadByKey();
                return _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG == "Y";
            }
            set
            {
                if(CanAutoLoad("CHANGEMETERIDENTIFIERFLAG"))
                    this.LoadByKey();
                bool bNotify = false;
                if (_instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG != (value ? "Y" : "N"))
                {
                    _instructionCodeBaseData.SetDirty("CHANGEMETERIDENTIFIERFLAG");
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _instructionCodeBaseData.SetNull("CHANGEMETERIDENTIFIERFLAG");
                    _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG = "N";
                }
                else
                {
                    _instructionCodeBaseData.SetNotNull("CHANGEMETERIDENTIFIERFLAG");
                    _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG = (value) ? "Y" : "N";
                }

                
                if (bNotify)
                {
                    InternalOnPropertyChanged("CHANGEMETERIDENTIFIERFLAG", _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG);
                }
            }
        }

        public virtual System.Boolean IsDualRegisterIdentifier
        {
            get
            {
                if(CanAutoLoad("DUALREGIDENTIFIERFLAG"))
                    this.LoadByKey();
                return _instructionCodeBaseData.DUALREGIDENTIFIERFLAG == "Y";
            }
            set
            {
                if(CanAutoLoad("DUALREGIDENTIFIERFLAG"))
                    this.LoadByKey();
                bool bNotify = false;
                if (_instructionCodeBaseData.DUALREGIDENTIFIERFLAG != (value ? "Y" : "N"))
                {
                    _instructionCodeBaseData.SetDirty("DUALREGIDENTIFIERFLAG");
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _instructionCodeBaseData.SetNull("DUALREGIDENTIFIERFLAG");
                    _instructionCodeBaseData.DUALREGIDENTIFIERFLAG = "N";
                }
                else
                {
                    _instructionCodeBaseData.SetNotNull("DUALREGIDENTIFIERFLAG");
                    _instructionCodeBaseData.DUALREGIDENTIFIERFLAG = (value) ? "Y" : "N";
                }

                
                if (bNotify)
                {
                    InternalOnPropertyChanged("DUALREGIDENTIFIERFLAG", _instructionCodeBaseData.DUALREGIDENTIFIERFLAG);
                }
            }
        }

        public virtual System.Boolean IsHighRegisterIdentifier
        {
            get
            {
                if(CanAutoLoad("HIGHREGIDENTIFIERFLAG"))
                    this.LoadByKey();
                return _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG == "Y";
            }
            set
            {
                if(CanAutoLoad("HIGHREGIDENTIFIERFLAG"))
                    this.LoadByKey();
                bool bNotify = false;
                if (_instructionCodeBaseData.HIGHREGIDENTIFIERFLAG != (value ? "Y" : "N"))
                {
                    _instructionCodeBaseData.SetDirty("HIGHREGIDENTIFIERFLAG");
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _instructionCodeBaseData.SetNull("HIGHREGIDENTIFIERFLAG");
                    _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG = "N";
                }
                else
                {
                    _instructionCodeBaseData.SetNotNull("HIGHREGIDENTIFIERFLAG");
                    _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG = (value) ? "Y" : "N";
                }

                
                if (bNotify)
                {
                    InternalOnPropertyChanged("HIGHREGIDENTIFIERFLAG", _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG);
                }
            }
        }

        public virtual System.Boolean IsLowRegisterIdentifier
        {
            get
            {
                if(CanAutoLoad("LOWREGIDENTIFIERFLAG"))
                    this.LoadByKey();
                return _instructionCodeBaseData.LOWREGIDENTIFIERFLAG == "Y";
            }
            set
            {
                if(CanAutoLoad("LOWREGIDENTIFIERFLAG"))
                    this.LoadByKey();
                bool bNotify = false;
                if (_instructionCodeBaseData.LOWREGIDENTIFIERFLAG != (value ? "Y" : "N"))
                {
                    _instructionCodeBaseData.SetDirty("LOWREGIDENTIFIERFLAG");
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _instructionCodeBaseData.SetNull("LOWREGIDENTIFIERFLAG");
                    _instructionCodeBaseData.LOWREGIDENTIFIERFLAG = "N";
                }
                else
                {
                    _instructionCodeBaseData.SetNotNull("LOWREGIDENTIFIERFLAG");
                    _instructionCodeBaseData.LOWREGIDENTIFIERFLAG = (value) ? "Y" : "N";
                }

                
                if (bNotify)
                {
                    InternalOnPropertyChanged("LOWREGIDENTIFIERFLAG", _instructionCodeBaseData.LOWREGIDENTIFIERFLAG);
                }
            }
        }

        public virtual System.Boolean IsNewMeterIdentifier
        {
            get
            {
                if(CanAutoLoad("NEWMETERIDENTIFIERFLAG"))
                    this.LoadByKey();
                return _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG == "Y";
            }
            set
            {
                if(CanAutoLoad("NEWMETERIDENTIFIERFLAG"))
                    this.LoadByKey();
                bool bNotify = false;
                if (_instructionCodeBaseData.NEWMETERIDENTIFIERFLAG != (value ? "Y" : "N"))
                {
                    _instructionCodeBaseData.SetDirty("NEWMETERIDENTIFIERFLAG");
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _instructionCodeBaseData.SetNull("NEWMETERIDENTIFIERFLAG");
                    _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG = "N";
                }
                else
                {
                    _instructionCodeBaseData.SetNotNull("NEWMETERIDENTIFIERFLAG");
                    _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG = (value) ? "Y" : "N";
                }

                
                if (bNotify)
                {
                    InternalOnPropertyChanged("NEWMETERIDENTIFIERFLAG", _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG);
                }
            }
        }

        public virtual System.Boolean IsSkipRecordIdentifier
        {
            get
            {
                if(CanAutoLoad("SKIPRECORDIDENTIFIERFLAG"))
                    this.LoadByKey();
                return _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG == "Y";
            }
            set
            {
                if(CanAutoLoad("SKIPRECORDIDENTIFIERFLAG"))
                    this.LoadByKey();
                bool bNotify = false;
                if (_instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG != (value ? "Y" : "N"))
                {
                    _instructionCodeBaseData.SetDirty("SKIPRECORDIDENTIFIERFLAG");
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _instructionCodeBaseData.SetNull("SKIPRECORDIDENTIFIERFLAG");
                    _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG = "N";
                }
                else
                {
                    _instructionCodeBaseData.SetNotNull("SKIPRECORDIDENTIFIERFLAG");
                    _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG = (value) ? "Y" : "N";
                }

                
                if (bNotify)
                {
                    InternalOnPropertyChanged("SKIPRECORDIDENTIFIERFLAG", _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG);
                }
            }
        }

        #endregion IInstructionCodeBase Properties

        /// <summary>
        /// Accepts a string which will retreive the specified DataMember
        /// </summary>
        /// <param name="name">the name of the DataMember</param>
        /// <returns>the object as specifed in the DataMember</returns>
        public override object GetDataValue(string name)
        {
            object ret = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.ADDDTTM;
                    break;
                case "CHANGEMETERIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG;
                    break;
                case "CODE":
                    ret = _instructionCodeBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.DESCRIPT;
                    break;
                case "DUALREGIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.DUALREGIDENTIFIERFLAG;
                    break;
                case "EFFDATE":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.EXPDATE;
                    break;
                case "HIGHREGIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG;
                    break;
                case "LOWREGIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.LOWREGIDENTIFIERFLAG;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.MODDTTM;
                    break;
                case "NEWMETERIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG;
                    break;
                case "SKIPRECORDIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    ret = _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG;
                    break;
                default:
                    ret = base.GetDataValue(name);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// This is a member of the component to allow collections to access their parents.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DataSource)]
        public override IComponentData UnderlyingDataStore { get { return _instructionCodeBaseData; } }

        /// <summary>
        /// Sets the Data Value, based on the Data's parameter name, 
        /// and passes in the value as an Object.
        /// </summary>
        /// <param name="name">Name of the parameter</param>
        /// <param name="value">The object holding the data</param>
        /// <returns>A Result object value</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.ADDBY)
                        {
                            _instructionCodeBaseData.SetDirty("ADDBY");
                            _instructionCodeBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _instructionCodeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("ADDBY");
                        else
                            _instructionCodeBaseData.SetNotNull("ADDBY");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _instructionCodeBaseData.ADDDTTM)
                        {
                            _instructionCodeBaseData.SetDirty("ADDDTTM");
                            _instructionCodeBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _instructionCodeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("ADDDTTM");
                        else
                            _instructionCodeBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "CHANGEMETERIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG)
                        {
                            _instructionCodeBaseData.SetDirty("CHANGEMETERIDENTIFIERFLAG");
                            _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG = (System.String)value;
                            InternalOnPropertyChanged("CHANGEMETERIDENTIFIERFLAG", _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("CHANGEMETERIDENTIFIERFLAG");
                        else
                            _instructionCodeBaseData.SetNotNull("CHANGEMETERIDENTIFIERFLAG");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "CODE":
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.CODE)
                        {
                            _instructionCodeBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            IsLoaded = false;
                            _instructionCodeBaseData.CODE = (System.String)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _instructionCodeBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("CODE");
                        else
                            _instructionCodeBaseData.SetNotNull("CODE");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "DESCRIPT":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.DESCRIPT)
                        {
                            _instructionCodeBaseData.SetDirty("DESCRIPT");
                            _instructionCodeBaseData.DESCRIPT = (System.String)value;
                            InternalOnPropertyChanged("DESCRIPT", _instructionCodeBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("DESCRIPT");
                        else
                            _instructionCodeBaseData.SetNotNull("DESCRIPT");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "DUALREGIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.DUALREGIDENTIFIERFLAG)
                        {
                            _instructionCodeBaseData.SetDirty("DUALREGIDENTIFIERFLAG");
                            _instructionCodeBaseData.DUALREGIDENTIFIERFLAG = (System.String)value;
                            InternalOnPropertyChanged("DUALREGIDENTIFIERFLAG", _instructionCodeBaseData.DUALREGIDENTIFIERFLAG);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("DUALREGIDENTIFIERFLAG");
                        else
                            _instructionCodeBaseData.SetNotNull("DUALREGIDENTIFIERFLAG");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "EFFDATE":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _instructionCodeBaseData.EFFDATE)
                        {
                            _instructionCodeBaseData.SetDirty("EFFDATE");
                            _instructionCodeBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _instructionCodeBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("EFFDATE");
                        else
                            _instructionCodeBaseData.SetNotNull("EFFDATE");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "EXPDATE":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _instructionCodeBaseData.EXPDATE)
                        {
                            _instructionCodeBaseData.SetDirty("EXPDATE");
                            _instructionCodeBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _instructionCodeBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("EXPDATE");
                        else
                            _instructionCodeBaseData.SetNotNull("EXPDATE");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "HIGHREGIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG)
                        {
                            _instructionCodeBaseData.SetDirty("HIGHREGIDENTIFIERFLAG");
                            _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG = (System.String)value;
                            InternalOnPropertyChanged("HIGHREGIDENTIFIERFLAG", _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("HIGHREGIDENTIFIERFLAG");
                        else
                            _instructionCodeBaseData.SetNotNull("HIGHREGIDENTIFIERFLAG");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "LOWREGIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.LOWREGIDENTIFIERFLAG)
                        {
                            _instructionCodeBaseData.SetDirty("LOWREGIDENTIFIERFLAG");
                            _instructionCodeBaseData.LOWREGIDENTIFIERFLAG = (System.String)value;
                            InternalOnPropertyChanged("LOWREGIDENTIFIERFLAG", _instructionCodeBaseData.LOWREGIDENTIFIERFLAG);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("LOWREGIDENTIFIERFLAG");
                        else
                            _instructionCodeBaseData.SetNotNull("LOWREGIDENTIFIERFLAG");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.MODBY)
                        {
                            _instructionCodeBaseData.SetDirty("MODBY");
                            _instructionCodeBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _instructionCodeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("MODBY");
                        else
                            _instructionCodeBaseData.SetNotNull("MODBY");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _instructionCodeBaseData.MODDTTM)
                        {
                            _instructionCodeBaseData.SetDirty("MODDTTM");
                            _instructionCodeBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _instructionCodeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("MODDTTM");
                        else
                            _instructionCodeBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "NEWMETERIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG)
                        {
                            _instructionCodeBaseData.SetDirty("NEWMETERIDENTIFIERFLAG");
                            _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG = (System.String)value;
                            InternalOnPropertyChanged("NEWMETERIDENTIFIERFLAG", _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("NEWMETERIDENTIFIERFLAG");
                        else
                            _instructionCodeBaseData.SetNotNull("NEWMETERIDENTIFIERFLAG");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "SKIPRECORDIDENTIFIERFLAG":
                    if(CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG)
                        {
                            _instructionCodeBaseData.SetDirty("SKIPRECORDIDENTIFIERFLAG");
                            _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG = (System.String)value;
                            InternalOnPropertyChanged("SKIPRECORDIDENTIFIERFLAG", _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG);
                        }
                        if (IsEmptyValue(value))
                            _instructionCodeBaseData.SetNull("SKIPRECORDIDENTIFIERFLAG");
                        else
                            _instructionCodeBaseData.SetNotNull("SKIPRECORDIDENTIFIERFLAG");
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }
            return res;
        }


        /// <summary>
        /// This method will check all DataMembers that require values and return the results.
        /// </summary>
        /// <returns>Result indicating if the all required Data Members were set</returns>
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            Result mbrRes = Result.Success;

            res = base.CheckAllRequired();
            return res;
        }

        #region CheckChildrenInDatabase

        /// <summary>
        /// Check all the sub-components to see if they are in the database (by checking a date add)
        /// </summary>
        /// <returns>if the sub-components are in the database</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            // Check the Object members
            res = base.CheckChildrenInDatabase();
            return res;
        }

        #endregion CheckChildrenInDatabase

        /// <summary>
        /// Returns the license to be used when validating the use of this component.
        /// </summary>
        public override string SystemLicense { get { return @"Water Meter Management"; } }

        #region IsEffective
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
                    return false;
                if (EffectiveDate != NullDefault.DateTimeDefault)
                    return EffectiveDate.Date <= DateTime.Now.Date;
                return true;
            }
        }
        #endregion IsEffective

        #region Relationship Pool
        /// <summary>
        /// Returns the Relationships for this Component. The Component could create a new one or use a cached one.
        /// </summary>
        /// <returns>The Relationships for this Component</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;
            
            return res;
        }
        #endregion Relationship Pool
        
        #region Schema Definition
        /// <summary>
        /// Returns existing copy of available SchemaTable or a new one.
        /// </summary>
        /// <returns>The Schematable for this Component</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result hr = Result.Success;
            oTable = null;
            hr = GetSchemaTable(out oTable);
            
            if (hr.IsSuccess)
            {
                hr = AppendParentClassColumnsToSchema(ref oTable);
            }
            return hr;
        }
        private static System.Object m_SchemaTableSync = new System.Object();

        /// <summary>
        /// Returns existing copy of available SchemaTable or a new one.
        /// </summary>
        /// <returns>The Schematable for this Component</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result hr = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "INSTRUCTIONCODE";
                        oTable.Owner = "MeterManagement_Water";
                        oTable.CommonID = "InstructionCode";
                        oTable.ProductFamily = "MeterManagement.Water";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.MeterManagement.Water.InstructionCode";
                        oTable.TableType = TableType.TransactionEditing | TableType.BrowserDisplayName | TableType.Codetable;
                        #region ADDBY Column
                        
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
						#endregion


                        #region ADDDTTM Column
                        
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
						#endregion


                        #region CODE Column
                        
                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code";
                        oCODE.DataType = "V";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 10;
                        oCODE.UseSearchOrder = 1;
                        oCODE.ShowSearchOrder = 1;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODE);
						#endregion


                        #region DESCRIPT Column
                        
                        SchemaColumn oDESCRIPT = new SchemaColumn();
                        oDESCRIPT.Name = "DESCRIPT";
                        oDESCRIPT.CommonID = "Description";
                        oDESCRIPT.DataType = "V";
                        oDESCRIPT.ParentObject = oTable;
                        oDESCRIPT.Length = 300;
                        oDESCRIPT.UseSearchOrder = 2;
                        oDESCRIPT.ShowSearchOrder = 2;
                        oDESCRIPT.DefaultValue = "";
                        oDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPT);
						#endregion


                        #region EFFDATE Column
                        
                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate";
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0;
                        oEFFDATE.UseSearchOrder = 0;
                        oEFFDATE.ShowSearchOrder = 9;
                        oEFFDATE.DefaultValue = "";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);
						#endregion


                        #region EXPDATE Column
                        
                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate";
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0;
                        oEXPDATE.UseSearchOrder = 0;
                        oEXPDATE.ShowSearchOrder = 10;
                        oEXPDATE.DefaultValue = "";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);
						#endregion


                        #region CHANGEMETERIDENTIFIERFLAG Column
                        
                        SchemaColumn oCHANGEMETERIDENTIFIERFLAG = new SchemaColumn();
                        oCHANGEMETERIDENTIFIERFLAG.Name = "CHANGEMETERIDENTIFIERFLAG";
                        oCHANGEMETERIDENTIFIERFLAG.CommonID = "IsChangeMeterIdentifier";
                        oCHANGEMETERIDENTIFIERFLAG.DataType = "V";
                        oCHANGEMETERIDENTIFIERFLAG.ParentObject = oTable;
                        oCHANGEMETERIDENTIFIERFLAG.Length = 1;
                        oCHANGEMETERIDENTIFIERFLAG.UseSearchOrder = 0;
                        oCHANGEMETERIDENTIFIERFLAG.ShowSearchOrder = 3;
                        oCHANGEMETERIDENTIFIERFLAG.DefaultValue = "N";
                        oCHANGEMETERIDENTIFIERFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("CHANGEMETERIDENTIFIERFLAG", oCHANGEMETERIDENTIFIERFLAG);
						#endregion


                        #region DUALREGIDENTIFIERFLAG Column
                        
                        SchemaColumn oDUALREGIDENTIFIERFLAG = new SchemaColumn();
                        oDUALREGIDENTIFIERFLAG.Name = "DUALREGIDENTIFIERFLAG";
                        oDUALREGIDENTIFIERFLAG.CommonID = "IsDualRegisterIdentifier";
                        oDUALREGIDENTIFIERFLAG.DataType = "V";
                        oDUALREGIDENTIFIERFLAG.ParentObject = oTable;
                        oDUALREGIDENTIFIERFLAG.Length = 1;
                        oDUALREGIDENTIFIERFLAG.UseSearchOrder = 0;
                        oDUALREGIDENTIFIERFLAG.ShowSearchOrder = 4;
                        oDUALREGIDENTIFIERFLAG.DefaultValue = "N";
                        oDUALREGIDENTIFIERFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("DUALREGIDENTIFIERFLAG", oDUALREGIDENTIFIERFLAG);
						#endregion


                        #region HIGHREGIDENTIFIERFLAG Column
                        
                        SchemaColumn oHIGHREGIDENTIFIERFLAG = new SchemaColumn();
                        oHIGHREGIDENTIFIERFLAG.Name = "HIGHREGIDENTIFIERFLAG";
                        oHIGHREGIDENTIFIERFLAG.CommonID = "IsHighRegisterIdentifier";
                        oHIGHREGIDENTIFIERFLAG.DataType = "V";
                        oHIGHREGIDENTIFIERFLAG.ParentObject = oTable;
                        oHIGHREGIDENTIFIERFLAG.Length = 1;
                        oHIGHREGIDENTIFIERFLAG.UseSearchOrder = 0;
                        oHIGHREGIDENTIFIERFLAG.ShowSearchOrder = 5;
                        oHIGHREGIDENTIFIERFLAG.DefaultValue = "N";
                        oHIGHREGIDENTIFIERFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("HIGHREGIDENTIFIERFLAG", oHIGHREGIDENTIFIERFLAG);
						#endregion


                        #region LOWREGIDENTIFIERFLAG Column
                        
                        SchemaColumn oLOWREGIDENTIFIERFLAG = new SchemaColumn();
                        oLOWREGIDENTIFIERFLAG.Name = "LOWREGIDENTIFIERFLAG";
                        oLOWREGIDENTIFIERFLAG.CommonID = "IsLowRegisterIdentifier";
                        oLOWREGIDENTIFIERFLAG.DataType = "V";
                        oLOWREGIDENTIFIERFLAG.ParentObject = oTable;
                        oLOWREGIDENTIFIERFLAG.Length = 1;
                        oLOWREGIDENTIFIERFLAG.UseSearchOrder = 0;
                        oLOWREGIDENTIFIERFLAG.ShowSearchOrder = 6;
                        oLOWREGIDENTIFIERFLAG.DefaultValue = "N";
                        oLOWREGIDENTIFIERFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("LOWREGIDENTIFIERFLAG", oLOWREGIDENTIFIERFLAG);
						#endregion


                        #region NEWMETERIDENTIFIERFLAG Column
                        
                        SchemaColumn oNEWMETERIDENTIFIERFLAG = new SchemaColumn();
                        oNEWMETERIDENTIFIERFLAG.Name = "NEWMETERIDENTIFIERFLAG";
                        oNEWMETERIDENTIFIERFLAG.CommonID = "IsNewMeterIdentifier";
                        oNEWMETERIDENTIFIERFLAG.DataType = "V";
                        oNEWMETERIDENTIFIERFLAG.ParentObject = oTable;
                        oNEWMETERIDENTIFIERFLAG.Length = 1;
                        oNEWMETERIDENTIFIERFLAG.UseSearchOrder = 0;
                        oNEWMETERIDENTIFIERFLAG.ShowSearchOrder = 7;
                        oNEWMETERIDENTIFIERFLAG.DefaultValue = "N";
                        oNEWMETERIDENTIFIERFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("NEWMETERIDENTIFIERFLAG", oNEWMETERIDENTIFIERFLAG);
						#endregion


                        #region SKIPRECORDIDENTIFIERFLAG Column
                        
                        SchemaColumn oSKIPRECORDIDENTIFIERFLAG = new SchemaColumn();
                        oSKIPRECORDIDENTIFIERFLAG.Name = "SKIPRECORDIDENTIFIERFLAG";
                        oSKIPRECORDIDENTIFIERFLAG.CommonID = "IsSkipRecordIdentifier";
                        oSKIPRECORDIDENTIFIERFLAG.DataType = "V";
                        oSKIPRECORDIDENTIFIERFLAG.ParentObject = oTable;
                        oSKIPRECORDIDENTIFIERFLAG.Length = 1;
                        oSKIPRECORDIDENTIFIERFLAG.UseSearchOrder = 0;
                        oSKIPRECORDIDENTIFIERFLAG.ShowSearchOrder = 8;
                        oSKIPRECORDIDENTIFIERFLAG.DefaultValue = "N";
                        oSKIPRECORDIDENTIFIERFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("SKIPRECORDIDENTIFIERFLAG", oSKIPRECORDIDENTIFIERFLAG);
						#endregion


                        #region MODBY Column
                        
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
						#endregion


                        #region MODDTTM Column
                        
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
						#endregion


						
						m_SchemaTable = oTable;
					}
				}
			}
            oTable = m_SchemaTable;
            return hr;
        }
        #endregion Schema Definition

        #region Child Collection Table Names
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default: return null;
            }
        }
        #endregion Child Collection Table Names
         
        #region ICloneable

        /// <summary>
        /// Resets the Data Values to their default.
        /// </summary>
        public override void SetDefaultValues()
        {
			// Set Default Values
            // DataMember Default code.

            _instructionCodeBaseData.ADDBY = NullDefault.StringDefault;
            _instructionCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _instructionCodeBaseData.CHANGEMETERIDENTIFIERFLAG = "N";
            _instructionCodeBaseData.CODE = NullDefault.StringDefault;
            _instructionCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _instructionCodeBaseData.DUALREGIDENTIFIERFLAG = "N";
            _instructionCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _instructionCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _instructionCodeBaseData.HIGHREGIDENTIFIERFLAG = "N";
            _instructionCodeBaseData.LOWREGIDENTIFIERFLAG = "N";
            _instructionCodeBaseData.MODBY = NullDefault.StringDefault;
            _instructionCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _instructionCodeBaseData.NEWMETERIDENTIFIERFLAG = "N";
            _instructionCodeBaseData.SKIPRECORDIDENTIFIERFLAG = "N";
            base.SetDefaultValues();

        }

        #endregion ICloneable
	}
}
