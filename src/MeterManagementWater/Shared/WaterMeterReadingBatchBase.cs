using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
namespace Welririx.MeterManagement.Water
{
#region WaterMeterReadingBatchBase
    /// <summary>
	/// Abstract base class of WaterMeterReadingBatch, implements IComponent.
	/// </summary>
	/// <remarks>
	/// <para>	
	/// Business logic for the WaterMeterReadingBatch component.
	/// 	/// Model: http://localhost//Metadata/rest/model/business/WaterMeterReadingBatch
	/// 	/// Table: http://localhost//Metadata/rest/model/business/Schema/WaterMeterReadingBatch
	/// </para>
	/// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WaterMeterReadingBatchBase : Welririx.Core.Business.Component, IWaterMeterReadingBatchBase
	{
		/// <summary>
		/// Holds the data of this component.
		/// </summary>
		private WaterMeterReadingBatchBaseData _waterMeterReadingBatchBaseData = new WaterMeterReadingBatchBaseData();

		#region Constructors and Desctructors
		
		/// <summary>
		/// Default constructor to create a new instance of this class.
		/// </summary>
		public WaterMeterReadingBatchBase()
		{
			m_sTableName = "WaterMeterReadingBatch"; 
			KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERREADINGBATCHKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "COMPAREOPTIONS"));
			IDColumns.Add(new DBRef(m_sTableName, "CYCLE"));
			IDColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
			SetDefaultValues();

		}
		
		#endregion

		#region Accessor methods

		
		/// <summary>
		/// Gets or sets the <c>BatchDate</c> property.
		/// </summary>
		public virtual System.DateTime BatchDate
		{
			get
			{
				if (CanAutoLoad("BATCHDATE")) {
					LoadByKey();
				}
				return _waterMeterReadingBatchBaseData.BATCHDATE;
			}
			set
			{
				if (CanAutoLoad("BATCHDATE")) {
					LoadByKey();
				}
				bool bHasChanged = false;

				if (_waterMeterReadingBatchBaseData.BATCHDATE != value)
				{
					_waterMeterReadingBatchBaseData.SetDirty("BATCHDATE");
					bHasChanged = true;

				}
				
				if (IsEmptyValue(value))
				{
					_waterMeterReadingBatchBaseData.SetNull("BATCHDATE");
					_waterMeterReadingBatchBaseData.BATCHDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;

				} else {
					_waterMeterReadingBatchBaseData.SetNotNull("BATCHDATE");
					_waterMeterReadingBatchBaseData.BATCHDATE = value;
				}
				

				if (bHasChanged) {
					InternalOnPropertyChanged("BATCHDATE", _waterMeterReadingBatchBaseData.BATCHDATE);
				}
			}
		}

		
		/// <summary>
		/// Gets or sets the <c>CompareOptions</c> property.
		/// </summary>
		public virtual int CompareOptions
		{
			get
			{
				if (CanAutoLoad("COMPAREOPTIONS")) {
					LoadByKey();
				}
				return _waterMeterReadingBatchBaseData.COMPAREOPTIONS;
			}
			set
			{
				if (CanAutoLoad("COMPAREOPTIONS")) {
					LoadByKey();
				}
				bool bHasChanged = false;

				if (_waterMeterReadingBatchBaseData.COMPAREOPTIONS != value)
				{
					_waterMeterReadingBatchBaseData.SetDirty("COMPAREOPTIONS");
					bHasChanged = true;

					IsValid = false;
					if (IsEmptyValue(value)) { // Create a zero length object 
						WaterMeterReadingBatchKey = Welririx.Core.Business.NullDefault.IntDefault;
					}

				}
				
				if (IsEmptyValue(value))
				{
					_waterMeterReadingBatchBaseData.SetNull("COMPAREOPTIONS");
					_waterMeterReadingBatchBaseData.COMPAREOPTIONS = Welririx.Core.Business.NullDefault.IntDefault;

				} else {
					_waterMeterReadingBatchBaseData.SetNotNull("COMPAREOPTIONS");
					_waterMeterReadingBatchBaseData.COMPAREOPTIONS = value;
				}
				

				if (bHasChanged) {
					InternalOnPropertyChanged("COMPAREOPTIONS", _waterMeterReadingBatchBaseData.COMPAREOPTIONS);
				}
			}
		}

		
		/// <summary>
		/// Gets or sets the <c>Cycle</c> property.
		/// </summary>
		public virtual string Cycle
		{
			get
			{
				if (CanAutoLoad("CYCLE")) {
					LoadByKey();
				}
				return _waterMeterReadingBatchBaseData.CYCLE;
			}
			set
			{
				if (CanAutoLoad("CYCLE")) {
					LoadByKey();
				}
				bool bHasChanged = false;

				if (_waterMeterReadingBatchBaseData.CYCLE != value)
				{
					_waterMeterReadingBatchBaseData.SetDirty("CYCLE");
					bHasChanged = true;

					IsValid = false;
					if (IsEmptyValue(value)) { // Create a zero length object 
						WaterMeterReadingBatchKey = Welririx.Core.Business.NullDefault.IntDefault;
					}

				}
				
				if (IsEmptyValue(value))
				{
					_waterMeterReadingBatchBaseData.SetNull("CYCLE");
					_waterMeterReadingBatchBaseData.CYCLE = Welririx.Core.Business.NullDefault.StringDefault;

				} else {
					_waterMeterReadingBatchBaseData.SetNotNull("CYCLE");
					_waterMeterReadingBatchBaseData.CYCLE = value;
				}
				

				if (bHasChanged) {
					InternalOnPropertyChanged("CYCLE", _waterMeterReadingBatchBaseData.CYCLE);
				}
			}
		}

		
		/// <summary>
		/// Gets or sets the <c>ExcludeMeters</c> property.
		/// </summary>
		public virtual System.Boolean ExcludeMeters
		{
			get
			{
				if (CanAutoLoad("EXCLUDEMETERS")) {
					LoadByKey();
				}
				return _waterMeterReadingBatchBaseData.EXCLUDEMETERS == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLUDEMETERS")) {
					LoadByKey();
				}
				bool bHasChanged = false;

				if (_waterMeterReadingBatchBaseData.EXCLUDEMETERS != (value ? "Y" : "N"))
				{
					_waterMeterReadingBatchBaseData.SetDirty("EXCLUDEMETERS");
					bHasChanged = true;

				}
				
				if (IsEmptyValue(value))
				{
					_waterMeterReadingBatchBaseData.SetNull("EXCLUDEMETERS");
					_waterMeterReadingBatchBaseData.EXCLUDEMETERS = "N";

				} else {
					_waterMeterReadingBatchBaseData.SetNotNull("EXCLUDEMETERS");
					_waterMeterReadingBatchBaseData.EXCLUDEMETERS = (value ? "Y" : "N");
				}
				

				if (bHasChanged) {
					InternalOnPropertyChanged("EXCLUDEMETERS", _waterMeterReadingBatchBaseData.EXCLUDEMETERS);
				}
			}
		}

		
		/// <summary>
		/// Gets or sets the <c>RouteKey</c> property.
		/// </summary>
		public virtual int RouteKey
		{
			get
			{
				if (CanAutoLoad("ROUTEKEY")) {
					LoadByKey();
				}
				return _waterMeterReadingBatchBaseData.ROUTEKEY;
			}
			set
			{
				if (CanAutoLoad("ROUTEKEY")) {
					LoadByKey();
				}
				bool bHasChanged = false;

				if (_waterMeterReadingBatchBaseData.ROUTEKEY != value)
				{
					_waterMeterReadingBatchBaseData.SetDirty("ROUTEKEY");
					bHasChanged = true;

					IsValid = false;
					if (IsEmptyValue(value)) { // Create a zero length object 
						WaterMeterReadingBatchKey = Welririx.Core.Business.NullDefault.IntDefault;
					}

				}
				
				if (IsEmptyValue(value))
				{
					_waterMeterReadingBatchBaseData.SetNull("ROUTEKEY");
					_waterMeterReadingBatchBaseData.ROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;

				} else {
					_waterMeterReadingBatchBaseData.SetNotNull("ROUTEKEY");
					_waterMeterReadingBatchBaseData.ROUTEKEY = value;
				}
				

				if (bHasChanged) {
					InternalOnPropertyChanged("ROUTEKEY", _waterMeterReadingBatchBaseData.ROUTEKEY);
				}
			}
		}

		
		/// <summary>
		/// Gets or sets the <c>WaterMeterReadingBatchKey</c> property.
		/// </summary>
		public virtual int WaterMeterReadingBatchKey
		{
			get
			{
				return _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY;
			}
			set
			{
				bool bHasChanged = false;
				bool keyHasChanged = false;

				if (_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY != value)
				{
					_waterMeterReadingBatchBaseData.SetDirty("WATERMETERREADINGBATCHKEY");
					keyHasChanged = true;
					IsValid = false;
					IsLoaded = false;
					bHasChanged = true;

				}
				
				if (IsEmptyValue(value))
				{
					_waterMeterReadingBatchBaseData.SetNull("WATERMETERREADINGBATCHKEY");
					_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;

				} else {
					_waterMeterReadingBatchBaseData.SetNotNull("WATERMETERREADINGBATCHKEY");
					_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = value;
				}
				

				if (bHasChanged) {
					NotifyParent();
				}
				if (keyHasChanged) {
					InternalOnPropertyChanged("WATERMETERREADINGBATCHKEY", _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY);
				}
			}
		}

		#endregion
		#region Component Members
		
		/// <summary>
		/// Get the system license.
		/// </summary>
		public override string SystemLicense {
			get  { return "Water Meter Management"; }
		}
				
		/// <summary>
		/// Retrieve the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.READONLY)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _waterMeterReadingBatchBaseData; }
		}
		
		/// <summary>
		/// Wrapper over the check all required.
		/// </summary>
		/// <returns>Result indicating success or failure</returns>
		/// <remarks>
		/// Generally you will be checking for required fields and data.
		/// </remarks>
		protected override Result CheckAllRequired ()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			// Perform the base class check as well..
			result = base.CheckAllRequired ();
			return result;
			
		}

		/// <summary>
		/// Check for the infigrity of the child records.
		/// </summary>
		/// <returns>Result indicating success or failure</returns>
		/// <remarks>
		/// When deleteing should be used to make sure anything that depends upon this row
		/// has been deleted first.
		/// </remarks>
		protected override Result CheckChildrenInDatabase ()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			result = base.CheckChildrenInDatabase ();
			return result;
			
		}
		
		/// <summary>
		/// Method to return the value of a field, given its name.
		/// This method checks if autoload can be performed, if so,
		/// tries to load the database record..
		/// </summary>
		/// <param name="name">Name of the data field to get.</param>
		/// <returns>Value of the data field.</returns>
		public override object GetDataValue(string name)
		{
			object objReturn = null;

			switch (name.ToUpper())
			{

			case "ADDBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.ADDBY;
				break;

			case "ADDDTTM":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.ADDDTTM;
				break;

			case "BATCHDATE":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.BATCHDATE;
				break;

			case "COMPAREOPTIONS":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.COMPAREOPTIONS;
				break;

			case "CYCLE":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.CYCLE;
				break;

			case "EXCLUDEMETERS":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.EXCLUDEMETERS;
				break;

			case "MODBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.MODBY;
				break;

			case "MODDTTM":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.MODDTTM;
				break;

			case "ROUTEKEY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				objReturn = _waterMeterReadingBatchBaseData.ROUTEKEY;
				break;

			case "WATERMETERREADINGBATCHKEY":
				objReturn = _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY;
				break;

			default:
				objReturn = base.GetDataValue(name);
				break;
			}
			return objReturn;
		}
	
		/// <summary>
		/// Gets the list of foreign key relationships for this database table.
		/// </summary>
		/// <param name="oFKRelationships">Object to fill with FKs</param>
		/// <returns>Result object indicating success or error</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rslt = Result.Success;
			return rslt;
		}
		
		/// <summary>
		/// Database schema table for this component
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new Object();
		/// <summary>
		/// Gets the schema for the database table for this component. This method does not use attributes.
		/// </summary>
		/// <param name="oTable">Object to load with schema information</param>
		/// <returns>Result object indicating success or error</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null)
					{
          				oTable = new SchemaTable();
          				oTable.Name = "WaterMeterReadingBatch";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "WaterMeterReadingBatch";
						oTable.ProductFamily = "MeterManagement.Water";
          				oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.WaterMeterReadingBatch";
						oTable.TableType = (Welririx.Core.Data.TableType)84;


      					SchemaColumn column;
      					column = new SchemaColumn() ;
      					column.Name = "ADDBY";
						column.CommonID = "AddedBy";
      					column.DataType = "V";
      					column.ParentObject = oTable;
      					column.Length = 30;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
      					oTable.Columns.Add("ADDBY", column);

      					column = new SchemaColumn() ;
      					column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
      					column.DataType = "T";
      					column.ParentObject = oTable;
      					column.Length = 0;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
      					oTable.Columns.Add("ADDDTTM", column);

      					column = new SchemaColumn() ;
      					column.Name = "BATCHDATE";
						column.CommonID = "BatchDate";
      					column.DataType = "T";
      					column.ParentObject = oTable;
      					column.Length = 0;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
      					oTable.Columns.Add("BATCHDATE", column);

      					column = new SchemaColumn() ;
      					column.Name = "COMPAREOPTIONS";
						column.CommonID = "CompareOptions";
      					column.DataType = "I";
      					column.ParentObject = oTable;
      					column.Length = 0;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "UNIQUE";
      					oTable.UniqueConstraintColl.Add("CompareOptions");
      					oTable.Columns.Add("COMPAREOPTIONS", column);

      					column = new SchemaColumn() ;
      					column.Name = "CYCLE";
						column.CommonID = "Cycle";
      					column.DataType = "V";
      					column.ParentObject = oTable;
      					column.Length = 10;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "UNIQUE";
      					oTable.UniqueConstraintColl.Add("Cycle");
      					oTable.Columns.Add("CYCLE", column);

      					column = new SchemaColumn() ;
      					column.Name = "EXCLUDEMETERS";
						column.CommonID = "ExcludeMeters";
      					column.DataType = "V";
      					column.ParentObject = oTable;
      					column.Length = 1;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"N";
						column.HasCheckConstraint = true;
      					oTable.Columns.Add("EXCLUDEMETERS", column);

      					column = new SchemaColumn() ;
      					column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
      					column.DataType = "V";
      					column.ParentObject = oTable;
      					column.Length = 30;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
      					oTable.Columns.Add("MODBY", column);

      					column = new SchemaColumn() ;
      					column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
      					column.DataType = "T";
      					column.ParentObject = oTable;
      					column.Length = 0;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
      					oTable.Columns.Add("MODDTTM", column);

      					column = new SchemaColumn() ;
      					column.Name = "ROUTEKEY";
						column.CommonID = "RouteKey";
      					column.DataType = "I";
      					column.ParentObject = oTable;
      					column.Length = 0;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "UNIQUE";
      					oTable.UniqueConstraintColl.Add("RouteKey");
      					oTable.Columns.Add("ROUTEKEY", column);

      					column = new SchemaColumn() ;
      					column.Name = "WATERMETERREADINGBATCHKEY";
						column.CommonID = "WaterMeterReadingBatchKey";
      					column.DataType = "I";
      					column.ParentObject = oTable;
      					column.Length = 0;
      					column.UseSearchOrder = (short)0;
      					column.ShowSearchOrder = (short)0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable="ZEQ_WaterMeterReadingBatch";
						oTable.PrimaryKeyColl.Add("WATERMETERREADINGBATCHKEY");
      					oTable.Columns.Add("WATERMETERREADINGBATCHKEY", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Gets the name of the database table for the given FK common ID.
		/// </summary>
		/// <param name="sFKCommonID">Object to load with schema information</param>
		/// <returns>Name of table or null</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			return sTableName;
		}
		
		/// <summary>
		/// Gets the SchemaTable object for this component
		/// </summary>
		/// <param name="oTable">Object to load with schema information</param>
		/// <returns>Result object indicating success or error</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			    result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>
		/// Method to set the value of the field by its name.
		/// </summary>
		/// <param name="name">Name of the data field to set.</param>
		/// <param name="value">Value of the data field to set.</param>
		/// <returns>Status of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{

			case "ADDBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if ((string)value != _waterMeterReadingBatchBaseData.ADDBY) {
						_waterMeterReadingBatchBaseData.SetDirty("ADDBY");
						_waterMeterReadingBatchBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _waterMeterReadingBatchBaseData.ADDBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("ADDBY");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("ADDBY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "ADDDTTM":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is System.DateTime) {
					if ((System.DateTime)value != _waterMeterReadingBatchBaseData.ADDDTTM) {
						_waterMeterReadingBatchBaseData.SetDirty("ADDDTTM");
						_waterMeterReadingBatchBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _waterMeterReadingBatchBaseData.ADDDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("ADDDTTM");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("ADDDTTM");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			case "BATCHDATE":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is System.DateTime) {
					if ((System.DateTime)value != _waterMeterReadingBatchBaseData.BATCHDATE) {
						_waterMeterReadingBatchBaseData.SetDirty("BATCHDATE");
						_waterMeterReadingBatchBaseData.BATCHDATE = (System.DateTime)value;
						InternalOnPropertyChanged("BATCHDATE", _waterMeterReadingBatchBaseData.BATCHDATE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("BATCHDATE");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("BATCHDATE");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			case "COMPAREOPTIONS":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is int) {
					if ((int)value != _waterMeterReadingBatchBaseData.COMPAREOPTIONS) {
						_waterMeterReadingBatchBaseData.SetDirty("COMPAREOPTIONS");
						IsValid = false;
						_waterMeterReadingBatchBaseData.COMPAREOPTIONS = (int)value;
						InternalOnPropertyChanged("COMPAREOPTIONS", _waterMeterReadingBatchBaseData.COMPAREOPTIONS);
						if (IsEmptyValue(value)) { // Create a zero length object 
							SetDataValue("WaterMeterReadingBatchKey", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("COMPAREOPTIONS");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("COMPAREOPTIONS");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			case "CYCLE":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if ((string)value != _waterMeterReadingBatchBaseData.CYCLE) {
						_waterMeterReadingBatchBaseData.SetDirty("CYCLE");
						IsValid = false;
						_waterMeterReadingBatchBaseData.CYCLE = (string)value;
						InternalOnPropertyChanged("CYCLE", _waterMeterReadingBatchBaseData.CYCLE);
						if (IsEmptyValue(value)) { // Create a zero length object 
							SetDataValue("WaterMeterReadingBatchKey", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("CYCLE");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("CYCLE");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "EXCLUDEMETERS":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if ((string)value != _waterMeterReadingBatchBaseData.EXCLUDEMETERS) {
						_waterMeterReadingBatchBaseData.SetDirty("EXCLUDEMETERS");
						_waterMeterReadingBatchBaseData.EXCLUDEMETERS = (string)value;
						InternalOnPropertyChanged("EXCLUDEMETERS", _waterMeterReadingBatchBaseData.EXCLUDEMETERS);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("EXCLUDEMETERS");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("EXCLUDEMETERS");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "MODBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if ((string)value != _waterMeterReadingBatchBaseData.MODBY) {
						_waterMeterReadingBatchBaseData.SetDirty("MODBY");
						_waterMeterReadingBatchBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _waterMeterReadingBatchBaseData.MODBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("MODBY");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("MODBY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "MODDTTM":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is System.DateTime) {
					if ((System.DateTime)value != _waterMeterReadingBatchBaseData.MODDTTM) {
						_waterMeterReadingBatchBaseData.SetDirty("MODDTTM");
						_waterMeterReadingBatchBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _waterMeterReadingBatchBaseData.MODDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("MODDTTM");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("MODDTTM");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			case "ROUTEKEY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is int) {
					if ((int)value != _waterMeterReadingBatchBaseData.ROUTEKEY) {
						_waterMeterReadingBatchBaseData.SetDirty("ROUTEKEY");
						IsValid = false;
						_waterMeterReadingBatchBaseData.ROUTEKEY = (int)value;
						InternalOnPropertyChanged("ROUTEKEY", _waterMeterReadingBatchBaseData.ROUTEKEY);
						if (IsEmptyValue(value)) { // Create a zero length object 
							SetDataValue("WaterMeterReadingBatchKey", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("ROUTEKEY");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("ROUTEKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			case "WATERMETERREADINGBATCHKEY":
				if (value is int) {
					if ((int)value != _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY) {
						_waterMeterReadingBatchBaseData.SetDirty("WATERMETERREADINGBATCHKEY");
						IsValid = false;
						IsLoaded = false;
						_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("WATERMETERREADINGBATCHKEY", _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_waterMeterReadingBatchBaseData.SetNull("WATERMETERREADINGBATCHKEY");
					}
					else {
						_waterMeterReadingBatchBaseData.SetNotNull("WATERMETERREADINGBATCHKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		
		/// <summary>
		/// When the state changes all the data field to their default
		/// values.
		/// </summary>
		public override void SetDefaultValues()
		{

			_waterMeterReadingBatchBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_waterMeterReadingBatchBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_waterMeterReadingBatchBaseData.BATCHDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_waterMeterReadingBatchBaseData.COMPAREOPTIONS = Welririx.Core.Business.NullDefault.IntDefault;
			_waterMeterReadingBatchBaseData.CYCLE = Welririx.Core.Business.NullDefault.StringDefault;
			_waterMeterReadingBatchBaseData.EXCLUDEMETERS = "N";
			_waterMeterReadingBatchBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_waterMeterReadingBatchBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_waterMeterReadingBatchBaseData.ROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion 
		
		#region Serialization
		
		/// <summary>
		/// Constructor to create a new instance of this class.
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming context</param>
		public WaterMeterReadingBatchBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "WaterMeterReadingBatch"; 
			KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERREADINGBATCHKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "COMPAREOPTIONS"));
			IDColumns.Add(new DBRef(m_sTableName, "CYCLE"));
			IDColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
			SetDefaultValues();

		}
		#endregion 

		#region Component Data
        
		/// <summary>
		/// Holds the value of the data for this class.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[Serializable()]
		public class WaterMeterReadingBatchBaseData : ComponentData<WaterMeterReadingBatchBaseData>
		{
			#region Private data members
				
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public System.DateTime BATCHDATE;
			public int COMPAREOPTIONS;
			public string CYCLE;
			public string EXCLUDEMETERS;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int ROUTEKEY;
			public int WATERMETERREADINGBATCHKEY;
			#endregion
			#region GetColumnIndex
			/// <summary>
			/// Private method performing fast lookup of column names by index.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch (name.ToUpper())
				{

				case "ADDBY":
					colIndex = 0;
					break;

				case "ADDDTTM":
					colIndex = 1;
					break;

				case "BATCHDATE":
					colIndex = 2;
					break;

				case "COMPAREOPTIONS":
					colIndex = 3;
					break;

				case "CYCLE":
					colIndex = 4;
					break;

				case "EXCLUDEMETERS":
					colIndex = 5;
					break;

				case "MODBY":
					colIndex = 6;
					break;

				case "MODDTTM":
					colIndex = 7;
					break;

				case "ROUTEKEY":
					colIndex = 8;
					break;

				case "WATERMETERREADINGBATCHKEY":
					colIndex = 9;
					break;
				}
				return colIndex;
			}
			#endregion
			
			#region Constructor
			public WaterMeterReadingBatchBaseData() : base(10) {}
			#endregion

			protected override void Copy (WaterMeterReadingBatchBaseData from, WaterMeterReadingBatchBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BATCHDATE = from.BATCHDATE;
				to.COMPAREOPTIONS = from.COMPAREOPTIONS;
				to.CYCLE = from.CYCLE;
				to.EXCLUDEMETERS = from.EXCLUDEMETERS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ROUTEKEY = from.ROUTEKEY;
				to.WATERMETERREADINGBATCHKEY = from.WATERMETERREADINGBATCHKEY;
			}
		}
		#endregion

	}
	#endregion
}
