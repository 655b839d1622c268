using System;
using System.Xml.Serialization;
using System.Runtime.Versioning;
using System.Resources;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Provides the base class for the <see cref="ReadingImportActivityCollection"/> class.
	/// </summary>
	/// <Description>
	/// <para><see cref="ReadingImportActivityCollectionBase"/> is the base class for the <see cref="ReadingImportActivityCollection"/> class. Implements <see cref="IReadingImportActivityCollectionBase"/> interface.</para>
	/// </Description>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingImportActivityCollectionBase : ComponentCollection , IReadingImportActivityCollectionBase
	{

	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ReadingImportActivityCollectionBase"/> class.
		/// </summary>
		public ReadingImportActivityCollectionBase() : base()
		{
			m_sTableName = "READINGIMPORTACTIVITY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTACTIVITYKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReadingImportActivityCollectionBase"/> class.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream indigenous to a ReadingImportActivityCollectionBase.</param>
		public ReadingImportActivityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGIMPORTACTIVITY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTACTIVITYKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
			SetDefaultValues();
		}

	#endregion
		/// <summary>
		/// Gets the ChildMoniker.
		/// </summary>
		/// <value>The ChildMoniker.</value>
		protected override string ChildMoniker
		{
			get { return ("Welririx.MeterManagement.Water.ReadingImportActivity"); }
		}

		/// <summary>
		/// Gets or sets a value for ReadingExportActivity.
		/// </summary>
		/// <value>This property accepts and returns integer values.</value>
		public virtual int ReadingExportActivity
		{
			get
			{
				/*Start UserCodeRegion [ReadingExportActivity_AutoLoad] */
				if(CanAutoLoad("READINGEXPORTACTIVITYKEY"))
	/*End UserCodeRegion [ReadingExportActivity_AutoLoad] */
				{
					LoadByKey();
				}
				return _readingImportActivityBaseData.READINGEXPORTACTIVITYKEY;
			}
			set
			{
				/*Start UserCodeRegion [ReadingExportActivity_AutoLoad] */
				if(CanAutoLoad("READINGEXPORTACTIVITYKEY"))
	/*End UserCodeRegion [ReadingExportActivity_AutoLoad] */
				{
					LoadByKey();
				}
				bool bNotify = false;
				if(_readingImportActivityBaseData.READINGEXPORTACTIVITYKEY != value)
				{
					_readingImportActivityBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
					bNotify = true;
				}
	/*Start UserCodeRegion [ReadingExportActivityAfterSetDirty] */

	/*End UserCodeRegion [ReadingExportActivityAfterSetDirty] */
				if(IsEmptyValue(value))
				{
					_readingImportActivityBaseData.SetNull("READINGEXPORTACTIVITYKEY");
					/*Start UserCodeRegion [ReadingExportActivitySetToDefault] */

	/*End UserCodeRegion [ReadingExportActivitySetToDefault] */
					_readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
				}
				else
				{
					/*Start UserCodeRegion [ReadingExportActivity_SetNotNull] */

	/*End UserCodeRegion [ReadingExportActivity_SetNotNull] */
					_readingImportActivityBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
					_readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = value;
				}
	/*Start UserCodeRegion [ReadingExportActivityAfterSet] */

	/*End UserCodeRegion [ReadingExportActivityAfterSet] */
				if(bNotify)
					InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingImportActivityBaseData.READINGEXPORTACTIVITYKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets a value for ReadingImportActivityKey.
		/// </summary>
		/// <value>This property accepts and returns integer values.</value>
		public virtual int ReadingImportActivityKey
		{
			get
			{
				return _readingImportActivityBaseData.READINGIMPORTACTIVITYKEY;
			}
			set
			{
				bool bNotifyChange = false;
				bool bNotifyParent = false;
				if(_readingImportActivityBaseData.READINGIMPORTACTIVITYKEY != value)
				{
					_readingImportActivityBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
					bNotifyParent = true;
					/*Start UserCodeRegion [ReadingImportActivityKeyAfterSetDirty] */

	/*End UserCodeRegion [ReadingImportActivityKeyAfterSetDirty] */
					IsValid = false;
					IsLoaded = false;
					bNotifyChange = true;
				}
				if(IsEmptyValue(value))
				{
					_readingImportActivityBaseData.SetNull("READINGIMPORTACTIVITYKEY");
					/*Start UserCodeRegion [ReadingImportActivityKeySetToDefault] */

	/*End UserCodeRegion [ReadingImportActivityKeySetToDefault] */
					_readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
				}
				else
				{
					/*Start UserCodeRegion [ReadingImportActivityKey_SetNotNull] */

	/*End UserCodeRegion [ReadingImportActivityKey_SetNotNull] */
					_readingImportActivityBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
					_readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = value;
				}
	/*Start UserCodeRegion [ReadingImportActivityKeyAfterSet] */

	/*End UserCodeRegion [ReadingImportActivityKeyAfterSet] */
				if(bNotifyChange)
					NotifyParent();

				if(bNotifyParent)
					InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportActivityBaseData.READINGIMPORTACTIVITYKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets a value for ReadingImportScheduleKey.
		/// </summary>
		/// <value>This property accepts and returns integer values.</value>
		public virtual int ReadingImportScheduleKey
		{
			get
			{
				/*Start UserCodeRegion [ReadingImportScheduleKey_AutoLoad] */
				if(CanAutoLoad("READINGIMPORTSCHEDULEKEY"))
	/*End UserCodeRegion [ReadingImportScheduleKey_AutoLoad] */
				{
					LoadByKey();
				}
				return _readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY;
			}
			set
			{
				/*Start UserCodeRegion [ReadingImportScheduleKey_AutoLoad] */
				if(CanAutoLoad("READINGIMPORTSCHEDULEKEY"))
	/*End UserCodeRegion [ReadingImportScheduleKey_AutoLoad] */
				{
					LoadByKey();
				}
				bool bNotify = false;
				if(_readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY != value)
				{
					_readingImportActivityBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
					bNotify = true;
				}
	/*Start UserCodeRegion [ReadingImportScheduleKeyAfterSetDirty] */

	/*End UserCodeRegion [ReadingImportScheduleKeyAfterSetDirty] */
				if(IsEmptyValue(value))
				{
					_readingImportActivityBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
					/*Start UserCodeRegion [ReadingImportScheduleKeySetToDefault] */

	/*End UserCodeRegion [ReadingImportScheduleKeySetToDefault] */
					_readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
				}
				else
				{
					/*Start UserCodeRegion [ReadingImportScheduleKey_SetNotNull] */

	/*End UserCodeRegion [ReadingImportScheduleKey_SetNotNull] */
					_readingImportActivityBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
					_readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = value;
				}
	/*Start UserCodeRegion [ReadingImportScheduleKeyAfterSet] */

	/*End UserCodeRegion [ReadingImportScheduleKeyAfterSet] */
				if(bNotify)
					InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets a value for Schedule.
		/// </summary>
		/// <value>This property accepts and returns integer values.</value>
		public virtual int Schedule
		{
			get
			{
				/*Start UserCodeRegion [Schedule_AutoLoad] */
				if(CanAutoLoad("SCHEDULEKEY"))
	/*End UserCodeRegion [Schedule_AutoLoad] */
				{
					LoadByKey();
				}
				return _readingImportActivityBaseData.SCHEDULEKEY;
			}
			set
			{
				/*Start UserCodeRegion [Schedule_AutoLoad] */
				if(CanAutoLoad("SCHEDULEKEY"))
	/*End UserCodeRegion [Schedule_AutoLoad] */
				{
					LoadByKey();
				}
				bool bNotify = false;
				if(_readingImportActivityBaseData.SCHEDULEKEY != value)
				{
					_readingImportActivityBaseData.SetDirty("SCHEDULEKEY");
					bNotify = true;
				}
	/*Start UserCodeRegion [ScheduleAfterSetDirty] */

	/*End UserCodeRegion [ScheduleAfterSetDirty] */
				if(IsEmptyValue(value))
				{
					_readingImportActivityBaseData.SetNull("SCHEDULEKEY");
					/*Start UserCodeRegion [ScheduleSetToDefault] */

	/*End UserCodeRegion [ScheduleSetToDefault] */
					_readingImportActivityBaseData.SCHEDULEKEY = NullDefault.IntDefault;
				}
				else
				{
					/*Start UserCodeRegion [Schedule_SetNotNull] */

	/*End UserCodeRegion [Schedule_SetNotNull] */
					_readingImportActivityBaseData.SetNotNull("SCHEDULEKEY");
					_readingImportActivityBaseData.SCHEDULEKEY = value;
				}
	/*Start UserCodeRegion [ScheduleAfterSet] */

	/*End UserCodeRegion [ScheduleAfterSet] */
				if(bNotify)
					InternalOnPropertyChanged("SCHEDULEKEY", _readingImportActivityBaseData.SCHEDULEKEY);
			}
		}
		
		/// <summary>
		/// Gets the SystemLicense.
		/// </summary>
		/// <value>The SystemLicense.</value>
		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}

		private ReadingImportActivityBase.ReadingImportActivityBaseData _readingImportActivityBaseData = new ReadingImportActivityBase.ReadingImportActivityBaseData();
		/// <summary>
		/// Gets the underlying data store.
		/// </summary>
		/// <value>
		/// Provides access to the underlying data store.  You should not need to call this property directly;
		/// it is used by the underlying business framework.
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			/*Start UserCodeRegion [UnderlyingDataStoreBeforeGet] */

	/*End UserCodeRegion [UnderlyingDataStoreBeforeGet] */
			get
			{
				return _readingImportActivityBaseData;
			}
		}

		/// <summary>
		///  Get a data value either in the core, or custom properties.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The value of the property.</returns>
		public override object GetDataValue(string name)
		{
			/*Start UserCodeRegion [GetDataValueOverrideMethodBeforeGetLogic] */

	/*End UserCodeRegion [GetDataValueOverrideMethodBeforeGetLogic] */
			object objreturn = null;
			switch(name.ToUpper())
			{
				case "READINGEXPORTACTIVITYKEY":
				{
					/*Start UserCodeRegion [GetValueCase_READINGEXPORTACTIVITYKEY_BeforeAutoLoad] */
					if(CanAutoLoad(name))
	/*End UserCodeRegion [GetValueCase_READINGEXPORTACTIVITYKEY_BeforeAutoLoad] */
					{
						LoadByKey();
					}
					objreturn = _readingImportActivityBaseData.READINGEXPORTACTIVITYKEY;
					break;
				}
				case "READINGIMPORTACTIVITYKEY":
				{
					objreturn = _readingImportActivityBaseData.READINGIMPORTACTIVITYKEY;
					break;
				}
				case "READINGIMPORTSCHEDULEKEY":
				{
					/*Start UserCodeRegion [GetValueCase_READINGIMPORTSCHEDULEKEY_BeforeAutoLoad] */
					if(CanAutoLoad(name))
	/*End UserCodeRegion [GetValueCase_READINGIMPORTSCHEDULEKEY_BeforeAutoLoad] */
					{
						LoadByKey();
					}
					objreturn = _readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY;
					break;
				}
				case "SCHEDULEKEY":
				{
					/*Start UserCodeRegion [GetValueCase_SCHEDULEKEY_BeforeAutoLoad] */
					if(CanAutoLoad(name))
	/*End UserCodeRegion [GetValueCase_SCHEDULEKEY_BeforeAutoLoad] */
					{
						LoadByKey();
					}
					/*Start UserCodeRegion [GetValueCase_SCHEDULEKEY_BeforeSetResult] */

	/*End UserCodeRegion [GetValueCase_SCHEDULEKEY_BeforeSetResult] */
					objreturn = _readingImportActivityBaseData.SCHEDULEKEY;
					break;
				}
				default:
					/*Start UserCodeRegion [ReadingImportActivityBeforeGetDataValueOverridden] */
	/*End UserCodeRegion [ReadingImportActivityBeforeGetDataValueOverridden] */
					objreturn = base.GetDataValue (name);
					break;
			}
	/*Start UserCodeRegion [GetDataValueOverrideMethodAfterGetLogic] */

	/*End UserCodeRegion [GetDataValueOverrideMethodAfterGetLogic] */
			return objreturn;
		}

		/// <summary>
		/// This method returns a clone of the underlying <see cref="SchemaTable"/> for the underlying 
		/// <see cref="IDBConnection"/> and for the specified schema (i.e. no data relationships are retained 
		/// by the schema table which is cloned.
		/// </summary>
		/// <param name="oTable">The <see cref="SchemaTable"/> instance returned for this component.</param>
		/// <returns>A successful result if executed successfully.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReadingImportActivityBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method returns a clone of the underlying <see cref="SchemaTable"/> for the underlying 
		/// <see cref="IDBConnection"/> and for the specified schema (i.e. no data relationships are retained 
		/// by the schema table which is cloned.
		/// </summary>
		/// <param name="oTable">The <see cref="SchemaTable"/> instance returned for this component.</param>
		/// <returns>A successful result if executed successfully.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{

			oTable = null;
			return ReadingImportActivityBase.GetSchemaTable(out oTable);

		}

		/// <summary>
		///  Set the data value for a property name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="value">The value of the property.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			/*Start UserCodeRegion [SetDataValueOverrideMethodBeforeLogic] */

	/*End UserCodeRegion [SetDataValueOverrideMethodBeforeLogic] */
			switch(name.ToUpper())
			{
				case "READINGEXPORTACTIVITYKEY":
				{
					/*Start UserCodeRegion [READINGEXPORTACTIVITYKEY_BeforeAutoLoad] */
					if(CanAutoLoad(name))
	/*End UserCodeRegion [READINGEXPORTACTIVITYKEY_BeforeAutoLoad] */
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _readingImportActivityBaseData.READINGEXPORTACTIVITYKEY )
						{
							_readingImportActivityBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
	/*Start UserCodeRegion [READINGEXPORTACTIVITYKEY_BeforeSet] */

	/*End UserCodeRegion [READINGEXPORTACTIVITYKEY_BeforeSet] */
							_readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = (int)value;
	/*Start UserCodeRegion [READINGEXPORTACTIVITYKEY_AfterSet] */

	/*End UserCodeRegion [READINGEXPORTACTIVITYKEY_AfterSet] */
							InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingImportActivityBaseData.READINGEXPORTACTIVITYKEY);
						}
						if(IsEmptyValue(value))
						{
							_readingImportActivityBaseData.SetNull("READINGEXPORTACTIVITYKEY");
						}
						else
						{
							_readingImportActivityBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
	/*Start UserCodeRegion [READINGEXPORTACTIVITYKEY_AfterSetCase] */

	/*End UserCodeRegion [READINGEXPORTACTIVITYKEY_AfterSetCase] */
					break;
				}
				case "READINGIMPORTACTIVITYKEY":
				{
					if(value is int)
					{
						if((int)value != _readingImportActivityBaseData.READINGIMPORTACTIVITYKEY )
						{
							_readingImportActivityBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
	/*Start UserCodeRegion [READINGIMPORTACTIVITYKEY_BeforeUserCodeRegion_2] */

	/*End UserCodeRegion [READINGIMPORTACTIVITYKEY_BeforeUserCodeRegion_2] */
							IsValid = false;
							IsLoaded = false;
							_readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = (int)value;
	/*Start UserCodeRegion [READINGIMPORTACTIVITYKEY_AfterUserCodeRegion_2] */

	/*End UserCodeRegion [READINGIMPORTACTIVITYKEY_AfterUserCodeRegion_2] */
							NotifyParent();
							InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportActivityBaseData.READINGIMPORTACTIVITYKEY);
						}
						if(IsEmptyValue(value))
						{
							_readingImportActivityBaseData.SetNull("READINGIMPORTACTIVITYKEY");
						}
						else
						{
							_readingImportActivityBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
	/*Start UserCodeRegion [READINGIMPORTACTIVITYKEY_AfterUserCodeRegion_3] */

	/*End UserCodeRegion [READINGIMPORTACTIVITYKEY_AfterUserCodeRegion_3] */
					break;
				}
				case "READINGIMPORTSCHEDULEKEY":
				{
					/*Start UserCodeRegion [READINGIMPORTSCHEDULEKEY_BeforeAutoLoad] */
					if(CanAutoLoad(name))
	/*End UserCodeRegion [READINGIMPORTSCHEDULEKEY_BeforeAutoLoad] */
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY )
						{
							_readingImportActivityBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
	/*Start UserCodeRegion [READINGIMPORTSCHEDULEKEY_BeforeSet] */

	/*End UserCodeRegion [READINGIMPORTSCHEDULEKEY_BeforeSet] */
							_readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = (int)value;
	/*Start UserCodeRegion [READINGIMPORTSCHEDULEKEY_AfterSet] */

	/*End UserCodeRegion [READINGIMPORTSCHEDULEKEY_AfterSet] */
							InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY);
						}
						if(IsEmptyValue(value))
						{
							_readingImportActivityBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
						}
						else
						{
							_readingImportActivityBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
	/*Start UserCodeRegion [READINGIMPORTSCHEDULEKEY_AfterSetCase] */

	/*End UserCodeRegion [READINGIMPORTSCHEDULEKEY_AfterSetCase] */
					break;
				}
				case "SCHEDULEKEY":
				{
					/*Start UserCodeRegion [SCHEDULEKEY_BeforeAutoLoad] */
					if(CanAutoLoad(name))
	/*End UserCodeRegion [SCHEDULEKEY_BeforeAutoLoad] */
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _readingImportActivityBaseData.SCHEDULEKEY )
						{
							_readingImportActivityBaseData.SetDirty("SCHEDULEKEY");
	/*Start UserCodeRegion [SCHEDULEKEY_BeforeSet] */

	/*End UserCodeRegion [SCHEDULEKEY_BeforeSet] */
							_readingImportActivityBaseData.SCHEDULEKEY = (int)value;
	/*Start UserCodeRegion [SCHEDULEKEY_AfterSet] */

	/*End UserCodeRegion [SCHEDULEKEY_AfterSet] */
							InternalOnPropertyChanged("SCHEDULEKEY", _readingImportActivityBaseData.SCHEDULEKEY);
						}
						if(IsEmptyValue(value))
						{
							_readingImportActivityBaseData.SetNull("SCHEDULEKEY");
						}
						else
						{
							_readingImportActivityBaseData.SetNotNull("SCHEDULEKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
	/*Start UserCodeRegion [SCHEDULEKEY_AfterSetCase] */

	/*End UserCodeRegion [SCHEDULEKEY_AfterSetCase] */
					break;
				}
				default:
					/*Start UserCodeRegion [ReadingImportActivityBeforeSetDataValueOverridden] */
	/*End UserCodeRegion [ReadingImportActivityBeforeSetDataValueOverridden] */
					result = base.SetDataValue (name, value);
					break;
			}
	/*Start UserCodeRegion [SetDataValueOverrideMethodAfterLogic] */

	/*End UserCodeRegion [SetDataValueOverrideMethodAfterLogic] */
			return result;
		}

		#region SetDefaultValues	
		/// <summary>
		/// Initialised member variables to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			/*Start UserCodeRegion [SetDefaultValuesBeforeLogic] */

		/*End UserCodeRegion [SetDefaultValuesBeforeLogic] */
			_readingImportActivityBaseData.ADDBY = NullDefault.StringDefault;
			_readingImportActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingImportActivityBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
			_readingImportActivityBaseData.FILENAME = NullDefault.StringDefault;
			_readingImportActivityBaseData.IMPORTRUNNUMBER = NullDefault.IntDefault;
			_readingImportActivityBaseData.IMPORTTYPE = NullDefault.IntDefault;
			_readingImportActivityBaseData.MODBY = NullDefault.StringDefault;
			_readingImportActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingImportActivityBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
			_readingImportActivityBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
			_readingImportActivityBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
			_readingImportActivityBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
			_readingImportActivityBaseData.RERUNFLAG = "N";
			_readingImportActivityBaseData.RERUNNUMBER = NullDefault.IntDefault;
			_readingImportActivityBaseData.SCHEDULEKEY = NullDefault.IntDefault;
			_readingImportActivityBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_readingImportActivityBaseData.STATUS = NullDefault.IntDefault;
			_readingImportActivityBaseData.STOPDTTM = NullDefault.DateTimeDefault;
	/*Start UserCodeRegion [ReadingImportActivitySetDefaultValues] */

	/*End UserCodeRegion [ReadingImportActivitySetDefaultValues] */
			base.SetDefaultValues();
	/*Start UserCodeRegion [SetDefaultValuesAfterLogic] */

	/*End UserCodeRegion [SetDefaultValuesAfterLogic] */
		}
		#endregion
	}
}
