using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Web;

namespace Welririx.MeterManagement.Water
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingImportScheduleCollectionBase : ComponentCollection, IReadingImportScheduleCollectionBase
	{
		ReadingImportScheduleBase.ReadingImportScheduleBaseData _readingImportScheduleBaseData = new ReadingImportScheduleBase.ReadingImportScheduleBaseData();

		public ReadingImportScheduleCollectionBase()
		{
			m_sTableName = "READINGIMPORTSCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTSCHEDULEKEY"));
			SetDefaultValues();
		}

		public ReadingImportScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context )
		{
			m_sTableName = "READINGIMPORTSCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTSCHEDULEKEY"));
			SetDefaultValues();
		}

		protected override String ChildMoniker { get { return "Welririx.MeterManagement.Water.ReadingImportSchedule";} }
		public virtual int ReadingImportScheduleKey
		{
			get
			{
				return _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY;
			}
			set
			{
				bool tmp_bPerformNotify = false;
				bool tmp_bInternalOnPropertyChanged = false;

				if(_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY != value)
				{
					_readingImportScheduleBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
					tmp_bInternalOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					tmp_bPerformNotify=true;
				}
				if(IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
					_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingImportScheduleBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
					_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = value;
				}
				if (tmp_bPerformNotify)
				{
					NotifyParent();
				}
				if (tmp_bInternalOnPropertyChanged)
				{
					InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY);
				}
			}
		}

		public virtual int Schedule
		{
			get
			{
				if (CanAutoLoad("SCHEDULEKEY"))
				{
                    LoadByKey();
				}
				return _readingImportScheduleBaseData.SCHEDULEKEY;
			}
			set
			{
				if (CanAutoLoad("SCHEDULEKEY"))
				{
                    LoadByKey();
				}
				bool tmp_bInternalOnPropertyChanged = false;
				if(_readingImportScheduleBaseData.SCHEDULEKEY != value)
				{
					_readingImportScheduleBaseData.SetDirty("SCHEDULEKEY");
					tmp_bInternalOnPropertyChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("SCHEDULEKEY");
					_readingImportScheduleBaseData.SCHEDULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingImportScheduleBaseData.SetNotNull("SCHEDULEKEY");
					_readingImportScheduleBaseData.SCHEDULEKEY = value;
				}
				if (tmp_bInternalOnPropertyChanged)
				{
					InternalOnPropertyChanged("SCHEDULEKEY", _readingImportScheduleBaseData.SCHEDULEKEY);
				}
			}
		}

		public override string SystemLicense { get { return "Water Meter Management";}}
		/// <summary>
		/// Used for database operations, only the component can retrieve this property to retrieve the data store. Typically used 
		/// for factory methods or query business rules.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NoClientVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get { return ((IComponentData) _readingImportScheduleBaseData); }
		}

		public override object GetDataValue(string name)
		{
			object tmp_oReturnValue = null;

			switch(name.ToUpper())
			{
				case "READINGIMPORTSCHEDULEKEY":
					tmp_oReturnValue = _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY;
					break;
				case "SCHEDULEKEY":
					if (CanAutoLoad(name))
					{
                        LoadByKey();
					}
					tmp_oReturnValue = _readingImportScheduleBaseData.SCHEDULEKEY;
					break;
				default:
					tmp_oReturnValue = base.GetDataValue(name);
					break;
			}
			return tmp_oReturnValue;
		}

		/// <summary>
		/// This method is used to get the schema table definition. 
		/// </summary>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReadingImportScheduleBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method is used to get the schema table definition. 
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReadingImportScheduleBase.GetSchemaTable(out oTable);
		}


		public override Result SetDataValue(string name, object value)
		{
			Result tmp_oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "READINGIMPORTSCHEDULEKEY":
					if(value is int)
					{
						if((int) value != _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY)
						{
							_readingImportScheduleBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
							IsValid = false;
							IsLoaded = false;
							_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY);
						}
						if(IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
						}
					}
					else
					{
						tmp_oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SCHEDULEKEY":
					if (CanAutoLoad(name))
					{
                        LoadByKey();
					}
					if(value is int)
					{
						if((int) value != _readingImportScheduleBaseData.SCHEDULEKEY)
						{
							_readingImportScheduleBaseData.SetDirty("SCHEDULEKEY");
							_readingImportScheduleBaseData.SCHEDULEKEY = (int) value;
							InternalOnPropertyChanged("SCHEDULEKEY", _readingImportScheduleBaseData.SCHEDULEKEY);
						}
						if(IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("SCHEDULEKEY");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("SCHEDULEKEY");
						}
					}
					else
					{
						tmp_oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					tmp_oResult = base.SetDataValue(name, value);
					break;
			}
		return tmp_oResult;
		}
		public override void SetDefaultValues()
		{
			_readingImportScheduleBaseData.ADDBY = NullDefault.StringDefault;
			_readingImportScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingImportScheduleBaseData.CYCLEBASEDFLAG = "N";
			_readingImportScheduleBaseData.IMPEXPDAYS = NullDefault.IntDefault;
			_readingImportScheduleBaseData.IMPORTDIRPATH = NullDefault.StringDefault;
			_readingImportScheduleBaseData.IMPORTFILETEMPLATE = NullDefault.StringDefault;
			_readingImportScheduleBaseData.IMPORTRUNNUMBER = NullDefault.IntDefault;
			_readingImportScheduleBaseData.IMPORTTYPE = NullDefault.IntDefault;
			_readingImportScheduleBaseData.MODBY = NullDefault.StringDefault;
			_readingImportScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG = "N";
			_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY = NullDefault.IntDefault;
			_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
			_readingImportScheduleBaseData.RECEIVERCODE = NullDefault.StringDefault;
			_readingImportScheduleBaseData.REJECTNONEXROUTE = "Y";
			_readingImportScheduleBaseData.REJECTPRIORMETERREAD = "Y";
			_readingImportScheduleBaseData.RERUNFLAG = "N";
			_readingImportScheduleBaseData.RERUNNUMBER = NullDefault.IntDefault;
			_readingImportScheduleBaseData.RESOLVESRFLAG = "N";
			_readingImportScheduleBaseData.RUNNUMBER = NullDefault.IntDefault;
			_readingImportScheduleBaseData.SCHEDULEKEY = NullDefault.IntDefault;
			_readingImportScheduleBaseData.SELFIMPORTFLAG = "N";
			_readingImportScheduleBaseData.SENDERCODE = NullDefault.StringDefault;
			base.SetDefaultValues();		
		}		
	}
}
