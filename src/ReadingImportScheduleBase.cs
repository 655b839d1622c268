using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;


namespace Welririx.MeterManagement.Water
{
	#region Generated Base Abstract Component Code
	/// <summary>
	/// Abstract base definition for the ReadingImportSchedule component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator Rev 8.4.0.0", "8.4.0.0")] 	
	public abstract class ReadingImportScheduleBase : Welririx.Core.Business.Component, IReadingImportScheduleBase
	{
		/// <summary>
		/// Internal storage for component data.
		/// </summary>
		private ReadingImportScheduleBaseData _readingImportScheduleBaseData = new ReadingImportScheduleBaseData();
		/// <summary>
		/// Default constructor for the component.
		/// </summary>
		public ReadingImportScheduleBase()
			: base()
		{
			m_sTableName = "READINGIMPORTSCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTSCHEDULEKEY"));

			SetDefaultValues();
		}
	
		/// <summary>
		/// Constructor that supports serialization of the object.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public ReadingImportScheduleBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "READINGIMPORTSCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTSCHEDULEKEY"));

			SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual string ImportDirectoryPath
		{
			get
			{
				if (CanAutoLoad("IMPORTDIRPATH"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.IMPORTDIRPATH;
			}
			set
			{
				if (CanAutoLoad("IMPORTDIRPATH"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.IMPORTDIRPATH != value)
				{
					_readingImportScheduleBaseData.SetDirty("IMPORTDIRPATH");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("IMPORTDIRPATH");
					_readingImportScheduleBaseData.IMPORTDIRPATH = NullDefault.StringDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("IMPORTDIRPATH");
				_readingImportScheduleBaseData.IMPORTDIRPATH = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("IMPORTDIRPATH", _readingImportScheduleBaseData.IMPORTDIRPATH);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual int ImportExpectedDays
		{
			get
			{
				if (CanAutoLoad("IMPEXPDAYS"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.IMPEXPDAYS;
			}
			set
			{
				if (CanAutoLoad("IMPEXPDAYS"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.IMPEXPDAYS != value)
				{
					_readingImportScheduleBaseData.SetDirty("IMPEXPDAYS");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("IMPEXPDAYS");
					_readingImportScheduleBaseData.IMPEXPDAYS = NullDefault.IntDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("IMPEXPDAYS");
				_readingImportScheduleBaseData.IMPEXPDAYS = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("IMPEXPDAYS", _readingImportScheduleBaseData.IMPEXPDAYS);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual string ImportFileTemplate
		{
			get
			{
				if (CanAutoLoad("IMPORTFILETEMPLATE"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.IMPORTFILETEMPLATE;
			}
			set
			{
				if (CanAutoLoad("IMPORTFILETEMPLATE"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.IMPORTFILETEMPLATE != value)
				{
					_readingImportScheduleBaseData.SetDirty("IMPORTFILETEMPLATE");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("IMPORTFILETEMPLATE");
					_readingImportScheduleBaseData.IMPORTFILETEMPLATE = NullDefault.StringDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("IMPORTFILETEMPLATE");
				_readingImportScheduleBaseData.IMPORTFILETEMPLATE = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("IMPORTFILETEMPLATE", _readingImportScheduleBaseData.IMPORTFILETEMPLATE);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual int ImportRunNumber
		{
			get
			{
				if (CanAutoLoad("IMPORTRUNNUMBER"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.IMPORTRUNNUMBER;
			}
			set
			{
				if (CanAutoLoad("IMPORTRUNNUMBER"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.IMPORTRUNNUMBER != value)
				{
					_readingImportScheduleBaseData.SetDirty("IMPORTRUNNUMBER");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("IMPORTRUNNUMBER");
					_readingImportScheduleBaseData.IMPORTRUNNUMBER = NullDefault.IntDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("IMPORTRUNNUMBER");
				_readingImportScheduleBaseData.IMPORTRUNNUMBER = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("IMPORTRUNNUMBER", _readingImportScheduleBaseData.IMPORTRUNNUMBER);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual ImportType ImportType
		{
			get
			{
				if (CanAutoLoad("IMPORTTYPE"))
				{
					LoadByKey();
				}
				return (ImportType)_readingImportScheduleBaseData.IMPORTTYPE;
			}
			set
			{
				bool bPropertyChanged = false;
				if (CanAutoLoad("IMPORTTYPE"))
				{
					LoadByKey();
				};
				if (_readingImportScheduleBaseData.IMPORTTYPE != (int)value)
				{
					_readingImportScheduleBaseData.SetDirty("IMPORTTYPE");
					bPropertyChanged = true;
				}
				if (value == ImportType.NoneValue)
				{
					_readingImportScheduleBaseData.SetNull("IMPORTTYPE");
					_readingImportScheduleBaseData.IMPORTTYPE = NullDefault.IntDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("IMPORTTYPE");
				_readingImportScheduleBaseData.IMPORTTYPE = (int)value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("IMPORTTYPE", _readingImportScheduleBaseData.IMPORTTYPE);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsCycleBased
		{
			get
			{
				if (CanAutoLoad("CYCLEBASEDFLAG"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.CYCLEBASEDFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("CYCLEBASEDFLAG"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.CYCLEBASEDFLAG != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("CYCLEBASEDFLAG");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("CYCLEBASEDFLAG");
					_readingImportScheduleBaseData.CYCLEBASEDFLAG = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("CYCLEBASEDFLAG");
				_readingImportScheduleBaseData.CYCLEBASEDFLAG = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("CYCLEBASEDFLAG", _readingImportScheduleBaseData.CYCLEBASEDFLAG);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsProcessReadyToBill
		{
			get
			{
				if (CanAutoLoad("PROCESSREADYTOBILLFLAG"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("PROCESSREADYTOBILLFLAG"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("PROCESSREADYTOBILLFLAG");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("PROCESSREADYTOBILLFLAG");
					_readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("PROCESSREADYTOBILLFLAG");
				_readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("PROCESSREADYTOBILLFLAG", _readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsRejectNonExportedRoute
		{
			get
			{
				if (CanAutoLoad("REJECTNONEXROUTE"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.REJECTNONEXROUTE == "Y";
			}
			set
			{
				if (CanAutoLoad("REJECTNONEXROUTE"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.REJECTNONEXROUTE != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("REJECTNONEXROUTE");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("REJECTNONEXROUTE");
					_readingImportScheduleBaseData.REJECTNONEXROUTE = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("REJECTNONEXROUTE");
				_readingImportScheduleBaseData.REJECTNONEXROUTE = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("REJECTNONEXROUTE", _readingImportScheduleBaseData.REJECTNONEXROUTE);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsRejectPriorMeterRead
		{
			get
			{
				if (CanAutoLoad("REJECTPRIORMETERREAD"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.REJECTPRIORMETERREAD == "Y";
			}
			set
			{
				if (CanAutoLoad("REJECTPRIORMETERREAD"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.REJECTPRIORMETERREAD != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("REJECTPRIORMETERREAD");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("REJECTPRIORMETERREAD");
					_readingImportScheduleBaseData.REJECTPRIORMETERREAD = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("REJECTPRIORMETERREAD");
				_readingImportScheduleBaseData.REJECTPRIORMETERREAD = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("REJECTPRIORMETERREAD", _readingImportScheduleBaseData.REJECTPRIORMETERREAD);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsRerun
		{
			get
			{
				if (CanAutoLoad("RERUNFLAG"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.RERUNFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("RERUNFLAG"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.RERUNFLAG != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("RERUNFLAG");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("RERUNFLAG");
					_readingImportScheduleBaseData.RERUNFLAG = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("RERUNFLAG");
				_readingImportScheduleBaseData.RERUNFLAG = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("RERUNFLAG", _readingImportScheduleBaseData.RERUNFLAG);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsResolveServiceRequest
		{
			get
			{
				if (CanAutoLoad("RESOLVESRFLAG"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.RESOLVESRFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("RESOLVESRFLAG"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.RESOLVESRFLAG != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("RESOLVESRFLAG");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("RESOLVESRFLAG");
					_readingImportScheduleBaseData.RESOLVESRFLAG = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("RESOLVESRFLAG");
				_readingImportScheduleBaseData.RESOLVESRFLAG = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("RESOLVESRFLAG", _readingImportScheduleBaseData.RESOLVESRFLAG);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual bool IsSelfImport
		{
			get
			{
				if (CanAutoLoad("SELFIMPORTFLAG"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.SELFIMPORTFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("SELFIMPORTFLAG"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.SELFIMPORTFLAG != (value ? "Y" : "N"))
				{
					_readingImportScheduleBaseData.SetDirty("SELFIMPORTFLAG");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("SELFIMPORTFLAG");
					_readingImportScheduleBaseData.SELFIMPORTFLAG = "N";
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("SELFIMPORTFLAG");
				_readingImportScheduleBaseData.SELFIMPORTFLAG = value ? "Y" : "N";
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("SELFIMPORTFLAG", _readingImportScheduleBaseData.SELFIMPORTFLAG);
					}
			}
		}
	
		/// <summary>
		/// Property providing access to the child component.
		/// </summary>
		public virtual IReadingExportSchedule ReadingExportSchedule
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTSCHEDULEKEY"))
				{
					LoadByKey();
				}

				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent newComponent = null;
				if (_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY == NullDefault.IntDefault)
				{
					_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY = 1;
					_readingImportScheduleBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				}
				res = GetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule", ref newComponent, true);
				if (res[0].Code == 30L)
				{
					((IReadingExportScheduleBase)(IReadingExportSchedule)newComponent).ReadingExportScheduleKey = _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
				}
				else if (newComponent != null)
				{
					_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY = ((IReadingExportScheduleBase)(IReadingExportSchedule)newComponent).ReadingExportScheduleKey;
					this.InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY);
				}

				return (IReadingExportSchedule)newComponent;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTSCHEDULEKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ( (value == null && _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY != NullDefault.IntDefault)
				   || (value != null && _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY != ((IReadingExportScheduleBase)value).ReadingExportScheduleKey)) 
				{
					_readingImportScheduleBaseData.SetDirty("READINGEXPORTSCHEDULEKEY");
					bPropertyChanged = true;
				}
				if ((value == null) || (((IReadingExportScheduleBase)value).ReadingExportScheduleKey == 0))
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule");
					_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule", value);
				_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY = ((IReadingExportScheduleBase)value).ReadingExportScheduleKey;
				}
				_readingImportScheduleBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY);
					}
			}
		}
		
		/// <summary>
		/// Property providing access to the child component collection.
		/// </summary>
		public virtual IReadingImportActivityCollection ReadingImportActivities
		{
			get
			{
				IComponent theCollection;
				Welririx.Core.Result res = null;
				res = GetChild("Welririx.MeterManagement.Water.ReadingImportActivityCollection", "ReadingImportActivities", out theCollection);

				if (res[0].Code == 30L)
				{
					((IReadingImportActivityCollectionBase)(IReadingImportActivityCollection)theCollection).ReadingImportScheduleKey = this._readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY;
				}
				return (IReadingImportActivityCollection)theCollection;
			}
		}

		/// <summary>
		/// Property providing access to the child component collection.
		/// </summary>
		public virtual IReadingImportRouteCollection ReadingImportRoutes
		{
			get
			{
				IComponent theCollection;
				Welririx.Core.Result res = null;
				res = GetChild("Welririx.MeterManagement.Water.ReadingImportRouteCollection", "ReadingImportRoutes", out theCollection);

				if (res[0].Code == 30L)
				{
					((IReadingImportRouteCollectionBase)(IReadingImportRouteCollection)theCollection).ReadingImportSchedule = this._readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY;
				}
				return (IReadingImportRouteCollection)theCollection;
			}
		}

		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual int ReadingImportScheduleKey
		{
			get
			{
				return _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY != value)
				{
					_readingImportScheduleBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
					_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
				_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual string ReceiverCode
		{
			get
			{
				if (CanAutoLoad("RECEIVERCODE"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.RECEIVERCODE;
			}
			set
			{
				if (CanAutoLoad("RECEIVERCODE"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.RECEIVERCODE != value)
				{
					_readingImportScheduleBaseData.SetDirty("RECEIVERCODE");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("RECEIVERCODE");
					_readingImportScheduleBaseData.RECEIVERCODE = NullDefault.StringDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("RECEIVERCODE");
				_readingImportScheduleBaseData.RECEIVERCODE = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("RECEIVERCODE", _readingImportScheduleBaseData.RECEIVERCODE);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual int RerunNumber
		{
			get
			{
				if (CanAutoLoad("RERUNNUMBER"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.RERUNNUMBER;
			}
			set
			{
				if (CanAutoLoad("RERUNNUMBER"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.RERUNNUMBER != value)
				{
					_readingImportScheduleBaseData.SetDirty("RERUNNUMBER");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("RERUNNUMBER");
					_readingImportScheduleBaseData.RERUNNUMBER = NullDefault.IntDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("RERUNNUMBER");
				_readingImportScheduleBaseData.RERUNNUMBER = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("RERUNNUMBER", _readingImportScheduleBaseData.RERUNNUMBER);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual int RunNumber
		{
			get
			{
				if (CanAutoLoad("RUNNUMBER"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.RUNNUMBER;
			}
			set
			{
				if (CanAutoLoad("RUNNUMBER"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.RUNNUMBER != value)
				{
					_readingImportScheduleBaseData.SetDirty("RUNNUMBER");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("RUNNUMBER");
					_readingImportScheduleBaseData.RUNNUMBER = NullDefault.IntDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("RUNNUMBER");
				_readingImportScheduleBaseData.RUNNUMBER = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("RUNNUMBER", _readingImportScheduleBaseData.RUNNUMBER);
					}
			}
		}
	
		/// <summary>
		/// Property providing access to the child component.
		/// </summary>
		public virtual Welririx.Core.BatchProcessing.ISchedule Schedule
		{
			get
			{
				if (CanAutoLoad("SCHEDULEKEY"))
				{
					LoadByKey();
				}

				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent newComponent = null;
				if (_readingImportScheduleBaseData.SCHEDULEKEY == NullDefault.IntDefault)
				{
					_readingImportScheduleBaseData.SCHEDULEKEY = 1;
					_readingImportScheduleBaseData.SetNotNull("SCHEDULEKEY");
				}
				res = GetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", ref newComponent, true);
				if (res[0].Code == 30L)
				{
					((IScheduleBase)(Welririx.Core.BatchProcessing.ISchedule)newComponent).ScheduleKey = _readingImportScheduleBaseData.SCHEDULEKEY;
				}
				else if (newComponent != null)
				{
					_readingImportScheduleBaseData.SCHEDULEKEY = ((IScheduleBase)(Welririx.Core.BatchProcessing.ISchedule)newComponent).ScheduleKey;
					this.InternalOnPropertyChanged("SCHEDULEKEY", _readingImportScheduleBaseData.SCHEDULEKEY);
				}

				return (Welririx.Core.BatchProcessing.ISchedule)newComponent;
			}
			set
			{
				if (CanAutoLoad("SCHEDULEKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ( (value == null && _readingImportScheduleBaseData.SCHEDULEKEY != NullDefault.IntDefault)
				   || (value != null && _readingImportScheduleBaseData.SCHEDULEKEY != ((IScheduleBase)value).ScheduleKey)) 
				{
					_readingImportScheduleBaseData.SetDirty("SCHEDULEKEY");
					bPropertyChanged = true;
				}
				if ((value == null) || (((IScheduleBase)value).ScheduleKey == 0))
				{
					RemoveChild("Welririx.Core.BatchProcessing.Schedule", "Schedule");
					_readingImportScheduleBaseData.SCHEDULEKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", value);
				_readingImportScheduleBaseData.SCHEDULEKEY = ((IScheduleBase)value).ScheduleKey;
				}
				_readingImportScheduleBaseData.SetNotNull("SCHEDULEKEY");
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("SCHEDULEKEY", _readingImportScheduleBaseData.SCHEDULEKEY);
					}
			}
		}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		public virtual string SenderCode
		{
			get
			{
				if (CanAutoLoad("SENDERCODE"))
				{
					LoadByKey();
				}
				return _readingImportScheduleBaseData.SENDERCODE;
			}
			set
			{
				if (CanAutoLoad("SENDERCODE"))
				{
					LoadByKey();
				};
				bool bPropertyChanged = false;
				if (_readingImportScheduleBaseData.SENDERCODE != value)
				{
					_readingImportScheduleBaseData.SetDirty("SENDERCODE");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportScheduleBaseData.SetNull("SENDERCODE");
					_readingImportScheduleBaseData.SENDERCODE = NullDefault.StringDefault;
				}
				else
				{
				_readingImportScheduleBaseData.SetNotNull("SENDERCODE");
				_readingImportScheduleBaseData.SENDERCODE = value;
				}
				if (bPropertyChanged)
					{
					this.InternalOnPropertyChanged("SENDERCODE", _readingImportScheduleBaseData.SENDERCODE);
					}
			}
		}
	
		#endregion
		
		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}
		
		#region Underlying Data Store - class is not intended to be used directly
		/// <summary>
		/// Access to the underlying data store for this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Developer)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _readingImportScheduleBaseData;}
		}
		#endregion

		#region Validation
		/// <summary>
		/// Checks all of the columns defined as being required contain values.
		/// </summary>
		/// <returns>Result of the operation.</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result rskResult = Welririx.Core.Result.Success;
			rskResult = base.CheckAllRequired();
			return rskResult;
		}

		/// <summary>
		/// Checks all of the existing child components are valid .
		/// </summary>
		/// <returns>Result of the operation</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result rskResult = Welririx.Core.Result.Success;
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			rskResult = base.CheckChildrenInDatabase();

			if (this.ReadingExportSchedule != null)
			{
				theResult = ((IComponent)ReadingExportSchedule).CheckInDatabase();
				if (!theResult.IsSuccess)
				{
					rskResult = rskResult.Add(new Result(8935000L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "ReadingExportSchedule" })));
					rskResult = rskResult.Add(theResult);
				}
				else if (IsDirty("READINGEXPORTSCHEDULEKEY") && !((IComponent)ReadingExportSchedule).IsEffective && ((IReadOnlyComponent)ReadingExportSchedule).IsLoaded)
				{
					rskResult = rskResult.Add(new Result(2029L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[1] { "ReadingExportSchedule" })));
				}
				else
				{
					this.ReadingExportSchedule = this.ReadingExportSchedule;
				}
}
			if (Schedule != null)
			{
				theResult = ((IComponent)Schedule).CheckInDatabase();
				if (!theResult.IsSuccess)
				{
					rskResult = rskResult.Add(new Result(8935001L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "Schedule" })));
					rskResult = rskResult.Add(theResult);
				}
				else if (IsDirty("SCHEDULEKEY") && !((IComponent)Schedule).IsEffective && ((IReadOnlyComponent)Schedule).IsLoaded)
				{
					rskResult = rskResult.Add(new Result(2029L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[1] { "Schedule" })));
				}
				else
				{
					this.Schedule = this.Schedule;
				}
}
			return rskResult;
		}

		
		#endregion
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object theResult = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.ADDDTTM;
					break;
				case "CYCLEBASEDFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.CYCLEBASEDFLAG;
					break;
				case "IMPEXPDAYS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.IMPEXPDAYS;
					break;
				case "IMPORTDIRPATH":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.IMPORTDIRPATH;
					break;
				case "IMPORTFILETEMPLATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.IMPORTFILETEMPLATE;
					break;
				case "IMPORTRUNNUMBER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.IMPORTRUNNUMBER;
					break;
				case "IMPORTTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.IMPORTTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.MODDTTM;
					break;
				case "PROCESSREADYTOBILLFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG;
					break;
				case "READINGEXPORTSCHEDULEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
					break;
				case "READINGIMPORTSCHEDULEKEY":
					theResult = _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY;
					break;
				case "RECEIVERCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.RECEIVERCODE;
					break;
				case "REJECTNONEXROUTE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.REJECTNONEXROUTE;
					break;
				case "REJECTPRIORMETERREAD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.REJECTPRIORMETERREAD;
					break;
				case "RERUNFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.RERUNFLAG;
					break;
				case "RERUNNUMBER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.RERUNNUMBER;
					break;
				case "RESOLVESRFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.RESOLVESRFLAG;
					break;
				case "RUNNUMBER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.RUNNUMBER;
					break;
				case "SCHEDULEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.SCHEDULEKEY;
					break;
				case "SELFIMPORTFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.SELFIMPORTFLAG;
					break;
				case "SENDERCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theResult = _readingImportScheduleBaseData.SENDERCODE;
					break;
				default:
					theResult = base.GetDataValue(name);
					break;
			}
			return theResult;
		}
		#endregion // GetDataValue
		#region FKRelationships
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_READIMPSCH_READEXPSCHKEY1"))
			{
				CRelation relReadExpSchKey = new CRelation();
				relReadExpSchKey.Name = "FK_READIMPSCH_READEXPSCHKEY";
				relReadExpSchKey.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTSCHEDULE";
				relReadExpSchKey.FromKey = "READINGEXPORTSCHEDULEKEY";
				relReadExpSchKey.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTSCHEDULE";
				relReadExpSchKey.ToKey = "READINGEXPORTSCHEDULEKEY";
				relReadExpSchKey.CommonID = "ReadingImportSchedule";
				oFKRelationships.Add("FK_READIMPSCH_READEXPSCHKEY1", relReadExpSchKey);

}
			if (!oFKRelationships.ContainsKey("FK_READIMPSCH_SCHKEY1"))
			{
				CRelation relSchKey = new CRelation();
				relSchKey.Name = "FK_READIMPSCH_SCHKEY";
				relSchKey.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTSCHEDULE";
				relSchKey.FromKey = "SCHEDULEKEY";
				relSchKey.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
				relSchKey.ToKey = "SCHEDULEKEY";
				relSchKey.CommonID = "ReadingImportSchedules";
				oFKRelationships.Add("FK_READIMPSCH_SCHKEY1", relSchKey);

}
			return theResult;
		}
		#endregion
		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.ADDBY)
						{
							_readingImportScheduleBaseData.SetDirty("ADDBY");
							_readingImportScheduleBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _readingImportScheduleBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("ADDBY");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _readingImportScheduleBaseData.ADDDTTM)
						{
							_readingImportScheduleBaseData.SetDirty("ADDDTTM");
							_readingImportScheduleBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _readingImportScheduleBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "CYCLEBASEDFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.CYCLEBASEDFLAG)
						{
							_readingImportScheduleBaseData.SetDirty("CYCLEBASEDFLAG");
							_readingImportScheduleBaseData.CYCLEBASEDFLAG = (string)value;
							this.InternalOnPropertyChanged("CYCLEBASEDFLAG", _readingImportScheduleBaseData.CYCLEBASEDFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("CYCLEBASEDFLAG");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("CYCLEBASEDFLAG");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "IMPEXPDAYS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.IMPEXPDAYS)
						{
							_readingImportScheduleBaseData.SetDirty("IMPEXPDAYS");
							_readingImportScheduleBaseData.IMPEXPDAYS = (int)value;
							this.InternalOnPropertyChanged("IMPEXPDAYS", _readingImportScheduleBaseData.IMPEXPDAYS);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("IMPEXPDAYS");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("IMPEXPDAYS");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "IMPORTDIRPATH":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.IMPORTDIRPATH)
						{
							_readingImportScheduleBaseData.SetDirty("IMPORTDIRPATH");
							_readingImportScheduleBaseData.IMPORTDIRPATH = (string)value;
							this.InternalOnPropertyChanged("IMPORTDIRPATH", _readingImportScheduleBaseData.IMPORTDIRPATH);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("IMPORTDIRPATH");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("IMPORTDIRPATH");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "IMPORTFILETEMPLATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.IMPORTFILETEMPLATE)
						{
							_readingImportScheduleBaseData.SetDirty("IMPORTFILETEMPLATE");
							_readingImportScheduleBaseData.IMPORTFILETEMPLATE = (string)value;
							this.InternalOnPropertyChanged("IMPORTFILETEMPLATE", _readingImportScheduleBaseData.IMPORTFILETEMPLATE);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("IMPORTFILETEMPLATE");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("IMPORTFILETEMPLATE");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "IMPORTRUNNUMBER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.IMPORTRUNNUMBER)
						{
							_readingImportScheduleBaseData.SetDirty("IMPORTRUNNUMBER");
							_readingImportScheduleBaseData.IMPORTRUNNUMBER = (int)value;
							this.InternalOnPropertyChanged("IMPORTRUNNUMBER", _readingImportScheduleBaseData.IMPORTRUNNUMBER);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("IMPORTRUNNUMBER");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("IMPORTRUNNUMBER");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "IMPORTTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is ImportType)
					{
					SetProperty("ImportType", value);
					}
					else if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.IMPORTTYPE)
						{
							_readingImportScheduleBaseData.SetDirty("IMPORTTYPE");
							_readingImportScheduleBaseData.IMPORTTYPE = (int)value;
							this.InternalOnPropertyChanged("IMPORTTYPE", _readingImportScheduleBaseData.IMPORTTYPE);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("IMPORTTYPE");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("IMPORTTYPE");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.MODBY)
						{
							_readingImportScheduleBaseData.SetDirty("MODBY");
							_readingImportScheduleBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _readingImportScheduleBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("MODBY");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _readingImportScheduleBaseData.MODDTTM)
						{
							_readingImportScheduleBaseData.SetDirty("MODDTTM");
							_readingImportScheduleBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _readingImportScheduleBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("MODDTTM");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "PROCESSREADYTOBILLFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG)
						{
							_readingImportScheduleBaseData.SetDirty("PROCESSREADYTOBILLFLAG");
							_readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG = (string)value;
							this.InternalOnPropertyChanged("PROCESSREADYTOBILLFLAG", _readingImportScheduleBaseData.PROCESSREADYTOBILLFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("PROCESSREADYTOBILLFLAG");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("PROCESSREADYTOBILLFLAG");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "READINGEXPORTSCHEDULEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY)
						{
							_readingImportScheduleBaseData.SetDirty("READINGEXPORTSCHEDULEKEY");
							_readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY = (int)value;
							this.InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGEXPORTSCHEDULEKEY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("READINGEXPORTSCHEDULEKEY");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "READINGIMPORTSCHEDULEKEY":
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY)
						{
							_readingImportScheduleBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
							IsValid = false;
							IsLoaded = false;
							_readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportScheduleBaseData.READINGIMPORTSCHEDULEKEY);
						}
						if (IsEmptyValue(value))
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
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "RECEIVERCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.RECEIVERCODE)
						{
							_readingImportScheduleBaseData.SetDirty("RECEIVERCODE");
							_readingImportScheduleBaseData.RECEIVERCODE = (string)value;
							this.InternalOnPropertyChanged("RECEIVERCODE", _readingImportScheduleBaseData.RECEIVERCODE);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("RECEIVERCODE");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("RECEIVERCODE");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "REJECTNONEXROUTE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.REJECTNONEXROUTE)
						{
							_readingImportScheduleBaseData.SetDirty("REJECTNONEXROUTE");
							_readingImportScheduleBaseData.REJECTNONEXROUTE = (string)value;
							this.InternalOnPropertyChanged("REJECTNONEXROUTE", _readingImportScheduleBaseData.REJECTNONEXROUTE);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("REJECTNONEXROUTE");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("REJECTNONEXROUTE");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "REJECTPRIORMETERREAD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.REJECTPRIORMETERREAD)
						{
							_readingImportScheduleBaseData.SetDirty("REJECTPRIORMETERREAD");
							_readingImportScheduleBaseData.REJECTPRIORMETERREAD = (string)value;
							this.InternalOnPropertyChanged("REJECTPRIORMETERREAD", _readingImportScheduleBaseData.REJECTPRIORMETERREAD);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("REJECTPRIORMETERREAD");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("REJECTPRIORMETERREAD");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "RERUNFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.RERUNFLAG)
						{
							_readingImportScheduleBaseData.SetDirty("RERUNFLAG");
							_readingImportScheduleBaseData.RERUNFLAG = (string)value;
							this.InternalOnPropertyChanged("RERUNFLAG", _readingImportScheduleBaseData.RERUNFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("RERUNFLAG");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("RERUNFLAG");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "RERUNNUMBER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.RERUNNUMBER)
						{
							_readingImportScheduleBaseData.SetDirty("RERUNNUMBER");
							_readingImportScheduleBaseData.RERUNNUMBER = (int)value;
							this.InternalOnPropertyChanged("RERUNNUMBER", _readingImportScheduleBaseData.RERUNNUMBER);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("RERUNNUMBER");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("RERUNNUMBER");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "RESOLVESRFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.RESOLVESRFLAG)
						{
							_readingImportScheduleBaseData.SetDirty("RESOLVESRFLAG");
							_readingImportScheduleBaseData.RESOLVESRFLAG = (string)value;
							this.InternalOnPropertyChanged("RESOLVESRFLAG", _readingImportScheduleBaseData.RESOLVESRFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("RESOLVESRFLAG");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("RESOLVESRFLAG");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "RUNNUMBER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.RUNNUMBER)
						{
							_readingImportScheduleBaseData.SetDirty("RUNNUMBER");
							_readingImportScheduleBaseData.RUNNUMBER = (int)value;
							this.InternalOnPropertyChanged("RUNNUMBER", _readingImportScheduleBaseData.RUNNUMBER);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("RUNNUMBER");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("RUNNUMBER");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "SCHEDULEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingImportScheduleBaseData.SCHEDULEKEY)
						{
							_readingImportScheduleBaseData.SetDirty("SCHEDULEKEY");
							_readingImportScheduleBaseData.SCHEDULEKEY = (int)value;
							this.InternalOnPropertyChanged("SCHEDULEKEY", _readingImportScheduleBaseData.SCHEDULEKEY);
						}
						if (IsEmptyValue(value))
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
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "SELFIMPORTFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.SELFIMPORTFLAG)
						{
							_readingImportScheduleBaseData.SetDirty("SELFIMPORTFLAG");
							_readingImportScheduleBaseData.SELFIMPORTFLAG = (string)value;
							this.InternalOnPropertyChanged("SELFIMPORTFLAG", _readingImportScheduleBaseData.SELFIMPORTFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("SELFIMPORTFLAG");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("SELFIMPORTFLAG");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "SENDERCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingImportScheduleBaseData.SENDERCODE)
						{
							_readingImportScheduleBaseData.SetDirty("SENDERCODE");
							_readingImportScheduleBaseData.SENDERCODE = (string)value;
							this.InternalOnPropertyChanged("SENDERCODE", _readingImportScheduleBaseData.SENDERCODE);
						}
						if (IsEmptyValue(value))
						{
							_readingImportScheduleBaseData.SetNull("SENDERCODE");
						}
						else
						{
							_readingImportScheduleBaseData.SetNotNull("SENDERCODE");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}
		#endregion // SetDataValue
		#region SetDefaultValues
		/// <summary>
		/// Set the values to the defaultvalue configured for the columns
		/// if they are configued to do so.
		/// </summary>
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
		#endregion // SetDefaultValues
		#region GetSchemaTable
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result myResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
					{
						if (m_SchemaTable == null)
						{
							oTable = new SchemaTable();
							oTable.Name = "READINGIMPORTSCHEDULE";
							oTable.Owner = "MeterManagement_Water";
							oTable.CommonID = "ReadingImportSchedule";
							oTable.ProductFamily = "MeterManagement.Water";
							oTable.HasNullRec = true;
							oTable.Moniker = "Welririx.MeterManagement.Water.ReadingImportSchedule";
							oTable.TableType = Welririx.Core.Data.TableType.EffectiveWithNullRec;
							SchemaColumn theColADDBY = new SchemaColumn();
							theColADDBY.Name = "ADDBY";
							theColADDBY.CommonID = "AddedBy";
							theColADDBY.DataType = "V";
							theColADDBY.ParentObject = oTable;
							theColADDBY.Length = 30;
							theColADDBY.UseSearchOrder = 0;
							theColADDBY.ShowSearchOrder = 0;
							theColADDBY.DefaultValue = "";
							theColADDBY.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", theColADDBY);
							SchemaColumn theColADDDTTM = new SchemaColumn();
							theColADDDTTM.Name = "ADDDTTM";
							theColADDDTTM.CommonID = "AddedDateTime";
							theColADDDTTM.DataType = "T";
							theColADDDTTM.ParentObject = oTable;
							theColADDDTTM.Length = 0;
							theColADDDTTM.UseSearchOrder = 0;
							theColADDDTTM.ShowSearchOrder = 0;
							theColADDDTTM.DefaultValue = "GETDATE()";
							theColADDDTTM.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", theColADDDTTM);
							SchemaColumn theColIMPORTDIRPATH = new SchemaColumn();
							theColIMPORTDIRPATH.Name = "IMPORTDIRPATH";
							theColIMPORTDIRPATH.CommonID = "ImportDirectoryPath";
							theColIMPORTDIRPATH.DataType = "V";
							theColIMPORTDIRPATH.ParentObject = oTable;
							theColIMPORTDIRPATH.Length = 200;
							theColIMPORTDIRPATH.UseSearchOrder = 0;
							theColIMPORTDIRPATH.ShowSearchOrder = 0;
							theColIMPORTDIRPATH.DefaultValue = "";
							theColIMPORTDIRPATH.HasCheckConstraint = false;
							oTable.Columns.Add("IMPORTDIRPATH", theColIMPORTDIRPATH);
							SchemaColumn theColIMPEXPDAYS = new SchemaColumn();
							theColIMPEXPDAYS.Name = "IMPEXPDAYS";
							theColIMPEXPDAYS.CommonID = "ImportExpectedDays";
							theColIMPEXPDAYS.DataType = "I";
							theColIMPEXPDAYS.ParentObject = oTable;
							theColIMPEXPDAYS.Length = 0;
							theColIMPEXPDAYS.UseSearchOrder = 0;
							theColIMPEXPDAYS.ShowSearchOrder = 0;
							theColIMPEXPDAYS.DefaultValue = "";
							theColIMPEXPDAYS.HasCheckConstraint = false;
							oTable.Columns.Add("IMPEXPDAYS", theColIMPEXPDAYS);
							SchemaColumn theColIMPORTFILETEMPLATE = new SchemaColumn();
							theColIMPORTFILETEMPLATE.Name = "IMPORTFILETEMPLATE";
							theColIMPORTFILETEMPLATE.CommonID = "ImportFileTemplate";
							theColIMPORTFILETEMPLATE.DataType = "V";
							theColIMPORTFILETEMPLATE.ParentObject = oTable;
							theColIMPORTFILETEMPLATE.Length = 200;
							theColIMPORTFILETEMPLATE.UseSearchOrder = 0;
							theColIMPORTFILETEMPLATE.ShowSearchOrder = 0;
							theColIMPORTFILETEMPLATE.DefaultValue = "";
							theColIMPORTFILETEMPLATE.HasCheckConstraint = false;
							oTable.Columns.Add("IMPORTFILETEMPLATE", theColIMPORTFILETEMPLATE);
							SchemaColumn theColIMPORTRUNNUMBER = new SchemaColumn();
							theColIMPORTRUNNUMBER.Name = "IMPORTRUNNUMBER";
							theColIMPORTRUNNUMBER.CommonID = "ImportRunNumber";
							theColIMPORTRUNNUMBER.DataType = "I";
							theColIMPORTRUNNUMBER.ParentObject = oTable;
							theColIMPORTRUNNUMBER.Length = 0;
							theColIMPORTRUNNUMBER.UseSearchOrder = 0;
							theColIMPORTRUNNUMBER.ShowSearchOrder = 0;
							theColIMPORTRUNNUMBER.DefaultValue = "";
							theColIMPORTRUNNUMBER.HasCheckConstraint = false;
							oTable.Columns.Add("IMPORTRUNNUMBER", theColIMPORTRUNNUMBER);
							SchemaColumn theColIMPORTTYPE = new SchemaColumn();
							theColIMPORTTYPE.Name = "IMPORTTYPE";
							theColIMPORTTYPE.CommonID = "ImportType";
							theColIMPORTTYPE.DataType = "I";
							theColIMPORTTYPE.ParentObject = oTable;
							theColIMPORTTYPE.Length = 0;
							theColIMPORTTYPE.UseSearchOrder = 0;
							theColIMPORTTYPE.ShowSearchOrder = 0;
							theColIMPORTTYPE.DefaultValue = "";
							theColIMPORTTYPE.HasCheckConstraint = true;
							oTable.Columns.Add("IMPORTTYPE", theColIMPORTTYPE);
							SchemaColumn theColCYCLEBASEDFLAG = new SchemaColumn();
							theColCYCLEBASEDFLAG.Name = "CYCLEBASEDFLAG";
							theColCYCLEBASEDFLAG.CommonID = "IsCycleBased";
							theColCYCLEBASEDFLAG.DataType = "V";
							theColCYCLEBASEDFLAG.ParentObject = oTable;
							theColCYCLEBASEDFLAG.Length = 1;
							theColCYCLEBASEDFLAG.UseSearchOrder = 0;
							theColCYCLEBASEDFLAG.ShowSearchOrder = 0;
							theColCYCLEBASEDFLAG.DefaultValue = "N";
							theColCYCLEBASEDFLAG.HasCheckConstraint = true;
							oTable.Columns.Add("CYCLEBASEDFLAG", theColCYCLEBASEDFLAG);
							SchemaColumn theColPROCESSREADYTOBILLFLAG = new SchemaColumn();
							theColPROCESSREADYTOBILLFLAG.Name = "PROCESSREADYTOBILLFLAG";
							theColPROCESSREADYTOBILLFLAG.CommonID = "IsProcessReadyToBill";
							theColPROCESSREADYTOBILLFLAG.DataType = "V";
							theColPROCESSREADYTOBILLFLAG.ParentObject = oTable;
							theColPROCESSREADYTOBILLFLAG.Length = 1;
							theColPROCESSREADYTOBILLFLAG.UseSearchOrder = 0;
							theColPROCESSREADYTOBILLFLAG.ShowSearchOrder = 0;
							theColPROCESSREADYTOBILLFLAG.DefaultValue = "N";
							theColPROCESSREADYTOBILLFLAG.HasCheckConstraint = true;
							oTable.Columns.Add("PROCESSREADYTOBILLFLAG", theColPROCESSREADYTOBILLFLAG);
							SchemaColumn theColREJECTNONEXROUTE = new SchemaColumn();
							theColREJECTNONEXROUTE.Name = "REJECTNONEXROUTE";
							theColREJECTNONEXROUTE.CommonID = "IsRejectNonExportedRoute";
							theColREJECTNONEXROUTE.DataType = "V";
							theColREJECTNONEXROUTE.ParentObject = oTable;
							theColREJECTNONEXROUTE.Length = 1;
							theColREJECTNONEXROUTE.UseSearchOrder = 0;
							theColREJECTNONEXROUTE.ShowSearchOrder = 0;
							theColREJECTNONEXROUTE.DefaultValue = "Y";
							theColREJECTNONEXROUTE.HasCheckConstraint = true;
							oTable.Columns.Add("REJECTNONEXROUTE", theColREJECTNONEXROUTE);
							SchemaColumn theColREJECTPRIORMETERREAD = new SchemaColumn();
							theColREJECTPRIORMETERREAD.Name = "REJECTPRIORMETERREAD";
							theColREJECTPRIORMETERREAD.CommonID = "IsRejectPriorMeterRead";
							theColREJECTPRIORMETERREAD.DataType = "V";
							theColREJECTPRIORMETERREAD.ParentObject = oTable;
							theColREJECTPRIORMETERREAD.Length = 1;
							theColREJECTPRIORMETERREAD.UseSearchOrder = 0;
							theColREJECTPRIORMETERREAD.ShowSearchOrder = 0;
							theColREJECTPRIORMETERREAD.DefaultValue = "Y";
							theColREJECTPRIORMETERREAD.HasCheckConstraint = true;
							oTable.Columns.Add("REJECTPRIORMETERREAD", theColREJECTPRIORMETERREAD);
							SchemaColumn theColRERUNFLAG = new SchemaColumn();
							theColRERUNFLAG.Name = "RERUNFLAG";
							theColRERUNFLAG.CommonID = "IsRerun";
							theColRERUNFLAG.DataType = "V";
							theColRERUNFLAG.ParentObject = oTable;
							theColRERUNFLAG.Length = 1;
							theColRERUNFLAG.UseSearchOrder = 0;
							theColRERUNFLAG.ShowSearchOrder = 0;
							theColRERUNFLAG.DefaultValue = "N";
							theColRERUNFLAG.HasCheckConstraint = true;
							oTable.Columns.Add("RERUNFLAG", theColRERUNFLAG);
							SchemaColumn theColRESOLVESRFLAG = new SchemaColumn();
							theColRESOLVESRFLAG.Name = "RESOLVESRFLAG";
							theColRESOLVESRFLAG.CommonID = "IsResolveServiceRequest";
							theColRESOLVESRFLAG.DataType = "V";
							theColRESOLVESRFLAG.ParentObject = oTable;
							theColRESOLVESRFLAG.Length = 1;
							theColRESOLVESRFLAG.UseSearchOrder = 0;
							theColRESOLVESRFLAG.ShowSearchOrder = 0;
							theColRESOLVESRFLAG.DefaultValue = "N";
							theColRESOLVESRFLAG.HasCheckConstraint = true;
							oTable.Columns.Add("RESOLVESRFLAG", theColRESOLVESRFLAG);
							SchemaColumn theColSELFIMPORTFLAG = new SchemaColumn();
							theColSELFIMPORTFLAG.Name = "SELFIMPORTFLAG";
							theColSELFIMPORTFLAG.CommonID = "IsSelfImport";
							theColSELFIMPORTFLAG.DataType = "V";
							theColSELFIMPORTFLAG.ParentObject = oTable;
							theColSELFIMPORTFLAG.Length = 1;
							theColSELFIMPORTFLAG.UseSearchOrder = 0;
							theColSELFIMPORTFLAG.ShowSearchOrder = 0;
							theColSELFIMPORTFLAG.DefaultValue = "N";
							theColSELFIMPORTFLAG.HasCheckConstraint = true;
							oTable.Columns.Add("SELFIMPORTFLAG", theColSELFIMPORTFLAG);
							SchemaColumn theColMODBY = new SchemaColumn();
							theColMODBY.Name = "MODBY";
							theColMODBY.CommonID = "LastModifiedBy";
							theColMODBY.DataType = "V";
							theColMODBY.ParentObject = oTable;
							theColMODBY.Length = 30;
							theColMODBY.UseSearchOrder = 0;
							theColMODBY.ShowSearchOrder = 0;
							theColMODBY.DefaultValue = "";
							theColMODBY.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", theColMODBY);
							SchemaColumn theColMODDTTM = new SchemaColumn();
							theColMODDTTM.Name = "MODDTTM";
							theColMODDTTM.CommonID = "LastModifiedDateTime";
							theColMODDTTM.DataType = "T";
							theColMODDTTM.ParentObject = oTable;
							theColMODDTTM.Length = 0;
							theColMODDTTM.UseSearchOrder = 0;
							theColMODDTTM.ShowSearchOrder = 0;
							theColMODDTTM.DefaultValue = "";
							theColMODDTTM.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", theColMODDTTM);
							SchemaColumn theColREADINGEXPORTSCHEDULEKEY = new SchemaColumn();
							theColREADINGEXPORTSCHEDULEKEY.Name = "READINGEXPORTSCHEDULEKEY";
							theColREADINGEXPORTSCHEDULEKEY.CommonID = "ReadingExportSchedule";



							theColREADINGEXPORTSCHEDULEKEY.DataType = "I";
							theColREADINGEXPORTSCHEDULEKEY.ParentObject = oTable;
							theColREADINGEXPORTSCHEDULEKEY.Length = 0;
							theColREADINGEXPORTSCHEDULEKEY.UseSearchOrder = 0;
							theColREADINGEXPORTSCHEDULEKEY.ShowSearchOrder = 0;
							theColREADINGEXPORTSCHEDULEKEY.DefaultValue = "1";
							theColREADINGEXPORTSCHEDULEKEY.HasCheckConstraint = false;
							theColREADINGEXPORTSCHEDULEKEY.FKey = "MeterManagement.Water.READINGEXPORTSCHEDULE";
							theColREADINGEXPORTSCHEDULEKEY.FKeyAsCommonID = "MeterManagement.Water.ReadingExportSchedule";
							theColREADINGEXPORTSCHEDULEKEY.FKeyColName = "READINGEXPORTSCHEDULEKEY";
							oTable.Columns.Add("READINGEXPORTSCHEDULEKEY", theColREADINGEXPORTSCHEDULEKEY);
							SchemaColumn theColREADINGIMPORTSCHEDULEKEY = new SchemaColumn();
							theColREADINGIMPORTSCHEDULEKEY.Name = "READINGIMPORTSCHEDULEKEY";
							theColREADINGIMPORTSCHEDULEKEY.CommonID = "ReadingImportScheduleKey";
							theColREADINGIMPORTSCHEDULEKEY.DataType = "I";
							theColREADINGIMPORTSCHEDULEKEY.ParentObject = oTable;
							theColREADINGIMPORTSCHEDULEKEY.Length = 0;
							theColREADINGIMPORTSCHEDULEKEY.UseSearchOrder = 0;
							theColREADINGIMPORTSCHEDULEKEY.ShowSearchOrder = 0;
							theColREADINGIMPORTSCHEDULEKEY.DefaultValue = "";
							theColREADINGIMPORTSCHEDULEKEY.HasCheckConstraint = false;
							theColREADINGIMPORTSCHEDULEKEY.Key = "PRIMARY";
							theColREADINGIMPORTSCHEDULEKEY.RefTable = "ZEQ_READINGIMPORTSCHEDULE";
							oTable.PrimaryKeyColl.Add("READINGIMPORTSCHEDULEKEY");
							oTable.Columns.Add("READINGIMPORTSCHEDULEKEY", theColREADINGIMPORTSCHEDULEKEY);
							SchemaColumn theColRECEIVERCODE = new SchemaColumn();
							theColRECEIVERCODE.Name = "RECEIVERCODE";
							theColRECEIVERCODE.CommonID = "ReceiverCode";
							theColRECEIVERCODE.DataType = "V";
							theColRECEIVERCODE.ParentObject = oTable;
							theColRECEIVERCODE.Length = 4;
							theColRECEIVERCODE.UseSearchOrder = 0;
							theColRECEIVERCODE.ShowSearchOrder = 0;
							theColRECEIVERCODE.DefaultValue = "";
							theColRECEIVERCODE.HasCheckConstraint = false;
							oTable.Columns.Add("RECEIVERCODE", theColRECEIVERCODE);
							SchemaColumn theColRERUNNUMBER = new SchemaColumn();
							theColRERUNNUMBER.Name = "RERUNNUMBER";
							theColRERUNNUMBER.CommonID = "RerunNumber";
							theColRERUNNUMBER.DataType = "I";
							theColRERUNNUMBER.ParentObject = oTable;
							theColRERUNNUMBER.Length = 0;
							theColRERUNNUMBER.UseSearchOrder = 0;
							theColRERUNNUMBER.ShowSearchOrder = 0;
							theColRERUNNUMBER.DefaultValue = "";
							theColRERUNNUMBER.HasCheckConstraint = false;
							oTable.Columns.Add("RERUNNUMBER", theColRERUNNUMBER);
							SchemaColumn theColRUNNUMBER = new SchemaColumn();
							theColRUNNUMBER.Name = "RUNNUMBER";
							theColRUNNUMBER.CommonID = "RunNumber";
							theColRUNNUMBER.DataType = "I";
							theColRUNNUMBER.ParentObject = oTable;
							theColRUNNUMBER.Length = 0;
							theColRUNNUMBER.UseSearchOrder = 0;
							theColRUNNUMBER.ShowSearchOrder = 0;
							theColRUNNUMBER.DefaultValue = "";
							theColRUNNUMBER.HasCheckConstraint = false;
							oTable.Columns.Add("RUNNUMBER", theColRUNNUMBER);
							SchemaColumn theColSCHEDULEKEY = new SchemaColumn();
							theColSCHEDULEKEY.Name = "SCHEDULEKEY";
							theColSCHEDULEKEY.CommonID = "Schedule";
							theColSCHEDULEKEY.DataType = "I";
							theColSCHEDULEKEY.ParentObject = oTable;
							theColSCHEDULEKEY.Length = 0;
							theColSCHEDULEKEY.UseSearchOrder = 0;
							theColSCHEDULEKEY.ShowSearchOrder = 0;
							theColSCHEDULEKEY.DefaultValue = "1";
							theColSCHEDULEKEY.HasCheckConstraint = false;
							theColSCHEDULEKEY.FKey = "Core.BatchProcessing.SCHEDULE";
							theColSCHEDULEKEY.FKeyAsCommonID = "Core.BatchProcessing.Schedule";
							theColSCHEDULEKEY.FKeyColName = "SCHEDULEKEY";
							oTable.Columns.Add("SCHEDULEKEY", theColSCHEDULEKEY);
							SchemaColumn theColSENDERCODE = new SchemaColumn();
							theColSENDERCODE.Name = "SENDERCODE";
							theColSENDERCODE.CommonID = "SenderCode";
							theColSENDERCODE.DataType = "V";
							theColSENDERCODE.ParentObject = oTable;
							theColSENDERCODE.Length = 4;
							theColSENDERCODE.UseSearchOrder = 0;
							theColSENDERCODE.ShowSearchOrder = 0;
							theColSENDERCODE.DefaultValue = "";
							theColSENDERCODE.HasCheckConstraint = false;
							oTable.Columns.Add("SENDERCODE", theColSENDERCODE);
							m_SchemaTable = oTable;
						}
					}
			}
			oTable = m_SchemaTable;
			return myResult;
		}
		#endregion
		#region GetTableNameOfChildCollection
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReadingImportActivities") == 0)
			{
				return "MeterManagement.Water.ReadingImportActivity";

			}
			else if (sFKCommonID.CompareTo("ReadingImportRoutes") == 0)
			{
				return "MeterManagement.Water.ReadingImportRoute";

			}
			else
			{
				return null;
			}
		}
		#endregion
		#region GetTheSchemaTable
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result myResult = Welririx.Core.Result.Success;
			oTable = null;
			myResult = GetSchemaTable(out oTable);
			if (myResult.IsSuccess)
			{
				myResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return myResult;
		}
		#endregion

		#region Data Class
		/// <summary>
		/// Data structure to store actual field data associated with the component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator Rev 8.4.0.0", "8.4.0.0")] 
		public class ReadingImportScheduleBaseData : ComponentData<ReadingImportScheduleBaseData>
		{
			public ReadingImportScheduleBaseData()
				: base(23)
			{
			}

			/// <summary>
			/// Contains the value of the ADDBY field.
			/// </summary>
	 		public string ADDBY;
			/// <summary>
			/// Contains the value of the ADDDTTM field.
			/// </summary>
	 		public System.DateTime ADDDTTM;
			/// <summary>
			/// Contains the value of the CYCLEBASEDFLAG field.
			/// </summary>
	 		public string CYCLEBASEDFLAG;
			/// <summary>
			/// Contains the value of the IMPEXPDAYS field.
			/// </summary>
	 		public int IMPEXPDAYS;
			/// <summary>
			/// Contains the value of the IMPORTDIRPATH field.
			/// </summary>
	 		public string IMPORTDIRPATH;
			/// <summary>
			/// Contains the value of the IMPORTFILETEMPLATE field.
			/// </summary>
	 		public string IMPORTFILETEMPLATE;
			/// <summary>
			/// Contains the value of the IMPORTRUNNUMBER field.
			/// </summary>
	 		public int IMPORTRUNNUMBER;
			/// <summary>
			/// Contains the value of the IMPORTTYPE field.
			/// </summary>
	 		public int IMPORTTYPE;
			/// <summary>
			/// Contains the value of the MODBY field.
			/// </summary>
	 		public string MODBY;
			/// <summary>
			/// Contains the value of the MODDTTM field.
			/// </summary>
	 		public System.DateTime MODDTTM;
			/// <summary>
			/// Contains the value of the PROCESSREADYTOBILLFLAG field.
			/// </summary>
	 		public string PROCESSREADYTOBILLFLAG;
			/// <summary>
			/// Contains the value of the READINGEXPORTSCHEDULEKEY field.
			/// </summary>
	 		public int READINGEXPORTSCHEDULEKEY;
			/// <summary>
			/// Contains the value of the READINGIMPORTSCHEDULEKEY field.
			/// </summary>
	 		public int READINGIMPORTSCHEDULEKEY;
			/// <summary>
			/// Contains the value of the RECEIVERCODE field.
			/// </summary>
	 		public string RECEIVERCODE;
			/// <summary>
			/// Contains the value of the REJECTNONEXROUTE field.
			/// </summary>
	 		public string REJECTNONEXROUTE;
			/// <summary>
			/// Contains the value of the REJECTPRIORMETERREAD field.
			/// </summary>
	 		public string REJECTPRIORMETERREAD;
			/// <summary>
			/// Contains the value of the RERUNFLAG field.
			/// </summary>
	 		public string RERUNFLAG;
			/// <summary>
			/// Contains the value of the RERUNNUMBER field.
			/// </summary>
	 		public int RERUNNUMBER;
			/// <summary>
			/// Contains the value of the RESOLVESRFLAG field.
			/// </summary>
	 		public string RESOLVESRFLAG;
			/// <summary>
			/// Contains the value of the RUNNUMBER field.
			/// </summary>
	 		public int RUNNUMBER;
			/// <summary>
			/// Contains the value of the SCHEDULEKEY field.
			/// </summary>
	 		public int SCHEDULEKEY;
			/// <summary>
			/// Contains the value of the SELFIMPORTFLAG field.
			/// </summary>
	 		public string SELFIMPORTFLAG;
			/// <summary>
			/// Contains the value of the SENDERCODE field.
			/// </summary>
	 		public string SENDERCODE;


			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CYCLEBASEDFLAG":
						index = 2;
						break;
					case "IMPEXPDAYS":
						index = 3;
						break;
					case "IMPORTDIRPATH":
						index = 4;
						break;
					case "IMPORTFILETEMPLATE":
						index = 5;
						break;
					case "IMPORTRUNNUMBER":
						index = 6;
						break;
					case "IMPORTTYPE":
						index = 7;
						break;
					case "MODBY":
						index = 8;
						break;
					case "MODDTTM":
						index = 9;
						break;
					case "PROCESSREADYTOBILLFLAG":
						index = 10;
						break;
					case "READINGEXPORTSCHEDULEKEY":
						index = 11;
						break;
					case "READINGIMPORTSCHEDULEKEY":
						index = 12;
						break;
					case "RECEIVERCODE":
						index = 13;
						break;
					case "REJECTNONEXROUTE":
						index = 14;
						break;
					case "REJECTPRIORMETERREAD":
						index = 15;
						break;
					case "RERUNFLAG":
						index = 16;
						break;
					case "RERUNNUMBER":
						index = 17;
						break;
					case "RESOLVESRFLAG":
						index = 18;
						break;
					case "RUNNUMBER":
						index = 19;
						break;
					case "SCHEDULEKEY":
						index = 20;
						break;
					case "SELFIMPORTFLAG":
						index = 21;
						break;
					case "SENDERCODE":
						index = 22;
						break;
				}

				return index;
			}
			protected override void Copy (ReadingImportScheduleBaseData from, ReadingImportScheduleBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CYCLEBASEDFLAG = from.CYCLEBASEDFLAG;
				to.IMPEXPDAYS = from.IMPEXPDAYS;
				to.IMPORTDIRPATH = from.IMPORTDIRPATH;
				to.IMPORTFILETEMPLATE = from.IMPORTFILETEMPLATE;
				to.IMPORTRUNNUMBER = from.IMPORTRUNNUMBER;
				to.IMPORTTYPE = from.IMPORTTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROCESSREADYTOBILLFLAG = from.PROCESSREADYTOBILLFLAG;
				to.READINGEXPORTSCHEDULEKEY = from.READINGEXPORTSCHEDULEKEY;
				to.READINGIMPORTSCHEDULEKEY = from.READINGIMPORTSCHEDULEKEY;
				to.RECEIVERCODE = from.RECEIVERCODE;
				to.REJECTNONEXROUTE = from.REJECTNONEXROUTE;
				to.REJECTPRIORMETERREAD = from.REJECTPRIORMETERREAD;
				to.RERUNFLAG = from.RERUNFLAG;
				to.RERUNNUMBER = from.RERUNNUMBER;
				to.RESOLVESRFLAG = from.RESOLVESRFLAG;
				to.RUNNUMBER = from.RUNNUMBER;
				to.SCHEDULEKEY = from.SCHEDULEKEY;
				to.SELFIMPORTFLAG = from.SELFIMPORTFLAG;
				to.SENDERCODE = from.SENDERCODE;
			}
		}
		#endregion

	}
	#endregion
	#region Generated Component Code
	/// <summary>
	/// Interface definition for ReadingImportSchedule.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator Rev 8.4.0.0", "8.4.0.0")] 	
	public partial interface IReadingImportScheduleBase : Welririx.Core.Business.IComponent
	{
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		string ImportDirectoryPath
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		int ImportExpectedDays
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		string ImportFileTemplate
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		int ImportRunNumber
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		ImportType ImportType
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsCycleBased
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsProcessReadyToBill
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsRejectNonExportedRoute
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsRejectPriorMeterRead
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsRerun
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsResolveServiceRequest
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		bool IsSelfImport
		{get;set;}
	
		/// <summary>
		/// Property providing access to the child component.
		/// </summary>
		IReadingExportSchedule ReadingExportSchedule
		{get;set;}
		
		/// <summary>
		/// Property providing access to the child component collection.
		/// </summary>
		IReadingImportActivityCollection ReadingImportActivities
		{get;}

		/// <summary>
		/// Property providing access to the child component collection.
		/// </summary>
		IReadingImportRouteCollection ReadingImportRoutes
		{get;}

		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		int ReadingImportScheduleKey
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		string ReceiverCode
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		int RerunNumber
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		int RunNumber
		{get;set;}
	
		/// <summary>
		/// Property providing access to the child component.
		/// </summary>
		Welririx.Core.BatchProcessing.ISchedule Schedule
		{get;set;}
	
		/// <summary>
		/// Property that stores the native database value.
		/// </summary>
		string SenderCode
		{get;set;}
	
	}

	#endregion
}
