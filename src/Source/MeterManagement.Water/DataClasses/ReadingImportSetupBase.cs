using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;

using Welririx.Core.Business;
using Welririx.Core.Attributes;


using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Business Component class for ReadingImportSetup
	/// </summary>
	/// <remarks>
	/// Implementation note: 
	///	- Class level attributes and interfaces can be adjusted (removed, replaced)
	/// - Enumeration Properties need to be assigned manualy - cannot be automatically resolved due to local language dependency!
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
	public abstract class ReadingImportSetupBase : Welririx.Core.Business.Component
																 , IReadingImportSetupBase
	{

		#region General Information 
		///<summary>
		/// This area contains information and constructors for the component.
		///<para>
		/// Implementation Note: This area should not be modified.
		///</para>
		///</summary>
		#region Inner classes
		/// <summary>
		/// Container for all properties of ReadingImportSetup.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		public class ReadingImportSetupBaseData : ComponentData<ReadingImportSetupBaseData> { 
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string FORCEEXPORTSELECTIONFLAG;
			public int IMPEXPDAYS;
			public string IMPORTDIRPATH;
			public string IMPORTFILETEMPLATE;
			public int IMPORTRUNNUMBER;
			public int IMPORTTYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PROCESSREADYTOBILLFLAG;
			public int READINGIMPORTSETUPKEY;
			public string RECEIVERCODE;
			public string REJECTNONEXROUTE;
			public string REJECTPRIORMETERREAD;
			public string RESOLVESRFLAG;
			public string SENDERCODE;
			public string SHOWFILEOPENDIALOGFLAG;
			public ReadingImportSetupBaseData() : base(18) {}
			public override int GetColumnIndex(string name) {
				int res = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					res = 0;
					break;
				case "ADDDTTM":
					res = 1;
					break;
				case "FORCEEXPORTSELECTIONFLAG":
					res = 2;
					break;
				case "IMPEXPDAYS":
					res = 3;
					break;
				case "IMPORTDIRPATH":
					res = 4;
					break;
				case "IMPORTFILETEMPLATE":
					res = 5;
					break;
				case "IMPORTRUNNUMBER":
					res = 6;
					break;
				case "IMPORTTYPE":
					res = 7;
					break;
				case "MODBY":
					res = 8;
					break;
				case "MODDTTM":
					res = 9;
					break;
				case "PROCESSREADYTOBILLFLAG":
					res = 10;
					break;
				case "READINGIMPORTSETUPKEY":
					res = 11;
					break;
				case "RECEIVERCODE":
					res = 12;
					break;
				case "REJECTNONEXROUTE":
					res = 13;
					break;
				case "REJECTPRIORMETERREAD":
					res = 14;
					break;
				case "RESOLVESRFLAG":
					res = 15;
					break;
				case "SENDERCODE":
					res = 16;
					break;
				case "SHOWFILEOPENDIALOGFLAG":
					res = 17;
					break;
				}
				return res;
			}
			protected override void Copy(ReadingImportSetupBaseData from, ReadingImportSetupBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FORCEEXPORTSELECTIONFLAG = from.FORCEEXPORTSELECTIONFLAG;
				to.IMPEXPDAYS = from.IMPEXPDAYS;
				to.IMPORTDIRPATH = from.IMPORTDIRPATH;
				to.IMPORTFILETEMPLATE = from.IMPORTFILETEMPLATE;
				to.IMPORTRUNNUMBER = from.IMPORTRUNNUMBER;
				to.IMPORTTYPE = from.IMPORTTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROCESSREADYTOBILLFLAG = from.PROCESSREADYTOBILLFLAG;
				to.READINGIMPORTSETUPKEY = from.READINGIMPORTSETUPKEY;
				to.RECEIVERCODE = from.RECEIVERCODE;
				to.REJECTNONEXROUTE = from.REJECTNONEXROUTE;
				to.REJECTPRIORMETERREAD = from.REJECTPRIORMETERREAD;
				to.RESOLVESRFLAG = from.RESOLVESRFLAG;
				to.SENDERCODE = from.SENDERCODE;
				to.SHOWFILEOPENDIALOGFLAG = from.SHOWFILEOPENDIALOGFLAG;
			}
		}
		#endregion Inner classes
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ReadingImportSetupBaseData _readingImportSetupBaseData = new ReadingImportSetupBaseData();
		/// <summary>
		/// The product family for this component.
		/// </summary>
		public override string SystemLicense { get { return "Water Meter Management"; } }

		/// <summary>
		/// The underlying data store of this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore { get { return _readingImportSetupBaseData; } }

		/// <summary>
		/// Default constructor
		/// </summary>		
		public ReadingImportSetupBase() {
			m_sTableName = "READINGIMPORTSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTSETUPKEY"));
			SetDefaultValues();
		}		
		public ReadingImportSetupBase (SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "READINGIMPORTSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTSETUPKEY"));
			SetDefaultValues();
		}
		#endregion General Information

		#region Properties
		#region ImportDirectoryPath - string
		public virtual string ImportDirectoryPath {
			get {
				if (CanAutoLoad("IMPORTDIRPATH")) LoadByKey();
				return _readingImportSetupBaseData.IMPORTDIRPATH;
			}
			set {
				if (CanAutoLoad("IMPORTDIRPATH")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.IMPORTDIRPATH != value) {
					_readingImportSetupBaseData.SetDirty("IMPORTDIRPATH");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("IMPORTDIRPATH");
					_readingImportSetupBaseData.IMPORTDIRPATH = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("IMPORTDIRPATH");
					_readingImportSetupBaseData.IMPORTDIRPATH = value;
				}
				if (changed) InternalOnPropertyChanged("IMPORTDIRPATH",  _readingImportSetupBaseData.IMPORTDIRPATH);
			}
		}		
		#endregion ImportDirectoryPath

		#region ImportExpectedDays - int
		public virtual int ImportExpectedDays {
			get {
				if (CanAutoLoad("IMPEXPDAYS")) LoadByKey();
				return _readingImportSetupBaseData.IMPEXPDAYS;
			}
			set {
				if (CanAutoLoad("IMPEXPDAYS")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.IMPEXPDAYS != value) {
					_readingImportSetupBaseData.SetDirty("IMPEXPDAYS");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("IMPEXPDAYS");
					_readingImportSetupBaseData.IMPEXPDAYS = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("IMPEXPDAYS");
					_readingImportSetupBaseData.IMPEXPDAYS = value;
				}
				if (changed) InternalOnPropertyChanged("IMPEXPDAYS",  _readingImportSetupBaseData.IMPEXPDAYS);
			}
		}		
		#endregion ImportExpectedDays

		#region ImportFileTemplate - string
		public virtual string ImportFileTemplate {
			get {
				if (CanAutoLoad("IMPORTFILETEMPLATE")) LoadByKey();
				return _readingImportSetupBaseData.IMPORTFILETEMPLATE;
			}
			set {
				if (CanAutoLoad("IMPORTFILETEMPLATE")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.IMPORTFILETEMPLATE != value) {
					_readingImportSetupBaseData.SetDirty("IMPORTFILETEMPLATE");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("IMPORTFILETEMPLATE");
					_readingImportSetupBaseData.IMPORTFILETEMPLATE = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("IMPORTFILETEMPLATE");
					_readingImportSetupBaseData.IMPORTFILETEMPLATE = value;
				}
				if (changed) InternalOnPropertyChanged("IMPORTFILETEMPLATE",  _readingImportSetupBaseData.IMPORTFILETEMPLATE);
			}
		}		
		#endregion ImportFileTemplate

		#region ImportRunNumber - int
		public virtual int ImportRunNumber {
			get {
				if (CanAutoLoad("IMPORTRUNNUMBER")) LoadByKey();
				return _readingImportSetupBaseData.IMPORTRUNNUMBER;
			}
			set {
				if (CanAutoLoad("IMPORTRUNNUMBER")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.IMPORTRUNNUMBER != value) {
					_readingImportSetupBaseData.SetDirty("IMPORTRUNNUMBER");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("IMPORTRUNNUMBER");
					_readingImportSetupBaseData.IMPORTRUNNUMBER = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("IMPORTRUNNUMBER");
					_readingImportSetupBaseData.IMPORTRUNNUMBER = value;
				}
				if (changed) InternalOnPropertyChanged("IMPORTRUNNUMBER",  _readingImportSetupBaseData.IMPORTRUNNUMBER);
			}
		}		
		#endregion ImportRunNumber

		#region ImportType - ImportType
		public virtual ImportType ImportType {
			get {
				if (CanAutoLoad("IMPORTTYPE")) LoadByKey();
				return (ImportType) _readingImportSetupBaseData.IMPORTTYPE;
			}
			set {
				bool changed = false;
				if (CanAutoLoad("IMPORTTYPE")) LoadByKey();
				if (_readingImportSetupBaseData.IMPORTTYPE != (int) value) {
					_readingImportSetupBaseData.SetDirty("IMPORTTYPE");
					changed = true;
				}
				if (value == (ImportType) 0) {
					_readingImportSetupBaseData.SetNull("IMPORTTYPE");
					_readingImportSetupBaseData.IMPORTTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("IMPORTTYPE");
					_readingImportSetupBaseData.IMPORTTYPE = (int) value;
				}
				if (changed) InternalOnPropertyChanged("IMPORTTYPE",  _readingImportSetupBaseData.IMPORTTYPE);
			}
		}		
		#endregion ImportType

		#region IsForceExportSelection - boolean
		public virtual bool IsForceExportSelection {
			get {
				if (CanAutoLoad("FORCEEXPORTSELECTIONFLAG")) LoadByKey();
				return _readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG == "Y";
			}
			set {
				if (CanAutoLoad("FORCEEXPORTSELECTIONFLAG")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG != (value ? "Y" : "N")) {
					_readingImportSetupBaseData.SetDirty("FORCEEXPORTSELECTIONFLAG");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("FORCEEXPORTSELECTIONFLAG");
					_readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG = "N";
				} else {
					_readingImportSetupBaseData.SetNotNull("FORCEEXPORTSELECTIONFLAG");
					_readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("FORCEEXPORTSELECTIONFLAG",  _readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG);
			}
		}		
		#endregion IsForceExportSelection
		
		#region IsProcessReadyToBill - boolean
		public virtual bool IsProcessReadyToBill {
			get {
				if (CanAutoLoad("PROCESSREADYTOBILLFLAG")) LoadByKey();
				return _readingImportSetupBaseData.PROCESSREADYTOBILLFLAG == "Y";
			}
			set {
				if (CanAutoLoad("PROCESSREADYTOBILLFLAG")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.PROCESSREADYTOBILLFLAG != (value ? "Y" : "N")) {
					_readingImportSetupBaseData.SetDirty("PROCESSREADYTOBILLFLAG");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("PROCESSREADYTOBILLFLAG");
					_readingImportSetupBaseData.PROCESSREADYTOBILLFLAG = "N";
				} else {
					_readingImportSetupBaseData.SetNotNull("PROCESSREADYTOBILLFLAG");
					_readingImportSetupBaseData.PROCESSREADYTOBILLFLAG = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("PROCESSREADYTOBILLFLAG",  _readingImportSetupBaseData.PROCESSREADYTOBILLFLAG);
			}
		}		
		#endregion IsProcessReadyToBill
		
		#region IsRejectNonExportedRoute - boolean
		public virtual bool IsRejectNonExportedRoute {
			get {
				if (CanAutoLoad("REJECTNONEXROUTE")) LoadByKey();
				return _readingImportSetupBaseData.REJECTNONEXROUTE == "Y";
			}
			set {
				if (CanAutoLoad("REJECTNONEXROUTE")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.REJECTNONEXROUTE != (value ? "Y" : "N")) {
					_readingImportSetupBaseData.SetDirty("REJECTNONEXROUTE");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("REJECTNONEXROUTE");
					_readingImportSetupBaseData.REJECTNONEXROUTE = "N";
				} else {
					_readingImportSetupBaseData.SetNotNull("REJECTNONEXROUTE");
					_readingImportSetupBaseData.REJECTNONEXROUTE = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("REJECTNONEXROUTE",  _readingImportSetupBaseData.REJECTNONEXROUTE);
			}
		}		
		#endregion IsRejectNonExportedRoute
		
		#region IsRejectPriorMeterRead - boolean
		public virtual bool IsRejectPriorMeterRead {
			get {
				if (CanAutoLoad("REJECTPRIORMETERREAD")) LoadByKey();
				return _readingImportSetupBaseData.REJECTPRIORMETERREAD == "Y";
			}
			set {
				if (CanAutoLoad("REJECTPRIORMETERREAD")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.REJECTPRIORMETERREAD != (value ? "Y" : "N")) {
					_readingImportSetupBaseData.SetDirty("REJECTPRIORMETERREAD");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("REJECTPRIORMETERREAD");
					_readingImportSetupBaseData.REJECTPRIORMETERREAD = "N";
				} else {
					_readingImportSetupBaseData.SetNotNull("REJECTPRIORMETERREAD");
					_readingImportSetupBaseData.REJECTPRIORMETERREAD = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("REJECTPRIORMETERREAD",  _readingImportSetupBaseData.REJECTPRIORMETERREAD);
			}
		}		
		#endregion IsRejectPriorMeterRead
		
		#region IsResolveServiceRequest - boolean
		public virtual bool IsResolveServiceRequest {
			get {
				if (CanAutoLoad("RESOLVESRFLAG")) LoadByKey();
				return _readingImportSetupBaseData.RESOLVESRFLAG == "Y";
			}
			set {
				if (CanAutoLoad("RESOLVESRFLAG")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.RESOLVESRFLAG != (value ? "Y" : "N")) {
					_readingImportSetupBaseData.SetDirty("RESOLVESRFLAG");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("RESOLVESRFLAG");
					_readingImportSetupBaseData.RESOLVESRFLAG = "N";
				} else {
					_readingImportSetupBaseData.SetNotNull("RESOLVESRFLAG");
					_readingImportSetupBaseData.RESOLVESRFLAG = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("RESOLVESRFLAG",  _readingImportSetupBaseData.RESOLVESRFLAG);
			}
		}		
		#endregion IsResolveServiceRequest
		
		#region IsShowFileOpenDialog - boolean
		public virtual bool IsShowFileOpenDialog {
			get {
				if (CanAutoLoad("SHOWFILEOPENDIALOGFLAG")) LoadByKey();
				return _readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG == "Y";
			}
			set {
				if (CanAutoLoad("SHOWFILEOPENDIALOGFLAG")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG != (value ? "Y" : "N")) {
					_readingImportSetupBaseData.SetDirty("SHOWFILEOPENDIALOGFLAG");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("SHOWFILEOPENDIALOGFLAG");
					_readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG = "N";
				} else {
					_readingImportSetupBaseData.SetNotNull("SHOWFILEOPENDIALOGFLAG");
					_readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("SHOWFILEOPENDIALOGFLAG",  _readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG);
			}
		}		
		#endregion IsShowFileOpenDialog
		
		#region ReadingImportSetupKey - int
		public virtual int ReadingImportSetupKey {
			get {
				return _readingImportSetupBaseData.READINGIMPORTSETUPKEY;
			}
			set {
				bool changed = false;
				bool keys = false;
				if (_readingImportSetupBaseData.READINGIMPORTSETUPKEY != value) {
					_readingImportSetupBaseData.SetDirty("READINGIMPORTSETUPKEY");
					keys = true;
					IsValid = false;
					IsLoaded = false;
					changed =  true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("READINGIMPORTSETUPKEY");
					_readingImportSetupBaseData.READINGIMPORTSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("READINGIMPORTSETUPKEY");
					_readingImportSetupBaseData.READINGIMPORTSETUPKEY = value;
				}
				if (changed) NotifyParent();
				if (keys) InternalOnPropertyChanged("READINGIMPORTSETUPKEY",  _readingImportSetupBaseData.READINGIMPORTSETUPKEY);
			}
		}		
		#endregion ReadingImportSetupKey

		#region ReceiverCode - string
		public virtual string ReceiverCode {
			get {
				if (CanAutoLoad("RECEIVERCODE")) LoadByKey();
				return _readingImportSetupBaseData.RECEIVERCODE;
			}
			set {
				if (CanAutoLoad("RECEIVERCODE")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.RECEIVERCODE != value) {
					_readingImportSetupBaseData.SetDirty("RECEIVERCODE");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("RECEIVERCODE");
					_readingImportSetupBaseData.RECEIVERCODE = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("RECEIVERCODE");
					_readingImportSetupBaseData.RECEIVERCODE = value;
				}
				if (changed) InternalOnPropertyChanged("RECEIVERCODE",  _readingImportSetupBaseData.RECEIVERCODE);
			}
		}		
		#endregion ReceiverCode

		#region SenderCode - string
		public virtual string SenderCode {
			get {
				if (CanAutoLoad("SENDERCODE")) LoadByKey();
				return _readingImportSetupBaseData.SENDERCODE;
			}
			set {
				if (CanAutoLoad("SENDERCODE")) LoadByKey();
				bool changed = false;
				if (_readingImportSetupBaseData.SENDERCODE != value) {
					_readingImportSetupBaseData.SetDirty("SENDERCODE");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_readingImportSetupBaseData.SetNull("SENDERCODE");
					_readingImportSetupBaseData.SENDERCODE = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_readingImportSetupBaseData.SetNotNull("SENDERCODE");
					_readingImportSetupBaseData.SENDERCODE = value;
				}
				if (changed) InternalOnPropertyChanged("SENDERCODE",  _readingImportSetupBaseData.SENDERCODE);
			}
		}		
		#endregion SenderCode

		#endregion Properties

		#region Retrieve calculated fields and resolved FK code and descriptions
		///<summary>
		/// This code contains specialised calculated property and correct code description resolution for complex business objects.
		///<para>
		/// Implementation Notes:
		/// This area should implement all the data access methods.
		///</para>
		///</summary>
		#region GetDataValue
		public override object GetDataValue(string name) {
			object value = null;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.ADDDTTM;
					break;
				case "FORCEEXPORTSELECTIONFLAG":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG;
					break;
				case "IMPEXPDAYS":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.IMPEXPDAYS;
					break;
				case "IMPORTDIRPATH":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.IMPORTDIRPATH;
					break;
				case "IMPORTFILETEMPLATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.IMPORTFILETEMPLATE;
					break;
				case "IMPORTRUNNUMBER":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.IMPORTRUNNUMBER;
					break;
				case "IMPORTTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.IMPORTTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.MODDTTM;
					break;
				case "PROCESSREADYTOBILLFLAG":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.PROCESSREADYTOBILLFLAG;
					break;
				case "READINGIMPORTSETUPKEY":
					value = _readingImportSetupBaseData.READINGIMPORTSETUPKEY;
					break;
				case "RECEIVERCODE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.RECEIVERCODE;
					break;
				case "REJECTNONEXROUTE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.REJECTNONEXROUTE;
					break;
				case "REJECTPRIORMETERREAD":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.REJECTPRIORMETERREAD;
					break;
				case "RESOLVESRFLAG":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.RESOLVESRFLAG;
					break;
				case "SENDERCODE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.SENDERCODE;
					break;
				case "SHOWFILEOPENDIALOGFLAG":
					if (CanAutoLoad(name)) LoadByKey();
					value = _readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		#endregion GetDataValue
		#endregion Retrieve calculated fields and resolved FK code and descriptions

		#region Methods

		#region GetSchemaTable
		///<summary>
		/// This method returns a SchemaTable object, which contains the schema information for the READINGIMPORTSETUP table.
		///<para>For internal use only.</para>
		///</summary>
		///<returns> Result Status.</returns>
		///<param name="oTable">A SchemaTable that represents the schema information for this business component.</param>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable) {

			Result status = Welririx.Core.Result.Success; 

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable					= new SchemaTable();
						oTable.Name				= "READINGIMPORTSETUP"; 
						oTable.Owner			= "MeterManagement_Water"; 
						oTable.CommonID			= "ReadingImportSetup";
						oTable.ProductFamily	= "MeterManagement.Water"; 
						oTable.HasNullRec		= true; 
						oTable.Moniker			= "Welririx.MeterManagement.Water.ReadingImportSetup"; 
						oTable.TableType		= Welririx.Core.Data.TableType.ReferenceTable;

						SchemaColumn objADDBY		= new SchemaColumn();
						objADDBY.Name				= "ADDBY";
						objADDBY.CommonID					= "AddedBy";
						objADDBY.DataType					= "V";
						objADDBY.ParentObject				= oTable;
						objADDBY.Length						= 30;
						objADDBY.UseSearchOrder				= 0;
						objADDBY.ShowSearchOrder			= 0;
						objADDBY.DefaultValue				= "";
						objADDBY.HasCheckConstraint			= false;
						oTable.Columns.Add(  "ADDBY", objADDBY  );

						SchemaColumn objADDDTTM		= new SchemaColumn();
						objADDDTTM.Name				= "ADDDTTM";
						objADDDTTM.CommonID					= "AddedDateTime";
						objADDDTTM.DataType					= "T";
						objADDDTTM.ParentObject				= oTable;
						objADDDTTM.Length					= 0;
						objADDDTTM.UseSearchOrder			= 0;
						objADDDTTM.ShowSearchOrder			= 0;
						objADDDTTM.DefaultValue				= "GETDATE()";
						objADDDTTM.HasCheckConstraint		= false;
						oTable.Columns.Add(  "ADDDTTM", objADDDTTM  );

						SchemaColumn objIMPORTDIRPATH		= new SchemaColumn();
						objIMPORTDIRPATH.Name				= "IMPORTDIRPATH";
						objIMPORTDIRPATH.CommonID					= "ImportDirectoryPath";
						objIMPORTDIRPATH.DataType					= "V";
						objIMPORTDIRPATH.ParentObject				= oTable;
						objIMPORTDIRPATH.Length						= 200;
						objIMPORTDIRPATH.UseSearchOrder				= 0;
						objIMPORTDIRPATH.ShowSearchOrder			= 0;
						objIMPORTDIRPATH.DefaultValue				= "";
						objIMPORTDIRPATH.HasCheckConstraint			= false;
						oTable.Columns.Add(  "IMPORTDIRPATH", objIMPORTDIRPATH  );

						SchemaColumn objIMPEXPDAYS		= new SchemaColumn();
						objIMPEXPDAYS.Name				= "IMPEXPDAYS";
						objIMPEXPDAYS.CommonID					= "ImportExpectedDays";
						objIMPEXPDAYS.DataType					= "I";
						objIMPEXPDAYS.ParentObject				= oTable;
						objIMPEXPDAYS.Length					= 0;
						objIMPEXPDAYS.UseSearchOrder			= 0;
						objIMPEXPDAYS.ShowSearchOrder			= 0;
						objIMPEXPDAYS.DefaultValue				= "";
						objIMPEXPDAYS.HasCheckConstraint		= false;
						oTable.Columns.Add(  "IMPEXPDAYS", objIMPEXPDAYS  );

						SchemaColumn objIMPORTFILETEMPLATE		= new SchemaColumn();
						objIMPORTFILETEMPLATE.Name				= "IMPORTFILETEMPLATE";
						objIMPORTFILETEMPLATE.CommonID					= "ImportFileTemplate";
						objIMPORTFILETEMPLATE.DataType					= "V";
						objIMPORTFILETEMPLATE.ParentObject				= oTable;
						objIMPORTFILETEMPLATE.Length					= 200;
						objIMPORTFILETEMPLATE.UseSearchOrder			= 0;
						objIMPORTFILETEMPLATE.ShowSearchOrder			= 0;
						objIMPORTFILETEMPLATE.DefaultValue				= "";
						objIMPORTFILETEMPLATE.HasCheckConstraint		= false;
						oTable.Columns.Add(  "IMPORTFILETEMPLATE", objIMPORTFILETEMPLATE  );

						SchemaColumn objIMPORTRUNNUMBER		= new SchemaColumn();
						objIMPORTRUNNUMBER.Name				= "IMPORTRUNNUMBER";
						objIMPORTRUNNUMBER.CommonID					= "ImportRunNumber";
						objIMPORTRUNNUMBER.DataType					= "I";
						objIMPORTRUNNUMBER.ParentObject				= oTable;
						objIMPORTRUNNUMBER.Length					= 0;
						objIMPORTRUNNUMBER.UseSearchOrder			= 0;
						objIMPORTRUNNUMBER.ShowSearchOrder			= 0;
						objIMPORTRUNNUMBER.DefaultValue				= "";
						objIMPORTRUNNUMBER.HasCheckConstraint		= false;
						oTable.Columns.Add(  "IMPORTRUNNUMBER", objIMPORTRUNNUMBER  );

						SchemaColumn objIMPORTTYPE		= new SchemaColumn();
						objIMPORTTYPE.Name				= "IMPORTTYPE";
						objIMPORTTYPE.CommonID					= "ImportType";
						objIMPORTTYPE.DataType					= "I";
						objIMPORTTYPE.ParentObject				= oTable;
						objIMPORTTYPE.Length					= 0;
						objIMPORTTYPE.UseSearchOrder			= 0;
						objIMPORTTYPE.ShowSearchOrder			= 0;
						objIMPORTTYPE.DefaultValue				= "";
						objIMPORTTYPE.HasCheckConstraint		= true;
						oTable.Columns.Add(  "IMPORTTYPE", objIMPORTTYPE  );

						SchemaColumn objFORCEEXPORTSELECTIONFLAG		= new SchemaColumn();
						objFORCEEXPORTSELECTIONFLAG.Name				= "FORCEEXPORTSELECTIONFLAG";
						objFORCEEXPORTSELECTIONFLAG.CommonID					= "IsForceExportSelection";
						objFORCEEXPORTSELECTIONFLAG.DataType					= "V";
						objFORCEEXPORTSELECTIONFLAG.ParentObject				= oTable;
						objFORCEEXPORTSELECTIONFLAG.Length						= 1;
						objFORCEEXPORTSELECTIONFLAG.UseSearchOrder				= 0;
						objFORCEEXPORTSELECTIONFLAG.ShowSearchOrder				= 0;
						objFORCEEXPORTSELECTIONFLAG.DefaultValue				= "N";
						objFORCEEXPORTSELECTIONFLAG.HasCheckConstraint			= true;
						oTable.Columns.Add(  "FORCEEXPORTSELECTIONFLAG", objFORCEEXPORTSELECTIONFLAG  );

						SchemaColumn objPROCESSREADYTOBILLFLAG		= new SchemaColumn();
						objPROCESSREADYTOBILLFLAG.Name				= "PROCESSREADYTOBILLFLAG";
						objPROCESSREADYTOBILLFLAG.CommonID					= "IsProcessReadyToBill";
						objPROCESSREADYTOBILLFLAG.DataType					= "V";
						objPROCESSREADYTOBILLFLAG.ParentObject				= oTable;
						objPROCESSREADYTOBILLFLAG.Length					= 1;
						objPROCESSREADYTOBILLFLAG.UseSearchOrder			= 0;
						objPROCESSREADYTOBILLFLAG.ShowSearchOrder			= 0;
						objPROCESSREADYTOBILLFLAG.DefaultValue				= "N";
						objPROCESSREADYTOBILLFLAG.HasCheckConstraint		= true;
						oTable.Columns.Add(  "PROCESSREADYTOBILLFLAG", objPROCESSREADYTOBILLFLAG  );

						SchemaColumn objREJECTNONEXROUTE		= new SchemaColumn();
						objREJECTNONEXROUTE.Name				= "REJECTNONEXROUTE";
						objREJECTNONEXROUTE.CommonID					= "IsRejectNonExportedRoute";
						objREJECTNONEXROUTE.DataType					= "V";
						objREJECTNONEXROUTE.ParentObject				= oTable;
						objREJECTNONEXROUTE.Length						= 1;
						objREJECTNONEXROUTE.UseSearchOrder				= 0;
						objREJECTNONEXROUTE.ShowSearchOrder				= 0;
						objREJECTNONEXROUTE.DefaultValue				= "Y";
						objREJECTNONEXROUTE.HasCheckConstraint			= true;
						oTable.Columns.Add(  "REJECTNONEXROUTE", objREJECTNONEXROUTE  );

						SchemaColumn objREJECTPRIORMETERREAD		= new SchemaColumn();
						objREJECTPRIORMETERREAD.Name				= "REJECTPRIORMETERREAD";
						objREJECTPRIORMETERREAD.CommonID					= "IsRejectPriorMeterRead";
						objREJECTPRIORMETERREAD.DataType					= "V";
						objREJECTPRIORMETERREAD.ParentObject				= oTable;
						objREJECTPRIORMETERREAD.Length						= 1;
						objREJECTPRIORMETERREAD.UseSearchOrder				= 0;
						objREJECTPRIORMETERREAD.ShowSearchOrder				= 0;
						objREJECTPRIORMETERREAD.DefaultValue				= "Y";
						objREJECTPRIORMETERREAD.HasCheckConstraint			= true;
						oTable.Columns.Add(  "REJECTPRIORMETERREAD", objREJECTPRIORMETERREAD  );

						SchemaColumn objRESOLVESRFLAG		= new SchemaColumn();
						objRESOLVESRFLAG.Name				= "RESOLVESRFLAG";
						objRESOLVESRFLAG.CommonID					= "IsResolveServiceRequest";
						objRESOLVESRFLAG.DataType					= "V";
						objRESOLVESRFLAG.ParentObject				= oTable;
						objRESOLVESRFLAG.Length						= 1;
						objRESOLVESRFLAG.UseSearchOrder				= 0;
						objRESOLVESRFLAG.ShowSearchOrder			= 0;
						objRESOLVESRFLAG.DefaultValue				= "N";
						objRESOLVESRFLAG.HasCheckConstraint			= true;
						oTable.Columns.Add(  "RESOLVESRFLAG", objRESOLVESRFLAG  );

						SchemaColumn objSHOWFILEOPENDIALOGFLAG		= new SchemaColumn();
						objSHOWFILEOPENDIALOGFLAG.Name				= "SHOWFILEOPENDIALOGFLAG";
						objSHOWFILEOPENDIALOGFLAG.CommonID					= "IsShowFileOpenDialog";
						objSHOWFILEOPENDIALOGFLAG.DataType					= "V";
						objSHOWFILEOPENDIALOGFLAG.ParentObject				= oTable;
						objSHOWFILEOPENDIALOGFLAG.Length						= 1;
						objSHOWFILEOPENDIALOGFLAG.UseSearchOrder				= 0;
						objSHOWFILEOPENDIALOGFLAG.ShowSearchOrder			= 0;
						objSHOWFILEOPENDIALOGFLAG.DefaultValue				= "N";
						objSHOWFILEOPENDIALOGFLAG.HasCheckConstraint			= true;
						oTable.Columns.Add(  "SHOWFILEOPENDIALOGFLAG", objSHOWFILEOPENDIALOGFLAG  );

						SchemaColumn objMODBY		= new SchemaColumn();
						objMODBY.Name				= "MODBY";
						objMODBY.CommonID					= "LastModifiedBy";
						objMODBY.DataType					= "V";
						objMODBY.ParentObject				= oTable;
						objMODBY.Length						= 30;
						objMODBY.UseSearchOrder				= 0;
						objMODBY.ShowSearchOrder			= 0;
						objMODBY.DefaultValue				= "";
						objMODBY.HasCheckConstraint			= false;
						oTable.Columns.Add(  "MODBY", objMODBY  );

						SchemaColumn objMODDTTM		= new SchemaColumn();
						objMODDTTM.Name				= "MODDTTM";
						objMODDTTM.CommonID					= "LastModifiedDateTime";
						objMODDTTM.DataType					= "T";
						objMODDTTM.ParentObject				= oTable;
						objMODDTTM.Length					= 0;
						objMODDTTM.UseSearchOrder			= 0;
						objMODDTTM.ShowSearchOrder			= 0;
						objMODDTTM.DefaultValue				= "";
						objMODDTTM.HasCheckConstraint		= false;
						oTable.Columns.Add(  "MODDTTM", objMODDTTM  );

						SchemaColumn objREADINGIMPORTSETUPKEY		= new SchemaColumn();
						objREADINGIMPORTSETUPKEY.Name				= "READINGIMPORTSETUPKEY";
						objREADINGIMPORTSETUPKEY.CommonID					= "ReadingImportSetupKey";
						objREADINGIMPORTSETUPKEY.DataType					= "I";
						objREADINGIMPORTSETUPKEY.ParentObject				= oTable;
						objREADINGIMPORTSETUPKEY.Length						= 0;
						objREADINGIMPORTSETUPKEY.UseSearchOrder				= 0;
						objREADINGIMPORTSETUPKEY.ShowSearchOrder			= 0;
						objREADINGIMPORTSETUPKEY.DefaultValue				= "";
						objREADINGIMPORTSETUPKEY.HasCheckConstraint			= false;
						objREADINGIMPORTSETUPKEY.Key						= "PRIMARY";
						objREADINGIMPORTSETUPKEY.RefTable					= "ZEQ_READINGIMPORTSETUP";
						oTable.PrimaryKeyColl.Add( "READINGIMPORTSETUPKEY"  ); 
						oTable.Columns.Add(  "READINGIMPORTSETUPKEY", objREADINGIMPORTSETUPKEY  );

						SchemaColumn objRECEIVERCODE		= new SchemaColumn();
						objRECEIVERCODE.Name				= "RECEIVERCODE";
						objRECEIVERCODE.CommonID					= "ReceiverCode";
						objRECEIVERCODE.DataType					= "V";
						objRECEIVERCODE.ParentObject				= oTable;
						objRECEIVERCODE.Length						= 4;
						objRECEIVERCODE.UseSearchOrder				= 0;
						objRECEIVERCODE.ShowSearchOrder				= 0;
						objRECEIVERCODE.DefaultValue				= "";
						objRECEIVERCODE.HasCheckConstraint			= false;
						oTable.Columns.Add(  "RECEIVERCODE", objRECEIVERCODE  );

						SchemaColumn objSENDERCODE		= new SchemaColumn();
						objSENDERCODE.Name				= "SENDERCODE";
						objSENDERCODE.CommonID					= "SenderCode";
						objSENDERCODE.DataType					= "V";
						objSENDERCODE.ParentObject				= oTable;
						objSENDERCODE.Length					= 4;
						objSENDERCODE.UseSearchOrder			= 0;
						objSENDERCODE.ShowSearchOrder			= 0;
						objSENDERCODE.DefaultValue				= "";
						objSENDERCODE.HasCheckConstraint		= false;
						oTable.Columns.Add(  "SENDERCODE", objSENDERCODE  );

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return status;
		}
		#endregion GetSchemaTable

		#region GetTheSchemaTable
		/// <summary>
		/// This method returns the schema object of this component
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result status = Welririx.Core.Result.Success;
			oTable = null;
			status = GetSchemaTable(out oTable);
			if (status.IsSuccess) AppendParentClassColumnsToSchema(ref oTable);
			return status;
		}
		#endregion GetTheSchemaTable

		#region Parent Interface Methods

		#region GetFKRelationships
			///<summary>
		///  This method returns all the foreign key constraints defined on the READINGIMPORTSETUP table. 
		/// <para>For internal use only.</para> 
		///</summary> 
		///<returns> Result Status.</returns>
		///<param name="oFKRelationships">A RelationPool object which contains all the foreign key constraints on the READINGIMPORTSETUP table.</param> 
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result status = Welririx.Core.Result.Success;
			return status;
		}
		#endregion GetFKRelationships

		#region SetDataValue
		///<summary>
		/// Method to set the underlying data store for the specified column to the supplied value.
		///</summary>
		///<param name="name">COLUMN NAME for underlying data store e.g. ADDDTTM</param>
		///<param name="value">Parameter of type object that contains the value to store. For Enumeration the value cannot be Enumeration label as this is not mapped to database. Value required is default or Code Table column value. Type must be acceptable for underlying database column.</param>
		///<returns>Result Status.</returns>		
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		public override Result SetDataValue(String name, Object value) {
			Result status = Welririx.Core.Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.ADDBY) {
								_readingImportSetupBaseData.SetDirty("ADDBY");
								_readingImportSetupBaseData.ADDBY = (string) value;
								InternalOnPropertyChanged("ADDBY",  _readingImportSetupBaseData.ADDBY);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("ADDBY");
							} else {
								_readingImportSetupBaseData.SetNotNull("ADDBY");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "ADDDTTM":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime) {
							if ((System.DateTime) value != _readingImportSetupBaseData.ADDDTTM) {
								_readingImportSetupBaseData.SetDirty("ADDDTTM");
								_readingImportSetupBaseData.ADDDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("ADDDTTM",  _readingImportSetupBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("ADDDTTM");
							} else {
								_readingImportSetupBaseData.SetNotNull("ADDDTTM");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						} }
					break; 
				case "FORCEEXPORTSELECTIONFLAG":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG) {
								_readingImportSetupBaseData.SetDirty("FORCEEXPORTSELECTIONFLAG");
								_readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG = (string) value;
								InternalOnPropertyChanged("FORCEEXPORTSELECTIONFLAG",  _readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("FORCEEXPORTSELECTIONFLAG");
							} else {
								_readingImportSetupBaseData.SetNotNull("FORCEEXPORTSELECTIONFLAG");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "IMPEXPDAYS":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int) {
							if ((int) value != _readingImportSetupBaseData.IMPEXPDAYS) {
								_readingImportSetupBaseData.SetDirty("IMPEXPDAYS");
								_readingImportSetupBaseData.IMPEXPDAYS = (int) value;
								InternalOnPropertyChanged("IMPEXPDAYS",  _readingImportSetupBaseData.IMPEXPDAYS);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("IMPEXPDAYS");
							} else {
								_readingImportSetupBaseData.SetNotNull("IMPEXPDAYS");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						} }
					break; 
				case "IMPORTDIRPATH":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.IMPORTDIRPATH) {
								_readingImportSetupBaseData.SetDirty("IMPORTDIRPATH");
								_readingImportSetupBaseData.IMPORTDIRPATH = (string) value;
								InternalOnPropertyChanged("IMPORTDIRPATH",  _readingImportSetupBaseData.IMPORTDIRPATH);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("IMPORTDIRPATH");
							} else {
								_readingImportSetupBaseData.SetNotNull("IMPORTDIRPATH");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "IMPORTFILETEMPLATE":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.IMPORTFILETEMPLATE) {
								_readingImportSetupBaseData.SetDirty("IMPORTFILETEMPLATE");
								_readingImportSetupBaseData.IMPORTFILETEMPLATE = (string) value;
								InternalOnPropertyChanged("IMPORTFILETEMPLATE",  _readingImportSetupBaseData.IMPORTFILETEMPLATE);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("IMPORTFILETEMPLATE");
							} else {
								_readingImportSetupBaseData.SetNotNull("IMPORTFILETEMPLATE");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "IMPORTRUNNUMBER":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int) {
							if ((int) value != _readingImportSetupBaseData.IMPORTRUNNUMBER) {
								_readingImportSetupBaseData.SetDirty("IMPORTRUNNUMBER");
								_readingImportSetupBaseData.IMPORTRUNNUMBER = (int) value;
								InternalOnPropertyChanged("IMPORTRUNNUMBER",  _readingImportSetupBaseData.IMPORTRUNNUMBER);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("IMPORTRUNNUMBER");
							} else {
								_readingImportSetupBaseData.SetNotNull("IMPORTRUNNUMBER");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						} }
					break; 
				case "IMPORTTYPE":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is ImportType) {
						 SetProperty("ImportType", value );
						} else if (value is int) {
							if ((int) value != _readingImportSetupBaseData.IMPORTTYPE) {
								_readingImportSetupBaseData.SetDirty("IMPORTTYPE");
								_readingImportSetupBaseData.IMPORTTYPE = (int) value;
								InternalOnPropertyChanged("IMPORTTYPE",  _readingImportSetupBaseData.IMPORTTYPE);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("IMPORTTYPE");
							} else {
								_readingImportSetupBaseData.SetNotNull("IMPORTTYPE");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						} }
					break; 
				case "MODBY":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.MODBY) {
								_readingImportSetupBaseData.SetDirty("MODBY");
								_readingImportSetupBaseData.MODBY = (string) value;
								InternalOnPropertyChanged("MODBY",  _readingImportSetupBaseData.MODBY);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("MODBY");
							} else {
								_readingImportSetupBaseData.SetNotNull("MODBY");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "MODDTTM":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime) {
							if ((System.DateTime) value != _readingImportSetupBaseData.MODDTTM) {
								_readingImportSetupBaseData.SetDirty("MODDTTM");
								_readingImportSetupBaseData.MODDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("MODDTTM",  _readingImportSetupBaseData.MODDTTM);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("MODDTTM");
							} else {
								_readingImportSetupBaseData.SetNotNull("MODDTTM");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						} }
					break; 
				case "PROCESSREADYTOBILLFLAG":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.PROCESSREADYTOBILLFLAG) {
								_readingImportSetupBaseData.SetDirty("PROCESSREADYTOBILLFLAG");
								_readingImportSetupBaseData.PROCESSREADYTOBILLFLAG = (string) value;
								InternalOnPropertyChanged("PROCESSREADYTOBILLFLAG",  _readingImportSetupBaseData.PROCESSREADYTOBILLFLAG);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("PROCESSREADYTOBILLFLAG");
							} else {
								_readingImportSetupBaseData.SetNotNull("PROCESSREADYTOBILLFLAG");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "READINGIMPORTSETUPKEY":
					{ 
						if (value is int) {
							if ((int) value != _readingImportSetupBaseData.READINGIMPORTSETUPKEY) {
								_readingImportSetupBaseData.SetDirty("READINGIMPORTSETUPKEY");
								IsValid = false;
								IsLoaded = false;
								_readingImportSetupBaseData.READINGIMPORTSETUPKEY = (int) value;
								NotifyParent();
								InternalOnPropertyChanged("READINGIMPORTSETUPKEY",  _readingImportSetupBaseData.READINGIMPORTSETUPKEY);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("READINGIMPORTSETUPKEY");
							} else {
								_readingImportSetupBaseData.SetNotNull("READINGIMPORTSETUPKEY");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						} }
					break; 
				case "RECEIVERCODE":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.RECEIVERCODE) {
								_readingImportSetupBaseData.SetDirty("RECEIVERCODE");
								_readingImportSetupBaseData.RECEIVERCODE = (string) value;
								InternalOnPropertyChanged("RECEIVERCODE",  _readingImportSetupBaseData.RECEIVERCODE);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("RECEIVERCODE");
							} else {
								_readingImportSetupBaseData.SetNotNull("RECEIVERCODE");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "REJECTNONEXROUTE":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.REJECTNONEXROUTE) {
								_readingImportSetupBaseData.SetDirty("REJECTNONEXROUTE");
								_readingImportSetupBaseData.REJECTNONEXROUTE = (string) value;
								InternalOnPropertyChanged("REJECTNONEXROUTE",  _readingImportSetupBaseData.REJECTNONEXROUTE);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("REJECTNONEXROUTE");
							} else {
								_readingImportSetupBaseData.SetNotNull("REJECTNONEXROUTE");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "REJECTPRIORMETERREAD":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.REJECTPRIORMETERREAD) {
								_readingImportSetupBaseData.SetDirty("REJECTPRIORMETERREAD");
								_readingImportSetupBaseData.REJECTPRIORMETERREAD = (string) value;
								InternalOnPropertyChanged("REJECTPRIORMETERREAD",  _readingImportSetupBaseData.REJECTPRIORMETERREAD);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("REJECTPRIORMETERREAD");
							} else {
								_readingImportSetupBaseData.SetNotNull("REJECTPRIORMETERREAD");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "RESOLVESRFLAG":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.RESOLVESRFLAG) {
								_readingImportSetupBaseData.SetDirty("RESOLVESRFLAG");
								_readingImportSetupBaseData.RESOLVESRFLAG = (string) value;
								InternalOnPropertyChanged("RESOLVESRFLAG",  _readingImportSetupBaseData.RESOLVESRFLAG);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("RESOLVESRFLAG");
							} else {
								_readingImportSetupBaseData.SetNotNull("RESOLVESRFLAG");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "SENDERCODE":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.SENDERCODE) {
								_readingImportSetupBaseData.SetDirty("SENDERCODE");
								_readingImportSetupBaseData.SENDERCODE = (string) value;
								InternalOnPropertyChanged("SENDERCODE",  _readingImportSetupBaseData.SENDERCODE);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("SENDERCODE");
							} else {
								_readingImportSetupBaseData.SetNotNull("SENDERCODE");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				case "SHOWFILEOPENDIALOGFLAG":
					{ 
						if (CanAutoLoad(name)) LoadByKey();
						if (value is String) {
							if ((string) value != _readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG) {
								_readingImportSetupBaseData.SetDirty("SHOWFILEOPENDIALOGFLAG");
								_readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG = (string) value;
								InternalOnPropertyChanged("SHOWFILEOPENDIALOGFLAG",  _readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG);
							}
							if (IsEmptyValue(value)) {
								_readingImportSetupBaseData.SetNull("SHOWFILEOPENDIALOGFLAG");
							} else {
								_readingImportSetupBaseData.SetNotNull("SHOWFILEOPENDIALOGFLAG");
							}
						} else {
							status = new Result(28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						} }
					break; 
				default:
					status = base.SetDataValue(name, value);
					break;
			}
			return status;
		}
		#endregion SetDataValue
		#region SetDefaultValues
		/// <summary>
		/// This method is used to default all class properties to system defaults.
		/// </summary>
		/// <remarks>
		/// Setting a value to NullDefault signifies that the existing value is to be cleared
		/// </remarks>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		public override void SetDefaultValues() {
			// Default - ADDBY
			_readingImportSetupBaseData.ADDBY = NullDefault.StringDefault;
			// Default - ADDDTTM
			_readingImportSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// Default - FORCEEXPORTSELECTIONFLAG
			_readingImportSetupBaseData.FORCEEXPORTSELECTIONFLAG = "N";
			// Default - IMPEXPDAYS
			_readingImportSetupBaseData.IMPEXPDAYS = NullDefault.IntDefault;
			// Default - IMPORTDIRPATH
			_readingImportSetupBaseData.IMPORTDIRPATH = NullDefault.StringDefault;
			// Default - IMPORTFILETEMPLATE
			_readingImportSetupBaseData.IMPORTFILETEMPLATE = NullDefault.StringDefault;
			// Default - IMPORTRUNNUMBER
			_readingImportSetupBaseData.IMPORTRUNNUMBER = NullDefault.IntDefault;
			// Default - IMPORTTYPE
			_readingImportSetupBaseData.IMPORTTYPE = NullDefault.IntDefault;
			// Default - MODBY
			_readingImportSetupBaseData.MODBY = NullDefault.StringDefault;
			// Default - MODDTTM
			_readingImportSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Default - PROCESSREADYTOBILLFLAG
			_readingImportSetupBaseData.PROCESSREADYTOBILLFLAG = "N";
			// Default - READINGIMPORTSETUPKEY
			_readingImportSetupBaseData.READINGIMPORTSETUPKEY = NullDefault.IntDefault;
			// Default - RECEIVERCODE
			_readingImportSetupBaseData.RECEIVERCODE = NullDefault.StringDefault;
			// Default - REJECTNONEXROUTE
			_readingImportSetupBaseData.REJECTNONEXROUTE = "Y";
			// Default - REJECTPRIORMETERREAD
			_readingImportSetupBaseData.REJECTPRIORMETERREAD = "Y";
			// Default - RESOLVESRFLAG
			_readingImportSetupBaseData.RESOLVESRFLAG = "N";
			// Default - SENDERCODE
			_readingImportSetupBaseData.SENDERCODE = NullDefault.StringDefault;
			// Default - SHOWFILEOPENDIALOGFLAG
			_readingImportSetupBaseData.SHOWFILEOPENDIALOGFLAG = "N";
			base.SetDefaultValues();
		}
		#endregion SetDefaultValues
		#endregion Parent Interface Methods



		#region Key properties
		///<summary>
		/// This area contains key properties for the component.
		///</summary>
		#endregion Key properties
		#region Collections


		#endregion Collections



		#region Component Collection of Children
		///<summary>
		/// This area contains references to parent and child business components.
		///<para>
		///Implementation Notes: This area should not be modified.
		///</para>
		///</summary>
		#region GetTableNameOfChildCollection 
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;
		}
		#endregion GetTableNameOfChildCollection
		#endregion Component Collection of Children


		#region Business Rules
		///<summary>
		/// This area contains all validations and rules for the component.
		///</summary>

		#region CheckAllRequired
		/// <summary>
		/// Overridden to check that all required columns have values. Returns Result class instance with appropriate error information.
		/// </summary>
		/// <para>Overrides <see cref="Welririx.Core.BusinessServices.CheckAllRequired"/></para>
		/// <returns>Result Status with error information if validation fails.</returns>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		protected override Result CheckAllRequired() {
			Result result = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();
			return result;
		}

		#endregion CheckAllRequired

		#region CheckChildrenInDatabase
		/// <summary>
		/// Checks whether all the children exist in the database. 
		/// </summary>
		/// <para>Overrides <see cref="Welririx.Core.BusinessServices.CheckChildrenInDatabase"/></para>
		/// <returns>Result Status with error information if validation fails.</returns>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Contoso Public Sector Rev 8.4.0.0" , "8.4.0.0")]
		protected override Result CheckChildrenInDatabase() {
			Result result = Welririx.Core.Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}
		#endregion CheckChildrenInDatabase
		#endregion Business Rules
		#endregion Methods
	}
}
