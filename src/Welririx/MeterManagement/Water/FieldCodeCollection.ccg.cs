using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water {
    /*****************************************************************************
     * WARNING: This is generated code.  DO NOT modify this class directly.  Any
     *          changes made to this class directly will be overlayed the next time
     *          the code is generated
     ****************************************************************************/


    /// <remarks>
    /// Table Alias: FIELDCODE
    /// Table Container Name: FieldCode
    ///              Container: FieldCodeCollection
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class FieldCodeCollectionBase : ComponentCodeCollection, IFieldCodeCollectionBase {

        #region constructors

        public FieldCodeCollectionBase()
            : base() {
            m_sTableName = @"FIELDCODE";

            KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));

            this.SetDefaultValues();
        }

        public FieldCodeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            m_sTableName = @"FIELDCODE";

            KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));

            this.SetDefaultValues();
        }

        #endregion constructors

        #region member fields

        private FieldCodeBase.FieldCodeBaseData _fieldCodeBaseData = new FieldCodeBase.FieldCodeBaseData();

        #endregion member fields


        #region properties

        #region public

        protected override string ChildMoniker {
            get {
                return @"Welririx.MeterManagement.Water.FieldCode";
            }
        }
            /// <summary>
            /// DBColumn FIELDCODE.CODE
            /// </summary>
            public virtual string Code
        {
            get
            {
                return _fieldCodeBaseData.CODE;
            }
            set
            {
                bool colValueChanged = false;
                bool notifyChange = false;

                if (_fieldCodeBaseData.CODE != value)
                {
                    _fieldCodeBaseData.SetDirty(@"CODE");
                    notifyChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    colValueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _fieldCodeBaseData.SetNull(@"CODE");
                    _fieldCodeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _fieldCodeBaseData.SetNotNull(@"CODE");
                    _fieldCodeBaseData.CODE = value;
                }

                if (colValueChanged)
                {
                    NotifyParent();
                }

                if (notifyChange)
                {
                    InternalOnPropertyChanged(@"CODE", _fieldCodeBaseData.CODE);
                }
            }
        }


        #endregion public

        #region protected

        #endregion protected

        #region internal

        #endregion internal

        #endregion properties

        #region methods

        #region public 

        public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

        /// <summary>
        /// Component data member container used for integation with other
        /// older solution components.
        ///
        /// WARNING: Direct manipulation of this property is not supported.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Override)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _fieldCodeBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
            case "CODE":
                oValue = _fieldCodeBaseData.CODE;
                break;
            default:
                oValue = base.GetDataValue(name);
                break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable) {
            return FieldCodeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;

            return FieldCodeBase.GetSchemaTable(out oTable);
        }

		public override Result SetDataValue(string name, object value)
		{
			Result oSetResult = Result.Success;

			switch (name.ToUpper())
            {
            case "CODE":
                if (value is string)
                {
                    if ((string)value != _fieldCodeBaseData.CODE)
                    {
                        _fieldCodeBaseData.SetDirty(@"CODE");
                        IsValid = false;
                        IsLoaded = false;

                        _fieldCodeBaseData.CODE = (string)value;
                        this.NotifyParent();
                        InternalOnPropertyChanged(@"CODE", _fieldCodeBaseData.CODE);
                    }

                    if (IsEmptyValue(value))
                    {
                        _fieldCodeBaseData.SetNull(@"CODE");
                    }
                    else
                    {
                        _fieldCodeBaseData.SetNotNull(@"CODE");
                    }
                }
                else
                {
                    oSetResult = new Result(
                        msgDataTypeException,
                        ResultSeverity.Error,
                        LoadLocalString(
                            "Component_ErrorInvalidValue",
                            name,
							"System.String",
                            Convert.ToString(value))
                        );
                }
                break;
            default:
                oSetResult = base.SetDataValue(name, value);
                break;
            }
			return oSetResult;
		}

        public override void SetDefaultValues() {
            _fieldCodeBaseData.ADDBY = NullDefault.StringDefault;
            _fieldCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _fieldCodeBaseData.CODE = NullDefault.StringDefault;
            _fieldCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _fieldCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _fieldCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _fieldCodeBaseData.MODBY = NullDefault.StringDefault;
            _fieldCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        #endregion public 

        #region protected

        #endregion protected

        #region internal

        #endregion internal

        #region private

        #endregion private

        #endregion methods

    }
}
