namespace Welririx.MeterManagement.Water
{
    using Welririx.Core;
    using Welririx.Core.Data;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UsageEstimateGroupBase : Welririx.Core.ComponentCode, IUsageEstimateGroupBase
    {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        
        private static object m_SchemaTableSync = new object();
        
        private UsageEstimateGroupBase.UsageEstimateGroupBaseData _usageEstimateGroupBaseData = new UsageEstimateGroupBase.UsageEstimateGroupBaseData();
        
        public UsageEstimateGroupBase()
        {
            base.Init(("USAGEESTIMATEGROUP"), "UsageEstimateGroup"
                        , "CODE"
                        , "DESCRIPT"
                        , "EFFDATE"
                        , "EXPDATE");
            this._componentCodeData = this._usageEstimateGroupBaseData;
            this.SetDefaultValues();
        }
        
        public UsageEstimateGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            base.Init(("USAGEESTIMATEGROUP"), "UsageEstimateGroup"
                        , "CODE"
                        , "DESCRIPT"
                        , "EFFDATE"
                        , "EXPDATE");
            this._componentCodeData = this._usageEstimateGroupBaseData;
            this.SetDefaultValues();
        }
        
        public override bool IsEffective
        {
            get
            {
                if (((this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            && (this.ExpireDate.Date < System.DateTime.Now.Date)))
                {
                    return false;
                }
                if ((this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault))
                {
                    return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
                }
                return true;
            }
        }
        
        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.LiveOnClient)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return this._usageEstimateGroupBaseData;
            }
        }
        
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result withResult1 = Welririx.Core.Result.Success;
            withResult1 = base.CheckAllRequired();
            return withResult1;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result withResult2 = Welririx.Core.Result.Success;
            withResult2 = base.CheckChildrenInDatabase();
            return withResult2;
        }
        
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.ADDDTTM;
                    break;
                case "CODE":
                    value = this._usageEstimateGroupBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageEstimateGroupBaseData.MODDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            return oResult;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null))
            {
                lock (m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "USAGEESTIMATEGROUP";
                        oTable.Owner = "MeterManagement_Water";
                        oTable.CommonID = "UsageEstimateGroup";
                        oTable.ProductFamily = "MeterManagement.Water";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.MeterManagement.Water.UsageEstimateGroup";
                        oTable.TableType = ((Welririx.Core.Data.TableType)((((Welririx.Core.Data.TableType.Recurring 
                                        | Welririx.Core.Data.TableType.ValueAdd) 
                                        | Welririx.Core.Data.TableType.LOV) 
                                        | Welririx.Core.Data.TableType.Standard)));
                        Welririx.Core.Data.SchemaColumn column0;
                        column0 = new Welririx.Core.Data.SchemaColumn();
                        column0.Name = "ADDBY";
                        column0.CommonID = "AddedBy";
                        column0.DataType = "V";
                        column0.ParentObject = oTable;
                        column0.Length = 30;
                        column0.UseSearchOrder = 0;
                        column0.ShowSearchOrder = 0;
                        column0.DefaultValue = "";
                        column0.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column0);
                        Welririx.Core.Data.SchemaColumn column1;
                        column1 = new Welririx.Core.Data.SchemaColumn();
                        column1.Name = "ADDDTTM";
                        column1.CommonID = "AddedDateTime";
                        column1.DataType = "T";
                        column1.ParentObject = oTable;
                        column1.Length = 0;
                        column1.UseSearchOrder = 0;
                        column1.ShowSearchOrder = 0;
                        column1.DefaultValue = "GETDATE()";
                        column1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column1);
                        Welririx.Core.Data.SchemaColumn column2;
                        column2 = new Welririx.Core.Data.SchemaColumn();
                        column2.Name = "CODE";
                        column2.CommonID = "Code";
                        column2.DataType = "V";
                        column2.ParentObject = oTable;
                        column2.Length = 10;
                        column2.UseSearchOrder = 1;
                        column2.ShowSearchOrder = 1;
                        column2.DefaultValue = "";
                        column2.HasCheckConstraint = false;
                        column2.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", column2);
                        Welririx.Core.Data.SchemaColumn column3;
                        column3 = new Welririx.Core.Data.SchemaColumn();
                        column3.Name = "DESCRIPT";
                        column3.CommonID = "Description";
                        column3.DataType = "V";
                        column3.ParentObject = oTable;
                        column3.Length = 300;
                        column3.UseSearchOrder = 2;
                        column3.ShowSearchOrder = 2;
                        column3.DefaultValue = "";
                        column3.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", column3);
                        Welririx.Core.Data.SchemaColumn column4;
                        column4 = new Welririx.Core.Data.SchemaColumn();
                        column4.Name = "EFFDATE";
                        column4.CommonID = "EffectiveDate";
                        column4.DataType = "T";
                        column4.ParentObject = oTable;
                        column4.Length = 0;
                        column4.UseSearchOrder = 0;
                        column4.ShowSearchOrder = 3;
                        column4.DefaultValue = "";
                        column4.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", column4);
                        Welririx.Core.Data.SchemaColumn column5;
                        column5 = new Welririx.Core.Data.SchemaColumn();
                        column5.Name = "EXPDATE";
                        column5.CommonID = "ExpireDate";
                        column5.DataType = "T";
                        column5.ParentObject = oTable;
                        column5.Length = 0;
                        column5.UseSearchOrder = 0;
                        column5.ShowSearchOrder = 4;
                        column5.DefaultValue = "";
                        column5.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", column5);
                        Welririx.Core.Data.SchemaColumn column6;
                        column6 = new Welririx.Core.Data.SchemaColumn();
                        column6.Name = "MODBY";
                        column6.CommonID = "LastModifiedBy";
                        column6.DataType = "V";
                        column6.ParentObject = oTable;
                        column6.Length = 30;
                        column6.UseSearchOrder = 0;
                        column6.ShowSearchOrder = 0;
                        column6.DefaultValue = "";
                        column6.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column6);
                        Welririx.Core.Data.SchemaColumn column7;
                        column7 = new Welririx.Core.Data.SchemaColumn();
                        column7.Name = "MODDTTM";
                        column7.CommonID = "LastModifiedDateTime";
                        column7.DataType = "T";
                        column7.ParentObject = oTable;
                        column7.Length = 0;
                        column7.UseSearchOrder = 0;
                        column7.ShowSearchOrder = 0;
                        column7.DefaultValue = "";
                        column7.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column7);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = UsageEstimateGroupBase.GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._usageEstimateGroupBaseData.ADDBY))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("ADDBY");
                            this._usageEstimateGroupBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._usageEstimateGroupBaseData.ADDBY);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.String",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._usageEstimateGroupBaseData.ADDDTTM))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("ADDDTTM");
                            this._usageEstimateGroupBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._usageEstimateGroupBaseData.ADDDTTM);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.DateTime",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    if ((value is string))
                    {
                        if (((string)(value) != this._usageEstimateGroupBaseData.CODE))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._usageEstimateGroupBaseData.CODE = ((string)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", this._usageEstimateGroupBaseData.CODE);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.String",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPT":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._usageEstimateGroupBaseData.DESCRIPT))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("DESCRIPT");
                            this._usageEstimateGroupBaseData.DESCRIPT = ((string)(value));
                            this.InternalOnPropertyChanged("DESCRIPT", this._usageEstimateGroupBaseData.DESCRIPT);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.String",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._usageEstimateGroupBaseData.EFFDATE))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("EFFDATE");
                            this._usageEstimateGroupBaseData.EFFDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EFFDATE", this._usageEstimateGroupBaseData.EFFDATE);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.DateTime",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._usageEstimateGroupBaseData.EXPDATE))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("EXPDATE");
                            this._usageEstimateGroupBaseData.EXPDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDATE", this._usageEstimateGroupBaseData.EXPDATE);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.DateTime",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._usageEstimateGroupBaseData.MODBY))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("MODBY");
                            this._usageEstimateGroupBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._usageEstimateGroupBaseData.MODBY);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.String",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if ((base.CanAutoLoad(name) == true))
                    {
                        base.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._usageEstimateGroupBaseData.MODDTTM))
                        {
                            this._usageEstimateGroupBaseData.SetDirty("MODDTTM");
                            this._usageEstimateGroupBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._usageEstimateGroupBaseData.MODDTTM);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                        {
                            this._usageEstimateGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._usageEstimateGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.DateTime",
                                                    System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        
        public override void SetDefaultValues()
        {
            this._usageEstimateGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._usageEstimateGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._usageEstimateGroupBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            this._usageEstimateGroupBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            this._usageEstimateGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._usageEstimateGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._usageEstimateGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._usageEstimateGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UsageEstimateGroupBaseData : Welririx.Core.ComponentCode.ComponentCodeData<UsageEstimateGroupBase.UsageEstimateGroupBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
        {
            
            public UsageEstimateGroupBaseData() : 
                    base(8)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CODE":
                        index = 2;
                        break;
                    case "DESCRIPT":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                }
                return index;
            }
            
            protected override void Copy(UsageEstimateGroupBase.UsageEstimateGroupBaseData from, UsageEstimateGroupBase.UsageEstimateGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
            {
                get
                {
                    return this.ADDDTTM;
                }
                set
                {
                    this.ADDDTTM = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
            {
                get
                {
                    return this.ADDBY;
                }
                set
                {
                    this.ADDBY = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
            {
                get
                {
                    return this.MODBY;
                }
                set
                {
                    this.MODBY = value;
                }
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
            {
                get
                {
                    return this.MODDTTM;
                }
                set
                {
                    this.MODDTTM = value;
                }
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
            {
                get
                {
                    return this.EFFDATE;
                }
                set
                {
                    this.EFFDATE = value;
                }
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
            {
                get
                {
                    return this.EXPDATE;
                }
                set
                {
                    this.EXPDATE = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.CODE
            {
                get
                {
                    return this.CODE;
                }
                set
                {
                    this.CODE = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
            {
                get
                {
                    return this.DESCRIPT;
                }
                set
                {
                    this.DESCRIPT = value;
                }
            }
        }
    }
}
