namespace Welririx.MeterManagement.Water {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.BatchProcessing;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReadingImportActivityBase : Component, IReadingImportActivityBase {
        
        public ReadingImportActivityBase() : 
                base() {
            this.m_sTableName = "READINGIMPORTACTIVITY";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "READINGIMPORTACTIVITYKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY"));
            this.ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
            this.SetDefaultValues();
        }
        
        public ReadingImportActivityBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "READINGIMPORTACTIVITY";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "READINGIMPORTACTIVITYKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY"));
            this.ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
            this.SetDefaultValues();
        }
        
        public virtual string ExceptionDescription {
            get {
                if (this.CanAutoLoad("EXCEPTIONDESC")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.EXCEPTIONDESC;
            }
            set {
                if (this.CanAutoLoad("EXCEPTIONDESC")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.EXCEPTIONDESC != value)) {
                    this._readingImportActivityBaseData.SetDirty("EXCEPTIONDESC");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("EXCEPTIONDESC");
                    this._readingImportActivityBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("EXCEPTIONDESC");
                    this._readingImportActivityBaseData.EXCEPTIONDESC = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("EXCEPTIONDESC", this._readingImportActivityBaseData.EXCEPTIONDESC);
                }
            }
        }
        
        public virtual string FileName {
            get {
                if (this.CanAutoLoad("FILENAME")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.FILENAME;
            }
            set {
                if (this.CanAutoLoad("FILENAME")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.FILENAME != value)) {
                    this._readingImportActivityBaseData.SetDirty("FILENAME");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("FILENAME");
                    this._readingImportActivityBaseData.FILENAME = NullDefault.StringDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("FILENAME");
                    this._readingImportActivityBaseData.FILENAME = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("FILENAME", this._readingImportActivityBaseData.FILENAME);
                }
            }
        }
        
        public virtual ImportType ImportType {
            get {
                if (this.CanAutoLoad("IMPORTTYPE")) {
                    this.LoadByKey();
                }
                return ((ImportType)(this._readingImportActivityBaseData.IMPORTTYPE));
            }
            set {
                bool valueChanged = false;
                if (this.CanAutoLoad("IMPORTTYPE")) {
                    this.LoadByKey();
                }
                if ((this._readingImportActivityBaseData.IMPORTTYPE != ((int)(value)))) {
                    this._readingImportActivityBaseData.SetDirty("IMPORTTYPE");
                    valueChanged = true;
                }
                if ((value == ImportType.Default)) {
                    this._readingImportActivityBaseData.SetNull("IMPORTTYPE");
                    this._readingImportActivityBaseData.IMPORTTYPE = NullDefault.IntDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("IMPORTTYPE");
                    this._readingImportActivityBaseData.IMPORTTYPE = ((int)(value));
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("IMPORTTYPE", this._readingImportActivityBaseData.IMPORTTYPE);
                }
            }
        }
        
        public virtual bool IsRerun {
            get {
                if (this.CanAutoLoad("RERUNFLAG")) {
                    this.LoadByKey();
                }
                if ((this._readingImportActivityBaseData.RERUNFLAG == "Y")) {
                    return true;
                }
                else {
                    return false;
                }
            }
            set {
                if (this.CanAutoLoad("RERUNFLAG")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.RERUNFLAG != (value ? "Y" : "N"))) {
                    this._readingImportActivityBaseData.SetDirty("RERUNFLAG");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("RERUNFLAG");
                    this._readingImportActivityBaseData.RERUNFLAG = "N";
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("RERUNFLAG");
                    this._readingImportActivityBaseData.RERUNFLAG = (value ? "Y" : "N");
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("RERUNFLAG", this._readingImportActivityBaseData.RERUNFLAG);
                }
            }
        }
        
        public virtual int NumberOfMeters {
            get {
                if (this.CanAutoLoad("NUMBEROFMETERS")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.NUMBEROFMETERS;
            }
            set {
                if (this.CanAutoLoad("NUMBEROFMETERS")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.NUMBEROFMETERS != value)) {
                    this._readingImportActivityBaseData.SetDirty("NUMBEROFMETERS");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("NUMBEROFMETERS");
                    this._readingImportActivityBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("NUMBEROFMETERS");
                    this._readingImportActivityBaseData.NUMBEROFMETERS = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("NUMBEROFMETERS", this._readingImportActivityBaseData.NUMBEROFMETERS);
                }
            }
        }
        
        public virtual IReadingExportActivity ReadingExportActivity {
            get {
                if (this.CanAutoLoad("READINGEXPORTACTIVITYKEY")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent child = null;
                if ((this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY == NullDefault.IntDefault)) {
                    this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = 1;
                    this._readingImportActivityBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
                }
                result = this.GetChild("Welririx.MeterManagement.Water.ReadingExportActivity", "ReadingExportActivity", ref child, true);
                if ((result[0].Code == 30)) {
                    ((IReadingExportActivity)(child)).ReadingExportActivityKey = this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY;
                }
                else {
                    if ((child != null)) {
                        this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = ((IReadingExportActivity)(child)).ReadingExportActivityKey;
                        this.InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY);
                    }
                }
                return ((IReadingExportActivity)(child));
            }
            set {
                if (this.CanAutoLoad("READINGEXPORTACTIVITYKEY")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY != NullDefault.IntDefault))) {
                    this._readingImportActivityBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY != value.ReadingExportActivityKey))) {
                        this._readingImportActivityBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (value.ReadingExportActivityKey == 0))) {
                    this.RemoveChild("Welririx.MeterManagement.Water.ReadingExportActivity", "ReadingExportActivity");
                    this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = 1;
                }
                else {
                    this.SetChild("Welririx.MeterManagement.Water.ReadingExportActivity", "ReadingExportActivity", value);
                    this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = value.ReadingExportActivityKey;
                }
                this._readingImportActivityBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY);
                }
            }
        }
        
        public virtual int ReadingImportActivityKey {
            get {
                return this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY;
            }
            set {
                bool valueChanged = false;
                bool keyChange = false;
                if ((this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY != value)) {
                    this._readingImportActivityBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
                    keyChange = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("READINGIMPORTACTIVITYKEY");
                    this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
                    this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = value;
                }
                if (valueChanged) {
                    this.NotifyParent();
                }
                if (keyChange) {
                    this.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY);
                }
            }
        }
        
        public virtual IReadingImportMeterDetailCollection ReadingImportMeterDetails {
            get {
                IComponent child;
                Result result = this.GetChild("Welririx.MeterManagement.Water.ReadingImportMeterDetailCollection", "ReadingImportMeterDetails", out child);
                if ((result[0].Code == 30)) {
                    ((IReadingImportMeterDetailCollection)(child)).ReadingImportActivity = this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY;
                }
                return ((IReadingImportMeterDetailCollection)(child));
            }
        }
        
        public virtual IReadingImportRouteDetailCollection ReadingImportRouteDetails {
            get {
                IComponent child;
                Result result = this.GetChild("Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection", "ReadingImportRouteDetails", out child);
                if ((result[0].Code == 30)) {
                    ((IReadingImportRouteDetailCollection)(child)).ReadingImportActivity = this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY;
                }
                return ((IReadingImportRouteDetailCollection)(child));
            }
        }
        
        public virtual IReadingImportSchedule ReadingImportScheduleKey {
            get {
                if (this.CanAutoLoad("READINGIMPORTSCHEDULEKEY")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent child = null;
                if ((this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY == NullDefault.IntDefault)) {
                    this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = 1;
                    this._readingImportActivityBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
                }
                result = this.GetChild("Welririx.MeterManagement.Water.ReadingImportSchedule", "ReadingImportScheduleKey", ref child, true);
                if ((result[0].Code == 30)) {
                    ((IReadingImportSchedule)(child)).ReadingImportScheduleKey = this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY;
                }
                else {
                    if ((child != null)) {
                        this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = ((IReadingImportSchedule)(child)).ReadingImportScheduleKey;
                        this.InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY);
                    }
                }
                return ((IReadingImportSchedule)(child));
            }
            set {
                if (this.CanAutoLoad("READINGIMPORTSCHEDULEKEY")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY != NullDefault.IntDefault))) {
                    this._readingImportActivityBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY != value.ReadingImportScheduleKey))) {
                        this._readingImportActivityBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (value.ReadingImportScheduleKey == 0))) {
                    this.RemoveChild("Welririx.MeterManagement.Water.ReadingImportSchedule", "ReadingImportScheduleKey");
                    this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = 1;
                }
                else {
                    this.SetChild("Welririx.MeterManagement.Water.ReadingImportSchedule", "ReadingImportScheduleKey", value);
                    this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = value.ReadingImportScheduleKey;
                }
                this._readingImportActivityBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY);
                }
            }
        }
        
        public virtual int RerunNumber {
            get {
                if (this.CanAutoLoad("RERUNNUMBER")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.RERUNNUMBER;
            }
            set {
                if (this.CanAutoLoad("RERUNNUMBER")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.RERUNNUMBER != value)) {
                    this._readingImportActivityBaseData.SetDirty("RERUNNUMBER");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("RERUNNUMBER");
                    this._readingImportActivityBaseData.RERUNNUMBER = NullDefault.IntDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("RERUNNUMBER");
                    this._readingImportActivityBaseData.RERUNNUMBER = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("RERUNNUMBER", this._readingImportActivityBaseData.RERUNNUMBER);
                }
            }
        }
        
        public virtual int RunNumber {
            get {
                if (this.CanAutoLoad("IMPORTRUNNUMBER")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.IMPORTRUNNUMBER;
            }
            set {
                if (this.CanAutoLoad("IMPORTRUNNUMBER")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.IMPORTRUNNUMBER != value)) {
                    this._readingImportActivityBaseData.SetDirty("IMPORTRUNNUMBER");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("IMPORTRUNNUMBER");
                    this._readingImportActivityBaseData.IMPORTRUNNUMBER = NullDefault.IntDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("IMPORTRUNNUMBER");
                    this._readingImportActivityBaseData.IMPORTRUNNUMBER = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("IMPORTRUNNUMBER", this._readingImportActivityBaseData.IMPORTRUNNUMBER);
                }
            }
        }
        
        public virtual ISchedule Schedule {
            get {
                if (this.CanAutoLoad("SCHEDULEKEY")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent child = null;
                if ((this._readingImportActivityBaseData.SCHEDULEKEY == NullDefault.IntDefault)) {
                    this._readingImportActivityBaseData.SCHEDULEKEY = 1;
                    this._readingImportActivityBaseData.SetNotNull("SCHEDULEKEY");
                }
                result = this.GetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", ref child, true);
                if ((result[0].Code == 30)) {
                    ((ISchedule)(child)).ScheduleKey = this._readingImportActivityBaseData.SCHEDULEKEY;
                }
                else {
                    if ((child != null)) {
                        this._readingImportActivityBaseData.SCHEDULEKEY = ((ISchedule)(child)).ScheduleKey;
                        this.InternalOnPropertyChanged("SCHEDULEKEY", this._readingImportActivityBaseData.SCHEDULEKEY);
                    }
                }
                return ((ISchedule)(child));
            }
            set {
                if (this.CanAutoLoad("SCHEDULEKEY")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && (this._readingImportActivityBaseData.SCHEDULEKEY != NullDefault.IntDefault))) {
                    this._readingImportActivityBaseData.SetDirty("SCHEDULEKEY");
                    valueChanged = true;
                }
                else {
                    if (((value != null) 
                                && (this._readingImportActivityBaseData.SCHEDULEKEY != value.ScheduleKey))) {
                        this._readingImportActivityBaseData.SetDirty("SCHEDULEKEY");
                        valueChanged = true;
                    }
                }
                if (((value == null) 
                            || (value.ScheduleKey == 0))) {
                    this.RemoveChild("Welririx.Core.BatchProcessing.Schedule", "Schedule");
                    this._readingImportActivityBaseData.SCHEDULEKEY = 1;
                }
                else {
                    this.SetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", value);
                    this._readingImportActivityBaseData.SCHEDULEKEY = value.ScheduleKey;
                }
                this._readingImportActivityBaseData.SetNotNull("SCHEDULEKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("SCHEDULEKEY", this._readingImportActivityBaseData.SCHEDULEKEY);
                }
            }
        }
        
        public virtual System.DateTime StartDateTime {
            get {
                if (this.CanAutoLoad("STARTDTTM")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.STARTDTTM;
            }
            set {
                if (this.CanAutoLoad("STARTDTTM")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.STARTDTTM != value)) {
                    this._readingImportActivityBaseData.SetDirty("STARTDTTM");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("STARTDTTM");
                    this._readingImportActivityBaseData.STARTDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("STARTDTTM");
                    this._readingImportActivityBaseData.STARTDTTM = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("STARTDTTM", this._readingImportActivityBaseData.STARTDTTM);
                }
            }
        }
        
        public virtual ImportMeterStatus Status {
            get {
                if (this.CanAutoLoad("STATUS")) {
                    this.LoadByKey();
                }
                return ((ImportMeterStatus)(this._readingImportActivityBaseData.STATUS));
            }
            set {
                bool valueChanged = false;
                if (this.CanAutoLoad("STATUS")) {
                    this.LoadByKey();
                }
                if ((this._readingImportActivityBaseData.STATUS != ((int)(value)))) {
                    this._readingImportActivityBaseData.SetDirty("STATUS");
                    valueChanged = true;
                }
                if ((value == ImportMeterStatus.None)) {
                    this._readingImportActivityBaseData.SetNull("STATUS");
                    this._readingImportActivityBaseData.STATUS = NullDefault.IntDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("STATUS");
                    this._readingImportActivityBaseData.STATUS = ((int)(value));
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("STATUS", this._readingImportActivityBaseData.STATUS);
                }
            }
        }
        
        public virtual System.DateTime StopDateTime {
            get {
                if (this.CanAutoLoad("STOPDTTM")) {
                    this.LoadByKey();
                }
                return this._readingImportActivityBaseData.STOPDTTM;
            }
            set {
                if (this.CanAutoLoad("STOPDTTM")) {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                if ((this._readingImportActivityBaseData.STOPDTTM != value)) {
                    this._readingImportActivityBaseData.SetDirty("STOPDTTM");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._readingImportActivityBaseData.SetNull("STOPDTTM");
                    this._readingImportActivityBaseData.STOPDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    this._readingImportActivityBaseData.SetNotNull("STOPDTTM");
                    this._readingImportActivityBaseData.STOPDTTM = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("STOPDTTM", this._readingImportActivityBaseData.STOPDTTM);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "Water Meter Management";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._readingImportActivityBaseData;
            }
        }
        
        protected static SchemaTable m_SchemaTable = null;
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            Result relResult = Result.Success;
            result = base.CheckAllRequired();
            if ((this.ReadingImportScheduleKey != null)) {
                relResult = this.ReadingImportScheduleKey.CheckRequiredIDs();
            }
            if (this.ReadingImportScheduleKey.IsNullRec || IsNull("READINGIMPORTSCHEDULEKEY") || !relResult.IsSuccess) {
                result = result.Add(relResult);
                result = result.Add(new Result(8943001, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorRequired", "ReadingImportScheduleKey", "ReadingImportActivity")));
            }
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result relResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.ReadingExportActivity != null)) {
                relResult = this.ReadingExportActivity.CheckInDatabase();
                if (!relResult.IsSuccess) {
                    result = result.Add(new Result(8943000, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorInvalidRecord", "ReadingExportActivity")));
                    result = result.Add(relResult);
                }
                else {
                    if (this.IsDirty("READINGEXPORTACTIVITYKEY") && !this.ReadingExportActivity.IsEffective && this.ReadingExportActivity.IsLoaded) {
                        result = result.Add(new Result(2029, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorNotEffective", "ReadingExportActivity")));
                    }
                    else {
                        this.ReadingExportActivity = this.ReadingExportActivity;
                    }
                }
            }
            if ((this.ReadingImportScheduleKey != null)) {
                relResult = this.ReadingImportScheduleKey.CheckInDatabase();
                if (!relResult.IsSuccess) {
                    result = result.Add(new Result(8943002, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorInvalidRecord", "ReadingImportScheduleKey")));
                    result = result.Add(relResult);
                }
                else {
                    if (this.IsDirty("READINGIMPORTSCHEDULEKEY") && !this.ReadingImportScheduleKey.IsEffective && this.ReadingImportScheduleKey.IsLoaded) {
                        result = result.Add(new Result(2029, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorNotEffective", "ReadingImportScheduleKey")));
                    }
                    else {
                        this.ReadingImportScheduleKey = this.ReadingImportScheduleKey;
                    }
                }
            }
            if ((this.Schedule != null)) {
                relResult = this.Schedule.CheckInDatabase();
                if (!relResult.IsSuccess) {
                    result = result.Add(new Result(8943003, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorInvalidRecord", "Schedule")));
                    result = result.Add(relResult);
                }
                else {
                    if (this.IsDirty("SCHEDULEKEY") && !this.Schedule.IsEffective && this.Schedule.IsLoaded) {
                        result = result.Add(new Result(2029, Logger.cErrorLevel_High, this.LoadLocalString("Component_ErrorNotEffective", "Schedule")));
                    }
                    else {
                        this.Schedule = this.Schedule;
                    }
                }
            }
            return result;
        }
        
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.ADDDTTM;
                    break;
                case "EXCEPTIONDESC":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.EXCEPTIONDESC;
                    break;
                case "FILENAME":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.FILENAME;
                    break;
                case "IMPORTRUNNUMBER":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.IMPORTRUNNUMBER;
                    break;
                case "IMPORTTYPE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.IMPORTTYPE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.MODDTTM;
                    break;
                case "NUMBEROFMETERS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.NUMBEROFMETERS;
                    break;
                case "READINGEXPORTACTIVITYKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY;
                    break;
                case "READINGIMPORTACTIVITYKEY":
                    value = this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY;
                    break;
                case "READINGIMPORTSCHEDULEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY;
                    break;
                case "RERUNFLAG":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.RERUNFLAG;
                    break;
                case "RERUNNUMBER":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.RERUNNUMBER;
                    break;
                case "SCHEDULEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.SCHEDULEKEY;
                    break;
                case "STARTDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.STARTDTTM;
                    break;
                case "STATUS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.STATUS;
                    break;
                case "STOPDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    value = this._readingImportActivityBaseData.STOPDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            CRelation relationship;
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_READIMPACT_RDEXPACTKEY1")) {
                relationship = new CRelation();
                relationship.Name = "FK_READIMPACT_RDEXPACTKEY";
                relationship.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTACTIVITY";
                relationship.FromKey = "READINGEXPORTACTIVITYKEY";
                relationship.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTACTIVITY";
                relationship.ToKey = "READINGEXPORTACTIVITYKEY";
                relationship.CommonID = "ReadingImportActivities";
                oFKRelationships.Add("FK_READIMPACT_RDEXPACTKEY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_READIMPACT_RDIMPSCHKEY1")) {
                relationship = new CRelation();
                relationship.Name = "FK_READIMPACT_RDIMPSCHKEY";
                relationship.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTACTIVITY";
                relationship.FromKey = "READINGIMPORTSCHEDULEKEY";
                relationship.ToProdFamAndTable = "MeterManagement.Water.READINGIMPORTSCHEDULE";
                relationship.ToKey = "READINGIMPORTSCHEDULEKEY";
                relationship.CommonID = "ReadingImportActivities";
                oFKRelationships.Add("FK_READIMPACT_RDIMPSCHKEY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_READIMPACT_SCHEDKEY1")) {
                relationship = new CRelation();
                relationship.Name = "FK_READIMPACT_SCHEDKEY";
                relationship.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTACTIVITY";
                relationship.FromKey = "SCHEDULEKEY";
                relationship.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
                relationship.ToKey = "SCHEDULEKEY";
                relationship.CommonID = "ReadingImportActivities";
                oFKRelationships.Add("FK_READIMPACT_SCHEDKEY1", relationship);
            }
            return result;
        }
        
        private static object m_SchemaTableSync = new object();
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((ReadingImportActivityBase.m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((ReadingImportActivityBase.m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "READINGIMPORTACTIVITY";
                        oTable.Owner = "MeterManagement_Water";
                        oTable.CommonID = "ReadingImportActivity";
                        oTable.ProductFamily = "MeterManagement.Water";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.MeterManagement.Water.ReadingImportActivity";
                        oTable.TableType = TableType.Concrete;
                        SchemaColumn ADDBY = new SchemaColumn();
                        ADDBY.Name = "ADDBY";
                        ADDBY.CommonID = "AddedBy";
                        ADDBY.DataType = "V";
                        ADDBY.ParentObject = oTable;
                        ADDBY.Length = 30;
                        ADDBY.UseSearchOrder = 0;
                        ADDBY.ShowSearchOrder = 0;
                        ADDBY.DefaultValue = "";
                        ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBY);
                        SchemaColumn ADDDTTM = new SchemaColumn();
                        ADDDTTM.Name = "ADDDTTM";
                        ADDDTTM.CommonID = "AddedDateTime";
                        ADDDTTM.DataType = "T";
                        ADDDTTM.ParentObject = oTable;
                        ADDDTTM.Length = 0;
                        ADDDTTM.UseSearchOrder = 0;
                        ADDDTTM.ShowSearchOrder = 0;
                        ADDDTTM.DefaultValue = "GETDATE()";
                        ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTM);
                        SchemaColumn EXCEPTIONDESC = new SchemaColumn();
                        EXCEPTIONDESC.Name = "EXCEPTIONDESC";
                        EXCEPTIONDESC.CommonID = "ExceptionDescription";
                        EXCEPTIONDESC.DataType = "V";
                        EXCEPTIONDESC.ParentObject = oTable;
                        EXCEPTIONDESC.Length = 300;
                        EXCEPTIONDESC.UseSearchOrder = 0;
                        EXCEPTIONDESC.ShowSearchOrder = 0;
                        EXCEPTIONDESC.DefaultValue = "";
                        EXCEPTIONDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("EXCEPTIONDESC", EXCEPTIONDESC);
                        SchemaColumn FILENAME = new SchemaColumn();
                        FILENAME.Name = "FILENAME";
                        FILENAME.CommonID = "FileName";
                        FILENAME.DataType = "V";
                        FILENAME.ParentObject = oTable;
                        FILENAME.Length = 200;
                        FILENAME.UseSearchOrder = 0;
                        FILENAME.ShowSearchOrder = 0;
                        FILENAME.DefaultValue = "";
                        FILENAME.HasCheckConstraint = false;
                        oTable.Columns.Add("FILENAME", FILENAME);
                        SchemaColumn IMPORTTYPE = new SchemaColumn();
                        IMPORTTYPE.Name = "IMPORTTYPE";
                        IMPORTTYPE.CommonID = "ImportType";
                        IMPORTTYPE.DataType = "I";
                        IMPORTTYPE.ParentObject = oTable;
                        IMPORTTYPE.Length = 0;
                        IMPORTTYPE.UseSearchOrder = 0;
                        IMPORTTYPE.ShowSearchOrder = 0;
                        IMPORTTYPE.DefaultValue = "";
                        IMPORTTYPE.HasCheckConstraint = true;
                        oTable.Columns.Add("IMPORTTYPE", IMPORTTYPE);
                        SchemaColumn RERUNFLAG = new SchemaColumn();
                        RERUNFLAG.Name = "RERUNFLAG";
                        RERUNFLAG.CommonID = "IsRerun";
                        RERUNFLAG.DataType = "V";
                        RERUNFLAG.ParentObject = oTable;
                        RERUNFLAG.Length = 1;
                        RERUNFLAG.UseSearchOrder = 0;
                        RERUNFLAG.ShowSearchOrder = 0;
                        RERUNFLAG.DefaultValue = "N";
                        RERUNFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("RERUNFLAG", RERUNFLAG);
                        SchemaColumn MODBY = new SchemaColumn();
                        MODBY.Name = "MODBY";
                        MODBY.CommonID = "LastModifiedBy";
                        MODBY.DataType = "V";
                        MODBY.ParentObject = oTable;
                        MODBY.Length = 30;
                        MODBY.UseSearchOrder = 0;
                        MODBY.ShowSearchOrder = 0;
                        MODBY.DefaultValue = "";
                        MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBY);
                        SchemaColumn MODDTTM = new SchemaColumn();
                        MODDTTM.Name = "MODDTTM";
                        MODDTTM.CommonID = "LastModifiedDateTime";
                        MODDTTM.DataType = "T";
                        MODDTTM.ParentObject = oTable;
                        MODDTTM.Length = 0;
                        MODDTTM.UseSearchOrder = 0;
                        MODDTTM.ShowSearchOrder = 0;
                        MODDTTM.DefaultValue = "";
                        MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTM);
                        SchemaColumn NUMBEROFMETERS = new SchemaColumn();
                        NUMBEROFMETERS.Name = "NUMBEROFMETERS";
                        NUMBEROFMETERS.CommonID = "NumberOfMeters";
                        NUMBEROFMETERS.DataType = "I";
                        NUMBEROFMETERS.ParentObject = oTable;
                        NUMBEROFMETERS.Length = 0;
                        NUMBEROFMETERS.UseSearchOrder = 0;
                        NUMBEROFMETERS.ShowSearchOrder = 0;
                        NUMBEROFMETERS.DefaultValue = "";
                        NUMBEROFMETERS.HasCheckConstraint = false;
                        oTable.Columns.Add("NUMBEROFMETERS", NUMBEROFMETERS);
                        SchemaColumn READINGEXPORTACTIVITYKEY = new SchemaColumn();
                        READINGEXPORTACTIVITYKEY.Name = "READINGEXPORTACTIVITYKEY";
                        READINGEXPORTACTIVITYKEY.CommonID = "ReadingExportActivity";
                        READINGEXPORTACTIVITYKEY.DataType = "I";
                        READINGEXPORTACTIVITYKEY.ParentObject = oTable;
                        READINGEXPORTACTIVITYKEY.Length = 0;
                        READINGEXPORTACTIVITYKEY.UseSearchOrder = 0;
                        READINGEXPORTACTIVITYKEY.ShowSearchOrder = 0;
                        READINGEXPORTACTIVITYKEY.DefaultValue = "1";
                        READINGEXPORTACTIVITYKEY.HasCheckConstraint = false;
                        READINGEXPORTACTIVITYKEY.FKey = "MeterManagement.Water.READINGEXPORTACTIVITY";
                        READINGEXPORTACTIVITYKEY.FKeyAsCommonID = "MeterManagement.Water.ReadingExportActivity";
                        READINGEXPORTACTIVITYKEY.FKeyColName = "READINGEXPORTACTIVITYKEY";
                        oTable.Columns.Add("READINGEXPORTACTIVITYKEY", READINGEXPORTACTIVITYKEY);
                        SchemaColumn READINGIMPORTACTIVITYKEY = new SchemaColumn();
                        READINGIMPORTACTIVITYKEY.Name = "READINGIMPORTACTIVITYKEY";
                        READINGIMPORTACTIVITYKEY.CommonID = "ReadingImportActivityKey";
                        READINGIMPORTACTIVITYKEY.DataType = "I";
                        READINGIMPORTACTIVITYKEY.ParentObject = oTable;
                        READINGIMPORTACTIVITYKEY.Length = 0;
                        READINGIMPORTACTIVITYKEY.UseSearchOrder = 0;
                        READINGIMPORTACTIVITYKEY.ShowSearchOrder = 0;
                        READINGIMPORTACTIVITYKEY.DefaultValue = "";
                        READINGIMPORTACTIVITYKEY.HasCheckConstraint = false;
                        READINGIMPORTACTIVITYKEY.Key = "PRIMARY";
                        READINGIMPORTACTIVITYKEY.RefTable = "ZEQ_READINGIMPORTACTIVITY";
                        oTable.PrimaryKeyColl.Add("READINGIMPORTACTIVITYKEY");
                        oTable.Columns.Add("READINGIMPORTACTIVITYKEY", READINGIMPORTACTIVITYKEY);
                        SchemaColumn READINGIMPORTSCHEDULEKEY = new SchemaColumn();
                        READINGIMPORTSCHEDULEKEY.Name = "READINGIMPORTSCHEDULEKEY";
                        READINGIMPORTSCHEDULEKEY.CommonID = "ReadingImportScheduleKey";
                        READINGIMPORTSCHEDULEKEY.DataType = "I";
                        READINGIMPORTSCHEDULEKEY.ParentObject = oTable;
                        READINGIMPORTSCHEDULEKEY.Length = 0;
                        READINGIMPORTSCHEDULEKEY.UseSearchOrder = 0;
                        READINGIMPORTSCHEDULEKEY.ShowSearchOrder = 0;
                        READINGIMPORTSCHEDULEKEY.DefaultValue = "1";
                        READINGIMPORTSCHEDULEKEY.HasCheckConstraint = false;
                        READINGIMPORTSCHEDULEKEY.FKey = "MeterManagement.Water.READINGIMPORTSCHEDULE";
                        READINGIMPORTSCHEDULEKEY.FKeyAsCommonID = "MeterManagement.Water.ReadingImportSchedule";
                        READINGIMPORTSCHEDULEKEY.FKeyColName = "READINGIMPORTSCHEDULEKEY";
                        oTable.Columns.Add("READINGIMPORTSCHEDULEKEY", READINGIMPORTSCHEDULEKEY);
                        SchemaColumn RERUNNUMBER = new SchemaColumn();
                        RERUNNUMBER.Name = "RERUNNUMBER";
                        RERUNNUMBER.CommonID = "RerunNumber";
                        RERUNNUMBER.DataType = "I";
                        RERUNNUMBER.ParentObject = oTable;
                        RERUNNUMBER.Length = 0;
                        RERUNNUMBER.UseSearchOrder = 0;
                        RERUNNUMBER.ShowSearchOrder = 0;
                        RERUNNUMBER.DefaultValue = "";
                        RERUNNUMBER.HasCheckConstraint = false;
                        oTable.Columns.Add("RERUNNUMBER", RERUNNUMBER);
                        SchemaColumn IMPORTRUNNUMBER = new SchemaColumn();
                        IMPORTRUNNUMBER.Name = "IMPORTRUNNUMBER";
                        IMPORTRUNNUMBER.CommonID = "RunNumber";
                        IMPORTRUNNUMBER.DataType = "I";
                        IMPORTRUNNUMBER.ParentObject = oTable;
                        IMPORTRUNNUMBER.Length = 0;
                        IMPORTRUNNUMBER.UseSearchOrder = 0;
                        IMPORTRUNNUMBER.ShowSearchOrder = 0;
                        IMPORTRUNNUMBER.DefaultValue = "";
                        IMPORTRUNNUMBER.HasCheckConstraint = false;
                        oTable.Columns.Add("IMPORTRUNNUMBER", IMPORTRUNNUMBER);
                        SchemaColumn SCHEDULEKEY = new SchemaColumn();
                        SCHEDULEKEY.Name = "SCHEDULEKEY";
                        SCHEDULEKEY.CommonID = "Schedule";
                        SCHEDULEKEY.DataType = "I";
                        SCHEDULEKEY.ParentObject = oTable;
                        SCHEDULEKEY.Length = 0;
                        SCHEDULEKEY.UseSearchOrder = 0;
                        SCHEDULEKEY.ShowSearchOrder = 0;
                        SCHEDULEKEY.DefaultValue = "1";
                        SCHEDULEKEY.HasCheckConstraint = false;
                        SCHEDULEKEY.FKey = "Core.BatchProcessing.SCHEDULE";
                        SCHEDULEKEY.FKeyAsCommonID = "Core.BatchProcessing.Schedule";
                        SCHEDULEKEY.FKeyColName = "SCHEDULEKEY";
                        oTable.Columns.Add("SCHEDULEKEY", SCHEDULEKEY);
                        SchemaColumn STARTDTTM = new SchemaColumn();
                        STARTDTTM.Name = "STARTDTTM";
                        STARTDTTM.CommonID = "StartDateTime";
                        STARTDTTM.DataType = "T";
                        STARTDTTM.ParentObject = oTable;
                        STARTDTTM.Length = 0;
                        STARTDTTM.UseSearchOrder = 0;
                        STARTDTTM.ShowSearchOrder = 0;
                        STARTDTTM.DefaultValue = "";
                        STARTDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM", STARTDTTM);
                        SchemaColumn STATUS = new SchemaColumn();
                        STATUS.Name = "STATUS";
                        STATUS.CommonID = "Status";
                        STATUS.DataType = "I";
                        STATUS.ParentObject = oTable;
                        STATUS.Length = 0;
                        STATUS.UseSearchOrder = 0;
                        STATUS.ShowSearchOrder = 0;
                        STATUS.DefaultValue = "";
                        STATUS.HasCheckConstraint = true;
                        oTable.Columns.Add("STATUS", STATUS);
                        SchemaColumn STOPDTTM = new SchemaColumn();
                        STOPDTTM.Name = "STOPDTTM";
                        STOPDTTM.CommonID = "StopDateTime";
                        STOPDTTM.DataType = "T";
                        STOPDTTM.ParentObject = oTable;
                        STOPDTTM.Length = 0;
                        STOPDTTM.UseSearchOrder = 0;
                        STOPDTTM.ShowSearchOrder = 0;
                        STOPDTTM.DefaultValue = "";
                        STOPDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("STOPDTTM", STOPDTTM);
                        ReadingImportActivityBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = ReadingImportActivityBase.m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("ReadingImportMeterDetails") == 0)) {
                return "MeterManagement.Water.ReadingImportMeterDetail";
            }
            if ((sFKCommonID.CompareTo("ReadingImportRouteDetails") == 0)) {
                return "MeterManagement.Water.ReadingImportRouteDetail";
            }
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = ReadingImportActivityBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = base.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._readingImportActivityBaseData.ADDBY)) {
                            this._readingImportActivityBaseData.SetDirty("ADDBY");
                            this._readingImportActivityBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._readingImportActivityBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._readingImportActivityBaseData.ADDDTTM)) {
                            this._readingImportActivityBaseData.SetDirty("ADDDTTM");
                            this._readingImportActivityBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._readingImportActivityBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EXCEPTIONDESC":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._readingImportActivityBaseData.EXCEPTIONDESC)) {
                            this._readingImportActivityBaseData.SetDirty("EXCEPTIONDESC");
                            this._readingImportActivityBaseData.EXCEPTIONDESC = ((string)(value));
                            this.InternalOnPropertyChanged("EXCEPTIONDESC", this._readingImportActivityBaseData.EXCEPTIONDESC);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("EXCEPTIONDESC");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("EXCEPTIONDESC");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "FILENAME":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._readingImportActivityBaseData.FILENAME)) {
                            this._readingImportActivityBaseData.SetDirty("FILENAME");
                            this._readingImportActivityBaseData.FILENAME = ((string)(value));
                            this.InternalOnPropertyChanged("FILENAME", this._readingImportActivityBaseData.FILENAME);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("FILENAME");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("FILENAME");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "IMPORTRUNNUMBER":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.IMPORTRUNNUMBER)) {
                            this._readingImportActivityBaseData.SetDirty("IMPORTRUNNUMBER");
                            this._readingImportActivityBaseData.IMPORTRUNNUMBER = ((int)(value));
                            this.InternalOnPropertyChanged("IMPORTRUNNUMBER", this._readingImportActivityBaseData.IMPORTRUNNUMBER);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("IMPORTRUNNUMBER");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("IMPORTRUNNUMBER");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "IMPORTTYPE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is ImportType)) {
                        this.SetProperty("ImportType", value);
                    }
                    else if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.IMPORTTYPE)) {
                            this._readingImportActivityBaseData.SetDirty("IMPORTTYPE");
                            this._readingImportActivityBaseData.IMPORTTYPE = ((int)(value));
                            this.InternalOnPropertyChanged("IMPORTTYPE", this._readingImportActivityBaseData.IMPORTTYPE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("IMPORTTYPE");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("IMPORTTYPE");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._readingImportActivityBaseData.MODBY)) {
                            this._readingImportActivityBaseData.SetDirty("MODBY");
                            this._readingImportActivityBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._readingImportActivityBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("MODBY");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._readingImportActivityBaseData.MODDTTM)) {
                            this._readingImportActivityBaseData.SetDirty("MODDTTM");
                            this._readingImportActivityBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._readingImportActivityBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "NUMBEROFMETERS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.NUMBEROFMETERS)) {
                            this._readingImportActivityBaseData.SetDirty("NUMBEROFMETERS");
                            this._readingImportActivityBaseData.NUMBEROFMETERS = ((int)(value));
                            this.InternalOnPropertyChanged("NUMBEROFMETERS", this._readingImportActivityBaseData.NUMBEROFMETERS);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("NUMBEROFMETERS");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("NUMBEROFMETERS");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "READINGEXPORTACTIVITYKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY)) {
                            this._readingImportActivityBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
                            this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = ((int)(value));
                            this.InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("READINGEXPORTACTIVITYKEY");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "READINGIMPORTACTIVITYKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY)) {
                            this._readingImportActivityBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("READINGIMPORTACTIVITYKEY");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "READINGIMPORTSCHEDULEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY)) {
                            this._readingImportActivityBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
                            this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "RERUNFLAG":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._readingImportActivityBaseData.RERUNFLAG)) {
                            this._readingImportActivityBaseData.SetDirty("RERUNFLAG");
                            this._readingImportActivityBaseData.RERUNFLAG = ((string)(value));
                            this.InternalOnPropertyChanged("RERUNFLAG", this._readingImportActivityBaseData.RERUNFLAG);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("RERUNFLAG");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("RERUNFLAG");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "RERUNNUMBER":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.RERUNNUMBER)) {
                            this._readingImportActivityBaseData.SetDirty("RERUNNUMBER");
                            this._readingImportActivityBaseData.RERUNNUMBER = ((int)(value));
                            this.InternalOnPropertyChanged("RERUNNUMBER", this._readingImportActivityBaseData.RERUNNUMBER);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("RERUNNUMBER");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("RERUNNUMBER");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SCHEDULEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.SCHEDULEKEY)) {
                            this._readingImportActivityBaseData.SetDirty("SCHEDULEKEY");
                            this._readingImportActivityBaseData.SCHEDULEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("SCHEDULEKEY", this._readingImportActivityBaseData.SCHEDULEKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("SCHEDULEKEY");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("SCHEDULEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STARTDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._readingImportActivityBaseData.STARTDTTM)) {
                            this._readingImportActivityBaseData.SetDirty("STARTDTTM");
                            this._readingImportActivityBaseData.STARTDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("STARTDTTM", this._readingImportActivityBaseData.STARTDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("STARTDTTM");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("STARTDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "STATUS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is ImportMeterStatus)) {
                        this.SetProperty("Status", value);
                    }
                    else if ((value is int)) {
                        if (((int)(value) != this._readingImportActivityBaseData.STATUS)) {
                            this._readingImportActivityBaseData.SetDirty("STATUS");
                            this._readingImportActivityBaseData.STATUS = ((int)(value));
                            this.InternalOnPropertyChanged("STATUS", this._readingImportActivityBaseData.STATUS);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("STATUS");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("STATUS");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STOPDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._readingImportActivityBaseData.STOPDTTM)) {
                            this._readingImportActivityBaseData.SetDirty("STOPDTTM");
                            this._readingImportActivityBaseData.STOPDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("STOPDTTM", this._readingImportActivityBaseData.STOPDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._readingImportActivityBaseData.SetNull("STOPDTTM");
                        }
                        else {
                            this._readingImportActivityBaseData.SetNotNull("STOPDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, Logger.cErrorLevel_Normal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues() {
            this._readingImportActivityBaseData.ADDBY = NullDefault.StringDefault;
            this._readingImportActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._readingImportActivityBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
            this._readingImportActivityBaseData.FILENAME = NullDefault.StringDefault;
            this._readingImportActivityBaseData.IMPORTRUNNUMBER = NullDefault.IntDefault;
            this._readingImportActivityBaseData.IMPORTTYPE = NullDefault.IntDefault;
            this._readingImportActivityBaseData.MODBY = NullDefault.StringDefault;
            this._readingImportActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._readingImportActivityBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
            this._readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
            this._readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
            this._readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
            this._readingImportActivityBaseData.RERUNFLAG = "N";
            this._readingImportActivityBaseData.RERUNNUMBER = NullDefault.IntDefault;
            this._readingImportActivityBaseData.SCHEDULEKEY = NullDefault.IntDefault;
            this._readingImportActivityBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            this._readingImportActivityBaseData.STATUS = NullDefault.IntDefault;
            this._readingImportActivityBaseData.STOPDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        private ReadingImportActivityBase.ReadingImportActivityBaseData _readingImportActivityBaseData = new ReadingImportActivityBase.ReadingImportActivityBaseData();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReadingImportActivityBaseData : ComponentData<ReadingImportActivityBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public string EXCEPTIONDESC;
            
            public string FILENAME;
            
            public int IMPORTRUNNUMBER;
            
            public int IMPORTTYPE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int NUMBEROFMETERS;
            
            public int READINGEXPORTACTIVITYKEY;
            
            public int READINGIMPORTACTIVITYKEY;
            
            public int READINGIMPORTSCHEDULEKEY;
            
            public string RERUNFLAG;
            
            public int RERUNNUMBER;
            
            public int SCHEDULEKEY;
            
            public System.DateTime STARTDTTM;
            
            public int STATUS;
            
            public System.DateTime STOPDTTM;
            
            public ReadingImportActivityBaseData() : 
                    base(18) {
            }
            
            public override int GetColumnIndex(string name) {
                int idx = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        idx = 0;
                        break;
                    case "ADDDTTM":
                        idx = 1;
                        break;
                    case "EXCEPTIONDESC":
                        idx = 2;
                        break;
                    case "FILENAME":
                        idx = 3;
                        break;
                    case "IMPORTRUNNUMBER":
                        idx = 4;
                        break;
                    case "IMPORTTYPE":
                        idx = 5;
                        break;
                    case "MODBY":
                        idx = 6;
                        break;
                    case "MODDTTM":
                        idx = 7;
                        break;
                    case "NUMBEROFMETERS":
                        idx = 8;
                        break;
                    case "READINGEXPORTACTIVITYKEY":
                        idx = 9;
                        break;
                    case "READINGIMPORTACTIVITYKEY":
                        idx = 10;
                        break;
                    case "READINGIMPORTSCHEDULEKEY":
                        idx = 11;
                        break;
                    case "RERUNFLAG":
                        idx = 12;
                        break;
                    case "RERUNNUMBER":
                        idx = 13;
                        break;
                    case "SCHEDULEKEY":
                        idx = 14;
                        break;
                    case "STARTDTTM":
                        idx = 15;
                        break;
                    case "STATUS":
                        idx = 16;
                        break;
                    case "STOPDTTM":
                        idx = 17;
                        break;
                }
                return idx;
            }
            
            protected override void Copy(ReadingImportActivityBase.ReadingImportActivityBaseData from, ReadingImportActivityBase.ReadingImportActivityBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.EXCEPTIONDESC = from.EXCEPTIONDESC;
                to.FILENAME = from.FILENAME;
                to.IMPORTRUNNUMBER = from.IMPORTRUNNUMBER;
                to.IMPORTTYPE = from.IMPORTTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NUMBEROFMETERS = from.NUMBEROFMETERS;
                to.READINGEXPORTACTIVITYKEY = from.READINGEXPORTACTIVITYKEY;
                to.READINGIMPORTACTIVITYKEY = from.READINGIMPORTACTIVITYKEY;
                to.READINGIMPORTSCHEDULEKEY = from.READINGIMPORTSCHEDULEKEY;
                to.RERUNFLAG = from.RERUNFLAG;
                to.RERUNNUMBER = from.RERUNNUMBER;
                to.SCHEDULEKEY = from.SCHEDULEKEY;
                to.STARTDTTM = from.STARTDTTM;
                to.STATUS = from.STATUS;
                to.STOPDTTM = from.STOPDTTM;
            }
        }
    }
}
