using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportMeterDetailCollection Class -> ORMapping.BusinessObjects.BusinessObjectCollectionImpl
	/// <summary>
	/// Class ReadingExportMeterDetailCollection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class ReadingExportMeterDetailCollectionBase : ComponentCollection, IReadingExportMeterDetailCollectionBase
	{
		private ReadingExportMeterDetailBase.ReadingExportMeterDetailBaseData _readingExportMeterDetailBaseData = new ReadingExportMeterDetailBase.ReadingExportMeterDetailBaseData();

		public ReadingExportMeterDetailCollectionBase() : base()
		{
			m_sTableName = "READINGEXPORTMETERDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName,"READINGEXPORTMETERDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDETAIL"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMPWMTR"));
			this.SetDefaultValues();
		}

		//Construct the component using serialization.
		public ReadingExportMeterDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "READINGEXPORTMETERDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName,"READINGEXPORTMETERDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDETAIL"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMPWMTR"));

			this.SetDefaultValues();
		}

		/// <summary>
		/// Gets the the moniker of the child type
		/// </summary>
		/// <value>Child Moniker.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.MeterManagement.Water.ReadingExportMeterDetail";
			}
		}
		/// <summary>
		/// Gets or sets the reading export meter detail key. Primary Key
		/// </summary>
		public virtual int ReadingExportMeterDetailKey
		{
			get
			{
				// Get the Reading export meter detail key
				return _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY; 
			}
			set
			{
				// Track if we need to fire the notification and if we need to broadcast the value changed
				bool bFireKeyChanged = false;
				bool bValueChanged = false;
				// Set the Reading export meter detail key in the component data
				if (_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTMETERDTLKEY");
					bValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bFireKeyChanged = true;
				}
				// Set the default values if the value is empty
				if (Component.IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("READINGEXPORTMETERDTLKEY");
					_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTMETERDTLKEY");
					_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = value;
				}

				// Fire the notifies & handle broadcasting out the value
				if (bFireKeyChanged)
				{
					NotifyParent();
				}
				if (bValueChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTMETERDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the reading export route detail. Foreign key 
		/// </summary>
		public virtual int ReadingExportRouteDetail
		{
			get
			{
				// Load this up as required
				if (this.CanAutoLoad("READINGEXPORTROUTEDTLKEY"))
				{
					this.LoadByKey();
				}	
				// Get the READINGEXPORTROUTEDTLKEY Key
				return _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY;
			}
			set
			{
				// Load this up as required
				if (this.CanAutoLoad("READINGEXPORTROUTEDTLKEY"))
				{
					this.LoadByKey();
				}	
				bool bValueChanged = false;

				if (_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
					bValueChanged = true;
				}
				// Set the default values if the value is empty
				if (Component.IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
					_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
					_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = value;
				}

				// Fire the notifies & handle broadcasting out the value
				if (bValueChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the route. 
		/// </summary>
		public virtual int Route
		{
			get
			{
				// Load this up as required
				if (this.CanAutoLoad("ROUTEKEY"))
				{
					this.LoadByKey();
				}	
				// Get the Route
				return _readingExportMeterDetailBaseData.ROUTEKEY;
			}
			set
			{
				// Load this up as required
				if (this.CanAutoLoad("ROUTEKEY"))
				{
					this.LoadByKey();
				}	
				bool bValueChanged = false;

				// Set the Route in the component data
				if (_readingExportMeterDetailBaseData.ROUTEKEY != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("ROUTEKEY");
					bValueChanged = true;
				}
				// Set the default values if the value is empty
				if (Component.IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("ROUTEKEY");
					_readingExportMeterDetailBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("ROUTEKEY");
					_readingExportMeterDetailBaseData.ROUTEKEY = value;
				}

				// Fire the notifies & handle broadcasting out the value
				if (bValueChanged)
				{
					InternalOnPropertyChanged("ROUTEKEY", _readingExportMeterDetailBaseData.ROUTEKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the water meter. Foreign key (Key to access meter information)
		/// </summary>
		public virtual int WaterMeter
		{
			get
			{
				// Load this up as required
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}	
				// Get the Water meter Key
				return _readingExportMeterDetailBaseData.COMPKEY;
			}
			set
			{
				// Load this up as required
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}	
				bool bValueChanged = false;

				if (_readingExportMeterDetailBaseData.COMPKEY != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("COMPKEY");
					bValueChanged = true;
				}
				// Set the default values if the value is empty
				if (Component.IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("COMPKEY");
					_readingExportMeterDetailBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("COMPKEY");
					_readingExportMeterDetailBaseData.COMPKEY = value;
				}

				// Fire the notifies & handle broadcasting out the value
				if (bValueChanged)
				{
					InternalOnPropertyChanged("COMPKEY", _readingExportMeterDetailBaseData.COMPKEY);
				}
			}
		}
		/// <summary>
		/// Gets the system license.
		/// </summary>
		/// <returns>System license -  if you overwrite this property remember to reflect the change in the properties below</returns>
		public override string SystemLicense
		{
			get
			{
				const string MODULENAME = "Water Meter Management";
				return MODULENAME;
			}
		}
		
		/// <summary>
		/// Get the component data store for this component. - used for implementing INonValidationComponent, IReadOnlyComponent.
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Remote)] 
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _readingExportMeterDetailBaseData;
			}
		}
		/// <summary>
		///  Gets a value in the underlying data based on the name you provide
		/// </summary>
		/// <param name="name">The name of the value you wish to retrieve</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{	
				//Reading export meter detail key
				case "READINGEXPORTMETERDTLKEY":
					oRet = _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY;
					break;
				//Reading export route detail
				case "READINGEXPORTROUTEDTLKEY":
					// Load this up as required
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY;
					break;
				//Route
				case "ROUTEKEY":
					// Load this up as required
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _readingExportMeterDetailBaseData.ROUTEKEY;
					break;
				//Water meter
				case "COMPKEY":
					// Load this up as required
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _readingExportMeterDetailBaseData.COMPKEY;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}

		/// <summary>
		/// Gets the table schema.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReadingExportMeterDetailBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Gets the table schema.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReadingExportMeterDetailBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets a value in the underlying data based on the name and value you provide
		/// </summary>
		/// <param name="name">The name of the value you wish to set</param>
		/// <param name="value">The value you wish to set the data property to</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				
				//READINGEXPORTMETERDTLKEY
				case "READINGEXPORTMETERDTLKEY":
					if (value is int)
					{
						if ((int)value != _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY)
						{
							//Set the value because they're different
							_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTMETERDTLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("READINGEXPORTMETERDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY);
						} 
						if(Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("READINGEXPORTMETERDTLKEY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTMETERDTLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				//READINGEXPORTROUTEDTLKEY
				case "READINGEXPORTROUTEDTLKEY":
					// Load this up as required
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
							_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = (int)value;
							InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				//ROUTEKEY
				case "ROUTEKEY":
					// Load this up as required
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingExportMeterDetailBaseData.ROUTEKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("ROUTEKEY");
							_readingExportMeterDetailBaseData.ROUTEKEY = (int)value;
							InternalOnPropertyChanged("ROUTEKEY", _readingExportMeterDetailBaseData.ROUTEKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("ROUTEKEY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("ROUTEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				//COMPKEY
				case "COMPKEY":
					// Load this up as required
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingExportMeterDetailBaseData.COMPKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("COMPKEY");
							_readingExportMeterDetailBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _readingExportMeterDetailBaseData.COMPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("COMPKEY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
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
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			//ACCOUNTNUMBER
			_readingExportMeterDetailBaseData.ACCOUNTNUMBER = NullDefault.StringDefault;

			//ADDBY
			_readingExportMeterDetailBaseData.ADDBY = NullDefault.StringDefault;

			//ADDDTTM
			_readingExportMeterDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			//ADDRESS
			_readingExportMeterDetailBaseData.ADDRESS = NullDefault.StringDefault;

			//COMPKEY
			_readingExportMeterDetailBaseData.COMPKEY = NullDefault.IntDefault;

			//EXCEPTIONEXPORTDATE
			_readingExportMeterDetailBaseData.EXCEPTIONEXPORTDATE = NullDefault.DateTimeDefault;

			//EXCEPTIONFILENAME
			_readingExportMeterDetailBaseData.EXCEPTIONFILENAME = NullDefault.StringDefault;

			//EXPORTTYPEEXCEPTION
			_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION = NullDefault.IntDefault;

			//MODBY
			_readingExportMeterDetailBaseData.MODBY = NullDefault.StringDefault;

			//MODDTTM
			_readingExportMeterDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

			//POSITION
			_readingExportMeterDetailBaseData.POSITION = NullDefault.IntDefault;

			//READINGEXPORTMETERDTLKEY
			_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = NullDefault.IntDefault;

			//READINGEXPORTROUTEDTLKEY
			_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;

			//ROUTEKEY
			_readingExportMeterDetailBaseData.ROUTEKEY = NullDefault.IntDefault;

			//SEQUENCENUMBER
			_readingExportMeterDetailBaseData.SEQUENCENUMBER = NullDefault.IntDefault;

			//STATUS
			_readingExportMeterDetailBaseData.STATUS = NullDefault.IntDefault;

			//UNHANDLEDEXCEPDESC
			_readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;

			//USEREXCEPTIONKEY
			_readingExportMeterDetailBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}					
	}
	#endregion
}
