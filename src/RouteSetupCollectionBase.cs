using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;


namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// <para> This component represents a collection of RouteSetup objects.
    /// This class is generated using the ComponentCollection component class. </para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class RouteSetupCollectionBase : ComponentCollection, IRouteSetupCollectionBase
    {
        #region Member Variables

        private RouteSetupBase.RouteSetupBaseData _routeSetupBaseData = new RouteSetupBase.RouteSetupBaseData();

        #endregion

        #region Constructors

        /// <summary>
        /// <para> This constructor creates RouteSetupCollection object instance with defaults. </para>
        /// </summary>
        public RouteSetupCollectionBase() : 
                base()
        {
            m_sTableName = "ROUTESETUP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ROUTESETUPKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// <para> This constructor initializes the component collection using SerializationInfo and
        /// StreamingContext objects. </para>
        /// </summary>
        /// <param name = "info"></param>
        /// <param name = "context"></param>
        public RouteSetupCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "ROUTESETUP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ROUTESETUPKEY"));
            SetDefaultValues();
        }
        #endregion

        #region Child
        /// <summary>
        /// <para> This property gets the ChildMoniker for the RouteSetup component. </para>
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.MeterManagement.Water.RouteSetup";
            }
        }

        #endregion Child

        #region Data Properties

        /// <summary>
        /// <para> This property gets and sets the Key property for the RouteSetup
        /// object. </para>
        /// </summary>
        public virtual int RouteSetupKey
        {
            get
            {
                return _routeSetupBaseData.ROUTESETUPKEY;
            }
            set
            {
                bool notifyParent = false;
                bool notifyPropertyChanged = false;

                if ((_routeSetupBaseData.ROUTESETUPKEY != value))
                {
                    _routeSetupBaseData.SetDirty("ROUTESETUPKEY");
                    notifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _routeSetupBaseData.SetNull("ROUTESETUPKEY");
                    _routeSetupBaseData.ROUTESETUPKEY = Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _routeSetupBaseData.SetNotNull("ROUTESETUPKEY");
                    _routeSetupBaseData.ROUTESETUPKEY = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (notifyPropertyChanged)
                {
                    this.InternalOnPropertyChanged("ROUTESETUPKEY", _routeSetupBaseData.ROUTESETUPKEY);
                }
            }
        }

        /// <summary>
        /// <para> This property returns the license from the license file related to the component. </para>
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.System)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._routeSetupBaseData;
            }
        }
        #endregion Data Properties

        #region Getters and Setters

        public override object GetDataValue(string name)
        {
            object returnValue = null;

            string up = name.ToUpper();
            switch (up)
            {
                case "ROUTESETUPKEY":
                    returnValue = _routeSetupBaseData.ROUTESETUPKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// This method returns the datatypes to use for all of the columns in RouteSetup.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return MeterManagement.Water.RouteSetupBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method returns the datatypes to use for all of the columns in RouteSetup.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return MeterManagement.Water.RouteSetupBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method is used to set data values that reside in a RouteSetup.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result returnValue = Welririx.Core.Result.Success;
            string up = name.ToUpper();
            switch (up)
            {
                case "ROUTESETUPKEY":
                    if ((value is int))
                    {
                        if (((int)value != _routeSetupBaseData.ROUTESETUPKEY))
                        {
                            _routeSetupBaseData.SetDirty("ROUTESETUPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _routeSetupBaseData.ROUTESETUPKEY = ((int)(value));
                            NotifyParent();
                            this.InternalOnPropertyChanged("ROUTESETUPKEY", 
                                                 _routeSetupBaseData.ROUTESETUPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _routeSetupBaseData.SetNull("ROUTESETUPKEY");
                        }
                        else
                        {
                            _routeSetupBaseData.SetNotNull("ROUTESETUPKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// This method sets the default value of every variable in RouteSetup.
        /// </summary>
        public override void SetDefaultValues()
        {
            _routeSetupBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
            _routeSetupBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
            _routeSetupBaseData.MODBY = Core.Business.NullDefault.StringDefault;
            _routeSetupBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
            _routeSetupBaseData.ROUTESETUPKEY = Core.Business.NullDefault.IntDefault;
            _routeSetupBaseData.SEQNOINTERVAL = Core.Business.NullDefault.IntDefault;
            _routeSetupBaseData.STARTSEQNO = Core.Business.NullDefault.IntDefault;
            _routeSetupBaseData.UPDSEQNOOPT = Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion Getters and Setters
    }
}
