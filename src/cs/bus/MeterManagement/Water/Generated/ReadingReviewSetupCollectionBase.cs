namespace Welririx.MeterManagement.Water {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Business;
    using ComponentCollection = Welririx.Core.Business.ComponentCollection;
    
    /// <summary>
    /// The ReadingReviewSetupCollectionBase class has 4 primary responsibilities:
    /// 
    /// 1) Serve as a strong-typed collection of ReadingReviewSetup objects
    /// 
    /// 2) Support the construction of and population of the ReadingReviewSetup object
    /// 
    /// 3) Provide strong-typed properties that correspond to the fields of the READINGREVIEWSETUP table
    /// 
    /// 4) Track changes to the ReadingReviewSetupCollectionBase object, so that changes to any one
    /// field are recorded/tracked.  This sets the object up to have its values persisted to the
    /// database if that is desired
    /// 
    /// The implementation of the ReadingReviewSetupCollectionBase differs slightly from the classic
    /// Enhydra Beans implementation. The ReadingReviewSetupCollectionBase class will subclass a Data Access class that
    /// mimics the features of an Enhydra database objects or OFMBean.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReadingReviewSetupCollectionBase : ComponentCollection, IReadingReviewSetupCollectionBase, IPager, ICollection, IEnumerable, IListSource {
        /// <summary>
        /// Data Access Layer object that actually maintains the data for this component
        /// </summary>
        private ReadingReviewSetupBase.ReadingReviewSetupBaseData _readingReviewSetupBaseData = new ReadingReviewSetupBase.ReadingReviewSetupBaseData();
        
        #region LifecycleMethods
        
        /// <summary>
        /// The ReadingReviewSetupCollectionBase Constructor is responsible for calling the base class
        /// constructor with the correct metadata and setting any default values
        /// </summary>
        public ReadingReviewSetupCollectionBase() : 
                base() {
            this.m_sTableName = "READINGREVIEWSETUP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "RDREVIEWSUKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("UPONADDIREADAPPROVAL", "HANDLERKEY", "EVENTHANDLER"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// The ReadingReviewSetupCollectionBase Constructor is responsible for calling the base class
        /// constructor with the correct metadata and serialization specific constructor arguments
        /// </summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">Serialization Context</param>
        public ReadingReviewSetupCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "READINGREVIEWSETUP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "RDREVIEWSUKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("UPONADDIREADAPPROVAL", "HANDLERKEY", "EVENTHANDLER"));
            this.SetDefaultValues();
        }
        #endregion
        
        protected override string ChildMoniker {
            get {
                return "Welririx.MeterManagement.Water.ReadingReviewSetup";
            }
        }
        
        /// <summary>
        /// The persistent strong-typed property that corresponds to the CNCLREREADRESCODE field of the READINGREVIEWSETUP table
        /// </summary>
        public virtual string CancelRereadResolutionCode {
            get {
                if (CanAutoLoad("CNCLREREADRESCODE")) LoadByKey();
                return this._readingReviewSetupBaseData.CNCLREREADRESCODE;
            }
            set {
                if (CanAutoLoad("CNCLREREADRESCODE")) LoadByKey();
                bool bValueChanged = false;
                if (this._readingReviewSetupBaseData.CNCLREREADRESCODE != value) {
                    this._readingReviewSetupBaseData.SetDirty("CNCLREREADRESCODE");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value)) {
                    this._readingReviewSetupBaseData.SetNull("CNCLREREADRESCODE");
                    this._readingReviewSetupBaseData.CNCLREREADRESCODE = NullDefault.StringDefault;
                } else {
                    this._readingReviewSetupBaseData.SetNotNull("CNCLREREADRESCODE");
                    this._readingReviewSetupBaseData.CNCLREREADRESCODE = value;
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("CNCLREREADRESCODE", this._readingReviewSetupBaseData.CNCLREREADRESCODE);
                }
            }
        }
        
        /// <summary>
        /// The persistent strong-typed property that corresponds to the RDREVIEWSUKEY field of the READINGREVIEWSETUP table
        /// </summary>
        public virtual int ReadingReviewSUKey {
            get {
                return this._readingReviewSetupBaseData.RDREVIEWSUKEY;
            }
            set {
                bool bValueChanged = false;
                bool bSilentChange = false;
                if (this._readingReviewSetupBaseData.RDREVIEWSUKEY != value) {
                    this._readingReviewSetupBaseData.SetDirty("RDREVIEWSUKEY");
                    bSilentChange = true;
                    // Indicate that the parent and/or key properties of a ComponentCollection have changed
                    // and that any validation and/or loaded state is no longer valid. Validate and loaded
                    // properties will only be reset to false if the state of the ComponentCollection is Clean.
                    // This should only trigger on new objects or on objects where a key field has changed. This
                    // is to protect objects that are not new or for which a key field has not changed but are
                    // considered to be in a parental hierarchy.
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bValueChanged = true;
                }
                if (IsEmptyValue(value)) {
                    this._readingReviewSetupBaseData.SetNull("RDREVIEWSUKEY");
                    this._readingReviewSetupBaseData.RDREVIEWSUKEY = NullDefault.IntDefault;
                } else {
                    this._readingReviewSetupBaseData.SetNotNull("RDREVIEWSUKEY");
                    this._readingReviewSetupBaseData.RDREVIEWSUKEY = value;
                }
                if (bValueChanged) {
                    // If key fields are involved, notify the ParentCollection of the change since the data that corresponds
                    // to the object with this ComponentCollection may have been effected (i.e. moved on disk)
                    this.NotifyParent();
                }
                if (bSilentChange) {
                    InternalOnPropertyChanged("RDREVIEWSUKEY", this._readingReviewSetupBaseData.RDREVIEWSUKEY);
                }
            }
        }
        
        /// <summary>
        /// The persistent strong-typed property that corresponds to the RDPROBKEY field of the READINGREVIEWSETUP table
        /// </summary>
        public virtual int RereadRequestType {
            get {
                if (CanAutoLoad("RDPROBKEY")) LoadByKey();
                return this._readingReviewSetupBaseData.RDPROBKEY;
            }
            set {
                if (CanAutoLoad("RDPROBKEY")) LoadByKey();
                bool bValueChanged = false;
                if (this._readingReviewSetupBaseData.RDPROBKEY != value) {
                    this._readingReviewSetupBaseData.SetDirty("RDPROBKEY");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value)) {
                    this._readingReviewSetupBaseData.SetNull("RDPROBKEY");
                    this._readingReviewSetupBaseData.RDPROBKEY = NullDefault.IntDefault;
                } else {
                    this._readingReviewSetupBaseData.SetNotNull("RDPROBKEY");
                    this._readingReviewSetupBaseData.RDPROBKEY = value;
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("RDPROBKEY", this._readingReviewSetupBaseData.RDPROBKEY);
                }
            }
        }
        
        /// <summary>
        /// The persistent strong-typed property that corresponds to the UPONADDIREADAPPROVAL field of the READINGREVIEWSETUP table
        /// </summary>
        public virtual int UponAdditionalReadApproval {
            get {
                if (CanAutoLoad("UPONADDIREADAPPROVAL")) LoadByKey();
                return this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL;
            }
            set {
                if (CanAutoLoad("UPONADDIREADAPPROVAL")) LoadByKey();
                bool bValueChanged = false;
                if (this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL != value) {
                    this._readingReviewSetupBaseData.SetDirty("UPONADDIREADAPPROVAL");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value)) {
                    this._readingReviewSetupBaseData.SetNull("UPONADDIREADAPPROVAL");
                    this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL = NullDefault.IntDefault;
                } else {
                    this._readingReviewSetupBaseData.SetNotNull("UPONADDIREADAPPROVAL");
                    this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL = value;
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("UPONADDIREADAPPROVAL", this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL);
                }
            }
        }
        
        /// <summary>
        /// The persistent strong-typed property that corresponds to the UPONCYREADAPPROVAL field of the READINGREVIEWSETUP table
        /// </summary>
        public virtual int UponCycleReadApproval {
            get {
                if (CanAutoLoad("UPONCYREADAPPROVAL")) LoadByKey();
                return this._readingReviewSetupBaseData.UPONCYREADAPPROVAL;
            }
            set {
                if (CanAutoLoad("UPONCYREADAPPROVAL")) LoadByKey();
                bool bValueChanged = false;
                if (this._readingReviewSetupBaseData.UPONCYREADAPPROVAL != value) {
                    this._readingReviewSetupBaseData.SetDirty("UPONCYREADAPPROVAL");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value)) {
                    this._readingReviewSetupBaseData.SetNull("UPONCYREADAPPROVAL");
                    this._readingReviewSetupBaseData.UPONCYREADAPPROVAL = NullDefault.IntDefault;
                } else {
                    this._readingReviewSetupBaseData.SetNotNull("UPONCYREADAPPROVAL");
                    this._readingReviewSetupBaseData.UPONCYREADAPPROVAL = value;
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("UPONCYREADAPPROVAL", this._readingReviewSetupBaseData.UPONCYREADAPPROVAL);
                }
            }
        }
        
        // Implementation of abstract method
        public override string SystemLicense {
            get {
                return "Water Meter Management";
            }
        }
        
        // Implementation of abstract method
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._readingReviewSetupBaseData;
            }
        }
        
        /// <summary>
        /// Method to get a value of an arbitrary object in this collection based on the name of the field requested
        /// Each 'class' can decide whether to use a switch/case statement or a hashtable implementation
        /// </summary>
        /// <param name="name">The name of the field being requested</param>
        /// <returns>An object reference to the the field that was requested.</returns>
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "CNCLREREADRESCODE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = this._readingReviewSetupBaseData.CNCLREREADRESCODE;
                    break;
                case "RDPROBKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = this._readingReviewSetupBaseData.RDPROBKEY;
                    break;
                case "RDREVIEWSUKEY":
                    result = this._readingReviewSetupBaseData.RDREVIEWSUKEY;
                    break;
                case "UPONADDIREADAPPROVAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL;
                    break;
                case "UPONCYREADAPPROVAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = this._readingReviewSetupBaseData.UPONCYREADAPPROVAL;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        
        /// <summary>
        ///  Static method to retrieve the SchemaTable object for this component from the database.  Should implement this method
        ///  so that for each call to a static method of this class, the object SchemaTable for ReadingReviewSetup
        ///  is retrieved from the static database metadata cache.  The data returned by this method is the same as
        ///  the data that would be retrieved by calling GetSchemaTable()
        /// </summary>
        /// <param name="oTable">The output SchemaTable for this class</param>
        /// <returns>The result status of the retrieval.</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable) {
            return ReadingReviewSetupBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Protected method to retrieve the SchemaTable object for this component.  This method is called by the
        /// GetSchemaTable and GetSchemaTableWhere method of the Component class
        /// </summary>
        /// <param name="oTable">The output SchemaTable for this instance</param>
        /// <returns>The result status of the retrieval.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ReadingReviewSetupBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Method to set the value of a field in this collection.  Each 'class' can decide whether to use a switch/case statement
        /// or a hashtable implementation
        /// </summary>
        /// <param name="name">The name of the field to set</param>
        /// <param name="value">An object containing the value to assign to the field</param>
        /// <returns>A Result object indicating whether the field was correctly assigned or an error occurred.</returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "CNCLREREADRESCODE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((string)value != this._readingReviewSetupBaseData.CNCLREREADRESCODE) {
                            this._readingReviewSetupBaseData.SetDirty("CNCLREREADRESCODE");
                            this._readingReviewSetupBaseData.CNCLREREADRESCODE = ((string)(value));
                            InternalOnPropertyChanged("CNCLREREADRESCODE", this._readingReviewSetupBaseData.CNCLREREADRESCODE);
                        }
                        if (IsEmptyValue(value)) {
                            this._readingReviewSetupBaseData.SetNull("CNCLREREADRESCODE");
                        } else {
                            this._readingReviewSetupBaseData.SetNotNull("CNCLREREADRESCODE");
                        }
                    } else {
                        result = new Result(Error.INVALIDFIELDVALUETYPE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "RDPROBKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((int)value != this._readingReviewSetupBaseData.RDPROBKEY) {
                            this._readingReviewSetupBaseData.SetDirty("RDPROBKEY");
                            this._readingReviewSetupBaseData.RDPROBKEY = ((int)(value));
                            InternalOnPropertyChanged("RDPROBKEY", this._readingReviewSetupBaseData.RDPROBKEY);
                        }
                        if (IsEmptyValue(value)) {
                            this._readingReviewSetupBaseData.SetNull("RDPROBKEY");
                        } else {
                            this._readingReviewSetupBaseData.SetNotNull("RDPROBKEY");
                        }
                    } else {
                        result = new Result(Error.INVALIDFIELDVALUETYPE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "RDREVIEWSUKEY":
                    if (value is int) {
                        if ((int)value != this._readingReviewSetupBaseData.RDREVIEWSUKEY) {
                            this._readingReviewSetupBaseData.SetDirty("RDREVIEWSUKEY");
                            // Indicate that the parent and/or key properties of a ComponentCollection have changed
                            // and that any validation and/or loaded state is no longer valid. Validate and loaded
                            // properties will only be reset to false if the state of the ComponentCollection is Clean.
                            // This should only trigger on new objects or on objects where a key field has changed. This
                            // is to protect objects that are not new or for which a key field has not changed but are
                            // considered to be in a parental hierarchy.
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._readingReviewSetupBaseData.RDREVIEWSUKEY = ((int)(value));
                            // If key fields are involved, notify the ParentCollection of the change since the data that corresponds
                            // to the object with this ComponentCollection may have been effected (i.e. moved on disk)
                            this.NotifyParent();
                            InternalOnPropertyChanged("RDREVIEWSUKEY", this._readingReviewSetupBaseData.RDREVIEWSUKEY);
                        }
                        if (IsEmptyValue(value)) {
                            this._readingReviewSetupBaseData.SetNull("RDREVIEWSUKEY");
                        } else {
                            this._readingReviewSetupBaseData.SetNotNull("RDREVIEWSUKEY");
                        }
                    } else {
                        result = new Result(Error.INVALIDFIELDVALUETYPE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "UPONADDIREADAPPROVAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((int)value != this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL) {
                            this._readingReviewSetupBaseData.SetDirty("UPONADDIREADAPPROVAL");
                            this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL = ((int)(value));
                            InternalOnPropertyChanged("UPONADDIREADAPPROVAL", this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL);
                        }
                        if (IsEmptyValue(value)) {
                            this._readingReviewSetupBaseData.SetNull("UPONADDIREADAPPROVAL");
                        } else {
                            this._readingReviewSetupBaseData.SetNotNull("UPONADDIREADAPPROVAL");
                        }
                    } else {
                        result = new Result(Error.INVALIDFIELDVALUETYPE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "UPONCYREADAPPROVAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((int)value != this._readingReviewSetupBaseData.UPONCYREADAPPROVAL) {
                            this._readingReviewSetupBaseData.SetDirty("UPONCYREADAPPROVAL");
                            this._readingReviewSetupBaseData.UPONCYREADAPPROVAL = ((int)(value));
                            InternalOnPropertyChanged("UPONCYREADAPPROVAL", this._readingReviewSetupBaseData.UPONCYREADAPPROVAL);
                        }
                        if (IsEmptyValue(value)) {
                            this._readingReviewSetupBaseData.SetNull("UPONCYREADAPPROVAL");
                        } else {
                            this._readingReviewSetupBaseData.SetNotNull("UPONCYREADAPPROVAL");
                        }
                    } else {
                        result = new Result(Error.INVALIDFIELDVALUETYPE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// The SetDefaultValues method is responsible for setting all new object items to their default values.  These
        /// values should correspond to the default values specified on the table.
        /// </summary>
        public override void SetDefaultValues() {
            this._readingReviewSetupBaseData.ADDBY = NullDefault.StringDefault;
            this._readingReviewSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._readingReviewSetupBaseData.CNCLREREADRESCODE = NullDefault.StringDefault;
            this._readingReviewSetupBaseData.COMMENTS = NullDefault.StringDefault;
            this._readingReviewSetupBaseData.DAYSFORCURRD = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.ESTBKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.ESTTXT = ((int)(1));
            this._readingReviewSetupBaseData.HI1BKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.HI1DEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.HI1PCT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.HI1PROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.HI1TXT = ((int)(1));
            this._readingReviewSetupBaseData.HI2BKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.HI2DEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.HI2PCT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.HI2PROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.HI2TXT = ((int)(1));
            this._readingReviewSetupBaseData.HI3BKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.HI3DEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.HI3PCT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.HI3PROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.HI3TXT = ((int)(1));
            this._readingReviewSetupBaseData.LO1BKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.LO1DEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.LO1PCT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.LO1PROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.LO1TXT = ((int)(1));
            this._readingReviewSetupBaseData.LO2BKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.LO2DEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.LO2PCT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.LO2PROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.LO2TXT = ((int)(1));
            this._readingReviewSetupBaseData.LO3BKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.LO3DEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.LO3PCT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.LO3PROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.LO3TXT = ((int)(1));
            this._readingReviewSetupBaseData.MARKREREAD = "Y";
            this._readingReviewSetupBaseData.METERTYPE = NullDefault.StringDefault;
            this._readingReviewSetupBaseData.MODBY = NullDefault.StringDefault;
            this._readingReviewSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._readingReviewSetupBaseData.NEGUSGBKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.NEGUSGDEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.NEGUSGPROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.NEGUSGTXT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.NOACCTBKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.NOACCTDEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.NOACCTPROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.NOACCTTXT = ((int)(1));
            this._readingReviewSetupBaseData.NORDBKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.NORDDEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.NORMALPROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.NOUSGBKG = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.NOUSGDEFACTION = ((int)(0));
            this._readingReviewSetupBaseData.NOUSGPROCESS = NullDefault.ShortDefault;
            this._readingReviewSetupBaseData.NOUSGTXT = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.PRESELECTACCTFORBILL = "N";
            this._readingReviewSetupBaseData.RDPROBKEY = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.RDREVIEWSUKEY = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.UPONADDIREADAPPROVAL = NullDefault.IntDefault;
            this._readingReviewSetupBaseData.UPONCYREADAPPROVAL = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
