using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Generated base of ReadingExportMeterDetail: a meter of a route of an export run, exported or held back by a
	/// user-defined exception (table READINGEXPORTMETERDETAIL).
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingExportMeterDetailBase : Component, IReadingExportMeterDetailBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object	m_SchemaTableSync = new object();

		/// <summary>
		/// Provides access to the class properties.
		/// </summary>
		private ReadingExportMeterDetailBaseData _readingExportMeterDetailBaseData = new ReadingExportMeterDetailBaseData();

		/// <summary>
		/// Constructor.
		/// </summary>
		public ReadingExportMeterDetailBase()
		{
			m_sTableName = "READINGEXPORTMETERDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTMETERDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDETAIL"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMPWMTR"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializing constructor using a serialization information stored in the WorkFlow.
		/// </summary>
		public ReadingExportMeterDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "READINGEXPORTMETERDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTMETERDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDETAIL"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMPWMTR"));

			SetDefaultValues();
		}

		/// <summary>
		/// The key of the reading export meter detail.
		/// </summary>
		public virtual int ReadingExportMeterDetailKey
		{
			get
			{
				return _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY;
			}
			set
			{
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTMETERDTLKEY");
					base.IsValid = false;
					base.IsLoaded = false;
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("READINGEXPORTMETERDTLKEY");
					_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTMETERDTLKEY");
					_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = value;
				}
				if (bChanged)
					this.NotifyParent();
				if (bChanged)
					this.InternalOnPropertyChanged("READINGEXPORTMETERDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY);
			}
		}


		/// <summary>
		/// The number of the account of the meter's address-position.
		/// </summary>
		public virtual string AccountNumber
		{
			get
			{
				if(CanAutoLoad("ACCOUNTNUMBER"))
					LoadByKey();
				return _readingExportMeterDetailBaseData.ACCOUNTNUMBER;
			}
			set
			{
				if(CanAutoLoad("ACCOUNTNUMBER"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.ACCOUNTNUMBER != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("ACCOUNTNUMBER");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("ACCOUNTNUMBER");
					_readingExportMeterDetailBaseData.ACCOUNTNUMBER = NullDefault.StringDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("ACCOUNTNUMBER");
					_readingExportMeterDetailBaseData.ACCOUNTNUMBER = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("ACCOUNTNUMBER", _readingExportMeterDetailBaseData.ACCOUNTNUMBER);
			}
		}


		/// <summary>
		/// The address of the meter on one line.
		/// </summary>
		public virtual string Address
		{
			get
			{
				if(CanAutoLoad("ADDRESS"))
					LoadByKey();
				return _readingExportMeterDetailBaseData.ADDRESS;
			}
			set
			{
				if(CanAutoLoad("ADDRESS"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.ADDRESS != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("ADDRESS");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("ADDRESS");
					_readingExportMeterDetailBaseData.ADDRESS = NullDefault.StringDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("ADDRESS");
					_readingExportMeterDetailBaseData.ADDRESS = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("ADDRESS", _readingExportMeterDetailBaseData.ADDRESS);
			}
		}


		/// <summary>
		/// The user-defined exception the meter was held back for.
		/// </summary>
		public virtual ExportTypeException ExportTypeException
		{
			get
			{
				if(CanAutoLoad("EXPORTTYPEEXCEPTION"))
					LoadByKey();
				return (ExportTypeException)_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION;
			}
			set
			{
				if(CanAutoLoad("EXPORTTYPEEXCEPTION"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION != (int)value)
				{
					_readingExportMeterDetailBaseData.SetDirty("EXPORTTYPEEXCEPTION");
					bChanged = true;
				}

				if (value == ExportTypeException.None)
				{
					_readingExportMeterDetailBaseData.SetNull("EXPORTTYPEEXCEPTION");
					_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("EXPORTTYPEEXCEPTION");
					_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION = (int)value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("EXPORTTYPEEXCEPTION", _readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION);
			}
		}


		/// <summary>
		/// The position of the meter at its address.
		/// </summary>
		public virtual int Position
		{
			get
			{
				if(CanAutoLoad("POSITION"))
					LoadByKey();
				return _readingExportMeterDetailBaseData.POSITION;
			}
			set
			{
				if(CanAutoLoad("POSITION"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.POSITION != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("POSITION");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("POSITION");
					_readingExportMeterDetailBaseData.POSITION = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("POSITION");
					_readingExportMeterDetailBaseData.POSITION = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("POSITION", _readingExportMeterDetailBaseData.POSITION);
			}
		}


		/// <summary>
		/// The route detail of the export run the meter belongs to.
		/// </summary>
		public virtual IReadingExportRouteDetail ReadingExportRouteDetail
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTROUTEDTLKEY"))
					LoadByKey();
				Result res = null;
				IComponent oComp = null;

				if (_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY == NullDefault.IntDefault)
				{
					_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = 1;		// Assign key of the null object
					_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
				}

				res = GetChild("Welririx.MeterManagement.Water.ReadingExportRouteDetail", "ReadingExportRouteDetail", ref oComp, true);

				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((IReadingExportRouteDetailBase)oComp).ReadingExportRouteDetailKey = _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY;
				}
				else if (oComp != null)
				{
					_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = ((IReadingExportRouteDetailBase)oComp).ReadingExportRouteDetailKey;
					this.InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY);
				}

				return (IReadingExportRouteDetail)oComp;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTROUTEDTLKEY"))
					LoadByKey();
				bool bChanged = false;
				if ((value == null && _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY != NullDefault.IntDefault) ||
					(value != null && _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY != ((IReadingExportRouteDetailBase)value).ReadingExportRouteDetailKey))
				{
					_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
					bChanged = true;
				}

				if (value == null || ((IReadingExportRouteDetailBase)value).ReadingExportRouteDetailKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportRouteDetail", "ReadingExportRouteDetail");
					_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingExportRouteDetail", "ReadingExportRouteDetail", value);
					_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = ((IReadingExportRouteDetailBase)value).ReadingExportRouteDetailKey;
				}
				_readingExportMeterDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");

				if (bChanged)
					this.InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY);
			}
		}


		/// <summary>
		/// The route of the meter.
		/// </summary>
		public virtual IRoute Route
		{
			get
			{
				if (CanAutoLoad("ROUTEKEY"))
					LoadByKey();
				Result res = null;
				IComponent oComp = null;

				if (_readingExportMeterDetailBaseData.ROUTEKEY == NullDefault.IntDefault)
				{
					_readingExportMeterDetailBaseData.ROUTEKEY = 1;		// Assign key of the null object
					_readingExportMeterDetailBaseData.SetNotNull("ROUTEKEY");
				}

				res = GetChild("Welririx.MeterManagement.Water.Route", "Route", ref oComp, true);

				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((IRouteBase)oComp).RouteKey = _readingExportMeterDetailBaseData.ROUTEKEY;
				}
				else if (oComp != null)
				{
					_readingExportMeterDetailBaseData.ROUTEKEY = ((IRouteBase)oComp).RouteKey;
					this.InternalOnPropertyChanged("ROUTEKEY", _readingExportMeterDetailBaseData.ROUTEKEY);
				}

				return (IRoute)oComp;
			}
			set
			{
				if (CanAutoLoad("ROUTEKEY"))
					LoadByKey();
				bool bChanged = false;
				if ((value == null && _readingExportMeterDetailBaseData.ROUTEKEY != NullDefault.IntDefault) ||
					(value != null && _readingExportMeterDetailBaseData.ROUTEKEY != ((IRouteBase)value).RouteKey))
				{
					_readingExportMeterDetailBaseData.SetDirty("ROUTEKEY");
					bChanged = true;
				}

				if (value == null || ((IRouteBase)value).RouteKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.Route", "Route");
					_readingExportMeterDetailBaseData.ROUTEKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.Route", "Route", value);
					_readingExportMeterDetailBaseData.ROUTEKEY = ((IRouteBase)value).RouteKey;
				}
				_readingExportMeterDetailBaseData.SetNotNull("ROUTEKEY");

				if (bChanged)
					this.InternalOnPropertyChanged("ROUTEKEY", _readingExportMeterDetailBaseData.ROUTEKEY);
			}
		}


		/// <summary>
		/// The sequence number of the meter's address-position in its route.
		/// </summary>
		public virtual int SequenceNumber
		{
			get
			{
				if(CanAutoLoad("SEQUENCENUMBER"))
					LoadByKey();
				return _readingExportMeterDetailBaseData.SEQUENCENUMBER;
			}
			set
			{
				if(CanAutoLoad("SEQUENCENUMBER"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.SEQUENCENUMBER != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("SEQUENCENUMBER");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("SEQUENCENUMBER");
					_readingExportMeterDetailBaseData.SEQUENCENUMBER = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("SEQUENCENUMBER");
					_readingExportMeterDetailBaseData.SEQUENCENUMBER = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("SEQUENCENUMBER", _readingExportMeterDetailBaseData.SEQUENCENUMBER);
			}
		}


		/// <summary>
		/// The export status of the meter.
		/// </summary>
		public virtual ReadingExportStatus Status
		{
			get
			{
				if(CanAutoLoad("STATUS"))
					LoadByKey();
				return (ReadingExportStatus)_readingExportMeterDetailBaseData.STATUS;
			}
			set
			{
				if(CanAutoLoad("STATUS"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.STATUS != (int)value)
				{
					_readingExportMeterDetailBaseData.SetDirty("STATUS");
					bChanged = true;
				}

				if (value == ReadingExportStatus.None)
				{
					_readingExportMeterDetailBaseData.SetNull("STATUS");
					_readingExportMeterDetailBaseData.STATUS = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("STATUS");
					_readingExportMeterDetailBaseData.STATUS = (int)value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("STATUS", _readingExportMeterDetailBaseData.STATUS);
			}
		}


		/// <summary>
		/// The description of the exception the meter met.
		/// </summary>
		public virtual string UnHandledExceptionDesc
		{
			get
			{
				if(CanAutoLoad("UNHANDLEDEXCEPDESC"))
					LoadByKey();
				return _readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC;
			}
			set
			{
				if(CanAutoLoad("UNHANDLEDEXCEPDESC"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
					_readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
					_readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC);
			}
		}


		/// <summary>
		/// The user-defined exception the meter was held back for, as a number.
		/// </summary>
		public virtual int UserException
		{
			get
			{
				if(CanAutoLoad("USEREXCEPTIONKEY"))
					LoadByKey();
				return _readingExportMeterDetailBaseData.USEREXCEPTIONKEY;
			}
			set
			{
				if(CanAutoLoad("USEREXCEPTIONKEY"))
					LoadByKey();
				bool bChanged = false;

				if (_readingExportMeterDetailBaseData.USEREXCEPTIONKEY != value)
				{
					_readingExportMeterDetailBaseData.SetDirty("USEREXCEPTIONKEY");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportMeterDetailBaseData.SetNull("USEREXCEPTIONKEY");
					_readingExportMeterDetailBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportMeterDetailBaseData.SetNotNull("USEREXCEPTIONKEY");
					_readingExportMeterDetailBaseData.USEREXCEPTIONKEY = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("USEREXCEPTIONKEY", _readingExportMeterDetailBaseData.USEREXCEPTIONKEY);
			}
		}


		/// <summary>
		/// The water meter of the detail.
		/// </summary>
		public virtual Welririx.AssetManagement.Water.IWaterMeter WaterMeter
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				Result res = null;
				IComponent oComp = null;

				if (_readingExportMeterDetailBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_readingExportMeterDetailBaseData.COMPKEY = 1;		// Assign key of the null object
					_readingExportMeterDetailBaseData.SetNotNull("COMPKEY");
				}

				res = GetChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter", ref oComp, true);

				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((Welririx.AssetManagement.IBaseAsset)oComp).AssetKey = _readingExportMeterDetailBaseData.COMPKEY;
				}
				else if (oComp != null)
				{
					_readingExportMeterDetailBaseData.COMPKEY = ((Welririx.AssetManagement.IBaseAsset)oComp).AssetKey;
					this.InternalOnPropertyChanged("COMPKEY", _readingExportMeterDetailBaseData.COMPKEY);
				}

				return (Welririx.AssetManagement.Water.IWaterMeter)oComp;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				bool bChanged = false;
				if ((value == null && _readingExportMeterDetailBaseData.COMPKEY != NullDefault.IntDefault) ||
					(value != null && _readingExportMeterDetailBaseData.COMPKEY != ((Welririx.AssetManagement.IBaseAsset)value).AssetKey))
				{
					_readingExportMeterDetailBaseData.SetDirty("COMPKEY");
					bChanged = true;
				}

				if (value == null || ((Welririx.AssetManagement.IBaseAsset)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter");
					_readingExportMeterDetailBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter", value);
					_readingExportMeterDetailBaseData.COMPKEY = ((Welririx.AssetManagement.IBaseAsset)value).AssetKey;
				}
				_readingExportMeterDetailBaseData.SetNotNull("COMPKEY");

				if (bChanged)
					this.InternalOnPropertyChanged("COMPKEY", _readingExportMeterDetailBaseData.COMPKEY);
			}
		}


		/// <summary>
		/// Gets the license associated with this ReadingExportMeterDetail.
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
				return _readingExportMeterDetailBaseData;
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
				case "ACCOUNTNUMBER":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.ACCOUNTNUMBER;
					break;
				}
				case "ADDBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.ADDDTTM;
					break;
				}
				case "ADDRESS":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.ADDRESS;
					break;
				}
				case "COMPKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.COMPKEY;
					break;
				}
				case "EXPORTTYPEEXCEPTION":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION;
					break;
				}
				case "MODBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.MODDTTM;
					break;
				}
				case "POSITION":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.POSITION;
					break;
				}
				case "READINGEXPORTMETERDTLKEY":
				{
					result = _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY;
					break;
				}
				case "READINGEXPORTROUTEDTLKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY;
					break;
				}
				case "ROUTEKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.ROUTEKEY;
					break;
				}
				case "SEQUENCENUMBER":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.SEQUENCENUMBER;
					break;
				}
				case "STATUS":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.STATUS;
					break;
				}
				case "UNHANDLEDEXCEPDESC":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC;
					break;
				}
				case "USEREXCEPTIONKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _readingExportMeterDetailBaseData.USEREXCEPTIONKEY;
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
		/// Gets a templated SchemaTable for the "READINGEXPORTMETERDETAIL" table.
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
						oTemplate.Name = "READINGEXPORTMETERDETAIL";
						oTemplate.Owner = "MeterManagement_Water";
						oTemplate.CommonID = "ReadingExportMeterDetail";
						oTemplate.ProductFamily = "MeterManagement.Water";
						oTemplate.HasNullRec = true;
						oTemplate.Moniker = "Welririx.MeterManagement.Water.ReadingExportMeterDetail";
						oTemplate.TableType = TableType.Details;

						// Add all of the columns...
						SchemaColumn newCol;


						newCol = new SchemaColumn();
						newCol.Name = "ACCOUNTNUMBER";
						newCol.CommonID = "AccountNumber";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 28;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ACCOUNTNUMBER", newCol);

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
						newCol.Name = "ADDRESS";
						newCol.CommonID = "Address";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 200;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ADDRESS", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "COMPKEY";
						newCol.CommonID = "WaterMeter";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"1";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("COMPKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "EXPORTTYPEEXCEPTION";
						newCol.CommonID = "ExportTypeException";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("EXPORTTYPEEXCEPTION", newCol);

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
						newCol.Name = "POSITION";
						newCol.CommonID = "Position";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("POSITION", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "READINGEXPORTMETERDTLKEY";
						newCol.CommonID = "ReadingExportMeterDetailKey";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						newCol.Key = "PRIMARY";
						newCol.RefTable = "ZEQ_READINGEXPORTMETERDETAIL";
						oTemplate.PrimaryKeyColl.Add("READINGEXPORTMETERDTLKEY");
						oTemplate.Columns.Add("READINGEXPORTMETERDTLKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "READINGEXPORTROUTEDTLKEY";
						newCol.CommonID = "ReadingExportRouteDetail";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"1";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("READINGEXPORTROUTEDTLKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "ROUTEKEY";
						newCol.CommonID = "Route";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"1";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ROUTEKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "SEQUENCENUMBER";
						newCol.CommonID = "SequenceNumber";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("SEQUENCENUMBER", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "STATUS";
						newCol.CommonID = "Status";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("STATUS", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "UNHANDLEDEXCEPDESC";
						newCol.CommonID = "UnHandledExceptionDesc";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 300;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("UNHANDLEDEXCEPDESC", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "USEREXCEPTIONKEY";
						newCol.CommonID = "UserException";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("USEREXCEPTIONKEY", newCol);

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
				case "ACCOUNTNUMBER":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _readingExportMeterDetailBaseData.ACCOUNTNUMBER)
						{
							_readingExportMeterDetailBaseData.SetDirty("ACCOUNTNUMBER");
							_readingExportMeterDetailBaseData.ACCOUNTNUMBER = (string)value;
							this.InternalOnPropertyChanged("ACCOUNTNUMBER", _readingExportMeterDetailBaseData.ACCOUNTNUMBER);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("ACCOUNTNUMBER");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("ACCOUNTNUMBER");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "ADDBY":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _readingExportMeterDetailBaseData.ADDBY)
						{
							_readingExportMeterDetailBaseData.SetDirty("ADDBY");
							_readingExportMeterDetailBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _readingExportMeterDetailBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("ADDBY");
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
						if ((System.DateTime)value != _readingExportMeterDetailBaseData.ADDDTTM)
						{
							_readingExportMeterDetailBaseData.SetDirty("ADDDTTM");
							_readingExportMeterDetailBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _readingExportMeterDetailBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value));
					}
					break;
				}
				case "ADDRESS":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _readingExportMeterDetailBaseData.ADDRESS)
						{
							_readingExportMeterDetailBaseData.SetDirty("ADDRESS");
							_readingExportMeterDetailBaseData.ADDRESS = (string)value;
							this.InternalOnPropertyChanged("ADDRESS", _readingExportMeterDetailBaseData.ADDRESS);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("ADDRESS");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("ADDRESS");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "COMPKEY":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.COMPKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("COMPKEY");
							_readingExportMeterDetailBaseData.COMPKEY = (int)value;
							this.InternalOnPropertyChanged("COMPKEY", _readingExportMeterDetailBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "EXPORTTYPEEXCEPTION":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION)
						{
							_readingExportMeterDetailBaseData.SetDirty("EXPORTTYPEEXCEPTION");
							_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION = (int)value;
							this.InternalOnPropertyChanged("EXPORTTYPEEXCEPTION", _readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("EXPORTTYPEEXCEPTION");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("EXPORTTYPEEXCEPTION");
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
						if ((string)value != _readingExportMeterDetailBaseData.MODBY)
						{
							_readingExportMeterDetailBaseData.SetDirty("MODBY");
							_readingExportMeterDetailBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _readingExportMeterDetailBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _readingExportMeterDetailBaseData.MODDTTM)
						{
							_readingExportMeterDetailBaseData.SetDirty("MODDTTM");
							_readingExportMeterDetailBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _readingExportMeterDetailBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value));
					}
					break;
				}
				case "POSITION":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.POSITION)
						{
							_readingExportMeterDetailBaseData.SetDirty("POSITION");
							_readingExportMeterDetailBaseData.POSITION = (int)value;
							this.InternalOnPropertyChanged("POSITION", _readingExportMeterDetailBaseData.POSITION);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("POSITION");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("POSITION");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "READINGEXPORTMETERDTLKEY":
				{
					if(value is System.Int32)
					{
						if ((int)value != _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTMETERDTLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = (int)value;
							this.InternalOnPropertyChanged("READINGEXPORTMETERDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "READINGEXPORTROUTEDTLKEY":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
							_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = (int)value;
							this.InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "ROUTEKEY":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.ROUTEKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("ROUTEKEY");
							_readingExportMeterDetailBaseData.ROUTEKEY = (int)value;
							this.InternalOnPropertyChanged("ROUTEKEY", _readingExportMeterDetailBaseData.ROUTEKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "SEQUENCENUMBER":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.SEQUENCENUMBER)
						{
							_readingExportMeterDetailBaseData.SetDirty("SEQUENCENUMBER");
							_readingExportMeterDetailBaseData.SEQUENCENUMBER = (int)value;
							this.InternalOnPropertyChanged("SEQUENCENUMBER", _readingExportMeterDetailBaseData.SEQUENCENUMBER);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("SEQUENCENUMBER");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("SEQUENCENUMBER");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "STATUS":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.STATUS)
						{
							_readingExportMeterDetailBaseData.SetDirty("STATUS");
							_readingExportMeterDetailBaseData.STATUS = (int)value;
							this.InternalOnPropertyChanged("STATUS", _readingExportMeterDetailBaseData.STATUS);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("STATUS");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("STATUS");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "UNHANDLEDEXCEPDESC":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC)
						{
							_readingExportMeterDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
							_readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC = (string)value;
							this.InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "USEREXCEPTIONKEY":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _readingExportMeterDetailBaseData.USEREXCEPTIONKEY)
						{
							_readingExportMeterDetailBaseData.SetDirty("USEREXCEPTIONKEY");
							_readingExportMeterDetailBaseData.USEREXCEPTIONKEY = (int)value;
							this.InternalOnPropertyChanged("USEREXCEPTIONKEY", _readingExportMeterDetailBaseData.USEREXCEPTIONKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_readingExportMeterDetailBaseData.SetNull("USEREXCEPTIONKEY");
						}
						else
						{
							_readingExportMeterDetailBaseData.SetNotNull("USEREXCEPTIONKEY");
						}
					}
					else
					{
						result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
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
			_readingExportMeterDetailBaseData.ACCOUNTNUMBER = NullDefault.StringDefault;
			_readingExportMeterDetailBaseData.ADDBY = NullDefault.StringDefault;
			_readingExportMeterDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingExportMeterDetailBaseData.ADDRESS = NullDefault.StringDefault;
			_readingExportMeterDetailBaseData.COMPKEY = 1;
			_readingExportMeterDetailBaseData.EXCEPTIONEXPORTDATE = NullDefault.DateTimeDefault;
			_readingExportMeterDetailBaseData.EXCEPTIONFILENAME = NullDefault.StringDefault;
			_readingExportMeterDetailBaseData.EXPORTTYPEEXCEPTION = NullDefault.IntDefault;
			_readingExportMeterDetailBaseData.MODBY = NullDefault.StringDefault;
			_readingExportMeterDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingExportMeterDetailBaseData.POSITION = NullDefault.IntDefault;
			_readingExportMeterDetailBaseData.READINGEXPORTMETERDTLKEY = NullDefault.IntDefault;
			_readingExportMeterDetailBaseData.READINGEXPORTROUTEDTLKEY = 1;
			_readingExportMeterDetailBaseData.ROUTEKEY = 1;
			_readingExportMeterDetailBaseData.SEQUENCENUMBER = NullDefault.IntDefault;
			_readingExportMeterDetailBaseData.STATUS = NullDefault.IntDefault;
			_readingExportMeterDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
			_readingExportMeterDetailBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		/// <summary>
		/// Provides access to all the properties of this class
		/// </summary>
		/// <remarks>EXCEPTIONEXPORTDATE and EXCEPTIONFILENAME are held for ReadingExportMeterDetailCollectionBase, which sets
		/// their defaults; the table has no such columns.</remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingExportMeterDetailBaseData : Welririx.Core.Business.ComponentData<ReadingExportMeterDetailBaseData>
		{
			public string ACCOUNTNUMBER;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ADDRESS;
			public int COMPKEY;
			public System.DateTime EXCEPTIONEXPORTDATE;
			public string EXCEPTIONFILENAME;
			public int EXPORTTYPEEXCEPTION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int POSITION;
			public int READINGEXPORTMETERDTLKEY;
			public int READINGEXPORTROUTEDTLKEY;
			public int ROUTEKEY;
			public int SEQUENCENUMBER;
			public int STATUS;
			public string UNHANDLEDEXCEPDESC;
			public int USEREXCEPTIONKEY;

			/// <summary>
			/// Constructor
			/// </summary>
			public ReadingExportMeterDetailBaseData() : base(18) { }

			/// <summary>
			/// Retrieves the index based on the case-insenstive property or physical column name given for this class.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{
					case "ACCOUNTNUMBER": { result = 0;	break; }
					case "ADDBY": { result = 1;	break; }
					case "ADDDTTM": { result = 2;	break; }
					case "ADDRESS": { result = 3;	break; }
					case "COMPKEY": { result = 4;	break; }
					case "EXCEPTIONEXPORTDATE": { result = 5;	break; }
					case "EXCEPTIONFILENAME": { result = 6;	break; }
					case "EXPORTTYPEEXCEPTION": { result = 7;	break; }
					case "MODBY": { result = 8;	break; }
					case "MODDTTM": { result = 9;	break; }
					case "POSITION": { result = 10;	break; }
					case "READINGEXPORTMETERDTLKEY": { result = 11;	break; }
					case "READINGEXPORTROUTEDTLKEY": { result = 12;	break; }
					case "ROUTEKEY": { result = 13;	break; }
					case "SEQUENCENUMBER": { result = 14;	break; }
					case "STATUS": { result = 15;	break; }
					case "UNHANDLEDEXCEPDESC": { result = 16;	break; }
					case "USEREXCEPTIONKEY": { result = 17;	break; }
				}

				return result;
			}

			/// <summary>
			/// Copy values from one collection to another. Assumes sufficient space & proper typing.
			/// </summary>
			protected override void Copy(ReadingExportMeterDetailBaseData from, ReadingExportMeterDetailBaseData to)
			{
				to.ACCOUNTNUMBER = from.ACCOUNTNUMBER;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRESS = from.ADDRESS;
				to.COMPKEY = from.COMPKEY;
				to.EXCEPTIONEXPORTDATE = from.EXCEPTIONEXPORTDATE;
				to.EXCEPTIONFILENAME = from.EXCEPTIONFILENAME;
				to.EXPORTTYPEEXCEPTION = from.EXPORTTYPEEXCEPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POSITION = from.POSITION;
				to.READINGEXPORTMETERDTLKEY = from.READINGEXPORTMETERDTLKEY;
				to.READINGEXPORTROUTEDTLKEY = from.READINGEXPORTROUTEDTLKEY;
				to.ROUTEKEY = from.ROUTEKEY;
				to.SEQUENCENUMBER = from.SEQUENCENUMBER;
				to.STATUS = from.STATUS;
				to.UNHANDLEDEXCEPDESC = from.UNHANDLEDEXCEPDESC;
				to.USEREXCEPTIONKEY = from.USEREXCEPTIONKEY;
			}
		}
	}
}
