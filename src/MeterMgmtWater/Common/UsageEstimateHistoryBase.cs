using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
    #region Component
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UsageEstimateHistoryBase : Welririx.Core.Business.Component, IUsageEstimateHistoryBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, Welririx.Core.Business.ITransactable, System.IDisposable, Welririx.Core.Business.IStateManager, System.Xml.Serialization.IXmlSerializable
    {
        #region Properties
        #region model Properties
		public virtual Welririx.MeterManagement.Water.IReadingCycle Cycle
		{
			get{
                if (CanAutoLoad("CYCLE")) LoadByKey();
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent comp = null;
				if (this._usageEstimateHistoryBaseData.CYCLE == Welririx.Core.Business.NullDefault.StringDefault)
				{
                    this._usageEstimateHistoryBaseData.CYCLE = " ";
                    this._usageEstimateHistoryBaseData.SetNotNull("CYCLE");
 				}
 			
				result = GetChild("Welririx.MeterManagement.Water.ReadingCycle", "Cycle", ref comp, true);
				if (result[0].Code == 30)
                    ((Welririx.Core.Business.IComponentCode)(IReadingCycle)comp).Code = this._usageEstimateHistoryBaseData.CYCLE;
				else if (comp != null)
                {
                    this._usageEstimateHistoryBaseData.CYCLE = ((Welririx.Core.Business.IComponentCode)(IReadingCycle)comp).Code;
                    InternalOnPropertyChanged("CYCLE", this._usageEstimateHistoryBaseData.CYCLE);
                }
				return (Welririx.MeterManagement.Water.IReadingCycle)comp;
			}
	  		set{
                if (CanAutoLoad("CYCLE")) LoadByKey();
				bool isChanged = false;
                if ((value == null && this._usageEstimateHistoryBaseData.CYCLE != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && this._usageEstimateHistoryBaseData.CYCLE != value.Code))
				{
                    this._usageEstimateHistoryBaseData.SetDirty("CYCLE");
					isChanged = true;
				}
				if (value == null || value.Code == "")
				{
	                RemoveChild("Welririx.MeterManagement.Water.ReadingCycle", "Cycle");
                    this._usageEstimateHistoryBaseData.CYCLE = " ";
				}
				else
				{
                    SetChild("Welririx.MeterManagement.Water.ReadingCycle", "Cycle", value);
                    this._usageEstimateHistoryBaseData.CYCLE = value.Code;
				}
                this._usageEstimateHistoryBaseData.SetNotNull("CYCLE");
                if (isChanged) InternalOnPropertyChanged("CYCLE", this._usageEstimateHistoryBaseData.CYCLE);
			}
		}
		public virtual int NumberOfEstimations
		{
			get{
                if (CanAutoLoad("NUMEST")) LoadByKey();
				return this._usageEstimateHistoryBaseData.NUMEST;
			}
	  		set{
                if (CanAutoLoad("NUMEST")) LoadByKey();
				bool isChanged = false;
                if (this._usageEstimateHistoryBaseData.NUMEST != value)
				{
                    this._usageEstimateHistoryBaseData.SetDirty("NUMEST");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    this._usageEstimateHistoryBaseData.SetNull("NUMEST");
                    this._usageEstimateHistoryBaseData.NUMEST = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
                    this._usageEstimateHistoryBaseData.SetNotNull("NUMEST");
                    this._usageEstimateHistoryBaseData.NUMEST = value;
				}
                if (isChanged) InternalOnPropertyChanged("NUMEST", this._usageEstimateHistoryBaseData.NUMEST);
			}
		}
		public virtual Welririx.MeterManagement.Water.IRoute Route
		{
			get{
                if (CanAutoLoad("ROUTE")) LoadByKey();
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent comp = null;
				if (this._usageEstimateHistoryBaseData.ROUTE == Welririx.Core.Business.NullDefault.IntDefault)
				{
                    this._usageEstimateHistoryBaseData.ROUTE = 1;
                    this._usageEstimateHistoryBaseData.SetNotNull("ROUTE");
 				}
 			
				result = GetChild("Welririx.MeterManagement.Water.Route", "Route", ref comp, true);
				if (result[0].Code == 30)
                    ((Welririx.MeterManagement.Water.IRouteBase)(IRoute)comp).RouteKey = this._usageEstimateHistoryBaseData.ROUTE;
				else if (comp != null)
                {
                    this._usageEstimateHistoryBaseData.ROUTE = ((Welririx.MeterManagement.Water.IRouteBase)(IRoute)comp).RouteKey;
                    InternalOnPropertyChanged("ROUTE", this._usageEstimateHistoryBaseData.ROUTE);
                }
				return (Welririx.MeterManagement.Water.IRoute)comp;
			}
	  		set{
                if (CanAutoLoad("ROUTE")) LoadByKey();
				bool isChanged = false;
                if ((value == null && this._usageEstimateHistoryBaseData.ROUTE != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._usageEstimateHistoryBaseData.ROUTE != value.RouteKey))
				{
                    this._usageEstimateHistoryBaseData.SetDirty("ROUTE");
					isChanged = true;
				}
				if (value == null || value.RouteKey == 0)
				{
	                RemoveChild("Welririx.MeterManagement.Water.Route", "Route");
                    this._usageEstimateHistoryBaseData.ROUTE = 1;
				}
				else
				{
                    SetChild("Welririx.MeterManagement.Water.Route", "Route", value);
                    this._usageEstimateHistoryBaseData.ROUTE = value.RouteKey;
				}
                this._usageEstimateHistoryBaseData.SetNotNull("ROUTE");
                if (isChanged) InternalOnPropertyChanged("ROUTE", this._usageEstimateHistoryBaseData.ROUTE);
			}
		}
		public virtual Welririx.MeterManagement.Water.IUsageEstimateExceptionCollection UsageEstimateException_History
		{
			get{
				Welririx.Core.Business.IComponent comp = null;
				Welririx.Core.Result result = GetChild("Welririx.MeterManagement.Water.UsageEstimateExceptionCollection", "UsageEstimateException_History", out comp);
				if (result[0].Code == 30)
                    ((Welririx.MeterManagement.Water.IUsageEstimateExceptionCollectionBase)(IUsageEstimateExceptionCollection)comp).UsageEstimateHistory = this._usageEstimateHistoryBaseData.USGESTHISTKEY;
				return (Welririx.MeterManagement.Water.IUsageEstimateExceptionCollection)comp;
			}
		}
		public virtual System.DateTime UsageEstimateHistoryDateTime
		{
			get{
                if (CanAutoLoad("USGESTHISTDTTM")) LoadByKey();
				return this._usageEstimateHistoryBaseData.USGESTHISTDTTM;
			}
	  		set{
                if (CanAutoLoad("USGESTHISTDTTM")) LoadByKey();
				bool isChanged = false;
                if (this._usageEstimateHistoryBaseData.USGESTHISTDTTM != value)
				{
                    this._usageEstimateHistoryBaseData.SetDirty("USGESTHISTDTTM");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    this._usageEstimateHistoryBaseData.SetNull("USGESTHISTDTTM");
                    this._usageEstimateHistoryBaseData.USGESTHISTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
                    this._usageEstimateHistoryBaseData.SetNotNull("USGESTHISTDTTM");
                    this._usageEstimateHistoryBaseData.USGESTHISTDTTM = value;
				}
                if (isChanged) InternalOnPropertyChanged("USGESTHISTDTTM", this._usageEstimateHistoryBaseData.USGESTHISTDTTM);
			}
		}
		public virtual int UsageEstimateHistoryKey
		{
			get{
				return this._usageEstimateHistoryBaseData.USGESTHISTKEY;
			}
	  		set{
                bool isKeyChanged = false;
				bool isChanged = false;
                if (this._usageEstimateHistoryBaseData.USGESTHISTKEY != value)
				{
                    this._usageEstimateHistoryBaseData.SetDirty("USGESTHISTKEY");
					isChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
					isKeyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    this._usageEstimateHistoryBaseData.SetNull("USGESTHISTKEY");
                    this._usageEstimateHistoryBaseData.USGESTHISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
                    this._usageEstimateHistoryBaseData.SetNotNull("USGESTHISTKEY");
                    this._usageEstimateHistoryBaseData.USGESTHISTKEY = value;
				}
                if (isKeyChanged) this.NotifyParent();
                if (isChanged) InternalOnPropertyChanged("USGESTHISTKEY", this._usageEstimateHistoryBaseData.USGESTHISTKEY);
			}
		}
		public virtual string UsageEstimateRuleGroup
		{
			get{
                if (CanAutoLoad("USGESTRULEGRP")) LoadByKey();
				return this._usageEstimateHistoryBaseData.USGESTRULEGRP;
			}
	  		set{
                if (CanAutoLoad("USGESTRULEGRP")) LoadByKey();
				bool isChanged = false;
                if (this._usageEstimateHistoryBaseData.USGESTRULEGRP != value)
				{
                    this._usageEstimateHistoryBaseData.SetDirty("USGESTRULEGRP");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    this._usageEstimateHistoryBaseData.SetNull("USGESTRULEGRP");
                    this._usageEstimateHistoryBaseData.USGESTRULEGRP = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
                    this._usageEstimateHistoryBaseData.SetNotNull("USGESTRULEGRP");
                    this._usageEstimateHistoryBaseData.USGESTRULEGRP = value;
				}
                if (isChanged) InternalOnPropertyChanged("USGESTRULEGRP", this._usageEstimateHistoryBaseData.USGESTRULEGRP);
			}
		}
        #endregion model Properties
        #region base Properties
        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Server)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _usageEstimateHistoryBaseData;
            }
        }
        #endregion base Properties
        #endregion Properties

        #region constructors
        #region Component public constructors
        public UsageEstimateHistoryBase()
        {
			this.m_sTableName = "USGESTHIST";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USGESTHISTKEY"));
            SetDefaultValues();
        }

        public UsageEstimateHistoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
			this.m_sTableName = "USGESTHIST";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USGESTHISTKEY"));
            SetDefaultValues();
        }

        #endregion Component public constructors
        #endregion constructors

        #region Component Methods
        #region Methods
        #region Component Protected Methods
        #region additional Methods
        #endregion additional Methods
        #region model Methods
		public static  Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USGESTHIST_CYCLE1"))
			{
				Welririx.Core.Data.CRelation f = new Welririx.Core.Data.CRelation();
				f.Name = "FK_USGESTHIST_CYCLE";
				f.FromProdFamAndTable = "MeterManagement.Water.USGESTHIST";
				f.FromKey = "CYCLE";
				f.ToProdFamAndTable = "MeterManagement.Water.READINGCYCLE";
				f.ToKey = "CODE";
				f.CommonID = "UsageEstimateHistoryCycle";
				oFKRelationships.Add("FK_USGESTHIST_CYCLE1", f); 
 			}

			if (!oFKRelationships.ContainsKey("FK_USGESTHIST_ROUTE1"))
			{
				Welririx.Core.Data.CRelation f = new Welririx.Core.Data.CRelation();
				f.Name = "FK_USGESTHIST_ROUTE";
				f.FromProdFamAndTable = "MeterManagement.Water.USGESTHIST";
				f.FromKey = "ROUTE";
				f.ToProdFamAndTable = "MeterManagement.Water.ROUTE";
				f.ToKey = "ROUTEKEY";
				f.CommonID = "UsageEstimateHistoryRoute";
				oFKRelationships.Add("FK_USGESTHIST_ROUTE1", f); 
 			}

			return result;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "USGESTHIST";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "UsageEstimateHistory";
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker="Welririx.MeterManagement.Water.UsageEstimateHistory";
						oTable.TableType = Welririx.Core.Data.TableType.BusinessEssential;
						Welririx.Core.Data.SchemaColumn oADDBY = new Welririx.Core.Data.SchemaColumn();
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
						Welririx.Core.Data.SchemaColumn oADDDTTM = new Welririx.Core.Data.SchemaColumn();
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
						Welririx.Core.Data.SchemaColumn oCYCLE = new Welririx.Core.Data.SchemaColumn();
						oCYCLE.Name = "CYCLE";
						oCYCLE.CommonID = "Cycle";
						oCYCLE.DataType = "V";
						oCYCLE.ParentObject = oTable;
						oCYCLE.Length = 10;
						oCYCLE.UseSearchOrder = 0;
						oCYCLE.ShowSearchOrder = 0;
						oCYCLE.DefaultValue = " ";
						oCYCLE.HasCheckConstraint = false;
						oCYCLE.FKey = "MeterManagement.Water.READINGCYCLE";
						oCYCLE.FKeyAsCommonID = "MeterManagement.Water.ReadingCycle";
						oCYCLE.FKeyColName = "CODE";
						oTable.Columns.Add("CYCLE", oCYCLE);
						Welririx.Core.Data.SchemaColumn oMODBY = new Welririx.Core.Data.SchemaColumn();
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
						Welririx.Core.Data.SchemaColumn oMODDTTM = new Welririx.Core.Data.SchemaColumn();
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
						Welririx.Core.Data.SchemaColumn oNUMEST = new Welririx.Core.Data.SchemaColumn();
						oNUMEST.Name = "NUMEST";
						oNUMEST.CommonID = "NumberOfEstimations";
						oNUMEST.DataType = "I";
						oNUMEST.ParentObject = oTable;
						oNUMEST.Length = 0;
						oNUMEST.UseSearchOrder = 0;
						oNUMEST.ShowSearchOrder = 0;
						oNUMEST.DefaultValue = "0";
						oNUMEST.HasCheckConstraint = false;
						oTable.Columns.Add("NUMEST", oNUMEST);
						Welririx.Core.Data.SchemaColumn oROUTE = new Welririx.Core.Data.SchemaColumn();
						oROUTE.Name = "ROUTE";
						oROUTE.CommonID = "Route";
						oROUTE.DataType = "I";
						oROUTE.ParentObject = oTable;
						oROUTE.Length = 0;
						oROUTE.UseSearchOrder = 0;
						oROUTE.ShowSearchOrder = 0;
						oROUTE.DefaultValue = "1";
						oROUTE.HasCheckConstraint = false;
						oROUTE.FKey = "MeterManagement.Water.ROUTE";
						oROUTE.FKeyAsCommonID = "MeterManagement.Water.Route";
						oROUTE.FKeyColName = "ROUTEKEY";
						oTable.Columns.Add("ROUTE", oROUTE);
						Welririx.Core.Data.SchemaColumn oUSGESTHISTDTTM = new Welririx.Core.Data.SchemaColumn();
						oUSGESTHISTDTTM.Name = "USGESTHISTDTTM";
						oUSGESTHISTDTTM.CommonID = "UsageEstimateHistoryDateTime";
						oUSGESTHISTDTTM.DataType = "T";
						oUSGESTHISTDTTM.ParentObject = oTable;
						oUSGESTHISTDTTM.Length = 0;
						oUSGESTHISTDTTM.UseSearchOrder = 0;
						oUSGESTHISTDTTM.ShowSearchOrder = 0;
						oUSGESTHISTDTTM.DefaultValue = "";
						oUSGESTHISTDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("USGESTHISTDTTM", oUSGESTHISTDTTM);
						Welririx.Core.Data.SchemaColumn oUSGESTHISTKEY = new Welririx.Core.Data.SchemaColumn();
						oUSGESTHISTKEY.Name = "USGESTHISTKEY";
						oUSGESTHISTKEY.CommonID = "UsageEstimateHistoryKey";
						oUSGESTHISTKEY.DataType = "I";
						oUSGESTHISTKEY.ParentObject = oTable;
						oUSGESTHISTKEY.Length = 0;
						oUSGESTHISTKEY.UseSearchOrder = 0;
						oUSGESTHISTKEY.ShowSearchOrder = 0;
						oUSGESTHISTKEY.DefaultValue = "";
						oUSGESTHISTKEY.HasCheckConstraint = false;
						oUSGESTHISTKEY.Key = "PRIMARY";
						oUSGESTHISTKEY.RefTable = "ZEQ_USGESTHIST";
						oTable.PrimaryKeyColl.Add("USGESTHISTKEY");
						oTable.Columns.Add("USGESTHISTKEY", oUSGESTHISTKEY);
						Welririx.Core.Data.SchemaColumn oUSGESTRULEGRP = new Welririx.Core.Data.SchemaColumn();
						oUSGESTRULEGRP.Name = "USGESTRULEGRP";
						oUSGESTRULEGRP.CommonID = "UsageEstimateRuleGroup";
						oUSGESTRULEGRP.DataType = "V";
						oUSGESTRULEGRP.ParentObject = oTable;
						oUSGESTRULEGRP.Length = 12;
						oUSGESTRULEGRP.UseSearchOrder = 0;
						oUSGESTRULEGRP.ShowSearchOrder = 0;
						oUSGESTRULEGRP.DefaultValue = "";
						oUSGESTRULEGRP.HasCheckConstraint = false;
						oTable.Columns.Add("USGESTRULEGRP", oUSGESTRULEGRP);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("UsageEstimateException_History") == 0){return "MeterManagement.Water.UsageEstimateException";}
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable=null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#endregion model Methods

        #region base Methods
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result temp = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Cycle != null)
            {
                temp = ((Welririx.Core.Business.IComponent)this.Cycle).CheckInDatabase();
                if (!temp.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(7456000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Cycle")));
                    result = result.Add(temp);
                }
                else if (IsDirty("CYCLE") && !this.Cycle.IsEffective && this.Cycle.IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Cycle")));
                }
                else
                {
                     this.Cycle = this.Cycle;
                }
            }
            if (this.Route != null)
            {
                temp = ((Welririx.Core.Business.IComponent)this.Route).CheckInDatabase();
                if (!temp.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(7456001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Route")));
                    result = result.Add(temp);
                }
                else if (IsDirty("ROUTE") && !this.Route.IsEffective && this.Route.IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Route")));
                }
                else
                {
                     this.Route = this.Route;
                }
            }
            return result;
        }
        #endregion base Methods
        #endregion Protected Methods

        #region Public Methods
        #region get Methods
        public override object GetDataValue(string name)
		{
			object objToReturn = null;
			switch (name.ToUpper())
			{
				#region properties
				case "ADDBY":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.ADDBY;
					break;
				case "ADDDTTM":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.ADDDTTM;
					break;
				case "CYCLE":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.CYCLE;
					break;
				case "MODBY":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.MODBY;
					break;
				case "MODDTTM":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.MODDTTM;
					break;
				case "NUMEST":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.NUMEST;
					break;
				case "ROUTE":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.ROUTE;
					break;
				case "USGESTHISTDTTM":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.USGESTHISTDTTM;
					break;
				case "USGESTHISTKEY":
					objToReturn = this._usageEstimateHistoryBaseData.USGESTHISTKEY;
					break;
				case "USGESTRULEGRP":
				    if (CanAutoLoad(name)) LoadByKey();
					objToReturn = this._usageEstimateHistoryBaseData.USGESTRULEGRP;
					break;
				#endregion
				default:
					objToReturn = base.GetDataValue(name);
					break;
			}
			return objToReturn;
		}
        #endregion get Methods
        #region set Methods
        public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				#region properties
				case "ADDBY":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is string)
				    {
						if ((string)value != this._usageEstimateHistoryBaseData.ADDBY)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("ADDBY");
        					this._usageEstimateHistoryBaseData.ADDBY = (string)value;
					        InternalOnPropertyChanged("ADDBY", this._usageEstimateHistoryBaseData.ADDBY);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("ADDBY");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("ADDBY");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is System.DateTime)
				    {
						if ((System.DateTime)value != this._usageEstimateHistoryBaseData.ADDDTTM)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("ADDDTTM");
        					this._usageEstimateHistoryBaseData.ADDDTTM = (System.DateTime)value;
					        InternalOnPropertyChanged("ADDDTTM", this._usageEstimateHistoryBaseData.ADDDTTM);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("ADDDTTM");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("ADDDTTM");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "CYCLE":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is string)
				    {
						if ((string)value != this._usageEstimateHistoryBaseData.CYCLE)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("CYCLE");
        					this._usageEstimateHistoryBaseData.CYCLE = (string)value;
					        InternalOnPropertyChanged("CYCLE", this._usageEstimateHistoryBaseData.CYCLE);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("CYCLE");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("CYCLE");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is string)
				    {
						if ((string)value != this._usageEstimateHistoryBaseData.MODBY)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("MODBY");
        					this._usageEstimateHistoryBaseData.MODBY = (string)value;
					        InternalOnPropertyChanged("MODBY", this._usageEstimateHistoryBaseData.MODBY);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("MODBY");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("MODBY");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is System.DateTime)
				    {
						if ((System.DateTime)value != this._usageEstimateHistoryBaseData.MODDTTM)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("MODDTTM");
        					this._usageEstimateHistoryBaseData.MODDTTM = (System.DateTime)value;
					        InternalOnPropertyChanged("MODDTTM", this._usageEstimateHistoryBaseData.MODDTTM);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("MODDTTM");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("MODDTTM");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "NUMEST":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is int)
				    {
						if ((int)value != this._usageEstimateHistoryBaseData.NUMEST)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("NUMEST");
        					this._usageEstimateHistoryBaseData.NUMEST = (int)value;
					        InternalOnPropertyChanged("NUMEST", this._usageEstimateHistoryBaseData.NUMEST);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("NUMEST");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("NUMEST");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "ROUTE":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is int)
				    {
						if ((int)value != this._usageEstimateHistoryBaseData.ROUTE)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("ROUTE");
        					this._usageEstimateHistoryBaseData.ROUTE = (int)value;
					        InternalOnPropertyChanged("ROUTE", this._usageEstimateHistoryBaseData.ROUTE);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("ROUTE");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("ROUTE");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "USGESTHISTDTTM":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is System.DateTime)
				    {
						if ((System.DateTime)value != this._usageEstimateHistoryBaseData.USGESTHISTDTTM)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("USGESTHISTDTTM");
        					this._usageEstimateHistoryBaseData.USGESTHISTDTTM = (System.DateTime)value;
					        InternalOnPropertyChanged("USGESTHISTDTTM", this._usageEstimateHistoryBaseData.USGESTHISTDTTM);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("USGESTHISTDTTM");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("USGESTHISTDTTM");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "USGESTHISTKEY":
				    if(value is int)
				    {
						if ((int)value != this._usageEstimateHistoryBaseData.USGESTHISTKEY)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("USGESTHISTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
        					this._usageEstimateHistoryBaseData.USGESTHISTKEY = (int)value;
                            NotifyParent();
					        InternalOnPropertyChanged("USGESTHISTKEY", this._usageEstimateHistoryBaseData.USGESTHISTKEY);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("USGESTHISTKEY");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("USGESTHISTKEY");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "USGESTRULEGRP":
				    if (CanAutoLoad(name)) LoadByKey();
				    if(value is string)
				    {
						if ((string)value != this._usageEstimateHistoryBaseData.USGESTRULEGRP)
						{
						    this._usageEstimateHistoryBaseData.SetDirty("USGESTRULEGRP");
        					this._usageEstimateHistoryBaseData.USGESTRULEGRP = (string)value;
					        InternalOnPropertyChanged("USGESTRULEGRP", this._usageEstimateHistoryBaseData.USGESTRULEGRP);
						}
					    if (Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    this._usageEstimateHistoryBaseData.SetNull("USGESTRULEGRP");
					    }
                        else
					    {
						    this._usageEstimateHistoryBaseData.SetNotNull("USGESTRULEGRP");
					    }
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.PropagateErrorToUser, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				#endregion
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

        #endregion set Methods
		public override void SetDefaultValues()
		{
			this._usageEstimateHistoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._usageEstimateHistoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._usageEstimateHistoryBaseData.CYCLE = Welririx.Core.Business.NullDefault.StringDefault;
			this._usageEstimateHistoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._usageEstimateHistoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._usageEstimateHistoryBaseData.NUMEST = 0;
			this._usageEstimateHistoryBaseData.ROUTE = Welririx.Core.Business.NullDefault.IntDefault;
			this._usageEstimateHistoryBaseData.USGESTHISTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._usageEstimateHistoryBaseData.USGESTHISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._usageEstimateHistoryBaseData.USGESTRULEGRP = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
		}

        #endregion public Methods
        #endregion Methods
        #endregion Methods

        #region Data
        #region Types
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UsageEstimateHistoryBaseData : Welririx.Core.Business.ComponentData<UsageEstimateHistoryBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string CYCLE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int NUMEST;
			public int ROUTE;
			public System.DateTime USGESTHISTDTTM;
			public int USGESTHISTKEY;
			public string USGESTRULEGRP;

			public UsageEstimateHistoryBaseData() : base(10){}

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
			    {
			        case "ADDBY":
			            iIndex = 0;
			            break;
			        case "ADDDTTM":
			            iIndex = 1;
			            break;
			        case "CYCLE":
			            iIndex = 2;
			            break;
			        case "MODBY":
			            iIndex = 3;
			            break;
			        case "MODDTTM":
			            iIndex = 4;
			            break;
			        case "NUMEST":
			            iIndex = 5;
			            break;
			        case "ROUTE":
			            iIndex = 6;
			            break;
			        case "USGESTHISTDTTM":
			            iIndex = 7;
			            break;
			        case "USGESTHISTKEY":
			            iIndex = 8;
			            break;
			        case "USGESTRULEGRP":
			            iIndex = 9;
			            break;
			    }
			    return iIndex;
            }

			protected override void Copy(UsageEstimateHistoryBaseData from, UsageEstimateHistoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CYCLE = from.CYCLE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NUMEST = from.NUMEST;
				to.ROUTE = from.ROUTE;
				to.USGESTHISTDTTM = from.USGESTHISTDTTM;
				to.USGESTHISTKEY = from.USGESTHISTKEY;
				to.USGESTRULEGRP = from.USGESTRULEGRP;
			}
		}
        #endregion Types
        #region Fields
        private UsageEstimateHistoryBaseData _usageEstimateHistoryBaseData = new UsageEstimateHistoryBaseData();
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        #endregion Fields
        #endregion Data
    }
	#endregion Component
}
