namespace Welririx.MeterManagement.Water
{

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.BatchProcessing;
using Welririx.Billing;

/// <summary>
/// This object 'CycleRouteAverageConsumptionRunBase' is part of the Object Model and is directly bound to the database table 'CycleRouteAvgConsumptionRun'.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class CycleRouteAverageConsumptionRunBase : Component, ICycleRouteAverageConsumptionRunBase
	{
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Constructor
		/// </summary>
		public CycleRouteAverageConsumptionRunBase() : base()
		{
			// Init the local Table Name
			this.m_sTableName = "CycleRouteAvgConsumptionRun";

			// Setup the Primary and Foreign Key objects.
			this.KeyColumns.Add(new DBRef(m_sTableName, "CYCLEROUTEAVGCONSKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ACCOUNTCLASS", "CODE", "CLASS"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGCYCLE", "CODE", "READINGCYCLE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param>
		/// info    Serialized data.
		/// </param>
		/// <param>
		/// context Streaming context.
		/// </param>
		public CycleRouteAverageConsumptionRunBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Init the local Table Name
			this.m_sTableName = "CycleRouteAvgConsumptionRun";

			// Setup the Primary and Foreign Key objects.
			this.KeyColumns.Add(new DBRef(m_sTableName, "CYCLEROUTEAVGCONSKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ACCOUNTCLASS", "CODE", "CLASS"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGCYCLE", "CODE", "READINGCYCLE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// This is the underlying data store for the object
		/// </summary>
		private CycleRouteAverageConsumptionRunBaseData _cycleRouteAverageConsumptionRunBaseData = new CycleRouteAverageConsumptionRunBaseData();

		#region Internal Data access methods

		/// <summary>
		/// This class holds all of the data for this object.  This class is required to support the cloning and transacted mode
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class CycleRouteAverageConsumptionRunBaseData : ComponentData<CycleRouteAverageConsumptionRunBaseData>
			{
				/// <summary>Foreign key reference to the ACCOUNTCLASS relationship. </summary>
				public System.String ACCOUNTCLASS;
				/// <summary>The login ID of the user who added this record.</summary>
				public System.String ADDBY;
				/// <summary>The date/time this record was added.</summary>
				public System.DateTime ADDDTTM;
				public System.Int32 CYCLEROUTEAVGCONSKEY;
				/// <summary>The user ID responsible for the most recent update of this record.</summary>
				public System.String MODBY;
				/// <summary>The date/time of the most recent update of this record.</summary>
				public System.DateTime MODDTTM;
				public System.DateTime PERIODFROM;
				public System.DateTime PERIODTO;
				/// <summary>This flag indicates whether the processing of this run is in progress. Valid Values: Y=Yes, N=No </summary>
				public System.String PROCESSINGFLAG;
				/// <summary>Foreign key reference to the READINGCYCLE relationship. </summary>
				public System.String READINGCYCLE;
				/// <summary>Foreign key reference to the SCHEDULEKEY relationship. </summary>
				public System.Int32 SCHEDULEKEY;

				/// <summary>
				/// Constructor
				/// </summary>
				public CycleRouteAverageConsumptionRunBaseData() : base(11) {}

				/// <summary>
				/// This function returns the column location within the array for the passed in column.
				/// </summary>
				/// <param>
				/// name The name of the column.
				/// </param>
				/// <returns>
				/// int The index location of the desired column.
				/// </returns>
				public override int GetColumnIndex(string name)
				{
					int iRetVal = -1;

					switch (name.ToUpper())
					{
						case "ACCOUNTCLASS":
							iRetVal = 0;
							break;
						case "ADDBY":
							iRetVal = 1;
							break;
						case "ADDDTTM":
							iRetVal = 2;
							break;
						case "CYCLEROUTEAVGCONSKEY":
							iRetVal = 3;
							break;
						case "MODBY":
							iRetVal = 4;
							break;
						case "MODDTTM":
							iRetVal = 5;
							break;
						case "PERIODFROM":
							iRetVal = 6;
							break;
						case "PERIODTO":
							iRetVal = 7;
							break;
						case "PROCESSINGFLAG":
							iRetVal = 8;
							break;
						case "READINGCYCLE":
							iRetVal = 9;
							break;
						case "SCHEDULEKEY":
							iRetVal = 10;
							break;
					}
					return iRetVal;
				}

				/// <summary>
				/// Copies the contents of one data class onto another
				/// </summary>
				/// <param>
				/// from The source object
				/// </param>
				/// <param>
				/// to The destination object
				/// </param>
				protected override void Copy(CycleRouteAverageConsumptionRunBaseData from, CycleRouteAverageConsumptionRunBaseData to)
				{
					to.ACCOUNTCLASS = from.ACCOUNTCLASS;
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.CYCLEROUTEAVGCONSKEY = from.CYCLEROUTEAVGCONSKEY;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.PERIODFROM = from.PERIODFROM;
					to.PERIODTO = from.PERIODTO;
					to.PROCESSINGFLAG = from.PROCESSINGFLAG;
					to.READINGCYCLE = from.READINGCYCLE;
					to.SCHEDULEKEY = from.SCHEDULEKEY;
				}



			}

		#endregion

		#region Primary Key Properties

		#endregion

		#region Foreign Key Properties

		/// <summary>
		/// The relationship reference to the Class object.
		/// Typically used to populate a field in an AdvTextBox.
		/// </summary>
		public virtual Welririx.Billing.IClass AccountClass
		{
			get
			{
				if ( this.CanAutoLoad("ACCOUNTCLASS") )
					this.LoadByKey();
		
				Result results = null;
				IComponent comp = null;
		
				// If the value in the database is empty, set the local property to
				// a single space so that we do not overwrite the value in the database
				// when we call the GetChild.
				if ( this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS == NullDefault.StringDefault )
				{
					this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = " ";
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("ACCOUNTCLASS");
				}
		
				// Get the child (if already loaded it will automatically return)
				// or create a blank one
				results = GetChild("Welririx.Billing.Class", "AccountClass", ref comp, true);
		
				// Record not found
				if (results[0].Code == 30L)
				{
					((IClass)comp).Code = this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS;
				}
				else if (comp != null)
				{
					this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = ((IClass)comp).Code;
					// Raise the on property change event
					base.InternalOnPropertyChanged("ACCOUNTCLASS", this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS);
				}
		
				return (IClass)comp;
			}
			set
			{
				// Prevent loss of data
				if (this.CanAutoLoad("ACCOUNTCLASS") == true)
					this.LoadByKey();
		
				bool bChanged = false;
		
				// Check for changes
				if ( (value == null && this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS != NullDefault.StringDefault) ||
					(value != null && this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS != value.Code) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("ACCOUNTCLASS");
					bChanged = true;
				}
		
				// Set our localized version
				if ( value == null || value.Code == "" )
				{
					RemoveChild("Welririx.Billing.Class", "AccountClass");
					this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = " ";
				}
				else
				{
					SetChild("Welririx.Billing.Class", "AccountClass", value);
					this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = value.Code;
				}
		
				this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("ACCOUNTCLASS");
		
				// Raise the on property change event
				if (bChanged) base.InternalOnPropertyChanged("ACCOUNTCLASS", this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS);
			}
		}

		#endregion

		#region Non-Key Properties

		/// <summary>
		/// Internal mapping to the column named 'CYCLEROUTEAVGCONSKEY' in the database.
		/// </summary>
		/// <remarks>
		/// The CycleRouteAverageConsumptionRunKey property represents, on a object level, all the data that is contained in the Database column
		/// known as CYCLEROUTEAVGCONSKEY.  This object has a mapping the type of INT.   The local version of the data may be accessed directly
		/// or by accessing the local CycleRouteAverageConsumptionRunBaseData structure.   There is no formatting on the local version so the
		/// localized version and the raw version will, in all likelihood, be the same.
		/// </remarks>
		/// <value>
		/// This property may be set to any valid value as defined for the type INT.
		/// </value>
		public virtual System.Int32 CycleRouteAverageConsumptionRunKey
		{
			get
			{
				return this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY;
			}
			set
			{
				bool bChanged = false;
				bool bRaiseEvent = false;
		
				// Do not allow for nulls
		
				// Check for changes
				if (this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY != value)
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("CYCLEROUTEAVGCONSKEY");
					bRaiseEvent = true;
					// Invalidate this component (mark for refresh)
					this.IsValid = false;
					this.IsLoaded = false;
		
					bChanged = true;
				}
		
				// Set our localized version
				if ( Component.IsEmptyValue(value) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNull("CYCLEROUTEAVGCONSKEY");
					this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = NullDefault.IntDefault;
				}
				else
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("CYCLEROUTEAVGCONSKEY");
					this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = value;
				}
		
				if (bChanged)
				{
					// Notify the parent that we changed it
					this.NotifyParent();
				}
		
				// Raise the on property change event
				if (bRaiseEvent)
				{
					base.InternalOnPropertyChanged("CYCLEROUTEAVGCONSKEY", this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY);
				}
			}
		}

		/// <summary>
		/// Internal mapping to the column named 'PROCESSINGFLAG' in the database.
		/// Please be sure to review the attached logic below to ensure that you return or set the correct value.
		/// </summary>
		/// <remarks>
		/// The IsProcessing property represents, on a object level, all the data that is contained in the Database column
		/// known as PROCESSINGFLAG.  This object has a mapping the type of V1.   The local version of the data may be accessed directly
		/// or by accessing the local CycleRouteAverageConsumptionRunBaseData structure.   There is no formatting on the local version so the
		/// localized version and the raw version will, in all likelihood, be the same.
		/// </remarks>
		/// <value>
		/// This property may be set to any valid value as defined for the type V1.
		/// </value>
		public virtual System.Boolean IsProcessing
		{
			get
			{
				if ( this.CanAutoLoad("PROCESSINGFLAG") )
					this.LoadByKey();
		
				return this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG == "Y";
			}
			set
			{
				if ( this.CanAutoLoad("PROCESSINGFLAG") )
					this.LoadByKey();
		
				bool bChanged = false;
		
				// Check for changes
				if (this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG != (value ? "Y" : "N"))
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("PROCESSINGFLAG");
					bChanged = true;
				}
		
				// Set our localized version
				if ( Component.IsEmptyValue(value) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNull("PROCESSINGFLAG");
					this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG = "N";
				}
				else
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("PROCESSINGFLAG");
					this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG = value ? "Y" : "N";
				}
		
				// Raise the on property change event
				if (bChanged) base.InternalOnPropertyChanged("PROCESSINGFLAG", this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG);
			}
		}

		/// <summary>
		/// Internal mapping to the column named 'PERIODFROM' in the database.
		/// </summary>
		/// <remarks>
		/// The PeriodFrom property represents, on a object level, all the data that is contained in the Database column
		/// known as PERIODFROM.  This object has a mapping the type of DATETIME.   The local version of the data may be accessed directly
		/// or by accessing the local CycleRouteAverageConsumptionRunBaseData structure.   There is no formatting on the local version so the
		/// localized version and the raw version will, in all likelihood, be the same.
		/// </remarks>
		/// <value>
		/// This property may be set to any valid value as defined for the type DATETIME.
		/// </value>
		public virtual System.DateTime PeriodFrom
		{
			get
			{
				if ( this.CanAutoLoad("PERIODFROM") )
					this.LoadByKey();
		
				return this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM;
			}
			set
			{
				if ( this.CanAutoLoad("PERIODFROM") )
					this.LoadByKey();
		
				bool bChanged = false;
		
				// Check for changes
				if (this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM != value)
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("PERIODFROM");
					bChanged = true;
				}
		
				// Set our localized version
				if ( Component.IsEmptyValue(value) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNull("PERIODFROM");
					this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("PERIODFROM");
					this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM = value;
				}
		
				// Raise the on property change event
				if (bChanged) base.InternalOnPropertyChanged("PERIODFROM", this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM);
			}
		}

		/// <summary>
		/// Internal mapping to the column named 'PERIODTO' in the database.
		/// </summary>
		/// <remarks>
		/// The PeriodTo property represents, on a object level, all the data that is contained in the Database column
		/// known as PERIODTO.  This object has a mapping the type of DATETIME.   The local version of the data may be accessed directly
		/// or by accessing the local CycleRouteAverageConsumptionRunBaseData structure.   There is no formatting on the local version so the
		/// localized version and the raw version will, in all likelihood, be the same.
		/// </remarks>
		/// <value>
		/// This property may be set to any valid value as defined for the type DATETIME.
		/// </value>
		public virtual System.DateTime PeriodTo
		{
			get
			{
				if ( this.CanAutoLoad("PERIODTO") )
					this.LoadByKey();
		
				return this._cycleRouteAverageConsumptionRunBaseData.PERIODTO;
			}
			set
			{
				if ( this.CanAutoLoad("PERIODTO") )
					this.LoadByKey();
		
				bool bChanged = false;
		
				// Check for changes
				if (this._cycleRouteAverageConsumptionRunBaseData.PERIODTO != value)
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("PERIODTO");
					bChanged = true;
				}
		
				// Set our localized version
				if ( Component.IsEmptyValue(value) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNull("PERIODTO");
					this._cycleRouteAverageConsumptionRunBaseData.PERIODTO = NullDefault.DateTimeDefault;
				}
				else
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("PERIODTO");
					this._cycleRouteAverageConsumptionRunBaseData.PERIODTO = value;
				}
		
				// Raise the on property change event
				if (bChanged) base.InternalOnPropertyChanged("PERIODTO", this._cycleRouteAverageConsumptionRunBaseData.PERIODTO);
			}
		}

		/// <summary>
		/// The relationship reference to the ReadingCycle object.
		/// Typically used to populate a field in an AdvTextBox.
		/// </summary>
		public virtual IReadingCycle ReadingCycle
		{
			get
			{
				if ( this.CanAutoLoad("READINGCYCLE") )
					this.LoadByKey();
		
				Result results = null;
				IComponent comp = null;
		
				// If the value in the database is empty, set the local property to
				// a single space so that we do not overwrite the value in the database
				// when we call the GetChild.
				if ( this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE == NullDefault.StringDefault )
				{
					this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = " ";
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("READINGCYCLE");
				}
		
				// Get the child (if already loaded it will automatically return)
				// or create a blank one
				results = GetChild("Welririx.MeterManagement.Water.ReadingCycle", "ReadingCycle", ref comp, true);
		
				// Record not found
				if (results[0].Code == 30L)
				{
					((IReadingCycle)comp).Code = this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE;
				}
				else if (comp != null)
				{
					this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = ((IReadingCycle)comp).Code;
					// Raise the on property change event
					base.InternalOnPropertyChanged("READINGCYCLE", this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE);
				}
		
				return (IReadingCycle)comp;
			}
			set
			{
				// Prevent loss of data
				if (this.CanAutoLoad("READINGCYCLE") == true)
					this.LoadByKey();
		
				bool bChanged = false;
		
				// Check for changes
				if ( (value == null && this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE != NullDefault.StringDefault) ||
					(value != null && this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE != value.Code) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("READINGCYCLE");
					bChanged = true;
				}
		
				// Set our localized version
				if ( value == null || value.Code == "" )
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingCycle", "ReadingCycle");
					this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = " ";
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingCycle", "ReadingCycle", value);
					this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = value.Code;
				}
		
				this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("READINGCYCLE");
		
				// Raise the on property change event
				if (bChanged) base.InternalOnPropertyChanged("READINGCYCLE", this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE);
			}
		}

		/// <summary>
		/// The relationship reference to the Schedule object.
		/// Typically used to populate a field in an AdvTextBox.
		/// </summary>
		public virtual Welririx.Core.BatchProcessing.ISchedule Schedule
		{
			get
			{
				if ( this.CanAutoLoad("SCHEDULEKEY") )
					this.LoadByKey();
		
				Result results = null;
				IComponent comp = null;
		
				// If the value in the database is empty, set the local property to
				// the default key so that we do not overwrite the value in the database
				// when we call the GetChild.
				if ( this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY == NullDefault.IntDefault )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = 1;
					this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("SCHEDULEKEY");
				}
		
				// Get the child (if already loaded it will automatically return)
				// or create a blank one
				results = GetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", ref comp, true);
		
				// Record not found
				if (results[0].Code == 30L)
				{
					((Welririx.Core.BatchProcessing.IScheduleBase)comp).ScheduleKey = this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY;
				}
				else if (comp != null)
				{
					this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = ((Welririx.Core.BatchProcessing.IScheduleBase)comp).ScheduleKey;
					// Raise the on property change event
					base.InternalOnPropertyChanged("SCHEDULEKEY", this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY);
				}
		
				return (Welririx.Core.BatchProcessing.ISchedule)comp;
			}
			set
			{
				// Prevent loss of data
				if (this.CanAutoLoad("SCHEDULEKEY") == true)
					this.LoadByKey();
		
				bool bChanged = false;
		
				// Check for changes
				if ( (value == null && this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY != NullDefault.IntDefault) ||
					(value != null && this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY != value.ScheduleKey) )
				{
					this._cycleRouteAverageConsumptionRunBaseData.SetDirty("SCHEDULEKEY");
					bChanged = true;
				}
		
				// Set our localized version
				if ( value == null || value.ScheduleKey == 0 )
				{
					RemoveChild("Welririx.Core.BatchProcessing.Schedule", "Schedule");
					this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", value);
					this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = value.ScheduleKey;
				}
		
				this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("SCHEDULEKEY");
		
				// Raise the on property change event
				if (bChanged) base.InternalOnPropertyChanged("SCHEDULEKEY", this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY);
			}
		}

		#endregion

		/// <summary>
		/// Gets the system license.
		/// </summary>
		/// <returns>System license.</returns>
		public override string SystemLicense { get{ return "Water Meter Management"; } }

		#region Helper methods

		/// <summary>
		/// This is the underlying data store for the object
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PublicOnly)]
		public override IComponentData UnderlyingDataStore { get{ return _cycleRouteAverageConsumptionRunBaseData; } }
		#endregion

		#region Object Level Validations

		/// <summary>
		/// This is an internal validation method and can be used to valid all aspects of this object.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

		
			// Perform base object validations
			oResult = base.CheckAllRequired();
		
			return oResult;
		}

		/// <summary>
		/// This helper method is used to validate the assicated children collections that exist in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
		
			// Perform base object validations
			oResult = base.CheckChildrenInDatabase();
			
			// Make sure there is a 'Class' record in the database that corrisponds to this object (see relationship) 
			if ( this.AccountClass != null )
				{
					// make sure the AccountClass record exists within the database
					oChildResult = this.AccountClass.CheckInDatabase();
					if ( ! oChildResult.IsSuccess )
					{
						oResult = oResult.Add(new Result(4616000L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "AccountClass")));
						oResult = oResult.Add(oChildResult);
					} 
					else if (IsDirty("ACCOUNTCLASS") && !((IComponent)this.AccountClass).IsEffective && ((IReadOnlyComponent)this.AccountClass).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical,this.LoadLocalString("Component_ErrorNotEffective", "AccountClass")));
					}
					//Evaluate all the default values for Key, Read-Only and Read/Create access. This will help to enforce business rule at later stage.
					else
					{
						AccountClass = AccountClass;
					}
				}
			
			// Make sure there is a 'ReadingCycle' record in the database that corrisponds to this object (see relationship) 
			if ( this.ReadingCycle != null )
				{
					// make sure the ReadingCycle record exists within the database
					oChildResult = this.ReadingCycle.CheckInDatabase();
					if ( ! oChildResult.IsSuccess )
					{
						oResult = oResult.Add(new Result(4616001L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "ReadingCycle")));
						oResult = oResult.Add(oChildResult);
					} 
					else if (IsDirty("READINGCYCLE") && !((IComponent)this.ReadingCycle).IsEffective && ((IReadOnlyComponent)this.ReadingCycle).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical,this.LoadLocalString("Component_ErrorNotEffective", "ReadingCycle")));
					}
					//Evaluate all the default values for Key, Read-Only and Read/Create access. This will help to enforce business rule at later stage.
					else
					{
						ReadingCycle = ReadingCycle;
					}
				}
			
			// Make sure there is a 'Core.BatchProcessing.Schedule' record in the database that corrisponds to this object (see relationship) 
			if ( this.Schedule != null )
				{
					// make sure the Schedule record exists within the database
					oChildResult = this.Schedule.CheckInDatabase();
					if ( ! oChildResult.IsSuccess )
					{
						oResult = oResult.Add(new Result(4616002L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "Schedule")));
						oResult = oResult.Add(oChildResult);
					} 
					else if (IsDirty("SCHEDULEKEY") && !((IComponent)this.Schedule).IsEffective && ((IReadOnlyComponent)this.Schedule).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical,this.LoadLocalString("Component_ErrorNotEffective", "Schedule")));
					}
					//Evaluate all the default values for Key, Read-Only and Read/Create access. This will help to enforce business rule at later stage.
					else
					{
						Schedule = Schedule;
					}
				}
			
			return oResult;
		}

		#endregion

		#region Internal/Private methods
		
		#region Database Methods

		/// <summary>
		/// This method is used to retrieve the data value of the named field.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object results = null;
			
			switch(name.ToUpper())
			{
				case "ACCOUNTCLASS":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS;
					break;
				case "ADDBY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.ADDDTTM;
					break;
				case "CYCLEROUTEAVGCONSKEY":
					results = this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY;
					break;
				case "MODBY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.MODDTTM;
					break;
				case "PERIODFROM":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM;
					break;
				case "PERIODTO":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.PERIODTO;
					break;
				case "PROCESSINGFLAG":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG;
					break;
				case "READINGCYCLE":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE;
					break;
				case "SCHEDULEKEY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					results = this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY;
					break;
				default:
					results = base.GetDataValue(name);
					break;
			}
			return results;
		}

		/// <summary>
		/// This method is used to retrieve the FK relationships required for any joins.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
		
			//if we do not have the FK defined for this, we need to add it
			if (!oFKRelationships.ContainsKey("FK_CYCLEAVGCNSMPTION_ACCTCLASS1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CYCLEAVGCNSMPTION_ACCTCLASS";
				oRelation.FromProdFamAndTable = "MeterManagement.Water.CycleRouteAvgConsumptionRun";
				oRelation.FromKey = "ACCOUNTCLASS";
				oRelation.ToProdFamAndTable = "Billing.CLASS";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "CycleRouteAvgConsumption";
				oFKRelationships.Add("FK_CYCLEAVGCNSMPTION_ACCTCLASS1", oRelation);
			}
			//if we do not have the FK defined for this, we need to add it
			if (!oFKRelationships.ContainsKey("FK_CYCLEAVGCONSUMPTION_READING1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CYCLEAVGCONSUMPTION_READING";
				oRelation.FromProdFamAndTable = "MeterManagement.Water.CycleRouteAvgConsumptionRun";
				oRelation.FromKey = "READINGCYCLE";
				oRelation.ToProdFamAndTable = "MeterManagement.Water.READINGCYCLE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "CycleRouteAvgConsumption";
				oFKRelationships.Add("FK_CYCLEAVGCONSUMPTION_READING1", oRelation);
			}
			//if we do not have the FK defined for this, we need to add it
			if (!oFKRelationships.ContainsKey("FK_CYCLEAVGCNSMPTION_SCHEDULE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CYCLEAVGCNSMPTION_SCHEDULE";
				oRelation.FromProdFamAndTable = "MeterManagement.Water.CycleRouteAvgConsumptionRun";
				oRelation.FromKey = "SCHEDULEKEY";
				oRelation.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
				oRelation.ToKey = "SCHEDULEKEY";
				oRelation.CommonID = "CycleRouteAvgConsumption";
				oFKRelationships.Add("FK_CYCLEAVGCNSMPTION_SCHEDULE1", oRelation);
			}
			return oResult;
		}


		/// <summary>
		/// The purpose of this method is to return an SchemaTable object that represents the data in the database
		/// for this object.  All fields within the table as well as the table name will be returned in the object data type.
		/// </summary>
		/// <returns>
		/// CSchemaTable oTable    - returns an object that describes the object model.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result results = Result.Success;
		
			oTable = null;
		
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
							// Simple table properties.
						oTable = new SchemaTable();
						oTable.Name = "CycleRouteAvgConsumptionRun";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "CycleRouteAverageConsumptionRun";
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRun";
						oTable.TableType = TableType.StaticData;
						// Columns.
						SchemaColumn oColumn;
							// Simple component properties.
							// Data column properties
						oColumn = new SchemaColumn();
						oColumn.Name = "ACCOUNTCLASS";
						oColumn.CommonID = "AccountClass";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @" ";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						// FK Table properties
						oColumn.FKey = "Billing.CLASS";
						oColumn.FKeyAsCommonID = "Billing.Class";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("ACCOUNTCLASS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"GETDATE()";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CYCLEROUTEAVGCONSKEY";
						oColumn.CommonID = "CycleRouteAverageConsumptionRunKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_CycleRouteAvgConsumptionRu";
						// Simple Columns
						oTable.PrimaryKeyColl.Add("CYCLEROUTEAVGCONSKEY");
						oTable.Columns.Add("CYCLEROUTEAVGCONSKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PROCESSINGFLAG";
						oColumn.CommonID = "IsProcessing";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"N";
						oColumn.HasCheckConstraint = true;
						// Simple Columns
						oTable.Columns.Add("PROCESSINGFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PERIODFROM";
						oColumn.CommonID = "PeriodFrom";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"GETDATE()";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						oTable.Columns.Add("PERIODFROM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PERIODTO";
						oColumn.CommonID = "PeriodTo";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"GETDATE()";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						oTable.Columns.Add("PERIODTO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "READINGCYCLE";
						oColumn.CommonID = "ReadingCycle";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @" ";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						// FK Table properties
						oColumn.FKey = "MeterManagement.Water.READINGCYCLE";
						oColumn.FKeyAsCommonID = "MeterManagement.Water.ReadingCycle";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("READINGCYCLE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHEDULEKEY";
						oColumn.CommonID = "Schedule";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"1";
						oColumn.HasCheckConstraint = false;
						// Simple Columns
						// FK Table properties
						oColumn.FKey = "Core.BatchProcessing.SCHEDULE";
						oColumn.FKeyAsCommonID = "Core.BatchProcessing.Schedule";
						oColumn.FKeyColName = "SCHEDULEKEY";
						oTable.Columns.Add("SCHEDULEKEY", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return results;
		}

		/// <summary>
		/// This method accepts a common id for a child collection and resturns the name of the
		/// table where it came from.  This is used as part of the general mechanism to get upsteam
		/// of a particular check constraint.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
		
			switch(sFKCommonID)
			{
				
			
				default:
					break;
			}
			return sTableName;
		}
		
		#endregion
			

		/// <summary>
		/// This method creates the clones formatted schema table for this object. The information here represents both the database and non-database
		/// fields and combines it into one data set.
		/// </summary>
		/// <returns>
		/// CSchemaTable oSchema - returns an object that contains the description of the database/non-database object model for this component.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result results = Result.Success;
		
			oTable = null;
		
			// Get base schema info
			results = GetSchemaTable(out oTable);
			
			// Scheam will be returned if this call is sucessful.
			if (results.IsSuccess == true)
			{
				// Get parent class schem and append to current
				results = AppendParentClassColumnsToSchema(ref oTable);
			}
		
			return results;
		}
	
		/// <summary>
		/// This is the main method to set the data value of a field.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oParentResult = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ACCOUNTCLASS":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is string)
					{
						// Check for changes
						if ((string) value != this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("ACCOUNTCLASS");
							this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = (string)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("ACCOUNTCLASS", this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("ACCOUNTCLASS");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("ACCOUNTCLASS");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDBY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is string)
					{
						// Check for changes
						if ((string) value != this._cycleRouteAverageConsumptionRunBaseData.ADDBY)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("ADDBY");
							this._cycleRouteAverageConsumptionRunBaseData.ADDBY = (string)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("ADDBY", this._cycleRouteAverageConsumptionRunBaseData.ADDBY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("ADDBY");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is System.DateTime)
					{
						// Check for changes
						if ((System.DateTime) value != this._cycleRouteAverageConsumptionRunBaseData.ADDDTTM)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("ADDDTTM");
							this._cycleRouteAverageConsumptionRunBaseData.ADDDTTM = (System.DateTime)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("ADDDTTM", this._cycleRouteAverageConsumptionRunBaseData.ADDDTTM);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "CYCLEROUTEAVGCONSKEY":
					if (value is Int32)
					{
						// Do not allow for nulls
						// Check for changes
						if ((Int32) value != this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("CYCLEROUTEAVGCONSKEY");
							// Invalidate this component (mark for refresh)
							base.IsValid = false;
							base.IsLoaded = false;
							this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = (System.Int32)value;
							// Notify the parent that we changed it
							this.NotifyParent();
												// Raise the on property change event
							base.InternalOnPropertyChanged("CYCLEROUTEAVGCONSKEY", this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("CYCLEROUTEAVGCONSKEY");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("CYCLEROUTEAVGCONSKEY");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is string)
					{
						// Check for changes
						if ((string) value != this._cycleRouteAverageConsumptionRunBaseData.MODBY)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("MODBY");
							this._cycleRouteAverageConsumptionRunBaseData.MODBY = (string)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("MODBY", this._cycleRouteAverageConsumptionRunBaseData.MODBY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("MODBY");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is System.DateTime)
					{
						// Check for changes
						if ((System.DateTime) value != this._cycleRouteAverageConsumptionRunBaseData.MODDTTM)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("MODDTTM");
							this._cycleRouteAverageConsumptionRunBaseData.MODDTTM = (System.DateTime)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("MODDTTM", this._cycleRouteAverageConsumptionRunBaseData.MODDTTM);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "PERIODFROM":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is System.DateTime)
					{
						// Check for changes
						if ((System.DateTime) value != this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("PERIODFROM");
							this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM = (System.DateTime)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("PERIODFROM", this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("PERIODFROM");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("PERIODFROM");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "PERIODTO":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is System.DateTime)
					{
						// Check for changes
						if ((System.DateTime) value != this._cycleRouteAverageConsumptionRunBaseData.PERIODTO)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("PERIODTO");
							this._cycleRouteAverageConsumptionRunBaseData.PERIODTO = (System.DateTime)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("PERIODTO", this._cycleRouteAverageConsumptionRunBaseData.PERIODTO);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("PERIODTO");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("PERIODTO");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "PROCESSINGFLAG":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is string)
					{
						// Check for changes
						if ((string) value != this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("PROCESSINGFLAG");
							this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG = (string)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("PROCESSINGFLAG", this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("PROCESSINGFLAG");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("PROCESSINGFLAG");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "READINGCYCLE":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is string)
					{
						// Check for changes
						if ((string) value != this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("READINGCYCLE");
							this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = (string)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("READINGCYCLE", this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("READINGCYCLE");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("READINGCYCLE");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "SCHEDULEKEY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();
					
					if (value is Int32)
					{
						// Check for changes
						if ((Int32) value != this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY)
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetDirty("SCHEDULEKEY");
							this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = (System.Int32)value;
							// Raise the on property change event
							base.InternalOnPropertyChanged("SCHEDULEKEY", this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNull("SCHEDULEKEY");
						}
						else
						{
							this._cycleRouteAverageConsumptionRunBaseData.SetNotNull("SCHEDULEKEY");
						}
					}
					else
					{
						oParentResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					oParentResult = base.SetDataValue(name, value);
					break;
			}
			return oParentResult;
		}

		/// <summary>
		/// Method to set the default values for the object's fields.
		/// </summary>
		public override void SetDefaultValues()
		{
				// Set the value(s) in the database to nulls
				this._cycleRouteAverageConsumptionRunBaseData.ACCOUNTCLASS = NullDefault.StringDefault;
				this._cycleRouteAverageConsumptionRunBaseData.ADDBY = NullDefault.StringDefault;
				this._cycleRouteAverageConsumptionRunBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				this._cycleRouteAverageConsumptionRunBaseData.CYCLEROUTEAVGCONSKEY = NullDefault.IntDefault;
				this._cycleRouteAverageConsumptionRunBaseData.MODBY = NullDefault.StringDefault;
				this._cycleRouteAverageConsumptionRunBaseData.MODDTTM = NullDefault.DateTimeDefault;
				this._cycleRouteAverageConsumptionRunBaseData.PERIODFROM = NullDefault.DateTimeDefault;
				this._cycleRouteAverageConsumptionRunBaseData.PERIODTO = NullDefault.DateTimeDefault;
				this._cycleRouteAverageConsumptionRunBaseData.PROCESSINGFLAG = "N";
				this._cycleRouteAverageConsumptionRunBaseData.READINGCYCLE = NullDefault.StringDefault;
				this._cycleRouteAverageConsumptionRunBaseData.SCHEDULEKEY = NullDefault.IntDefault;

			// Assigning component level default values.
			base.SetDefaultValues();
		}

		#endregion

		/// <summary>
		/// Lock object guarding the creation of the shared schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();
	}
}
