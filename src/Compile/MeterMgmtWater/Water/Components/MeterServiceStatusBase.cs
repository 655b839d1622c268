using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Generated base of MeterServiceStatus: a service status of a water meter and whether the meter is on (1) or off (0).
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class MeterServiceStatusBase : Component, IMeterServiceStatusBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object	m_SchemaTableSync = new object();

		/// <summary>
		/// Provides access to the class properties.
		/// </summary>
		private MeterServiceStatusBaseData _meterServiceStatusBaseData = new MeterServiceStatusBaseData();

		/// <summary>
		/// Constructor.
		/// </summary>
		public MeterServiceStatusBase()
		{
			m_sTableName = "METERSERVICESTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "METERSERVICESTATUSKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializing constructor using a serialization information stored in the WorkFlow.
		/// </summary>
		public MeterServiceStatusBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "METERSERVICESTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "METERSERVICESTATUSKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// The key id for the meter service status.
		/// </summary>
		public virtual int MeterServiceStatusKey
		{
			get
			{
				return _meterServiceStatusBaseData.METERSERVICESTATUSKEY;
			}
			set
			{
				bool bChanged = false;

				if (_meterServiceStatusBaseData.METERSERVICESTATUSKEY != value)
				{
					_meterServiceStatusBaseData.SetDirty("METERSERVICESTATUSKEY");
					base.IsValid = false;
					base.IsLoaded = false;
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_meterServiceStatusBaseData.SetNull("METERSERVICESTATUSKEY");
					_meterServiceStatusBaseData.METERSERVICESTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
					_meterServiceStatusBaseData.SetNotNull("METERSERVICESTATUSKEY");
					_meterServiceStatusBaseData.METERSERVICESTATUSKEY = value;
				}
				if (bChanged)
					this.NotifyParent();
				if (bChanged)
					this.InternalOnPropertyChanged("METERSERVICESTATUSKEY", _meterServiceStatusBaseData.METERSERVICESTATUSKEY);
			}
		}

		/// <summary>
		/// Whether a meter in this service status is on (1) or off (0).
		/// </summary>
		public virtual int MeterOnOff
		{
			get
			{
				if(CanAutoLoad("METERONOFF"))
					LoadByKey();
				return _meterServiceStatusBaseData.METERONOFF;
			}
			set
			{
				if(CanAutoLoad("METERONOFF"))
					LoadByKey();
				bool bChanged = false;

				if (_meterServiceStatusBaseData.METERONOFF != value)
				{
					_meterServiceStatusBaseData.SetDirty("METERONOFF");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_meterServiceStatusBaseData.SetNull("METERONOFF");
					_meterServiceStatusBaseData.METERONOFF = NullDefault.IntDefault;
				}
				else
				{
					_meterServiceStatusBaseData.SetNotNull("METERONOFF");
					_meterServiceStatusBaseData.METERONOFF = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("METERONOFF", _meterServiceStatusBaseData.METERONOFF);
			}
		}

		/// <summary>
		/// The service status.
		/// </summary>
		public virtual string ServiceStatus
		{
			get
			{
				if(CanAutoLoad("SERVICESTATUS"))
					LoadByKey();
				return _meterServiceStatusBaseData.SERVICESTATUS;
			}
			set
			{
				if(CanAutoLoad("SERVICESTATUS"))
					LoadByKey();
				bool bChanged = false;

				if (_meterServiceStatusBaseData.SERVICESTATUS != value)
				{
					_meterServiceStatusBaseData.SetDirty("SERVICESTATUS");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_meterServiceStatusBaseData.SetNull("SERVICESTATUS");
					_meterServiceStatusBaseData.SERVICESTATUS = NullDefault.StringDefault;
				}
				else
				{
					_meterServiceStatusBaseData.SetNotNull("SERVICESTATUS");
					_meterServiceStatusBaseData.SERVICESTATUS = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("SERVICESTATUS", _meterServiceStatusBaseData.SERVICESTATUS);
			}
		}

		/// <summary>
		/// Gets the license associated with this MeterServiceStatus.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

		/// <summary>
		/// Provides access to the static properties and methods of the class as if they were per-instance
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Workflow)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _meterServiceStatusBaseData;
			}
		}

		/// <summary>
		/// Gets the value from the component based on the name of the property provided.
		/// </summary>
		public override object GetDataValue (string name)
		{
			object result = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _meterServiceStatusBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _meterServiceStatusBaseData.ADDDTTM;
					break;
				}
				case "METERONOFF":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _meterServiceStatusBaseData.METERONOFF;
					break;
				}
				case "METERSERVICESTATUSKEY":
				{
					result = _meterServiceStatusBaseData.METERSERVICESTATUSKEY;
					break;
				}
				case "MODBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _meterServiceStatusBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _meterServiceStatusBaseData.MODDTTM;
					break;
				}
				case "SERVICESTATUS":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _meterServiceStatusBaseData.SERVICESTATUS;
					break;
				}
				default:
				{
					result = base.GetDataValue(name);
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Gets a templated SchemaTable for the "METERSERVICESTATUS" table.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result eRetStatus = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable oTemplate = new SchemaTable();
						oTemplate.Name = "METERSERVICESTATUS";
						oTemplate.Owner = "MeterManagement_Water";
						oTemplate.CommonID = "MeterServiceStatus";
						oTemplate.ProductFamily = "MeterManagement.Water";
						oTemplate.HasNullRec = false;
						oTemplate.Moniker = "Welririx.MeterManagement.Water.MeterServiceStatus";
						oTemplate.TableType = TableType.Table;

						// Add all of the columns...
						SchemaColumn newCol;

						newCol = new SchemaColumn();
						newCol.Name = "ADDBY";
						newCol.CommonID = "AddedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ADDBY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "ADDDTTM";
						newCol.CommonID = "AddedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"GETDATE()";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ADDDTTM", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "METERONOFF";
						newCol.CommonID = "MeterOnOff";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"1";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("METERONOFF", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "METERSERVICESTATUSKEY";
						newCol.CommonID = "MeterServiceStatusKey";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						newCol.Key = "PRIMARY";
						newCol.RefTable = "ZEQ_METERSERVICESTATUS";
						oTemplate.PrimaryKeyColl.Add("METERSERVICESTATUSKEY");
						oTemplate.Columns.Add("METERSERVICESTATUSKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "MODBY";
						newCol.CommonID = "LastModifiedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("MODBY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "MODDTTM";
						newCol.CommonID = "LastModifiedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("MODDTTM", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "SERVICESTATUS";
						newCol.CommonID = "ServiceStatus";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("SERVICESTATUS", newCol);

						m_SchemaTable = oTemplate;
					}
				}
			}
			oTable = m_SchemaTable;

			return eRetStatus;
		}

		/// <summary>
		/// Gets the templated Schema Table for the class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <summary>
		/// Assigns a various data type value to the component's property which is specified by the name parameter.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _meterServiceStatusBaseData.ADDBY)
						{
							_meterServiceStatusBaseData.SetDirty("ADDBY");
							_meterServiceStatusBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _meterServiceStatusBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("ADDBY");
						}
						else
						{
							_meterServiceStatusBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "ADDDTTM":
				{
					if(value is System.DateTime)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((System.DateTime)value != _meterServiceStatusBaseData.ADDDTTM)
						{
							_meterServiceStatusBaseData.SetDirty("ADDDTTM");
							_meterServiceStatusBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _meterServiceStatusBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_meterServiceStatusBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value));
					}
					break;
				}
				case "METERONOFF":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _meterServiceStatusBaseData.METERONOFF)
						{
							_meterServiceStatusBaseData.SetDirty("METERONOFF");
							_meterServiceStatusBaseData.METERONOFF = (int)value;
							this.InternalOnPropertyChanged("METERONOFF", _meterServiceStatusBaseData.METERONOFF);
						}
						if (Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("METERONOFF");
						}
						else
						{
							_meterServiceStatusBaseData.SetNotNull("METERONOFF");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "METERSERVICESTATUSKEY":
				{
					if(value is System.Int32)
					{
						if ((int)value != _meterServiceStatusBaseData.METERSERVICESTATUSKEY)
						{
							_meterServiceStatusBaseData.SetDirty("METERSERVICESTATUSKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_meterServiceStatusBaseData.METERSERVICESTATUSKEY = (int)value;
							this.InternalOnPropertyChanged("METERSERVICESTATUSKEY", _meterServiceStatusBaseData.METERSERVICESTATUSKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "MODBY":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _meterServiceStatusBaseData.MODBY)
						{
							_meterServiceStatusBaseData.SetDirty("MODBY");
							_meterServiceStatusBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _meterServiceStatusBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("MODBY");
						}
						else
						{
							_meterServiceStatusBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "MODDTTM":
				{
					if(value is System.DateTime)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((System.DateTime)value != _meterServiceStatusBaseData.MODDTTM)
						{
							_meterServiceStatusBaseData.SetDirty("MODDTTM");
							_meterServiceStatusBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _meterServiceStatusBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("MODDTTM");
						}
						else
						{
							_meterServiceStatusBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value));
					}
					break;
				}
				case "SERVICESTATUS":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _meterServiceStatusBaseData.SERVICESTATUS)
						{
							_meterServiceStatusBaseData.SetDirty("SERVICESTATUS");
							_meterServiceStatusBaseData.SERVICESTATUS = (string)value;
							this.InternalOnPropertyChanged("SERVICESTATUS", _meterServiceStatusBaseData.SERVICESTATUS);
						}
						if (Component.IsEmptyValue(value))
						{
							_meterServiceStatusBaseData.SetNull("SERVICESTATUS");
						}
						else
						{
							_meterServiceStatusBaseData.SetNotNull("SERVICESTATUS");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Assigns the underlying properties to their default values.
		/// </summary>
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

		/// <summary>
		/// Provides access to all the properties of this class
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class MeterServiceStatusBaseData : Welririx.Core.Business.ComponentData<MeterServiceStatusBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int METERONOFF;
			public int METERSERVICESTATUSKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string SERVICESTATUS;

			/// <summary>
			/// Constructor
			/// </summary>
			public MeterServiceStatusBaseData() : base(7) { }

			/// <summary>
			/// Retrieves the index based on the case-insenstive property or physical column name given for this class.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{
					case "ADDBY": { result = 0;	break; }
					case "ADDDTTM": { result = 1;	break; }
					case "METERONOFF": { result = 2;	break; }
					case "METERSERVICESTATUSKEY": { result = 3;	break; }
					case "MODBY": { result = 4;	break; }
					case "MODDTTM": { result = 5;	break; }
					case "SERVICESTATUS": { result = 6;	break; }
				}

				return result;
			}

			/// <summary>
			/// Copy values from one collection to another. Assumes sufficient space & proper typing.
			/// </summary>
			protected override void Copy(MeterServiceStatusBaseData from, MeterServiceStatusBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.METERONOFF = from.METERONOFF;
				to.METERSERVICESTATUSKEY = from.METERSERVICESTATUSKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SERVICESTATUS = from.SERVICESTATUS;
			}
		}
	}
}
