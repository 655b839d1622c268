#pragma warning disable 1591

namespace Welririx.MeterManagement.Water {
    
    
    /// <summary>
    /// There are no comments for UsageEstimationSetupBase in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UsageEstimationSetupBase : Welririx.Core.Business.Component, IUsageEstimationSetupBase {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private UsageEstimationSetupBaseData _usageEstimationSetupBaseData = new UsageEstimationSetupBaseData();
        
        private static object m_SchemaTableSync = new object();

#region Business Properties and Methods
        
        public UsageEstimationSetupBase() {
            this.m_sTableName = "USGESTSETUP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "USGESTSETUPKEY"));
            this.SetDefaultValues();
        }
        
        public UsageEstimationSetupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "USGESTSETUP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "USGESTSETUPKEY"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// There are no comments for Property DefaultCycleRouteRuleGroup in the schema.
        /// </summary>
        public virtual Welririx.MeterManagement.Water.IUsageEstimateRuleGroup DefaultCycleRouteRuleGroup {
            get {
                if (this.CanAutoLoad("DEFCYCLEROUTERULEGRP")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent icomp_value = null;
                if ((this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = 1;
                    this._usageEstimationSetupBaseData.SetNotNull("DEFCYCLEROUTERULEGRP");
                }
                result = this.GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultCycleRouteRuleGroup", ref icomp_value, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey = this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP;
                }
                else {
                    if ((icomp_value != null)) {
                        this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey;
                        this.InternalOnPropertyChanged("DEFCYCLEROUTERULEGRP", this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP);
                    }
                }
                return ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value));
            }
            set {
                if (this.CanAutoLoad("DEFCYCLEROUTERULEGRP")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP != Welririx.Core.Business.NullDefault.IntDefault))) {
                    this._usageEstimationSetupBaseData.SetDirty("DEFCYCLEROUTERULEGRP");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP != ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey))) {
                        this._usageEstimationSetupBaseData.SetDirty("DEFCYCLEROUTERULEGRP");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey == 0))) {
                    this.RemoveChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultCycleRouteRuleGroup");
                    this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = 1;
                }
                else {
                    this.SetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultCycleRouteRuleGroup", value);
                    this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey;
                }
                this._usageEstimationSetupBaseData.SetNotNull("DEFCYCLEROUTERULEGRP");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("DEFCYCLEROUTERULEGRP", this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property DefaultExchangeRemoveRuleGroup in the schema.
        /// </summary>
        public virtual Welririx.MeterManagement.Water.IUsageEstimateRuleGroup DefaultExchangeRemoveRuleGroup {
            get {
                if (this.CanAutoLoad("DEFEXCHREMOVERULEGRP")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent icomp_value = null;
                if ((this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = 1;
                    this._usageEstimationSetupBaseData.SetNotNull("DEFEXCHREMOVERULEGRP");
                }
                result = this.GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultExchangeRemoveRuleGroup", ref icomp_value, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey = this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP;
                }
                else {
                    if ((icomp_value != null)) {
                        this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey;
                        this.InternalOnPropertyChanged("DEFEXCHREMOVERULEGRP", this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP);
                    }
                }
                return ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value));
            }
            set {
                if (this.CanAutoLoad("DEFEXCHREMOVERULEGRP")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP != Welririx.Core.Business.NullDefault.IntDefault))) {
                    this._usageEstimationSetupBaseData.SetDirty("DEFEXCHREMOVERULEGRP");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP != ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey))) {
                        this._usageEstimationSetupBaseData.SetDirty("DEFEXCHREMOVERULEGRP");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey == 0))) {
                    this.RemoveChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultExchangeRemoveRuleGroup");
                    this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = 1;
                }
                else {
                    this.SetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultExchangeRemoveRuleGroup", value);
                    this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey;
                }
                this._usageEstimationSetupBaseData.SetNotNull("DEFEXCHREMOVERULEGRP");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("DEFEXCHREMOVERULEGRP", this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property DefaultSingleCycleRuleGroup in the schema.
        /// </summary>
        public virtual Welririx.MeterManagement.Water.IUsageEstimateRuleGroup DefaultSingleCycleRuleGroup {
            get {
                if (this.CanAutoLoad("DEFSINGLECYCLERULEGRP")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent icomp_value = null;
                if ((this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = 1;
                    this._usageEstimationSetupBaseData.SetNotNull("DEFSINGLECYCLERULEGRP");
                }
                result = this.GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultSingleCycleRuleGroup", ref icomp_value, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey = this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP;
                }
                else {
                    if ((icomp_value != null)) {
                        this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey;
                        this.InternalOnPropertyChanged("DEFSINGLECYCLERULEGRP", this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP);
                    }
                }
                return ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value));
            }
            set {
                if (this.CanAutoLoad("DEFSINGLECYCLERULEGRP")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP != Welririx.Core.Business.NullDefault.IntDefault))) {
                    this._usageEstimationSetupBaseData.SetDirty("DEFSINGLECYCLERULEGRP");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP != ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey))) {
                        this._usageEstimationSetupBaseData.SetDirty("DEFSINGLECYCLERULEGRP");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey == 0))) {
                    this.RemoveChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultSingleCycleRuleGroup");
                    this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = 1;
                }
                else {
                    this.SetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultSingleCycleRuleGroup", value);
                    this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey;
                }
                this._usageEstimationSetupBaseData.SetNotNull("DEFSINGLECYCLERULEGRP");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("DEFSINGLECYCLERULEGRP", this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property DefaultSingleNonCycleRuleGroup in the schema.
        /// </summary>
        public virtual Welririx.MeterManagement.Water.IUsageEstimateRuleGroup DefaultSingleNonCycleRuleGroup {
            get {
                if (this.CanAutoLoad("DEFSINGLENONCYCLERULEGRP")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent icomp_value = null;
                if ((this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = 1;
                    this._usageEstimationSetupBaseData.SetNotNull("DEFSINGLENONCYCLERULEGRP");
                }
                result = this.GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultSingleNonCycleRuleGroup", ref icomp_value, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey = this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP;
                }
                else {
                    if ((icomp_value != null)) {
                        this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value)))).UsageEstimateRuleGroupKey;
                        this.InternalOnPropertyChanged("DEFSINGLENONCYCLERULEGRP", this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP);
                    }
                }
                return ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroup)(icomp_value));
            }
            set {
                if (this.CanAutoLoad("DEFSINGLENONCYCLERULEGRP")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP != Welririx.Core.Business.NullDefault.IntDefault))) {
                    this._usageEstimationSetupBaseData.SetDirty("DEFSINGLENONCYCLERULEGRP");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP != ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey))) {
                        this._usageEstimationSetupBaseData.SetDirty("DEFSINGLENONCYCLERULEGRP");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey == 0))) {
                    this.RemoveChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultSingleNonCycleRuleGroup");
                    this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = 1;
                }
                else {
                    this.SetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "DefaultSingleNonCycleRuleGroup", value);
                    this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = ((Welririx.MeterManagement.Water.IUsageEstimateRuleGroupBase)(value)).UsageEstimateRuleGroupKey;
                }
                this._usageEstimationSetupBaseData.SetNotNull("DEFSINGLENONCYCLERULEGRP");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("DEFSINGLENONCYCLERULEGRP", this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property MaximumConsecutiveEstimations in the schema.
        /// </summary>
        public virtual int MaximumConsecutiveEstimations {
            get {
                if (this.CanAutoLoad("MAXNUMBEREST")) {
                    this.LoadByKey();
                }
                return this._usageEstimationSetupBaseData.MAXNUMBEREST;
            }
            set {
                if (this.CanAutoLoad("MAXNUMBEREST")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._usageEstimationSetupBaseData.MAXNUMBEREST != value)) {
                    this._usageEstimationSetupBaseData.SetDirty("MAXNUMBEREST");
                    valueChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._usageEstimationSetupBaseData.SetNull("MAXNUMBEREST");
                    this._usageEstimationSetupBaseData.MAXNUMBEREST = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._usageEstimationSetupBaseData.SetNotNull("MAXNUMBEREST");
                    this._usageEstimationSetupBaseData.MAXNUMBEREST = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("MAXNUMBEREST", this._usageEstimationSetupBaseData.MAXNUMBEREST);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for the primary key Property in the schema.
        /// </summary>
        public virtual int UsageEstimationSetupKey {
            get {
                return this._usageEstimationSetupBaseData.USGESTSETUPKEY;
            }
            set {
                bool hasChildren = false;
                bool valueChanged = false;
                if ((this._usageEstimationSetupBaseData.USGESTSETUPKEY != value)) {
                    this._usageEstimationSetupBaseData.SetDirty("USGESTSETUPKEY");
                    valueChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    hasChildren = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._usageEstimationSetupBaseData.SetNull("USGESTSETUPKEY");
                    this._usageEstimationSetupBaseData.USGESTSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._usageEstimationSetupBaseData.SetNotNull("USGESTSETUPKEY");
                    this._usageEstimationSetupBaseData.USGESTSETUPKEY = value;
                }
                if (hasChildren) {
                    this.NotifyParent();
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("USGESTSETUPKEY", this._usageEstimationSetupBaseData.USGESTSETUPKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "Water Meter Management";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.OBJECT)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._usageEstimationSetupBaseData;
            }
        }
        #endregion
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result returnResult = Welririx.Core.Result.Success;
            Welririx.Core.Result resultRequired = Welririx.Core.Result.Success;
            returnResult = base.CheckAllRequired();
            if ((this.DefaultCycleRouteRuleGroup != null)) {
                resultRequired = this.DefaultCycleRouteRuleGroup.CheckRequiredIDs();
            }
            if (((this.DefaultCycleRouteRuleGroup.IsNullRec 
                        || (this.IsNull("DEFCYCLEROUTERULEGRP") 
                        || !resultRequired.IsSuccess)))) {
                returnResult = returnResult.Add(resultRequired);
                returnResult = returnResult.Add(new Welririx.Core.Result(7460000, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "DefaultCycleRouteRuleGroup",
                                "UsageEstimationSetup"})));
            }
            if ((this.DefaultExchangeRemoveRuleGroup != null)) {
                resultRequired = this.DefaultExchangeRemoveRuleGroup.CheckRequiredIDs();
            }
            if (((this.DefaultExchangeRemoveRuleGroup.IsNullRec 
                        || (this.IsNull("DEFEXCHREMOVERULEGRP") 
                        || !resultRequired.IsSuccess)))) {
                returnResult = returnResult.Add(resultRequired);
                returnResult = returnResult.Add(new Welririx.Core.Result(7460002, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "DefaultExchangeRemoveRuleGroup",
                                "UsageEstimationSetup"})));
            }
            if ((this.DefaultSingleCycleRuleGroup != null)) {
                resultRequired = this.DefaultSingleCycleRuleGroup.CheckRequiredIDs();
            }
            if (((this.DefaultSingleCycleRuleGroup.IsNullRec 
                        || (this.IsNull("DEFSINGLECYCLERULEGRP") 
                        || !resultRequired.IsSuccess)))) {
                returnResult = returnResult.Add(resultRequired);
                returnResult = returnResult.Add(new Welririx.Core.Result(7460004, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "DefaultSingleCycleRuleGroup",
                                "UsageEstimationSetup"})));
            }
            if ((this.DefaultSingleNonCycleRuleGroup != null)) {
                resultRequired = this.DefaultSingleNonCycleRuleGroup.CheckRequiredIDs();
            }
            if (((this.DefaultSingleNonCycleRuleGroup.IsNullRec 
                        || (this.IsNull("DEFSINGLENONCYCLERULEGRP") 
                        || !resultRequired.IsSuccess)))) {
                returnResult = returnResult.Add(resultRequired);
                returnResult = returnResult.Add(new Welririx.Core.Result(7460006, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "DefaultSingleNonCycleRuleGroup",
                                "UsageEstimationSetup"})));
            }
            return returnResult;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result returnResult = Welririx.Core.Result.Success;
            Welririx.Core.Result resultChild = Welririx.Core.Result.Success;
            returnResult = base.CheckChildrenInDatabase();
            if ((this.DefaultCycleRouteRuleGroup != null)) {
                resultChild = this.DefaultCycleRouteRuleGroup.CheckInDatabase();
                if ((resultChild.IsSuccess == false)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(7460001, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "DefaultCycleRouteRuleGroup"})));
                    returnResult = returnResult.Add(resultChild);
                }
                else if (((this.IsDirty("DEFCYCLEROUTERULEGRP") 
                            && !this.DefaultCycleRouteRuleGroup.IsEffective) 
                            && this.DefaultCycleRouteRuleGroup.IsLoaded)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "DefaultCycleRouteRuleGroup"})));
                }
                else {
                    this.DefaultCycleRouteRuleGroup = this.DefaultCycleRouteRuleGroup;
                }
            }
            if ((this.DefaultExchangeRemoveRuleGroup != null)) {
                resultChild = this.DefaultExchangeRemoveRuleGroup.CheckInDatabase();
                if ((resultChild.IsSuccess == false)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(7460003, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "DefaultExchangeRemoveRuleGroup"})));
                    returnResult = returnResult.Add(resultChild);
                }
                else if (((this.IsDirty("DEFEXCHREMOVERULEGRP") 
                            && !this.DefaultExchangeRemoveRuleGroup.IsEffective) 
                            && this.DefaultExchangeRemoveRuleGroup.IsLoaded)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "DefaultExchangeRemoveRuleGroup"})));
                }
                else {
                    this.DefaultExchangeRemoveRuleGroup = this.DefaultExchangeRemoveRuleGroup;
                }
            }
            if ((this.DefaultSingleCycleRuleGroup != null)) {
                resultChild = this.DefaultSingleCycleRuleGroup.CheckInDatabase();
                if ((resultChild.IsSuccess == false)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(7460005, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "DefaultSingleCycleRuleGroup"})));
                    returnResult = returnResult.Add(resultChild);
                }
                else if (((this.IsDirty("DEFSINGLECYCLERULEGRP") 
                            && !this.DefaultSingleCycleRuleGroup.IsEffective) 
                            && this.DefaultSingleCycleRuleGroup.IsLoaded)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "DefaultSingleCycleRuleGroup"})));
                }
                else {
                    this.DefaultSingleCycleRuleGroup = this.DefaultSingleCycleRuleGroup;
                }
            }
            if ((this.DefaultSingleNonCycleRuleGroup != null)) {
                resultChild = this.DefaultSingleNonCycleRuleGroup.CheckInDatabase();
                if ((resultChild.IsSuccess == false)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(7460007, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "DefaultSingleNonCycleRuleGroup"})));
                    returnResult = returnResult.Add(resultChild);
                }
                else if (((this.IsDirty("DEFSINGLENONCYCLERULEGRP") 
                            && !this.DefaultSingleNonCycleRuleGroup.IsEffective) 
                            && this.DefaultSingleNonCycleRuleGroup.IsLoaded)) {
                    returnResult = returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "DefaultSingleNonCycleRuleGroup"})));
                }
                else {
                    this.DefaultSingleNonCycleRuleGroup = this.DefaultSingleNonCycleRuleGroup;
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Returns the property value associated with the supplied case-insensitive String.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <returns>The property value.</returns>
        public override object GetDataValue(string name) {
            object returnObj = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.ADDDTTM;
                    break;
                case "DEFCYCLEROUTERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP;
                    break;
                case "DEFEXCHREMOVERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP;
                    break;
                case "DEFSINGLECYCLERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP;
                    break;
                case "DEFSINGLENONCYCLERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP;
                    break;
                case "MAXNUMBEREST":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.MAXNUMBEREST;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObj = this._usageEstimationSetupBaseData.MODDTTM;
                    break;
                case "USGESTSETUPKEY":
                    returnObj = this._usageEstimationSetupBaseData.USGESTSETUPKEY;
                    break;
                default:
                    returnObj = base.GetDataValue(name);
                    break;
            }
            return returnObj;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_USGESTSETUP_CYCLEROUTE1") == false)) {
                Welririx.Core.Data.CRelation rel_FK_USGESTSETUP_CYCLEROUTE = new Welririx.Core.Data.CRelation();
                rel_FK_USGESTSETUP_CYCLEROUTE.Name = "FK_USGESTSETUP_CYCLEROUTE";
                rel_FK_USGESTSETUP_CYCLEROUTE.FromProdFamAndTable = "MeterManagement.Water.USGESTSETUP";
                rel_FK_USGESTSETUP_CYCLEROUTE.FromKey = "DEFCYCLEROUTERULEGRP";
                rel_FK_USGESTSETUP_CYCLEROUTE.ToProdFamAndTable = "MeterManagement.Water.USGESTRULEGRP";
                rel_FK_USGESTSETUP_CYCLEROUTE.ToKey = "USGESTRULEGRPKEY";
                rel_FK_USGESTSETUP_CYCLEROUTE.CommonID = "UsageEstimationSetup_DEFRULE1";
                oFKRelationships.Add("FK_USGESTSETUP_CYCLEROUTE1", rel_FK_USGESTSETUP_CYCLEROUTE);
            }
            if ((oFKRelationships.ContainsKey("FK_USGESTSETUP_EXCHANGEREMOVAL1") == false)) {
                Welririx.Core.Data.CRelation rel_FK_USGESTSETUP_EXCHANGEREMOVAL = new Welririx.Core.Data.CRelation();
                rel_FK_USGESTSETUP_EXCHANGEREMOVAL.Name = "FK_USGESTSETUP_EXCHANGEREMOVAL";
                rel_FK_USGESTSETUP_EXCHANGEREMOVAL.FromProdFamAndTable = "MeterManagement.Water.USGESTSETUP";
                rel_FK_USGESTSETUP_EXCHANGEREMOVAL.FromKey = "DEFEXCHREMOVERULEGRP";
                rel_FK_USGESTSETUP_EXCHANGEREMOVAL.ToProdFamAndTable = "MeterManagement.Water.USGESTRULEGRP";
                rel_FK_USGESTSETUP_EXCHANGEREMOVAL.ToKey = "USGESTRULEGRPKEY";
                rel_FK_USGESTSETUP_EXCHANGEREMOVAL.CommonID = "UsageEstimationSetup_DEFRULE2";
                oFKRelationships.Add("FK_USGESTSETUP_EXCHANGEREMOVAL1", rel_FK_USGESTSETUP_EXCHANGEREMOVAL);
            }
            if ((oFKRelationships.ContainsKey("FK_USGESTSETUP_SINGLECYCLE1") == false)) {
                Welririx.Core.Data.CRelation rel_FK_USGESTSETUP_SINGLECYCLE = new Welririx.Core.Data.CRelation();
                rel_FK_USGESTSETUP_SINGLECYCLE.Name = "FK_USGESTSETUP_SINGLECYCLE";
                rel_FK_USGESTSETUP_SINGLECYCLE.FromProdFamAndTable = "MeterManagement.Water.USGESTSETUP";
                rel_FK_USGESTSETUP_SINGLECYCLE.FromKey = "DEFSINGLECYCLERULEGRP";
                rel_FK_USGESTSETUP_SINGLECYCLE.ToProdFamAndTable = "MeterManagement.Water.USGESTRULEGRP";
                rel_FK_USGESTSETUP_SINGLECYCLE.ToKey = "USGESTRULEGRPKEY";
                rel_FK_USGESTSETUP_SINGLECYCLE.CommonID = "UsageEstimationSetup_DEFRULE3";
                oFKRelationships.Add("FK_USGESTSETUP_SINGLECYCLE1", rel_FK_USGESTSETUP_SINGLECYCLE);
            }
            if ((oFKRelationships.ContainsKey("FK_USGESTSETUP_SINGLENONCYCLE1") == false)) {
                Welririx.Core.Data.CRelation rel_FK_USGESTSETUP_SINGLENONCYCLE = new Welririx.Core.Data.CRelation();
                rel_FK_USGESTSETUP_SINGLENONCYCLE.Name = "FK_USGESTSETUP_SINGLENONCYCLE";
                rel_FK_USGESTSETUP_SINGLENONCYCLE.FromProdFamAndTable = "MeterManagement.Water.USGESTSETUP";
                rel_FK_USGESTSETUP_SINGLENONCYCLE.FromKey = "DEFSINGLENONCYCLERULEGRP";
                rel_FK_USGESTSETUP_SINGLENONCYCLE.ToProdFamAndTable = "MeterManagement.Water.USGESTRULEGRP";
                rel_FK_USGESTSETUP_SINGLENONCYCLE.ToKey = "USGESTRULEGRPKEY";
                rel_FK_USGESTSETUP_SINGLENONCYCLE.CommonID = "UsageEstimationSetup_DEFRULE4";
                oFKRelationships.Add("FK_USGESTSETUP_SINGLENONCYCLE1", rel_FK_USGESTSETUP_SINGLENONCYCLE);
            }
            return result;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        Welririx.Core.Data.SchemaTable t = new Welririx.Core.Data.SchemaTable();
                        t.Name = "USGESTSETUP";
                        t.Owner = "MeterManagement_Water";
                        t.CommonID = "UsageEstimationSetup";
                        t.ProductFamily = "MeterManagement.Water";
                        t.HasNullRec = true;
                        t.Moniker = "Welririx.MeterManagement.Water.UsageEstimationSetup";
                        t.TableType = Welririx.Core.Data.TableType.TRUETABLE;
                        Welririx.Core.Data.SchemaColumn col_ADDBY = new Welririx.Core.Data.SchemaColumn();
                        col_ADDBY.Name = "ADDBY";
                        col_ADDBY.CommonID = "AddedBy";
                        col_ADDBY.DataType = "V";
                        col_ADDBY.ParentObject = t;
                        col_ADDBY.Length = ((short)(30));
                        col_ADDBY.UseSearchOrder = ((short)(0));
                        col_ADDBY.ShowSearchOrder = ((short)(0));
                        col_ADDBY.DefaultValue = "";
                        col_ADDBY.HasCheckConstraint = false;
                        t.Columns.Add("ADDBY", col_ADDBY);
                        Welririx.Core.Data.SchemaColumn col_ADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        col_ADDDTTM.Name = "ADDDTTM";
                        col_ADDDTTM.CommonID = "AddedDateTime";
                        col_ADDDTTM.DataType = "T";
                        col_ADDDTTM.ParentObject = t;
                        col_ADDDTTM.Length = ((short)(0));
                        col_ADDDTTM.UseSearchOrder = ((short)(0));
                        col_ADDDTTM.ShowSearchOrder = ((short)(0));
                        col_ADDDTTM.DefaultValue = "GETDATE()";
                        col_ADDDTTM.HasCheckConstraint = false;
                        t.Columns.Add("ADDDTTM", col_ADDDTTM);
                        Welririx.Core.Data.SchemaColumn col_DEFCYCLEROUTERULEGRP = new Welririx.Core.Data.SchemaColumn();
                        col_DEFCYCLEROUTERULEGRP.Name = "DEFCYCLEROUTERULEGRP";
                        col_DEFCYCLEROUTERULEGRP.CommonID = "DefaultCycleRouteRuleGroup";
                        col_DEFCYCLEROUTERULEGRP.DataType = "I";
                        col_DEFCYCLEROUTERULEGRP.ParentObject = t;
                        col_DEFCYCLEROUTERULEGRP.Length = ((short)(0));
                        col_DEFCYCLEROUTERULEGRP.UseSearchOrder = ((short)(0));
                        col_DEFCYCLEROUTERULEGRP.ShowSearchOrder = ((short)(0));
                        col_DEFCYCLEROUTERULEGRP.DefaultValue = "1";
                        col_DEFCYCLEROUTERULEGRP.HasCheckConstraint = false;
                        col_DEFCYCLEROUTERULEGRP.FKey = "MeterManagement.Water.USGESTRULEGRP";
                        col_DEFCYCLEROUTERULEGRP.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateRuleGroup";
                        col_DEFCYCLEROUTERULEGRP.FKeyColName = "USGESTRULEGRPKEY";
                        t.Columns.Add("DEFCYCLEROUTERULEGRP", col_DEFCYCLEROUTERULEGRP);
                        Welririx.Core.Data.SchemaColumn col_DEFEXCHREMOVERULEGRP = new Welririx.Core.Data.SchemaColumn();
                        col_DEFEXCHREMOVERULEGRP.Name = "DEFEXCHREMOVERULEGRP";
                        col_DEFEXCHREMOVERULEGRP.CommonID = "DefaultExchangeRemoveRuleGroup";
                        col_DEFEXCHREMOVERULEGRP.DataType = "I";
                        col_DEFEXCHREMOVERULEGRP.ParentObject = t;
                        col_DEFEXCHREMOVERULEGRP.Length = ((short)(0));
                        col_DEFEXCHREMOVERULEGRP.UseSearchOrder = ((short)(0));
                        col_DEFEXCHREMOVERULEGRP.ShowSearchOrder = ((short)(0));
                        col_DEFEXCHREMOVERULEGRP.DefaultValue = "1";
                        col_DEFEXCHREMOVERULEGRP.HasCheckConstraint = false;
                        col_DEFEXCHREMOVERULEGRP.FKey = "MeterManagement.Water.USGESTRULEGRP";
                        col_DEFEXCHREMOVERULEGRP.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateRuleGroup";
                        col_DEFEXCHREMOVERULEGRP.FKeyColName = "USGESTRULEGRPKEY";
                        t.Columns.Add("DEFEXCHREMOVERULEGRP", col_DEFEXCHREMOVERULEGRP);
                        Welririx.Core.Data.SchemaColumn col_DEFSINGLECYCLERULEGRP = new Welririx.Core.Data.SchemaColumn();
                        col_DEFSINGLECYCLERULEGRP.Name = "DEFSINGLECYCLERULEGRP";
                        col_DEFSINGLECYCLERULEGRP.CommonID = "DefaultSingleCycleRuleGroup";
                        col_DEFSINGLECYCLERULEGRP.DataType = "I";
                        col_DEFSINGLECYCLERULEGRP.ParentObject = t;
                        col_DEFSINGLECYCLERULEGRP.Length = ((short)(0));
                        col_DEFSINGLECYCLERULEGRP.UseSearchOrder = ((short)(0));
                        col_DEFSINGLECYCLERULEGRP.ShowSearchOrder = ((short)(0));
                        col_DEFSINGLECYCLERULEGRP.DefaultValue = "1";
                        col_DEFSINGLECYCLERULEGRP.HasCheckConstraint = false;
                        col_DEFSINGLECYCLERULEGRP.FKey = "MeterManagement.Water.USGESTRULEGRP";
                        col_DEFSINGLECYCLERULEGRP.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateRuleGroup";
                        col_DEFSINGLECYCLERULEGRP.FKeyColName = "USGESTRULEGRPKEY";
                        t.Columns.Add("DEFSINGLECYCLERULEGRP", col_DEFSINGLECYCLERULEGRP);
                        Welririx.Core.Data.SchemaColumn col_DEFSINGLENONCYCLERULEGRP = new Welririx.Core.Data.SchemaColumn();
                        col_DEFSINGLENONCYCLERULEGRP.Name = "DEFSINGLENONCYCLERULEGRP";
                        col_DEFSINGLENONCYCLERULEGRP.CommonID = "DefaultSingleNonCycleRuleGroup";
                        col_DEFSINGLENONCYCLERULEGRP.DataType = "I";
                        col_DEFSINGLENONCYCLERULEGRP.ParentObject = t;
                        col_DEFSINGLENONCYCLERULEGRP.Length = ((short)(0));
                        col_DEFSINGLENONCYCLERULEGRP.UseSearchOrder = ((short)(0));
                        col_DEFSINGLENONCYCLERULEGRP.ShowSearchOrder = ((short)(0));
                        col_DEFSINGLENONCYCLERULEGRP.DefaultValue = "1";
                        col_DEFSINGLENONCYCLERULEGRP.HasCheckConstraint = false;
                        col_DEFSINGLENONCYCLERULEGRP.FKey = "MeterManagement.Water.USGESTRULEGRP";
                        col_DEFSINGLENONCYCLERULEGRP.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateRuleGroup";
                        col_DEFSINGLENONCYCLERULEGRP.FKeyColName = "USGESTRULEGRPKEY";
                        t.Columns.Add("DEFSINGLENONCYCLERULEGRP", col_DEFSINGLENONCYCLERULEGRP);
                        Welririx.Core.Data.SchemaColumn col_MODBY = new Welririx.Core.Data.SchemaColumn();
                        col_MODBY.Name = "MODBY";
                        col_MODBY.CommonID = "LastModifiedBy";
                        col_MODBY.DataType = "V";
                        col_MODBY.ParentObject = t;
                        col_MODBY.Length = ((short)(30));
                        col_MODBY.UseSearchOrder = ((short)(0));
                        col_MODBY.ShowSearchOrder = ((short)(0));
                        col_MODBY.DefaultValue = "";
                        col_MODBY.HasCheckConstraint = false;
                        t.Columns.Add("MODBY", col_MODBY);
                        Welririx.Core.Data.SchemaColumn col_MODDTTM = new Welririx.Core.Data.SchemaColumn();
                        col_MODDTTM.Name = "MODDTTM";
                        col_MODDTTM.CommonID = "LastModifiedDateTime";
                        col_MODDTTM.DataType = "T";
                        col_MODDTTM.ParentObject = t;
                        col_MODDTTM.Length = ((short)(0));
                        col_MODDTTM.UseSearchOrder = ((short)(0));
                        col_MODDTTM.ShowSearchOrder = ((short)(0));
                        col_MODDTTM.DefaultValue = "";
                        col_MODDTTM.HasCheckConstraint = false;
                        t.Columns.Add("MODDTTM", col_MODDTTM);
                        Welririx.Core.Data.SchemaColumn col_MAXNUMBEREST = new Welririx.Core.Data.SchemaColumn();
                        col_MAXNUMBEREST.Name = "MAXNUMBEREST";
                        col_MAXNUMBEREST.CommonID = "MaximumConsecutiveEstimations";
                        col_MAXNUMBEREST.DataType = "I";
                        col_MAXNUMBEREST.ParentObject = t;
                        col_MAXNUMBEREST.Length = ((short)(0));
                        col_MAXNUMBEREST.UseSearchOrder = ((short)(0));
                        col_MAXNUMBEREST.ShowSearchOrder = ((short)(0));
                        col_MAXNUMBEREST.DefaultValue = "0";
                        col_MAXNUMBEREST.HasCheckConstraint = false;
                        t.Columns.Add("MAXNUMBEREST", col_MAXNUMBEREST);
                        Welririx.Core.Data.SchemaColumn col_USGESTSETUPKEY = new Welririx.Core.Data.SchemaColumn();
                        col_USGESTSETUPKEY.Name = "USGESTSETUPKEY";
                        col_USGESTSETUPKEY.CommonID = "UsageEstimationSetupKey";
                        col_USGESTSETUPKEY.DataType = "I";
                        col_USGESTSETUPKEY.ParentObject = t;
                        col_USGESTSETUPKEY.Length = ((short)(0));
                        col_USGESTSETUPKEY.UseSearchOrder = ((short)(0));
                        col_USGESTSETUPKEY.ShowSearchOrder = ((short)(0));
                        col_USGESTSETUPKEY.DefaultValue = "";
                        col_USGESTSETUPKEY.HasCheckConstraint = false;
                        col_USGESTSETUPKEY.Key = "PRIMARY";
                        col_USGESTSETUPKEY.RefTable = "ZEQ_USGESTSETUP";
                        t.PrimaryKeyColl.Add("USGESTSETUPKEY");
                        t.Columns.Add("USGESTSETUPKEY", col_USGESTSETUPKEY);
                        m_SchemaTable = t;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Returns a new SchemaTable
        /// </summary>
        /// <param name="oTable">Returned schema table object</param>
        /// <returns>Success()</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = Welririx.MeterManagement.Water.UsageEstimationSetupBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Sets the property for name with the provided value.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="value">The value to be assigned to the property.</param>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._usageEstimationSetupBaseData.ADDBY)) {
                            this._usageEstimationSetupBaseData.SetDirty("ADDBY");
                            this._usageEstimationSetupBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._usageEstimationSetupBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._usageEstimationSetupBaseData.ADDDTTM)) {
                            this._usageEstimationSetupBaseData.SetDirty("ADDDTTM");
                            this._usageEstimationSetupBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._usageEstimationSetupBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "DEFCYCLEROUTERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP)) {
                            this._usageEstimationSetupBaseData.SetDirty("DEFCYCLEROUTERULEGRP");
                            this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = ((int)(value));
                            this.InternalOnPropertyChanged("DEFCYCLEROUTERULEGRP", this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("DEFCYCLEROUTERULEGRP");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("DEFCYCLEROUTERULEGRP");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "DEFEXCHREMOVERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP)) {
                            this._usageEstimationSetupBaseData.SetDirty("DEFEXCHREMOVERULEGRP");
                            this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = ((int)(value));
                            this.InternalOnPropertyChanged("DEFEXCHREMOVERULEGRP", this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("DEFEXCHREMOVERULEGRP");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("DEFEXCHREMOVERULEGRP");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "DEFSINGLECYCLERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP)) {
                            this._usageEstimationSetupBaseData.SetDirty("DEFSINGLECYCLERULEGRP");
                            this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = ((int)(value));
                            this.InternalOnPropertyChanged("DEFSINGLECYCLERULEGRP", this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("DEFSINGLECYCLERULEGRP");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("DEFSINGLECYCLERULEGRP");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "DEFSINGLENONCYCLERULEGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP)) {
                            this._usageEstimationSetupBaseData.SetDirty("DEFSINGLENONCYCLERULEGRP");
                            this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = ((int)(value));
                            this.InternalOnPropertyChanged("DEFSINGLENONCYCLERULEGRP", this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("DEFSINGLENONCYCLERULEGRP");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("DEFSINGLENONCYCLERULEGRP");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MAXNUMBEREST":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._usageEstimationSetupBaseData.MAXNUMBEREST)) {
                            this._usageEstimationSetupBaseData.SetDirty("MAXNUMBEREST");
                            this._usageEstimationSetupBaseData.MAXNUMBEREST = ((int)(value));
                            this.InternalOnPropertyChanged("MAXNUMBEREST", this._usageEstimationSetupBaseData.MAXNUMBEREST);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("MAXNUMBEREST");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("MAXNUMBEREST");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._usageEstimationSetupBaseData.MODBY)) {
                            this._usageEstimationSetupBaseData.SetDirty("MODBY");
                            this._usageEstimationSetupBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._usageEstimationSetupBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("MODBY");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._usageEstimationSetupBaseData.MODDTTM)) {
                            this._usageEstimationSetupBaseData.SetDirty("MODDTTM");
                            this._usageEstimationSetupBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._usageEstimationSetupBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "USGESTSETUPKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._usageEstimationSetupBaseData.USGESTSETUPKEY)) {
                            this._usageEstimationSetupBaseData.SetDirty("USGESTSETUPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._usageEstimationSetupBaseData.USGESTSETUPKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("USGESTSETUPKEY", this._usageEstimationSetupBaseData.USGESTSETUPKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._usageEstimationSetupBaseData.SetNull("USGESTSETUPKEY");
                        }
                        else {
                            this._usageEstimationSetupBaseData.SetNotNull("USGESTSETUPKEY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FAILURE, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            return retVal;
        }
        
        /// <summary>
        /// Sets this instance to default values.
        /// </summary>
        public override void SetDefaultValues() {
            this._usageEstimationSetupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._usageEstimationSetupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = Welririx.Core.Business.NullDefault.IntDefault;
            this._usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = Welririx.Core.Business.NullDefault.IntDefault;
            this._usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = Welririx.Core.Business.NullDefault.IntDefault;
            this._usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = Welririx.Core.Business.NullDefault.IntDefault;
            this._usageEstimationSetupBaseData.MAXNUMBEREST = 0;
            this._usageEstimationSetupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._usageEstimationSetupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._usageEstimationSetupBaseData.USGESTSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// There are no comments for UsageEstimationSetupBaseData in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UsageEstimationSetupBaseData : Welririx.Core.Business.ComponentData<UsageEstimationSetupBaseData> {
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int DEFCYCLEROUTERULEGRP;
            
            public int DEFEXCHREMOVERULEGRP;
            
            public int DEFSINGLECYCLERULEGRP;
            
            public int DEFSINGLENONCYCLERULEGRP;
            
            public int MAXNUMBEREST;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int USGESTSETUPKEY;
            
            public UsageEstimationSetupBaseData() : 
                    base(10) {
            }
            
            public override int GetColumnIndex(string name) {
                int returnVal = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        returnVal = 0;
                        break;
                    case "ADDDTTM":
                        returnVal = 1;
                        break;
                    case "DEFCYCLEROUTERULEGRP":
                        returnVal = 2;
                        break;
                    case "DEFEXCHREMOVERULEGRP":
                        returnVal = 3;
                        break;
                    case "DEFSINGLECYCLERULEGRP":
                        returnVal = 4;
                        break;
                    case "DEFSINGLENONCYCLERULEGRP":
                        returnVal = 5;
                        break;
                    case "MAXNUMBEREST":
                        returnVal = 6;
                        break;
                    case "MODBY":
                        returnVal = 7;
                        break;
                    case "MODDTTM":
                        returnVal = 8;
                        break;
                    case "USGESTSETUPKEY":
                        returnVal = 9;
                        break;
                }
                return returnVal;
            }
            
            protected override void Copy(UsageEstimationSetupBaseData from, UsageEstimationSetupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DEFCYCLEROUTERULEGRP = from.DEFCYCLEROUTERULEGRP;
                to.DEFEXCHREMOVERULEGRP = from.DEFEXCHREMOVERULEGRP;
                to.DEFSINGLECYCLERULEGRP = from.DEFSINGLECYCLERULEGRP;
                to.DEFSINGLENONCYCLERULEGRP = from.DEFSINGLENONCYCLERULEGRP;
                to.MAXNUMBEREST = from.MAXNUMBEREST;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.USGESTSETUPKEY = from.USGESTSETUPKEY;
            }
        }
    }
}

#pragma warning restore 1591
