using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.Data.Paging;



namespace Welririx.MeterManagement.Water
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class MeterServiceStatusCollectionBase : ComponentCollection, IMeterServiceStatusCollectionBase
	{
		#region Member Variables
		MeterServiceStatusBase.MeterServiceStatusBaseData _meterServiceStatusBaseData = new MeterServiceStatusBase.MeterServiceStatusBaseData();
		#endregion



		#region Constructors

		public MeterServiceStatusCollectionBase()
		{
			m_sTableName = "METERSERVICESTATUS";
			KeyColumns.Add(new DBRef(m_sTableName,  "METERSERVICESTATUSKEY"));
			SetDefaultValues();
		}


		public MeterServiceStatusCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "METERSERVICESTATUS";
			KeyColumns.Add(new DBRef(m_sTableName,  "METERSERVICESTATUSKEY"));
			SetDefaultValues();

		}

		#endregion


		#region Methods

		protected override string ChildMoniker { get { return "Welririx.MeterManagement.Water.MeterServiceStatus"; } }

		/// <summary>
		/// METERSERVICESTATUSKEY (int)
		/// </summary>
		public virtual int MeterServiceStatusKey
		{
			get { return _meterServiceStatusBaseData.METERSERVICESTATUSKEY; }
			set
			{
				bool fireComponentChangedEvent = false;
				bool fireIsDirtyChanged = false;
				
				if (!object.Equals(_meterServiceStatusBaseData.METERSERVICESTATUSKEY,value))
				{
					_meterServiceStatusBaseData.SetDirty("METERSERVICESTATUSKEY");
					fireIsDirtyChanged = true;
					IsValid = false;
					IsLoaded = false;
					fireComponentChangedEvent = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_meterServiceStatusBaseData.SetNull("METERSERVICESTATUSKEY");
					_meterServiceStatusBaseData.METERSERVICESTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
					_meterServiceStatusBaseData.SetNotNull("METERSERVICESTATUSKEY");
					_meterServiceStatusBaseData.METERSERVICESTATUSKEY = value;
				}

				if (fireComponentChangedEvent)
				{
					NotifyParent();
				}
				if (fireIsDirtyChanged)
				{
					InternalOnPropertyChanged("METERSERVICESTATUSKEY", _meterServiceStatusBaseData.METERSERVICESTATUSKEY);
				}

			}

		}


		public override string SystemLicense { get { return "Water Meter Management"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Page)]
		public override IComponentData UnderlyingDataStore { get { return _meterServiceStatusBaseData; } }

		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "METERSERVICESTATUSKEY":
					value = _meterServiceStatusBaseData.METERSERVICESTATUSKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}



		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return MeterServiceStatusBase.GetSchemaTable(out oTable);
		}
	
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return MeterServiceStatusBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "METERSERVICESTATUSKEY":
					if (value is int)
					{
						if (!object.Equals(_meterServiceStatusBaseData.METERSERVICESTATUSKEY,value))
						{
							_meterServiceStatusBaseData.SetDirty("METERSERVICESTATUSKEY");
							IsValid = false;
							IsLoaded = false;
							_meterServiceStatusBaseData.METERSERVICESTATUSKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("METERSERVICESTATUSKEY", _meterServiceStatusBaseData.METERSERVICESTATUSKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("METERSERVICESTATUSKEY");
						}

						else
						{
							_meterServiceStatusBaseData.SetNotNull("METERSERVICESTATUSKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}),null,null);
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}


		public override void SetDefaultValues()
		{
			_meterServiceStatusBaseData.ADDBY = NullDefault.StringDefault;
			_meterServiceStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_meterServiceStatusBaseData.METERONOFF = 1;
			_meterServiceStatusBaseData.METERSERVICESTATUSKEY = NullDefault.IntDefault;
			_meterServiceStatusBaseData.MODBY = NullDefault.StringDefault;
			_meterServiceStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_meterServiceStatusBaseData.SERVICESTATUS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
