namespace Welririx.MeterManagement.Water {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UsageEstimateRuleBase : Welririx.Core.Business.Component , IUsageEstimateRuleBase {
        protected static SchemaTable m_SchemaTable = null;

        /// Create a data holder object for data properties of this Component class.
        private UsageEstimateRuleBaseData _usageEstimateRuleBaseData = new UsageEstimateRuleBaseData();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UsageEstimateRuleBaseData : ComponentData<UsageEstimateRuleBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int CALCORDER;
            public string COMMENTS;
            public int CONDITIONFORMULAKEY;
            public string DESCRIPTION;
            public string EXCEPTIONDESC;
            public string EXCEPTIONFLAG;
            public int HIGHCONDITIONFORMULAKEY;
            public int HIGHUSGESTFORMULAKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int USGESTFORMULAKEY;
            public int USGESTRULEGROUPKEY;
            public string USGESTRULEID;
            public int USGESTRULEKEY;

            public UsageEstimateRuleBaseData () : base(16) {
            }
            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY": index = 0;
    break;
                    case "ADDDTTM": index = 1;
    break;
                    case "CALCORDER": index = 2;
    break;
                    case "COMMENTS": index = 3;
    break;
                    case "CONDITIONFORMULAKEY": index = 4;
    break;
                    case "DESCRIPTION": index = 5;
    break;
                    case "EXCEPTIONDESC": index = 6;
    break;
                    case "EXCEPTIONFLAG": index = 7;
    break;
                    case "HIGHCONDITIONFORMULAKEY": index = 8;
    break;
                    case "HIGHUSGESTFORMULAKEY": index = 9;
    break;
                    case "MODBY": index = 10;
    break;
                    case "MODDTTM": index = 11;
    break;
                    case "USGESTFORMULAKEY": index = 12;
    break;
                    case "USGESTRULEGROUPKEY": index = 13;
    break;
                    case "USGESTRULEID": index = 14;
    break;
                    case "USGESTRULEKEY": index = 15;
    break;
                }
                return index;
            }
            protected override void Copy(UsageEstimateRuleBaseData from, UsageEstimateRuleBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CALCORDER = from.CALCORDER;
                to.COMMENTS = from.COMMENTS;
                to.CONDITIONFORMULAKEY = from.CONDITIONFORMULAKEY;
                to.DESCRIPTION = from.DESCRIPTION;
                to.EXCEPTIONDESC = from.EXCEPTIONDESC;
                to.EXCEPTIONFLAG = from.EXCEPTIONFLAG;
                to.HIGHCONDITIONFORMULAKEY = from.HIGHCONDITIONFORMULAKEY;
                to.HIGHUSGESTFORMULAKEY = from.HIGHUSGESTFORMULAKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.USGESTFORMULAKEY = from.USGESTFORMULAKEY;
                to.USGESTRULEGROUPKEY = from.USGESTRULEGROUPKEY;
                to.USGESTRULEID = from.USGESTRULEID;
                to.USGESTRULEKEY = from.USGESTRULEKEY;
            }
        }

        /// Constructor that creates a default Component.
        public UsageEstimateRuleBase() : base() {
            m_sTableName = "USGESTRULE";
            KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEKEY"));
            ParentLinkages.Add(new DBParentLinkage("USGESTRULEGROUPKEY","USGESTRULEGRPKEY","USGESTRULEGRP"));
            SetDefaultValues();
        }

        /// Constructor for deserializing an instance of UsageEstimateRuleBase
        /// with the specified <see cref="SerializationInfo"/> and <see cref="StreamingContext"/>.
        /// Mainly invoked by .NET runtime when this object needs
        /// to be deserialized.
        /// <param name="info">A <see cref="SerializationInfo"/> object representing
        /// the information of this object being serialized.</param>
        /// <param name="context">A <see cref="StreamingContext"/> representing
        /// the information about this deserialization operation.</param>
        public UsageEstimateRuleBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "USGESTRULE";
            KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEKEY"));
            ParentLinkages.Add(new DBParentLinkage("USGESTRULEGROUPKEY","USGESTRULEGRPKEY","USGESTRULEGRP"));
            SetDefaultValues();
        }
        public virtual int CalculationOrder {
            get {
                if (CanAutoLoad("CALCORDER")) {
                    LoadByKey();
                }
                return _usageEstimateRuleBaseData.CALCORDER;
            }
            set {
                if ( CanAutoLoad("CALCORDER")) {
                    LoadByKey();
                }
                bool isChanged = false;
                if (_usageEstimateRuleBaseData.CALCORDER != value) {
                    _usageEstimateRuleBaseData.SetDirty("CALCORDER");
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("CALCORDER");
                    _usageEstimateRuleBaseData.CALCORDER = NullDefault.IntDefault;
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("CALCORDER");
                    _usageEstimateRuleBaseData.CALCORDER = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("CALCORDER", _usageEstimateRuleBaseData.CALCORDER);
                }
            }
        }

        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _usageEstimateRuleBaseData.COMMENTS;
            }
            set {
                if ( CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                bool isChanged = false;
                if (_usageEstimateRuleBaseData.COMMENTS != value) {
                    _usageEstimateRuleBaseData.SetDirty("COMMENTS");
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("COMMENTS");
                    _usageEstimateRuleBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("COMMENTS");
                    _usageEstimateRuleBaseData.COMMENTS = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("COMMENTS", _usageEstimateRuleBaseData.COMMENTS);
                }
            }
        }

        /// Gets or sets the related instance. The settability is conditioned by the availability of child properties.
        public virtual IEventHandler ConditionFormula {
            get {
                if (CanAutoLoad("CONDITIONFORMULAKEY")) {
                    LoadByKey();
                }

                Result logResult = null;
                IComponent obj = null;

                if (_usageEstimateRuleBaseData.CONDITIONFORMULAKEY == NullDefault.IntDefault) {
                    _usageEstimateRuleBaseData.CONDITIONFORMULAKEY = 1;
                    _usageEstimateRuleBaseData.SetNotNull("CONDITIONFORMULAKEY");
                }

                logResult = GetChild("Welririx.Core.EventHandler", "ConditionFormula", ref obj, true);
                if (logResult[0].Code == 30) {
                    ((IEventHandler)obj).HandlerKey = _usageEstimateRuleBaseData.CONDITIONFORMULAKEY;
                } else if (obj != null) {
                    _usageEstimateRuleBaseData.CONDITIONFORMULAKEY = ((IEventHandler)obj).HandlerKey;
                    InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleBaseData.CONDITIONFORMULAKEY);
                }

                return (IEventHandler)obj;
            }
            set {
                if ( CanAutoLoad("CONDITIONFORMULAKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _usageEstimateRuleBaseData.CONDITIONFORMULAKEY != NullDefault.IntDefault) || (value != null && _usageEstimateRuleBaseData.CONDITIONFORMULAKEY != value.HandlerKey)) {
                    _usageEstimateRuleBaseData.SetDirty("CONDITIONFORMULAKEY");
                    isChanged = true;
                }

                if (value == null || value.HandlerKey == 0) {
                    RemoveChild( "Welririx.Core.EventHandler", "ConditionFormula");
                    _usageEstimateRuleBaseData.CONDITIONFORMULAKEY = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "ConditionFormula", value);
                    _usageEstimateRuleBaseData.CONDITIONFORMULAKEY = value.HandlerKey;
                }

                _usageEstimateRuleBaseData.SetNotNull("CONDITIONFORMULAKEY");

                if (isChanged) {
                    InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleBaseData.CONDITIONFORMULAKEY);
                }
            }
        }

        public virtual string Description {
            get {
                if (CanAutoLoad("DESCRIPTION")) {
                    LoadByKey();
                }
                return _usageEstimateRuleBaseData.DESCRIPTION;
            }
            set {
                if ( CanAutoLoad("DESCRIPTION")) {
                    LoadByKey();
                }
                bool isChanged = false;
                if (_usageEstimateRuleBaseData.DESCRIPTION != value) {
                    _usageEstimateRuleBaseData.SetDirty("DESCRIPTION");
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("DESCRIPTION");
                    _usageEstimateRuleBaseData.DESCRIPTION = NullDefault.StringDefault;
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("DESCRIPTION");
                    _usageEstimateRuleBaseData.DESCRIPTION = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("DESCRIPTION", _usageEstimateRuleBaseData.DESCRIPTION);
                }
            }
        }

        public virtual string ExceptionDescription {
            get {
                if (CanAutoLoad("EXCEPTIONDESC")) {
                    LoadByKey();
                }
                return _usageEstimateRuleBaseData.EXCEPTIONDESC;
            }
            set {
                if ( CanAutoLoad("EXCEPTIONDESC")) {
                    LoadByKey();
                }
                bool isChanged = false;
                if (_usageEstimateRuleBaseData.EXCEPTIONDESC != value) {
                    _usageEstimateRuleBaseData.SetDirty("EXCEPTIONDESC");
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("EXCEPTIONDESC");
                    _usageEstimateRuleBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("EXCEPTIONDESC");
                    _usageEstimateRuleBaseData.EXCEPTIONDESC = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("EXCEPTIONDESC", _usageEstimateRuleBaseData.EXCEPTIONDESC);
                }
            }
        }

        /// Gets or sets the related instance. The settability is conditioned by the availability of child properties.
        public virtual IEventHandler HighConditionFormula {
            get {
                if (CanAutoLoad("HIGHCONDITIONFORMULAKEY")) {
                    LoadByKey();
                }

                Result logResult = null;
                IComponent obj = null;

                if (_usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY == NullDefault.IntDefault) {
                    _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = 1;
                    _usageEstimateRuleBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");
                }

                logResult = GetChild("Welririx.Core.EventHandler", "HighConditionFormula", ref obj, true);
                if (logResult[0].Code == 30) {
                    ((IEventHandler)obj).HandlerKey = _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY;
                } else if (obj != null) {
                    _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = ((IEventHandler)obj).HandlerKey;
                    InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY);
                }

                return (IEventHandler)obj;
            }
            set {
                if ( CanAutoLoad("HIGHCONDITIONFORMULAKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY != NullDefault.IntDefault) || (value != null && _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY != value.HandlerKey)) {
                    _usageEstimateRuleBaseData.SetDirty("HIGHCONDITIONFORMULAKEY");
                    isChanged = true;
                }

                if (value == null || value.HandlerKey == 0) {
                    RemoveChild( "Welririx.Core.EventHandler", "HighConditionFormula");
                    _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "HighConditionFormula", value);
                    _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = value.HandlerKey;
                }

                _usageEstimateRuleBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");

                if (isChanged) {
                    InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY);
                }
            }
        }

        /// Gets or sets the related instance. The settability is conditioned by the availability of child properties.
        public virtual IEventHandler HighUsageEstimateFormula {
            get {
                if (CanAutoLoad("HIGHUSGESTFORMULAKEY")) {
                    LoadByKey();
                }

                Result logResult = null;
                IComponent obj = null;

                if (_usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY == NullDefault.IntDefault) {
                    _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = 1;
                    _usageEstimateRuleBaseData.SetNotNull("HIGHUSGESTFORMULAKEY");
                }

                logResult = GetChild("Welririx.Core.EventHandler", "HighUsageEstimateFormula", ref obj, true);
                if (logResult[0].Code == 30) {
                    ((IEventHandler)obj).HandlerKey = _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY;
                } else if (obj != null) {
                    _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = ((IEventHandler)obj).HandlerKey;
                    InternalOnPropertyChanged("HIGHUSGESTFORMULAKEY", _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY);
                }

                return (IEventHandler)obj;
            }
            set {
                if ( CanAutoLoad("HIGHUSGESTFORMULAKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY != NullDefault.IntDefault) || (value != null && _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY != value.HandlerKey)) {
                    _usageEstimateRuleBaseData.SetDirty("HIGHUSGESTFORMULAKEY");
                    isChanged = true;
                }

                if (value == null || value.HandlerKey == 0) {
                    RemoveChild( "Welririx.Core.EventHandler", "HighUsageEstimateFormula");
                    _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "HighUsageEstimateFormula", value);
                    _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = value.HandlerKey;
                }

                _usageEstimateRuleBaseData.SetNotNull("HIGHUSGESTFORMULAKEY");

                if (isChanged) {
                    InternalOnPropertyChanged("HIGHUSGESTFORMULAKEY", _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY);
                }
            }
        }

        public virtual bool IsException {
            get {
                if (CanAutoLoad("EXCEPTIONFLAG")) {
                    LoadByKey();
                }
                return _usageEstimateRuleBaseData.EXCEPTIONFLAG == "Y";
            }
            set {
                if ( CanAutoLoad("EXCEPTIONFLAG")) {
                    LoadByKey();
                }
                bool isChanged = false;
                if (_usageEstimateRuleBaseData.EXCEPTIONFLAG != (value ? "Y" : "N")) {
                    _usageEstimateRuleBaseData.SetDirty("EXCEPTIONFLAG");
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("EXCEPTIONFLAG");
                    _usageEstimateRuleBaseData.EXCEPTIONFLAG = "N";
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("EXCEPTIONFLAG");
                    _usageEstimateRuleBaseData.EXCEPTIONFLAG = value ? "Y" : "N";
                }

                if (isChanged) {
                    InternalOnPropertyChanged("EXCEPTIONFLAG", _usageEstimateRuleBaseData.EXCEPTIONFLAG);
                }
            }
        }

        /// Gets or sets the related instance. The settability is conditioned by the availability of child properties.
        public virtual IEventHandler UsageEstimateFormula {
            get {
                if (CanAutoLoad("USGESTFORMULAKEY")) {
                    LoadByKey();
                }

                Result logResult = null;
                IComponent obj = null;

                if (_usageEstimateRuleBaseData.USGESTFORMULAKEY == NullDefault.IntDefault) {
                    _usageEstimateRuleBaseData.USGESTFORMULAKEY = 1;
                    _usageEstimateRuleBaseData.SetNotNull("USGESTFORMULAKEY");
                }

                logResult = GetChild("Welririx.Core.EventHandler", "UsageEstimateFormula", ref obj, true);
                if (logResult[0].Code == 30) {
                    ((IEventHandler)obj).HandlerKey = _usageEstimateRuleBaseData.USGESTFORMULAKEY;
                } else if (obj != null) {
                    _usageEstimateRuleBaseData.USGESTFORMULAKEY = ((IEventHandler)obj).HandlerKey;
                    InternalOnPropertyChanged("USGESTFORMULAKEY", _usageEstimateRuleBaseData.USGESTFORMULAKEY);
                }

                return (IEventHandler)obj;
            }
            set {
                if ( CanAutoLoad("USGESTFORMULAKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _usageEstimateRuleBaseData.USGESTFORMULAKEY != NullDefault.IntDefault) || (value != null && _usageEstimateRuleBaseData.USGESTFORMULAKEY != value.HandlerKey)) {
                    _usageEstimateRuleBaseData.SetDirty("USGESTFORMULAKEY");
                    isChanged = true;
                }

                if (value == null || value.HandlerKey == 0) {
                    RemoveChild( "Welririx.Core.EventHandler", "UsageEstimateFormula");
                    _usageEstimateRuleBaseData.USGESTFORMULAKEY = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "UsageEstimateFormula", value);
                    _usageEstimateRuleBaseData.USGESTFORMULAKEY = value.HandlerKey;
                }

                _usageEstimateRuleBaseData.SetNotNull("USGESTFORMULAKEY");

                if (isChanged) {
                    InternalOnPropertyChanged("USGESTFORMULAKEY", _usageEstimateRuleBaseData.USGESTFORMULAKEY);
                }
            }
        }

        /// Gets or sets the related instance. The settability is conditioned by the availability of child properties.
        public virtual IUsageEstimateRuleGroup UsageEstimateRuleGroup {
            get {
                if (CanAutoLoad("USGESTRULEGROUPKEY")) {
                    LoadByKey();
                }

                Result logResult = null;
                IComponent obj = null;

                if (_usageEstimateRuleBaseData.USGESTRULEGROUPKEY == NullDefault.IntDefault) {
                    _usageEstimateRuleBaseData.USGESTRULEGROUPKEY = 1;
                    _usageEstimateRuleBaseData.SetNotNull("USGESTRULEGROUPKEY");
                }

                logResult = GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "UsageEstimateRuleGroup", ref obj, true);
                if (logResult[0].Code == 30) {
                    ((IUsageEstimateRuleGroup)obj).UsageEstimateRuleGroupKey = _usageEstimateRuleBaseData.USGESTRULEGROUPKEY;
                } else if (obj != null) {
                    _usageEstimateRuleBaseData.USGESTRULEGROUPKEY = ((IUsageEstimateRuleGroup)obj).UsageEstimateRuleGroupKey;
                    InternalOnPropertyChanged("USGESTRULEGROUPKEY", _usageEstimateRuleBaseData.USGESTRULEGROUPKEY);
                }

                return (IUsageEstimateRuleGroup)obj;
            }
            set {
                if ( CanAutoLoad("USGESTRULEGROUPKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _usageEstimateRuleBaseData.USGESTRULEGROUPKEY != NullDefault.IntDefault) || (value != null && _usageEstimateRuleBaseData.USGESTRULEGROUPKEY != value.UsageEstimateRuleGroupKey)) {
                    _usageEstimateRuleBaseData.SetDirty("USGESTRULEGROUPKEY");
                    isChanged = true;
                }

                if (value == null || value.UsageEstimateRuleGroupKey == 0) {
                    RemoveChild( "Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "UsageEstimateRuleGroup");
                    _usageEstimateRuleBaseData.USGESTRULEGROUPKEY = 1;
                } else {
                    SetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "UsageEstimateRuleGroup", value);
                    _usageEstimateRuleBaseData.USGESTRULEGROUPKEY = value.UsageEstimateRuleGroupKey;
                }

                _usageEstimateRuleBaseData.SetNotNull("USGESTRULEGROUPKEY");

                if (isChanged) {
                    InternalOnPropertyChanged("USGESTRULEGROUPKEY", _usageEstimateRuleBaseData.USGESTRULEGROUPKEY);
                }
            }
        }

        public virtual string UsageEstimateRuleID {
            get {
                if (CanAutoLoad("USGESTRULEID")) {
                    LoadByKey();
                }
                return _usageEstimateRuleBaseData.USGESTRULEID;
            }
            set {
                if ( CanAutoLoad("USGESTRULEID")) {
                    LoadByKey();
                }
                bool isChanged = false;
                if (_usageEstimateRuleBaseData.USGESTRULEID != value) {
                    _usageEstimateRuleBaseData.SetDirty("USGESTRULEID");
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("USGESTRULEID");
                    _usageEstimateRuleBaseData.USGESTRULEID = NullDefault.StringDefault;
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("USGESTRULEID");
                    _usageEstimateRuleBaseData.USGESTRULEID = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("USGESTRULEID", _usageEstimateRuleBaseData.USGESTRULEID);
                }
            }
        }

        public virtual int UsageEstimateRuleKey {
            get {
                return _usageEstimateRuleBaseData.USGESTRULEKEY;
            }
            set {
                bool isChanged = false;
                bool resetValues = false;

                if (_usageEstimateRuleBaseData.USGESTRULEKEY != value) {
                    _usageEstimateRuleBaseData.SetDirty("USGESTRULEKEY");
                    resetValues = true;
                    IsValid = false;
                    IsLoaded = false;
                    isChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _usageEstimateRuleBaseData.SetNull("USGESTRULEKEY");
                    _usageEstimateRuleBaseData.USGESTRULEKEY = NullDefault.IntDefault;
                }
                else {
                    _usageEstimateRuleBaseData.SetNotNull("USGESTRULEKEY");
                    _usageEstimateRuleBaseData.USGESTRULEKEY = value;
                }

                if (isChanged) {
                    NotifyParent();
                }


                if (resetValues) {
                    InternalOnPropertyChanged("USGESTRULEKEY", _usageEstimateRuleBaseData.USGESTRULEKEY);
                }
            }
        }

        /// Get the License for this Component. Components that have no License will be visible.
        public override string SystemLicense {
            get {
                return "Water Meter Management";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicVisible)]
        /// Get the underlying <see cref="IComponentData"/> that contains all data properties of this Component.
        public override IComponentData UnderlyingDataStore {
            get {
                // expose the data objects to external clients and enforcing visibility rule.
                return _usageEstimateRuleBaseData;
            }
        }

        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            Result LBR_result = Result.Success;
            result = base.CheckAllRequired();

            IsException = IsException;

            if (this.UsageEstimateRuleGroup != null) {
                LBR_result = this.UsageEstimateRuleGroup.CheckRequiredIDs();
            }

            if (this.UsageEstimateRuleGroup.IsNullRec || IsNull("USGESTRULEGROUPKEY") || (!LBR_result.IsSuccess)) {
                result = result.Add(LBR_result);
                result = result.Add(new Result(7452006,ResultSeverity.Fatal,LoadLocalString("Component_ErrorRequired", "UsageEstimateRuleGroup", "UsageEstimateRule")));
            }

            if (IsNull("USGESTRULEID")) {
                result = result.Add(new Result(7452008,ResultSeverity.Fatal,LoadLocalString("Component_ErrorRequired", "UsageEstimateRuleID", "UsageEstimateRule")));
            }

            return result;
        }

        /// Checks that related Components of this instance exist in the database.
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckChildrenInDatabase();

            if (ConditionFormula != null) {
                childResult = ConditionFormula.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(new Result(7452000,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidRecord", "ConditionFormula")));
                    result = result.Add(childResult);
                } else if (IsDirty("CONDITIONFORMULAKEY") && !ConditionFormula.IsEffective && ConditionFormula.IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ConditionFormula")));
                } else {
                    ConditionFormula = ConditionFormula;
                }
            }

            if (HighConditionFormula != null) {
                childResult = HighConditionFormula.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(new Result(7452002,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidRecord", "HighConditionFormula")));
                    result = result.Add(childResult);
                } else if (IsDirty("HIGHCONDITIONFORMULAKEY") && !HighConditionFormula.IsEffective && HighConditionFormula.IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "HighConditionFormula")));
                } else {
                    HighConditionFormula = HighConditionFormula;
                }
            }

            if (HighUsageEstimateFormula != null) {
                childResult = HighUsageEstimateFormula.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(new Result(7452003,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidRecord", "HighUsageEstimateFormula")));
                    result = result.Add(childResult);
                } else if (IsDirty("HIGHUSGESTFORMULAKEY") && !HighUsageEstimateFormula.IsEffective && HighUsageEstimateFormula.IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "HighUsageEstimateFormula")));
                } else {
                    HighUsageEstimateFormula = HighUsageEstimateFormula;
                }
            }

            if (UsageEstimateFormula != null) {
                childResult = UsageEstimateFormula.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(new Result(7452005,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidRecord", "UsageEstimateFormula")));
                    result = result.Add(childResult);
                } else if (IsDirty("USGESTFORMULAKEY") && !UsageEstimateFormula.IsEffective && UsageEstimateFormula.IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "UsageEstimateFormula")));
                } else {
                    UsageEstimateFormula = UsageEstimateFormula;
                }
            }

            if (this.UsageEstimateRuleGroup != null) {
                childResult = this.UsageEstimateRuleGroup.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(new Result(7452007,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidRecord", "UsageEstimateRuleGroup")));
                    result = result.Add(childResult);
                } else if (IsDirty("USGESTRULEGROUPKEY") && !this.UsageEstimateRuleGroup.IsEffective && this.UsageEstimateRuleGroup.IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "UsageEstimateRuleGroup")));
                } else {
                    this.UsageEstimateRuleGroup = this.UsageEstimateRuleGroup;
                }
            }

            return result;
        }
        /// Gets the value of the specified data member of the object associated with this collection
        /// <param name="name">Name property of class Welririx.Core.SchemaProperty</param>
        public override object GetDataValue(string name) {
            object result = null;
            // This code is generated only for the propeties that exist in a table. For calculated result,
            // a manual property is created.
            switch (name.ToUpper()) { 
               case "ADDBY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.ADDBY;
                  break;
               case "ADDDTTM":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.ADDDTTM;
                  break;
               case "CALCORDER":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.CALCORDER;
                  break;
               case "COMMENTS":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.COMMENTS;
                  break;
               case "CONDITIONFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.CONDITIONFORMULAKEY;
                  break;
               case "DESCRIPTION":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.DESCRIPTION;
                  break;
               case "EXCEPTIONDESC":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.EXCEPTIONDESC;
                  break;
               case "EXCEPTIONFLAG":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.EXCEPTIONFLAG;
                  break;
               case "HIGHCONDITIONFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY;
                  break;
               case "HIGHUSGESTFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY;
                  break;
               case "MODBY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.MODBY;
                  break;
               case "MODDTTM":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.MODDTTM;
                  break;
               case "USGESTFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.USGESTFORMULAKEY;
                  break;
               case "USGESTRULEGROUPKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.USGESTRULEGROUPKEY;
                  break;
               case "USGESTRULEID":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  result =  _usageEstimateRuleBaseData.USGESTRULEID;
                  break;
               case "USGESTRULEKEY":
                  result =  _usageEstimateRuleBaseData.USGESTRULEKEY;
                  break;
               default:
                  result = base.GetDataValue(name);
                  break;
            }
            return result;
        }

        /// <summary>
        /// GetFKRelationships: Public method for getting all Foreign Key Relationships of the object. The information provided here will be used by the
        /// Upgrade team to validate the consistency while changing the existing data model.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_USGESTRULE_CONDFRMLA1")) {
                CRelation rel_usgestrule__condfrmla = new CRelation();
                rel_usgestrule__condfrmla.Name = "FK_USGESTRULE_CONDFRMLA";
                rel_usgestrule__condfrmla.FromProdFamAndTable = "MeterManagement.Water.USGESTRULE";
                rel_usgestrule__condfrmla.FromKey = "CONDITIONFORMULAKEY";
                rel_usgestrule__condfrmla.ToProdFamAndTable = "Core.EVENTHANDLER";
                rel_usgestrule__condfrmla.ToKey = "HANDLERKEY";
                rel_usgestrule__condfrmla.CommonID = "UsageEstimateRule_RLCNDFRMLA";
                oFKRelationships.Add("FK_USGESTRULE_CONDFRMLA1", rel_usgestrule__condfrmla);
            }

            if (!oFKRelationships.ContainsKey("FK_USGESTRULE_HIGHCONDFRMLA1")) {
                CRelation rel_usgestrule_highcondfrmla = new CRelation();
                rel_usgestrule_highcondfrmla.Name = "FK_USGESTRULE_HIGHCONDFRMLA";
                rel_usgestrule_highcondfrmla.FromProdFamAndTable = "MeterManagement.Water.USGESTRULE";
                rel_usgestrule_highcondfrmla.FromKey = "HIGHCONDITIONFORMULAKEY";
                rel_usgestrule_highcondfrmla.ToProdFamAndTable = "Core.EVENTHANDLER";
                rel_usgestrule_highcondfrmla.ToKey = "HANDLERKEY";
                rel_usgestrule_highcondfrmla.CommonID = "UsageEstimateRules";
                oFKRelationships.Add("FK_USGESTRULE_HIGHCONDFRMLA1", rel_usgestrule_highcondfrmla);
            }

            if (!oFKRelationships.ContainsKey("FK_USGESTRULE_HIGHUSGESTFRLAKY1")) {
                CRelation rel_usgestrule_highusgestfrlaky = new CRelation();
                rel_usgestrule_highusgestfrlaky.Name = "FK_USGESTRULE_HIGHUSGESTFRLAKY";
                rel_usgestrule_highusgestfrlaky.FromProdFamAndTable = "MeterManagement.Water.USGESTRULE";
                rel_usgestrule_highusgestfrlaky.FromKey = "HIGHUSGESTFORMULAKEY";
                rel_usgestrule_highusgestfrlaky.ToProdFamAndTable = "Core.EVENTHANDLER";
                rel_usgestrule_highusgestfrlaky.ToKey = "HANDLERKEY";
                rel_usgestrule_highusgestfrlaky.CommonID = "UsageEstimateRules";
                oFKRelationships.Add("FK_USGESTRULE_HIGHUSGESTFRLAKY1", rel_usgestrule_highusgestfrlaky);
            }

            if (!oFKRelationships.ContainsKey("FK_USGESTRULE_USGESTFRMLA1")) {
                CRelation rel_usgestrule__usgestfrmla = new CRelation();
                rel_usgestrule__usgestfrmla.Name = "FK_USGESTRULE_USGESTFRMLA";
                rel_usgestrule__usgestfrmla.FromProdFamAndTable = "MeterManagement.Water.USGESTRULE";
                rel_usgestrule__usgestfrmla.FromKey = "USGESTFORMULAKEY";
                rel_usgestrule__usgestfrmla.ToProdFamAndTable = "Core.EVENTHANDLER";
                rel_usgestrule__usgestfrmla.ToKey = "HANDLERKEY";
                rel_usgestrule__usgestfrmla.CommonID = "UsageEstimateRule_USGESTFRMLA";
                oFKRelationships.Add("FK_USGESTRULE_USGESTFRMLA1", rel_usgestrule__usgestfrmla);
            }

            if (!oFKRelationships.ContainsKey("FK_USGESTRULE_RULEGRP1")) {
                CRelation rel_usgestrule__rulegrp = new CRelation();
                rel_usgestrule__rulegrp.Name = "FK_USGESTRULE_RULEGRP";
                rel_usgestrule__rulegrp.FromProdFamAndTable = "MeterManagement.Water.USGESTRULE";
                rel_usgestrule__rulegrp.FromKey = "USGESTRULEGROUPKEY";
                rel_usgestrule__rulegrp.ToProdFamAndTable = "MeterManagement.Water.USGESTRULEGRP";
                rel_usgestrule__rulegrp.ToKey = "USGESTRULEGRPKEY";
                rel_usgestrule__rulegrp.CommonID = "UsageEstimateRule_RLGRP";
                oFKRelationships.Add("FK_USGESTRULE_RULEGRP1", rel_usgestrule__rulegrp);
            }

            return result;
        }
        /// <summary>
        /// GetSchemaTable: Public method for getting all the properties supported by the Component. The information provided here will be used by the
        /// search services and upgrade services.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            oTable = null;
            Result result = Result.Success;
            if (m_SchemaTable == null) {
            lock (m_SchemaTableSync) {
                if (m_SchemaTable == null) {

                    oTable = new SchemaTable();
                    oTable.Name = "USGESTRULE";
                    oTable.Owner="MeterManagement_Water";
                    oTable.CommonID="UsageEstimateRule";
                    oTable.ProductFamily="MeterManagement.Water";
                    oTable.HasNullRec=true;
                    oTable.Moniker="Welririx.MeterManagement.Water.UsageEstimateRule";
                    oTable.TableType=(TableType)84;
                    SchemaColumn col_addby = new SchemaColumn();
                    col_addby.Name = "ADDBY";
                    col_addby.CommonID = "AddedBy";
                    col_addby.DataType = "V";
                    col_addby.ParentObject = oTable;
                    col_addby.Length = 30;
                    col_addby.UseSearchOrder = 0;
                    col_addby.ShowSearchOrder=0;
                    col_addby.DefaultValue="";
                    col_addby.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY",col_addby);
                    SchemaColumn col_adddttm = new SchemaColumn();
                    col_adddttm.Name = "ADDDTTM";
                    col_adddttm.CommonID = "AddedDateTime";
                    col_adddttm.DataType = "T";
                    col_adddttm.ParentObject = oTable;
                    col_adddttm.Length = 0;
                    col_adddttm.UseSearchOrder = 0;
                    col_adddttm.ShowSearchOrder=0;
                    col_adddttm.DefaultValue="GETDATE()";
                    col_adddttm.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM",col_adddttm);
                    SchemaColumn col_calculationorder = new SchemaColumn();
                    col_calculationorder.Name = "CALCORDER";
                    col_calculationorder.CommonID = "CalculationOrder";
                    col_calculationorder.DataType = "I";
                    col_calculationorder.ParentObject = oTable;
                    col_calculationorder.Length = 0;
                    col_calculationorder.UseSearchOrder = 0;
                    col_calculationorder.ShowSearchOrder=0;
                    col_calculationorder.DefaultValue="1";
                    col_calculationorder.HasCheckConstraint = false;
                    oTable.Columns.Add("CALCORDER",col_calculationorder);
                    SchemaColumn col_comments = new SchemaColumn();
                    col_comments.Name = "COMMENTS";
                    col_comments.CommonID = "Comments";
                    col_comments.DataType = "N";
                    col_comments.ParentObject = oTable;
                    col_comments.Length = 0;
                    col_comments.UseSearchOrder = 0;
                    col_comments.ShowSearchOrder=0;
                    col_comments.DefaultValue="";
                    col_comments.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS",col_comments);
                    SchemaColumn col_conditionformulakey = new SchemaColumn();
                    col_conditionformulakey.Name = "CONDITIONFORMULAKEY";
                    col_conditionformulakey.CommonID = "ConditionFormula";
                    col_conditionformulakey.DataType = "I";
                    col_conditionformulakey.ParentObject = oTable;
                    col_conditionformulakey.Length = 0;
                    col_conditionformulakey.UseSearchOrder = 0;
                    col_conditionformulakey.ShowSearchOrder=0;
                    col_conditionformulakey.DefaultValue="1";
                    col_conditionformulakey.HasCheckConstraint = false;
                    col_conditionformulakey.FKey = "Core.EVENTHANDLER";
                    col_conditionformulakey.FKeyAsCommonID = "Core.EventHandler";
                    col_conditionformulakey.FKeyColName = "HANDLERKEY";
                    oTable.Columns.Add("CONDITIONFORMULAKEY",col_conditionformulakey);
                    SchemaColumn col_description = new SchemaColumn();
                    col_description.Name = "DESCRIPTION";
                    col_description.CommonID = "Description";
                    col_description.DataType = "V";
                    col_description.ParentObject = oTable;
                    col_description.Length = 300;
                    col_description.UseSearchOrder = 0;
                    col_description.ShowSearchOrder=0;
                    col_description.DefaultValue="";
                    col_description.HasCheckConstraint = false;
                    oTable.Columns.Add("DESCRIPTION",col_description);
                    SchemaColumn col_exceptiondesc = new SchemaColumn();
                    col_exceptiondesc.Name = "EXCEPTIONDESC";
                    col_exceptiondesc.CommonID = "ExceptionDescription";
                    col_exceptiondesc.DataType = "V";
                    col_exceptiondesc.ParentObject = oTable;
                    col_exceptiondesc.Length = 300;
                    col_exceptiondesc.UseSearchOrder = 0;
                    col_exceptiondesc.ShowSearchOrder=0;
                    col_exceptiondesc.DefaultValue="";
                    col_exceptiondesc.HasCheckConstraint = false;
                    oTable.Columns.Add("EXCEPTIONDESC",col_exceptiondesc);
                    SchemaColumn col_highconditionformulakey = new SchemaColumn();
                    col_highconditionformulakey.Name = "HIGHCONDITIONFORMULAKEY";
                    col_highconditionformulakey.CommonID = "HighConditionFormula";
                    col_highconditionformulakey.DataType = "I";
                    col_highconditionformulakey.ParentObject = oTable;
                    col_highconditionformulakey.Length = 0;
                    col_highconditionformulakey.UseSearchOrder = 0;
                    col_highconditionformulakey.ShowSearchOrder=0;
                    col_highconditionformulakey.DefaultValue="1";
                    col_highconditionformulakey.HasCheckConstraint = false;
                    col_highconditionformulakey.FKey = "Core.EVENTHANDLER";
                    col_highconditionformulakey.FKeyAsCommonID = "Core.EventHandler";
                    col_highconditionformulakey.FKeyColName = "HANDLERKEY";
                    oTable.Columns.Add("HIGHCONDITIONFORMULAKEY",col_highconditionformulakey);
                    SchemaColumn col_highusgestformulakey = new SchemaColumn();
                    col_highusgestformulakey.Name = "HIGHUSGESTFORMULAKEY";
                    col_highusgestformulakey.CommonID = "HighUsageEstimateFormula";
                    col_highusgestformulakey.DataType = "I";
                    col_highusgestformulakey.ParentObject = oTable;
                    col_highusgestformulakey.Length = 0;
                    col_highusgestformulakey.UseSearchOrder = 0;
                    col_highusgestformulakey.ShowSearchOrder=0;
                    col_highusgestformulakey.DefaultValue="1";
                    col_highusgestformulakey.HasCheckConstraint = false;
                    col_highusgestformulakey.FKey = "Core.EVENTHANDLER";
                    col_highusgestformulakey.FKeyAsCommonID = "Core.EventHandler";
                    col_highusgestformulakey.FKeyColName = "HANDLERKEY";
                    oTable.Columns.Add("HIGHUSGESTFORMULAKEY",col_highusgestformulakey);
                    SchemaColumn col_exceptionflag = new SchemaColumn();
                    col_exceptionflag.Name = "EXCEPTIONFLAG";
                    col_exceptionflag.CommonID = "IsException";
                    col_exceptionflag.DataType = "V";
                    col_exceptionflag.ParentObject = oTable;
                    col_exceptionflag.Length = 1;
                    col_exceptionflag.UseSearchOrder = 0;
                    col_exceptionflag.ShowSearchOrder=0;
                    col_exceptionflag.DefaultValue="N";
                    col_exceptionflag.HasCheckConstraint = true;
                    oTable.Columns.Add("EXCEPTIONFLAG",col_exceptionflag);
                    SchemaColumn col_modby = new SchemaColumn();
                    col_modby.Name = "MODBY";
                    col_modby.CommonID = "LastModifiedBy";
                    col_modby.DataType = "V";
                    col_modby.ParentObject = oTable;
                    col_modby.Length = 30;
                    col_modby.UseSearchOrder = 0;
                    col_modby.ShowSearchOrder=0;
                    col_modby.DefaultValue="";
                    col_modby.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY",col_modby);
                    SchemaColumn col_moddttm = new SchemaColumn();
                    col_moddttm.Name = "MODDTTM";
                    col_moddttm.CommonID = "LastModifiedDateTime";
                    col_moddttm.DataType = "T";
                    col_moddttm.ParentObject = oTable;
                    col_moddttm.Length = 0;
                    col_moddttm.UseSearchOrder = 0;
                    col_moddttm.ShowSearchOrder=0;
                    col_moddttm.DefaultValue="";
                    col_moddttm.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM",col_moddttm);
                    SchemaColumn col_usgestformulakey = new SchemaColumn();
                    col_usgestformulakey.Name = "USGESTFORMULAKEY";
                    col_usgestformulakey.CommonID = "UsageEstimateFormula";
                    col_usgestformulakey.DataType = "I";
                    col_usgestformulakey.ParentObject = oTable;
                    col_usgestformulakey.Length = 0;
                    col_usgestformulakey.UseSearchOrder = 0;
                    col_usgestformulakey.ShowSearchOrder=0;
                    col_usgestformulakey.DefaultValue="1";
                    col_usgestformulakey.HasCheckConstraint = false;
                    col_usgestformulakey.FKey = "Core.EVENTHANDLER";
                    col_usgestformulakey.FKeyAsCommonID = "Core.EventHandler";
                    col_usgestformulakey.FKeyColName = "HANDLERKEY";
                    oTable.Columns.Add("USGESTFORMULAKEY",col_usgestformulakey);
                    SchemaColumn col_usgestrulegroupkey = new SchemaColumn();
                    col_usgestrulegroupkey.Name = "USGESTRULEGROUPKEY";
                    col_usgestrulegroupkey.CommonID = "UsageEstimateRuleGroup";
                    col_usgestrulegroupkey.DataType = "I";
                    col_usgestrulegroupkey.ParentObject = oTable;
                    col_usgestrulegroupkey.Length = 0;
                    col_usgestrulegroupkey.UseSearchOrder = 0;
                    col_usgestrulegroupkey.ShowSearchOrder=0;
                    col_usgestrulegroupkey.DefaultValue="1";
                    col_usgestrulegroupkey.HasCheckConstraint = false;
                    col_usgestrulegroupkey.FKey = "MeterManagement.Water.USGESTRULEGRP";
                    col_usgestrulegroupkey.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateRuleGroup";
                    col_usgestrulegroupkey.FKeyColName = "USGESTRULEGRPKEY";
                    oTable.Columns.Add("USGESTRULEGROUPKEY",col_usgestrulegroupkey);
                    SchemaColumn col_usgestruleid = new SchemaColumn();
                    col_usgestruleid.Name = "USGESTRULEID";
                    col_usgestruleid.CommonID = "UsageEstimateRuleID";
                    col_usgestruleid.DataType = "V";
                    col_usgestruleid.ParentObject = oTable;
                    col_usgestruleid.Length = 12;
                    col_usgestruleid.UseSearchOrder = 0;
                    col_usgestruleid.ShowSearchOrder=0;
                    col_usgestruleid.DefaultValue="";
                    col_usgestruleid.HasCheckConstraint = false;
                    oTable.Columns.Add("USGESTRULEID",col_usgestruleid);
                    SchemaColumn col_usgestrulekey = new SchemaColumn();
                    col_usgestrulekey.Name = "USGESTRULEKEY";
                    col_usgestrulekey.CommonID = "UsageEstimateRuleKey";
                    col_usgestrulekey.DataType = "I";
                    col_usgestrulekey.ParentObject = oTable;
                    col_usgestrulekey.Length = 0;
                    col_usgestrulekey.UseSearchOrder = 0;
                    col_usgestrulekey.ShowSearchOrder=0;
                    col_usgestrulekey.DefaultValue="";
                    col_usgestrulekey.HasCheckConstraint = false;
                    col_usgestrulekey.Key = "PRIMARY";
                    col_usgestrulekey.RefTable = "ZEQ_USGESTRULE";
                    oTable.PrimaryKeyColl.Add("USGESTRULEKEY");
                    oTable.Columns.Add("USGESTRULEKEY",col_usgestrulekey);
                    m_SchemaTable = oTable;
                }
            }
            }
            oTable = m_SchemaTable;
            return result;
        }

        /// <summary>
        /// GetTableNameOfChildCollection: Public method for getting the table name linked with a particular child collection.
        /// <param name="sFKCommonID">a string to identify the formal name of a child collection</param>
        /// <returns>the name of the corresponding table</returns>
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            string sExactMappedSchemaName = null;
            return sExactMappedSchemaName;
        }

        /// Get the information of properties supported by the Component.
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            Result result = Result.Success;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        /// Sets the value to the specified data member of the object associated with this collection
        /// <param name="name">Name property of class Welririx.Core.SchemaProperty</param>
        /// <param name="value">Value to be set for the data member</param>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            // This code is generated only for the propeties that exist in a table.
            switch (name.ToUpper()) { 
               case "ADDBY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.ADDBY) {
                         _usageEstimateRuleBaseData.SetDirty("ADDBY");
                         _usageEstimateRuleBaseData.ADDBY = (string)value;
                         InternalOnPropertyChanged("ADDBY", _usageEstimateRuleBaseData.ADDBY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("ADDBY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("ADDBY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "ADDDTTM":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is System.DateTime) {
                     if ((System.DateTime)value != _usageEstimateRuleBaseData.ADDDTTM) {
                         _usageEstimateRuleBaseData.SetDirty("ADDDTTM");
                         _usageEstimateRuleBaseData.ADDDTTM = (System.DateTime)value;
                         InternalOnPropertyChanged("ADDDTTM", _usageEstimateRuleBaseData.ADDDTTM);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("ADDDTTM");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("ADDDTTM");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                  }
                  break;
               case "CALCORDER":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.CALCORDER) {
                         _usageEstimateRuleBaseData.SetDirty("CALCORDER");
                         _usageEstimateRuleBaseData.CALCORDER = (int)value;
                         InternalOnPropertyChanged("CALCORDER", _usageEstimateRuleBaseData.CALCORDER);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("CALCORDER");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("CALCORDER");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               case "COMMENTS":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.COMMENTS) {
                         _usageEstimateRuleBaseData.SetDirty("COMMENTS");
                         _usageEstimateRuleBaseData.COMMENTS = (string)value;
                         InternalOnPropertyChanged("COMMENTS", _usageEstimateRuleBaseData.COMMENTS);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("COMMENTS");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("COMMENTS");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "CONDITIONFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.CONDITIONFORMULAKEY) {
                         _usageEstimateRuleBaseData.SetDirty("CONDITIONFORMULAKEY");
                         _usageEstimateRuleBaseData.CONDITIONFORMULAKEY = (int)value;
                         InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleBaseData.CONDITIONFORMULAKEY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("CONDITIONFORMULAKEY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("CONDITIONFORMULAKEY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               case "DESCRIPTION":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.DESCRIPTION) {
                         _usageEstimateRuleBaseData.SetDirty("DESCRIPTION");
                         _usageEstimateRuleBaseData.DESCRIPTION = (string)value;
                         InternalOnPropertyChanged("DESCRIPTION", _usageEstimateRuleBaseData.DESCRIPTION);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("DESCRIPTION");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("DESCRIPTION");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "EXCEPTIONDESC":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.EXCEPTIONDESC) {
                         _usageEstimateRuleBaseData.SetDirty("EXCEPTIONDESC");
                         _usageEstimateRuleBaseData.EXCEPTIONDESC = (string)value;
                         InternalOnPropertyChanged("EXCEPTIONDESC", _usageEstimateRuleBaseData.EXCEPTIONDESC);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("EXCEPTIONDESC");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("EXCEPTIONDESC");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "EXCEPTIONFLAG":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.EXCEPTIONFLAG) {
                         _usageEstimateRuleBaseData.SetDirty("EXCEPTIONFLAG");
                         _usageEstimateRuleBaseData.EXCEPTIONFLAG = (string)value;
                         InternalOnPropertyChanged("EXCEPTIONFLAG", _usageEstimateRuleBaseData.EXCEPTIONFLAG);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("EXCEPTIONFLAG");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("EXCEPTIONFLAG");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "HIGHCONDITIONFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY) {
                         _usageEstimateRuleBaseData.SetDirty("HIGHCONDITIONFORMULAKEY");
                         _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = (int)value;
                         InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("HIGHCONDITIONFORMULAKEY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               case "HIGHUSGESTFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY) {
                         _usageEstimateRuleBaseData.SetDirty("HIGHUSGESTFORMULAKEY");
                         _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = (int)value;
                         InternalOnPropertyChanged("HIGHUSGESTFORMULAKEY", _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("HIGHUSGESTFORMULAKEY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("HIGHUSGESTFORMULAKEY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               case "MODBY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.MODBY) {
                         _usageEstimateRuleBaseData.SetDirty("MODBY");
                         _usageEstimateRuleBaseData.MODBY = (string)value;
                         InternalOnPropertyChanged("MODBY", _usageEstimateRuleBaseData.MODBY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("MODBY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("MODBY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "MODDTTM":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is System.DateTime) {
                     if ((System.DateTime)value != _usageEstimateRuleBaseData.MODDTTM) {
                         _usageEstimateRuleBaseData.SetDirty("MODDTTM");
                         _usageEstimateRuleBaseData.MODDTTM = (System.DateTime)value;
                         InternalOnPropertyChanged("MODDTTM", _usageEstimateRuleBaseData.MODDTTM);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("MODDTTM");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("MODDTTM");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                  }
                  break;
               case "USGESTFORMULAKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.USGESTFORMULAKEY) {
                         _usageEstimateRuleBaseData.SetDirty("USGESTFORMULAKEY");
                         _usageEstimateRuleBaseData.USGESTFORMULAKEY = (int)value;
                         InternalOnPropertyChanged("USGESTFORMULAKEY", _usageEstimateRuleBaseData.USGESTFORMULAKEY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("USGESTFORMULAKEY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("USGESTFORMULAKEY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               case "USGESTRULEGROUPKEY":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.USGESTRULEGROUPKEY) {
                         _usageEstimateRuleBaseData.SetDirty("USGESTRULEGROUPKEY");
                         _usageEstimateRuleBaseData.USGESTRULEGROUPKEY = (int)value;
                         InternalOnPropertyChanged("USGESTRULEGROUPKEY", _usageEstimateRuleBaseData.USGESTRULEGROUPKEY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("USGESTRULEGROUPKEY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("USGESTRULEGROUPKEY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               case "USGESTRULEID":
                  if (CanAutoLoad(name)) {
                     LoadByKey();
                  }
                  if (value is string) {
                     if ((string)value != _usageEstimateRuleBaseData.USGESTRULEID) {
                         _usageEstimateRuleBaseData.SetDirty("USGESTRULEID");
                         _usageEstimateRuleBaseData.USGESTRULEID = (string)value;
                         InternalOnPropertyChanged("USGESTRULEID", _usageEstimateRuleBaseData.USGESTRULEID);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("USGESTRULEID");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("USGESTRULEID");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                  }
                  break;
               case "USGESTRULEKEY":
                  if (value is int) {
                     if ((int)value != _usageEstimateRuleBaseData.USGESTRULEKEY) {
                         _usageEstimateRuleBaseData.SetDirty("USGESTRULEKEY");
                         IsValid = false;
                         IsLoaded = false;
                         _usageEstimateRuleBaseData.USGESTRULEKEY = (int)value;
                         NotifyParent();
                         InternalOnPropertyChanged("USGESTRULEKEY", _usageEstimateRuleBaseData.USGESTRULEKEY);
                     }
                     if (IsEmptyValue(value)) {
                         _usageEstimateRuleBaseData.SetNull("USGESTRULEKEY");
                     }
                     else {
                         _usageEstimateRuleBaseData.SetNotNull("USGESTRULEKEY");
                     }
                  }
                  else {
                      result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                  }
                  break;
               default:
                  result = base.SetDataValue(name, value);
                  break;
            }
            return result;
        }

        /// Initializes data members with default values
        public override void SetDefaultValues() {
            _usageEstimateRuleBaseData.ADDBY = NullDefault.StringDefault;
            _usageEstimateRuleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _usageEstimateRuleBaseData.CALCORDER = 1;
            _usageEstimateRuleBaseData.COMMENTS = NullDefault.StringDefault;
            _usageEstimateRuleBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
            _usageEstimateRuleBaseData.DESCRIPTION = NullDefault.StringDefault;
            _usageEstimateRuleBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
            _usageEstimateRuleBaseData.EXCEPTIONFLAG = "N";
            _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = NullDefault.IntDefault;
            _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = NullDefault.IntDefault;
            _usageEstimateRuleBaseData.MODBY = NullDefault.StringDefault;
            _usageEstimateRuleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _usageEstimateRuleBaseData.USGESTFORMULAKEY = NullDefault.IntDefault;
            _usageEstimateRuleBaseData.USGESTRULEGROUPKEY = NullDefault.IntDefault;
            _usageEstimateRuleBaseData.USGESTRULEID = NullDefault.StringDefault;
            _usageEstimateRuleBaseData.USGESTRULEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        static private object m_SchemaTableSync = new object();
    }

}
