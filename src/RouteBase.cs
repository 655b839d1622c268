using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Route
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RouteBase : Component, IRouteBase
	{
		/// <summary>
		/// The data container.
		/// </summary>
		private RouteBaseData _routeBaseData = new RouteBaseData();

		/// <summary>
		/// The static schema table.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// Synchronizes the construction of the static schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();


		public RouteBase()
		{
			m_sTableName = "ROUTE";

			KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "ROUTEKEY" ));

			IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "ROUTEID" ));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("LASTREADINGEXSCHDKEY","READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));
		    SetDefaultValues();
		}

		/// <summary>
		/// Include a constructor that uses the standard parameters. This constructor is required for serialization/deserialization.
		/// </summary>
		public RouteBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "ROUTE";

			KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "ROUTEKEY" ));
			IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "ROUTEID" ));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("LASTREADINGEXSCHDKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));
		    SetDefaultValues();
		}

		/// <summary>
		/// AverageConsumption
		/// </summary>
		public virtual double AverageConsumption
		{
			get
			{
				if (this.CanAutoLoad("AVERAGECONSUMPTION"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.AVERAGECONSUMPTION;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("AVERAGECONSUMPTION"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.AVERAGECONSUMPTION != value)
				{
					_routeBaseData.SetDirty("AVERAGECONSUMPTION");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("AVERAGECONSUMPTION");
					_routeBaseData.AVERAGECONSUMPTION = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("AVERAGECONSUMPTION");
					_routeBaseData.AVERAGECONSUMPTION = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("AVERAGECONSUMPTION", _routeBaseData.AVERAGECONSUMPTION);

			}
		}

		/// <summary>
		/// Description
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (this.CanAutoLoad("ROUTEDESC"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.ROUTEDESC;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("ROUTEDESC"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.ROUTEDESC != value)
				{
					_routeBaseData.SetDirty("ROUTEDESC");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("ROUTEDESC");
					_routeBaseData.ROUTEDESC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("ROUTEDESC");
					_routeBaseData.ROUTEDESC = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("ROUTEDESC", _routeBaseData.ROUTEDESC);

			}
		}

		/// <summary>IsBillingRoute
		/// </summary>
		public virtual bool IsBillingRoute
		{
			get
			{
				if (this.CanAutoLoad("BILLRTFLAG"))
				{
					this.LoadByKey();
				}

				return (_routeBaseData.BILLRTFLAG == "Y");
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("BILLRTFLAG"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if(_routeBaseData.BILLRTFLAG != (value == true ? "Y" : "N"))
				{
					_routeBaseData.SetDirty("BILLRTFLAG");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("BILLRTFLAG");
					_routeBaseData.BILLRTFLAG = "N";
				}
				else
				{
					_routeBaseData.SetNotNull("BILLRTFLAG");
					_routeBaseData.BILLRTFLAG = (bool)value ? "Y" : "N";
				}

				if (raiseEvent)
					InternalOnPropertyChanged("BILLRTFLAG", _routeBaseData.BILLRTFLAG);

			}
		}

		/// <summary>IsOutForActivity
		/// </summary>
		public virtual bool IsOutForActivity
		{
			get
			{
				if (this.CanAutoLoad("OUTFORACT"))
				{
					this.LoadByKey();
				}

				return (_routeBaseData.OUTFORACT == "Y");
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("OUTFORACT"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if(_routeBaseData.OUTFORACT != (value == true ? "Y" : "N"))
				{
					_routeBaseData.SetDirty("OUTFORACT");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("OUTFORACT");
					_routeBaseData.OUTFORACT = "N";
				}
				else
				{
					_routeBaseData.SetNotNull("OUTFORACT");
					_routeBaseData.OUTFORACT = (bool)value ? "Y" : "N";
				}

				if (raiseEvent)
					InternalOnPropertyChanged("OUTFORACT", _routeBaseData.OUTFORACT);

			}
		}

		/// <summary>
		/// LastCompletedDateTime
		/// </summary>
		public virtual System.DateTime LastCompletedDateTime
		{
			get
			{
				if (this.CanAutoLoad("LASTDTTM"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.LASTDTTM;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("LASTDTTM"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.LASTDTTM != value)
				{
					_routeBaseData.SetDirty("LASTDTTM");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("LASTDTTM");
					_routeBaseData.LASTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("LASTDTTM");
					_routeBaseData.LASTDTTM = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("LASTDTTM", _routeBaseData.LASTDTTM);

			}
		}

		/// <summary>
		/// LastReadingExportSchedule - The ReadingExportSchedule last used for the Route.
		/// </summary>
		public virtual IReadingExportSchedule LastReadingExportSchedule
		{
			get
			{
				// This block loads the component to ensure the values are in the parents for the collection.
				if(this.CanAutoLoad("LASTREADINGEXSCHDKEY"))
				{
					this.LoadByKey();
				}

				// creates/loads the child component and returns it.
				Welririx.Core.Result errors = null;
				IComponent component = null;

				if (_routeBaseData.LASTREADINGEXSCHDKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_routeBaseData.LASTREADINGEXSCHDKEY = 1;
					_routeBaseData.SetNotNull("LASTREADINGEXSCHDKEY");
				}

				errors = GetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "LastReadingExportSchedule", ref component, true);

				if (errors[0].Code == 30)
				{
					((IReadingExportScheduleBase)((IReadingExportSchedule)component)).ReadingExportScheduleKey = _routeBaseData.LASTREADINGEXSCHDKEY;
				}
				else if (component != null)
				{
					_routeBaseData.LASTREADINGEXSCHDKEY = ((IReadingExportScheduleBase)((IReadingExportSchedule)component)).ReadingExportScheduleKey;
					InternalOnPropertyChanged("LASTREADINGEXSCHDKEY", _routeBaseData.LASTREADINGEXSCHDKEY);
				}

				return (IReadingExportSchedule)component;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("LASTREADINGEXSCHDKEY"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if(((value == null) && (_routeBaseData.LASTREADINGEXSCHDKEY != Welririx.Core.Business.NullDefault.IntDefault)) || ((value != null) && (_routeBaseData.LASTREADINGEXSCHDKEY != ((IReadingExportScheduleBase)value).ReadingExportScheduleKey)))
				{
					_routeBaseData.SetDirty("LASTREADINGEXSCHDKEY");
					raiseEvent = true;
				}

				if ((value == null) || (((IReadingExportScheduleBase)value).ReadingExportScheduleKey == 0))
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "LastReadingExportSchedule");
					_routeBaseData.LASTREADINGEXSCHDKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "LastReadingExportSchedule", (Welririx.Core.Business.IComponent)value);
					_routeBaseData.LASTREADINGEXSCHDKEY = ((IReadingExportScheduleBase)value).ReadingExportScheduleKey;
				}
				
				_routeBaseData.SetNotNull("LASTREADINGEXSCHDKEY");

				if (raiseEvent)
					InternalOnPropertyChanged("LASTREADINGEXSCHDKEY", _routeBaseData.LASTREADINGEXSCHDKEY);

			}
		}

		/// <summary>
		/// LastReadingImportSchedule
		/// </summary>
		public virtual int LastReadingImportSchedule
		{
			get
			{
				if (this.CanAutoLoad("LASTREADINGIMSCHDKEY"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.LASTREADINGIMSCHDKEY;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("LASTREADINGIMSCHDKEY"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.LASTREADINGIMSCHDKEY != value)
				{
					_routeBaseData.SetDirty("LASTREADINGIMSCHDKEY");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("LASTREADINGIMSCHDKEY");
					_routeBaseData.LASTREADINGIMSCHDKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("LASTREADINGIMSCHDKEY");
					_routeBaseData.LASTREADINGIMSCHDKEY = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("LASTREADINGIMSCHDKEY", _routeBaseData.LASTREADINGIMSCHDKEY);

			}
		}

		/// <summary>
		/// NextScheduledDateTime
		/// </summary>
		public virtual System.DateTime NextScheduledDateTime
		{
			get
			{
				if (this.CanAutoLoad("NEXTDTTM"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.NEXTDTTM;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("NEXTDTTM"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.NEXTDTTM != value)
				{
					_routeBaseData.SetDirty("NEXTDTTM");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("NEXTDTTM");
					_routeBaseData.NEXTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("NEXTDTTM");
					_routeBaseData.NEXTDTTM = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("NEXTDTTM", _routeBaseData.NEXTDTTM);

			}
		}

		/// <summary>
		/// ReadingCycle - An ReadingCycle that the Route belongs to.
		/// </summary>
		public virtual IReadingCycle ReadingCycle
		{
			get
			{
				// This block loads the component to ensure the values are in the parents for the collection.
				if(this.CanAutoLoad("READINGCYCLE"))
				{
					this.LoadByKey();
				}

				// creates/loads the child component and returns it.
				Welririx.Core.Result errors = null;
				IComponent component = null;

				if (_routeBaseData.READINGCYCLE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_routeBaseData.READINGCYCLE = " ";
					_routeBaseData.SetNotNull("READINGCYCLE");
				}

				errors = GetChild("Welririx.MeterManagement.Water.ReadingCycle", "ReadingCycle", ref component, true);

				if (errors[0].Code == 30)
				{
					((IComponentCode)((IReadingCycle)component)).Code = _routeBaseData.READINGCYCLE;
				}
				else if (component != null)
				{
					_routeBaseData.READINGCYCLE = ((IComponentCode)((IReadingCycle)component)).Code;
					InternalOnPropertyChanged("READINGCYCLE", _routeBaseData.READINGCYCLE);
				}

				return (IReadingCycle)component;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("READINGCYCLE"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if(((value == null) && (_routeBaseData.READINGCYCLE != Welririx.Core.Business.NullDefault.StringDefault)) || ((value != null) && (_routeBaseData.READINGCYCLE != ((IComponentCode)value).Code)))
				{
					_routeBaseData.SetDirty("READINGCYCLE");
					raiseEvent = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingCycle", "ReadingCycle");
					_routeBaseData.READINGCYCLE = " ";
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingCycle", "ReadingCycle", (Welririx.Core.Business.IComponent)value);
					_routeBaseData.READINGCYCLE = ((IComponentCode)value).Code;
				}
				
				_routeBaseData.SetNotNull("READINGCYCLE");

				if (raiseEvent)
					InternalOnPropertyChanged("READINGCYCLE", _routeBaseData.READINGCYCLE);

			}
		}

		/// <summary>
		/// ReadingImportRouteDetails - Collection of ReadingImportRouteDetails that the Route has ReadingImportRouteDetails.
		/// </summary>
		public virtual IReadingImportRouteDetailCollection ReadingImportRouteDetails
		{
			get
			{
				IComponent component;
				Welririx.Core.Result errors;

				errors = this.GetChild("Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection", "ReadingImportRouteDetails", out component);

				if (errors[0].Code == 30)
				{
					((IReadingImportRouteDetailCollectionBase)((IReadingImportRouteDetailCollection)component)).Route = _routeBaseData.ROUTEKEY;
				}

				return (IReadingImportRouteDetailCollection)component;
			}
		}

		/// <summary>
		/// ReadingImportRoutes - Collection of ReadingImportRoutes that the Route has ReadingImportRoutes.
		/// </summary>
		public virtual IReadingImportRouteCollection ReadingImportRoutes
		{
			get
			{
				IComponent component;
				Welririx.Core.Result errors;

				errors = this.GetChild("Welririx.MeterManagement.Water.ReadingImportRouteCollection", "ReadingImportRoutes", out component);

				if (errors[0].Code == 30)
				{
					((IReadingImportRouteCollectionBase)((IReadingImportRouteCollection)component)).Route = _routeBaseData.ROUTEKEY;
				}

				return (IReadingImportRouteCollection)component;
			}
		}

		/// <summary>
		/// RouteAddresses - Collection of RouteAddressess that the Route has RouteAddresses.
		/// </summary>
		public virtual IRouteAddressesCollection RouteAddresses
		{
			get
			{
				IComponent component;
				Welririx.Core.Result errors;

				errors = this.GetChild("Welririx.MeterManagement.Water.RouteAddressesCollection", "RouteAddresses", out component);

				if (errors[0].Code == 30)
				{
					((IRouteAddressesCollectionBase)((IRouteAddressesCollection)component)).Route = _routeBaseData.ROUTEKEY;
				}

				return (IRouteAddressesCollection)component;
			}
		}

		/// <summary>
		/// RouteId
		/// </summary>
		public virtual string RouteId
		{
			get
			{
				if (this.CanAutoLoad("ROUTEID"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.ROUTEID;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("ROUTEID"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.ROUTEID != value)
				{
					_routeBaseData.SetDirty("ROUTEID");
					raiseEvent = true;
					IsValid = false;

					if (IsEmptyValue(value))
					{
						RouteKey = Welririx.Core.Business.NullDefault.IntDefault;
					}

				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("ROUTEID");
					_routeBaseData.ROUTEID = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("ROUTEID");
					_routeBaseData.ROUTEID = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("ROUTEID", _routeBaseData.ROUTEID);

			}
		}

		/// <summary>
		/// RouteKey
		/// </summary>
		public virtual int RouteKey
		{
			get
			{
				return _routeBaseData.ROUTEKEY;
			}

			set
			{
				bool raiseEvent = false;
				bool notifyParent = false;

				if (_routeBaseData.ROUTEKEY != value)
				{
					_routeBaseData.SetDirty("ROUTEKEY");
					notifyParent = true;
					IsValid = false;
					IsLoaded = false;
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("ROUTEKEY");
					_routeBaseData.ROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("ROUTEKEY");
					_routeBaseData.ROUTEKEY = value;
				}

				if (raiseEvent)
					NotifyParent();

				if (notifyParent)
					InternalOnPropertyChanged("ROUTEKEY", _routeBaseData.ROUTEKEY);

			}
		}

		/// <summary>
		/// RouteTime
		/// </summary>
		public virtual string RouteTime
		{
			get
			{
				if (this.CanAutoLoad("ROUTETIME"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.ROUTETIME;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("ROUTETIME"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.ROUTETIME != value)
				{
					_routeBaseData.SetDirty("ROUTETIME");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("ROUTETIME");
					_routeBaseData.ROUTETIME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("ROUTETIME");
					_routeBaseData.ROUTETIME = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("ROUTETIME", _routeBaseData.ROUTETIME);

			}
		}

		/// <summary>
		/// TimeInterval
		/// </summary>
		public virtual int TimeInterval
		{
			get
			{
				if (this.CanAutoLoad("TIMEINT"))
				{
					this.LoadByKey();
				}

				return _routeBaseData.TIMEINT;
			}

			set
			{
				// This block loads the component to ensure the value is set in the updated column.
				if(this.CanAutoLoad("TIMEINT"))
				{
					this.LoadByKey();
				}

				bool raiseEvent = false;

				if (_routeBaseData.TIMEINT != value)
				{
					_routeBaseData.SetDirty("TIMEINT");
					raiseEvent = true;
				}

				if (IsEmptyValue(value))
				{
					_routeBaseData.SetNull("TIMEINT");
					_routeBaseData.TIMEINT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("TIMEINT");
					_routeBaseData.TIMEINT = value;
				}

				if (raiseEvent)
					InternalOnPropertyChanged("TIMEINT", _routeBaseData.TIMEINT);

			}
		}

		public virtual TimeUnit TimeIntervalUnit
		{
			get
			{
				if (this.CanAutoLoad("TIMEUNIT"))
				{
					this.LoadByKey();
				}

				string val = _routeBaseData.TIMEUNIT;
				if (val.Length == 0)
				{
					return TimeUnit.None;
				}
				else
				{
					return (TimeUnit)val[0];
				}
			}

			set
			{
				bool raiseEvent = false;

				// This block loads the component to ensure the value is set in the updated column.
				if (this.CanAutoLoad("TIMEUNIT"))
				{
					this.LoadByKey();
				}
				
				if(_routeBaseData.TIMEUNIT != ((char)value).ToString())
				{
					_routeBaseData.SetDirty("TIMEUNIT");
					raiseEvent = true;
				}

				if (value == TimeUnit.None)
				{
					_routeBaseData.SetNull("TIMEUNIT");
					_routeBaseData.TIMEUNIT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_routeBaseData.SetNotNull("TIMEUNIT");
					_routeBaseData.TIMEUNIT = ((char)value).ToString();
				}

				if (raiseEvent)
					InternalOnPropertyChanged("TIMEUNIT", _routeBaseData.TIMEUNIT);

			}
		}

		#region Component System Identification Properties

		/// <summary>
		/// An indicator representing for convenience which license this type of component is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}

		#endregion

		#region Base rec access methods

		/// <summary>
		/// Underlying property for accessing this business component's data.
		/// </summary>
		[ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.DeploymentOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _routeBaseData; }
		}

		#endregion

		#region Checking Methods


		/// <summary>
		/// Called to check the required columns for the rec. If some of
		/// them are missing then a result object is returned containing
		/// a failure.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result localResult = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();

            if (this.ReadingCycle != null)
            {
                localResult = ((IComponent)this.ReadingCycle).CheckRequiredIDs();
            }

            if (((IComponent)this.ReadingCycle).IsNullRec || this.IsNull("READINGCYCLE") || !localResult.IsSuccess)
            {
                result = result.Add(localResult);

			    result = result.Add(new Welririx.Core.Result(4525001, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", new string[] {  "ReadingCycle", "Route" })));
            }	
			return result;

		}

		/// <summary>
		/// Called to check the children in the database. If some of
		/// them are not then a result object is returned containing
		/// an failure.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result localResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();

			if (this.LastReadingExportSchedule != null)
			{
				localResult = ((IComponent)this.LastReadingExportSchedule).CheckInDatabase();
				if (!localResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4525000, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LastReadingExportSchedule" })));
					result = result.Add(localResult);
				}
				else if (IsDirty("LASTREADINGEXSCHDKEY") && (!((IComponent)this.LastReadingExportSchedule).IsEffective) && ((IReadOnlyComponent)this.LastReadingExportSchedule).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "LastReadingExportSchedule" })));
				}
				else
				{
					this.LastReadingExportSchedule = this.LastReadingExportSchedule;
				}
			}

			if (this.ReadingCycle != null)
			{
				localResult = ((IComponent)this.ReadingCycle).CheckInDatabase();
				if (!localResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4525002, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReadingCycle" })));
					result = result.Add(localResult);
				}
				else if (IsDirty("READINGCYCLE") && (!((IComponent)this.ReadingCycle).IsEffective) && ((IReadOnlyComponent)this.ReadingCycle).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "ReadingCycle" })));
				}
				else
				{
					this.ReadingCycle = this.ReadingCycle;
				}
			}

			return result;
		}

		#endregion

		#region Find/Load Methods

		/// <summary>
		/// Used to access data values in the underlying data store.
		/// </summary>
		/// <param name="name">Name of the property to be read</param>
		/// <returns>Value stored</returns>
		public override object GetDataValue(string name)
		{
			object ret = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.ADDDTTM;
					break;

				case "AVERAGECONSUMPTION":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.AVERAGECONSUMPTION;
					break;

				case "BILLRTFLAG":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.BILLRTFLAG;
					break;

				case "LASTDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.LASTDTTM;
					break;

				case "LASTREADINGEXSCHDKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.LASTREADINGEXSCHDKEY;
					break;

				case "LASTREADINGIMSCHDKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.LASTREADINGIMSCHDKEY;
					break;

				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.MODBY;
					break;

				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.MODDTTM;
					break;

				case "NEXTDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.NEXTDTTM;
					break;

				case "OUTFORACT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.OUTFORACT;
					break;

				case "READINGCYCLE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.READINGCYCLE;
					break;

				case "ROUTEDESC":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.ROUTEDESC;
					break;

				case "ROUTEID":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.ROUTEID;
					break;

				case "ROUTEKEY":
					ret = _routeBaseData.ROUTEKEY;
					break;

				case "ROUTETIME":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.ROUTETIME;
					break;

				case "TIMEINT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.TIMEINT;
					break;

				case "TIMEUNIT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					ret = _routeBaseData.TIMEUNIT;
					break;

				default:
					ret = base.GetDataValue(name);
					break;
			}

			return ret;
		}

		#endregion

		#region Update Methods

		#region FKRelationships Methods

		/// <summary>
		/// Retrieves a mapping of this Component's foreign key relationships to other Components in the database.
		/// </summary>
		/// <param name="oFKRelationships">FKRelationships collection for this Component, split into logical groups of relationships</param>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success; 

			if(!oFKRelationships.ContainsKey("FK_ROUTE_LASTREADINGEXSCHDKEY1"))
			{
				CRelation relationship = new CRelation();
				relationship.Name = "FK_ROUTE_LASTREADINGEXSCHDKEY";
				relationship.FromProdFamAndTable = "MeterManagement.Water.ROUTE";
				relationship.FromKey = "LASTREADINGEXSCHDKEY";
				relationship.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTSCHEDULE";
				relationship.ToKey = "READINGEXPORTSCHEDULEKEY";
				relationship.CommonID = "Routes";
				oFKRelationships.Add("FK_ROUTE_LASTREADINGEXSCHDKEY1",relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_ROUTE_CYCLE1"))
			{
				CRelation relationship = new CRelation();
				relationship.Name = "FK_ROUTE_CYCLE";
				relationship.FromProdFamAndTable = "MeterManagement.Water.ROUTE";
				relationship.FromKey = "READINGCYCLE";
				relationship.ToProdFamAndTable = "MeterManagement.Water.READINGCYCLE";
				relationship.ToKey = "CODE";
				relationship.CommonID = "Route";
				oFKRelationships.Add("FK_ROUTE_CYCLE1",relationship);
			}

			return result;
		}

		#endregion //FKRelationships Methods

		#region Schema Methods

		#region GetSchemaTable Methods

		/// <summary>
		/// Accesses the on-disk schema that matches the current component.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// Do not query the database unnecessarily
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
	                if (m_SchemaTable == null)
	                {
				        // Manually construct a schema matching the cs and db definition in the component repository.
				        oTable = new Welririx.Core.Data.SchemaTable();
				        oTable.Name = "ROUTE";
				        oTable.Owner = "MeterManagement_Water";
				        oTable.CommonID = "Route";
				        oTable.ProductFamily = "MeterManagement.Water";
				        oTable.HasNullRec = true;
				        oTable.Moniker = "Welririx.MeterManagement.Water.Route";
				        oTable.TableType = Welririx.Core.Data.TableType.DBTable;
				        Welririx.Core.Data.SchemaColumn colADDBY = new Welririx.Core.Data.SchemaColumn();
				        colADDBY.Name = "ADDBY";
				        colADDBY.CommonID = "AddedBy";
				        colADDBY.DataType = "V";
				        colADDBY.ParentObject = oTable;
				        colADDBY.Length = 30;
				        colADDBY.UseSearchOrder = 0;
				        colADDBY.ShowSearchOrder = 0;
				        colADDBY.DefaultValue = "";
				        colADDBY.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDBY",colADDBY);
				        Welririx.Core.Data.SchemaColumn colADDDTTM = new Welririx.Core.Data.SchemaColumn();
				        colADDDTTM.Name = "ADDDTTM";
				        colADDDTTM.CommonID = "AddedDateTime";
				        colADDDTTM.DataType = "T";
				        colADDDTTM.ParentObject = oTable;
				        colADDDTTM.Length = 0;
				        colADDDTTM.UseSearchOrder = 0;
				        colADDDTTM.ShowSearchOrder = 0;
				        colADDDTTM.DefaultValue = "GETDATE()";
				        colADDDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDDTTM",colADDDTTM);
				        Welririx.Core.Data.SchemaColumn colAVERAGECONSUMPTION = new Welririx.Core.Data.SchemaColumn();
				        colAVERAGECONSUMPTION.Name = "AVERAGECONSUMPTION";
				        colAVERAGECONSUMPTION.CommonID = "AverageConsumption";
				        colAVERAGECONSUMPTION.DataType = "F";
				        colAVERAGECONSUMPTION.ParentObject = oTable;
				        colAVERAGECONSUMPTION.Length = 30;
				        colAVERAGECONSUMPTION.UseSearchOrder = 0;
				        colAVERAGECONSUMPTION.ShowSearchOrder = 0;
				        colAVERAGECONSUMPTION.DefaultValue = "";
				        colAVERAGECONSUMPTION.HasCheckConstraint = false;
				        oTable.Columns.Add("AVERAGECONSUMPTION",colAVERAGECONSUMPTION);
				        Welririx.Core.Data.SchemaColumn colROUTEDESC = new Welririx.Core.Data.SchemaColumn();
				        colROUTEDESC.Name = "ROUTEDESC";
				        colROUTEDESC.CommonID = "Description";
				        colROUTEDESC.DataType = "V";
				        colROUTEDESC.ParentObject = oTable;
				        colROUTEDESC.Length = 254;
				        colROUTEDESC.UseSearchOrder = 0;
				        colROUTEDESC.ShowSearchOrder = 2;
				        colROUTEDESC.DefaultValue = "";
				        colROUTEDESC.HasCheckConstraint = false;
				        oTable.Columns.Add("ROUTEDESC",colROUTEDESC);
				        Welririx.Core.Data.SchemaColumn colBILLRTFLAG = new Welririx.Core.Data.SchemaColumn();
				        colBILLRTFLAG.Name = "BILLRTFLAG";
				        colBILLRTFLAG.CommonID = "IsBillingRoute";
				        colBILLRTFLAG.DataType = "V";
				        colBILLRTFLAG.ParentObject = oTable;
				        colBILLRTFLAG.Length = 1;
				        colBILLRTFLAG.UseSearchOrder = 0;
				        colBILLRTFLAG.ShowSearchOrder = 0;
				        colBILLRTFLAG.DefaultValue = "Y";
				        colBILLRTFLAG.HasCheckConstraint = true;
				        oTable.Columns.Add("BILLRTFLAG",colBILLRTFLAG);
				        Welririx.Core.Data.SchemaColumn colOUTFORACT = new Welririx.Core.Data.SchemaColumn();
				        colOUTFORACT.Name = "OUTFORACT";
				        colOUTFORACT.CommonID = "IsOutForActivity";
				        colOUTFORACT.DataType = "V";
				        colOUTFORACT.ParentObject = oTable;
				        colOUTFORACT.Length = 1;
				        colOUTFORACT.UseSearchOrder = 0;
				        colOUTFORACT.ShowSearchOrder = 0;
				        colOUTFORACT.DefaultValue = "N";
				        colOUTFORACT.HasCheckConstraint = true;
				        oTable.Columns.Add("OUTFORACT",colOUTFORACT);
				        Welririx.Core.Data.SchemaColumn colLASTDTTM = new Welririx.Core.Data.SchemaColumn();
				        colLASTDTTM.Name = "LASTDTTM";
				        colLASTDTTM.CommonID = "LastCompletedDateTime";
				        colLASTDTTM.DataType = "T";
				        colLASTDTTM.ParentObject = oTable;
				        colLASTDTTM.Length = 0;
				        colLASTDTTM.UseSearchOrder = 0;
				        colLASTDTTM.ShowSearchOrder = 0;
				        colLASTDTTM.DefaultValue = "";
				        colLASTDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("LASTDTTM",colLASTDTTM);
				        Welririx.Core.Data.SchemaColumn colMODBY = new Welririx.Core.Data.SchemaColumn();
				        colMODBY.Name = "MODBY";
				        colMODBY.CommonID = "LastModifiedBy";
				        colMODBY.DataType = "V";
				        colMODBY.ParentObject = oTable;
				        colMODBY.Length = 30;
				        colMODBY.UseSearchOrder = 0;
				        colMODBY.ShowSearchOrder = 0;
				        colMODBY.DefaultValue = "";
				        colMODBY.HasCheckConstraint = false;
				        oTable.Columns.Add("MODBY",colMODBY);
				        Welririx.Core.Data.SchemaColumn colMODDTTM = new Welririx.Core.Data.SchemaColumn();
				        colMODDTTM.Name = "MODDTTM";
				        colMODDTTM.CommonID = "LastModifiedDateTime";
				        colMODDTTM.DataType = "T";
				        colMODDTTM.ParentObject = oTable;
				        colMODDTTM.Length = 0;
				        colMODDTTM.UseSearchOrder = 0;
				        colMODDTTM.ShowSearchOrder = 0;
				        colMODDTTM.DefaultValue = "";
				        colMODDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("MODDTTM",colMODDTTM);
				        Welririx.Core.Data.SchemaColumn colLASTREADINGEXSCHDKEY = new Welririx.Core.Data.SchemaColumn();
				        colLASTREADINGEXSCHDKEY.Name = "LASTREADINGEXSCHDKEY";
				        colLASTREADINGEXSCHDKEY.CommonID = "LastReadingExportSchedule";
				        colLASTREADINGEXSCHDKEY.DataType = "I";
				        colLASTREADINGEXSCHDKEY.ParentObject = oTable;
				        colLASTREADINGEXSCHDKEY.Length = 0;
				        colLASTREADINGEXSCHDKEY.UseSearchOrder = 0;
				        colLASTREADINGEXSCHDKEY.ShowSearchOrder = 0;
				        colLASTREADINGEXSCHDKEY.DefaultValue = "1";
				        colLASTREADINGEXSCHDKEY.HasCheckConstraint = false;
				        colLASTREADINGEXSCHDKEY.FKey = "MeterManagement.Water.READINGEXPORTSCHEDULE";
				        colLASTREADINGEXSCHDKEY.FKeyAsCommonID = "MeterManagement.Water.ReadingExportSchedule";
				        colLASTREADINGEXSCHDKEY.FKeyColName = "READINGEXPORTSCHEDULEKEY";
				        oTable.Columns.Add("LASTREADINGEXSCHDKEY",colLASTREADINGEXSCHDKEY);
				        Welririx.Core.Data.SchemaColumn colLASTREADINGIMSCHDKEY = new Welririx.Core.Data.SchemaColumn();
				        colLASTREADINGIMSCHDKEY.Name = "LASTREADINGIMSCHDKEY";
				        colLASTREADINGIMSCHDKEY.CommonID = "LastReadingImportSchedule";
				        colLASTREADINGIMSCHDKEY.DataType = "I";
				        colLASTREADINGIMSCHDKEY.ParentObject = oTable;
				        colLASTREADINGIMSCHDKEY.Length = 0;
				        colLASTREADINGIMSCHDKEY.UseSearchOrder = 0;
				        colLASTREADINGIMSCHDKEY.ShowSearchOrder = 0;
				        colLASTREADINGIMSCHDKEY.DefaultValue = "";
				        colLASTREADINGIMSCHDKEY.HasCheckConstraint = false;
				        oTable.Columns.Add("LASTREADINGIMSCHDKEY",colLASTREADINGIMSCHDKEY);
				        Welririx.Core.Data.SchemaColumn colNEXTDTTM = new Welririx.Core.Data.SchemaColumn();
				        colNEXTDTTM.Name = "NEXTDTTM";
				        colNEXTDTTM.CommonID = "NextScheduledDateTime";
				        colNEXTDTTM.DataType = "T";
				        colNEXTDTTM.ParentObject = oTable;
				        colNEXTDTTM.Length = 0;
				        colNEXTDTTM.UseSearchOrder = 0;
				        colNEXTDTTM.ShowSearchOrder = 0;
				        colNEXTDTTM.DefaultValue = "";
				        colNEXTDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("NEXTDTTM",colNEXTDTTM);
				        Welririx.Core.Data.SchemaColumn colREADINGCYCLE = new Welririx.Core.Data.SchemaColumn();
				        colREADINGCYCLE.Name = "READINGCYCLE";
				        colREADINGCYCLE.CommonID = "ReadingCycle";
				        colREADINGCYCLE.DataType = "V";
				        colREADINGCYCLE.ParentObject = oTable;
				        colREADINGCYCLE.Length = 10;
				        colREADINGCYCLE.UseSearchOrder = 2;
				        colREADINGCYCLE.ShowSearchOrder = 3;
				        colREADINGCYCLE.DefaultValue = " ";
				        colREADINGCYCLE.HasCheckConstraint = false;
				        colREADINGCYCLE.FKey = "MeterManagement.Water.READINGCYCLE";
				        colREADINGCYCLE.FKeyAsCommonID = "MeterManagement.Water.ReadingCycle";
				        colREADINGCYCLE.FKeyColName = "CODE";
				        oTable.Columns.Add("READINGCYCLE",colREADINGCYCLE);
				        Welririx.Core.Data.SchemaColumn colROUTEID = new Welririx.Core.Data.SchemaColumn();
				        colROUTEID.Name = "ROUTEID";
				        colROUTEID.CommonID = "RouteId";
				        colROUTEID.DataType = "V";
				        colROUTEID.ParentObject = oTable;
				        colROUTEID.Length = 16;
				        colROUTEID.UseSearchOrder = 1;
				        colROUTEID.ShowSearchOrder = 1;
				        colROUTEID.DefaultValue = "";
				        colROUTEID.HasCheckConstraint = false;
				        colROUTEID.Key = "UNIQUE";
				        oTable.UniqueConstraintColl.Add("RouteId");
				        oTable.Columns.Add("ROUTEID",colROUTEID);
				        Welririx.Core.Data.SchemaColumn colROUTEKEY = new Welririx.Core.Data.SchemaColumn();
				        colROUTEKEY.Name = "ROUTEKEY";
				        colROUTEKEY.CommonID = "RouteKey";
				        colROUTEKEY.DataType = "I";
				        colROUTEKEY.ParentObject = oTable;
				        colROUTEKEY.Length = 0;
				        colROUTEKEY.UseSearchOrder = 0;
				        colROUTEKEY.ShowSearchOrder = 0;
				        colROUTEKEY.DefaultValue = "";
				        colROUTEKEY.HasCheckConstraint = false;
				        colROUTEKEY.Key = "PRIMARY";
				        colROUTEKEY.RefTable = "ZEQ_ROUTE";
				        oTable.PrimaryKeyColl.Add("ROUTEKEY");
				        oTable.Columns.Add("ROUTEKEY",colROUTEKEY);
				        Welririx.Core.Data.SchemaColumn colROUTETIME = new Welririx.Core.Data.SchemaColumn();
				        colROUTETIME.Name = "ROUTETIME";
				        colROUTETIME.CommonID = "RouteTime";
				        colROUTETIME.DataType = "V";
				        colROUTETIME.ParentObject = oTable;
				        colROUTETIME.Length = 5;
				        colROUTETIME.UseSearchOrder = 0;
				        colROUTETIME.ShowSearchOrder = 0;
				        colROUTETIME.DefaultValue = "";
				        colROUTETIME.HasCheckConstraint = false;
				        oTable.Columns.Add("ROUTETIME",colROUTETIME);
				        Welririx.Core.Data.SchemaColumn colTIMEINT = new Welririx.Core.Data.SchemaColumn();
				        colTIMEINT.Name = "TIMEINT";
				        colTIMEINT.CommonID = "TimeInterval";
				        colTIMEINT.DataType = "I";
				        colTIMEINT.ParentObject = oTable;
				        colTIMEINT.Length = 0;
				        colTIMEINT.UseSearchOrder = 0;
				        colTIMEINT.ShowSearchOrder = 0;
				        colTIMEINT.DefaultValue = "";
				        colTIMEINT.HasCheckConstraint = false;
				        oTable.Columns.Add("TIMEINT",colTIMEINT);
				        Welririx.Core.Data.SchemaColumn colTIMEUNIT = new Welririx.Core.Data.SchemaColumn();
				        colTIMEUNIT.Name = "TIMEUNIT";
				        colTIMEUNIT.CommonID = "TimeIntervalUnit";
				        colTIMEUNIT.DataType = "V";
				        colTIMEUNIT.ParentObject = oTable;
				        colTIMEUNIT.Length = 1;
				        colTIMEUNIT.UseSearchOrder = 0;
				        colTIMEUNIT.ShowSearchOrder = 0;
				        colTIMEUNIT.DefaultValue = "M";
				        colTIMEUNIT.HasCheckConstraint = true;
				        oTable.Columns.Add("TIMEUNIT",colTIMEUNIT);
	                    m_SchemaTable = oTable;

	                } // end if (m_schemaTable == null)
				} // end thread lock

			} // end if (m_SchemaTable == null)

			oTable = m_SchemaTable;

			return result;
		}

		#endregion //GetSchemaTable Methods

		#region GetTableNameOfChildCollection() Methods

		/// <summary>
		/// Returns the schema table name of the collection identified by the collection Common ID.
		/// </summary>
		/// <param name="sFKCommonID">Common ID of the collection</param>
		/// <returns>The schema table name of the collection</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReadingImportRoutes") == 0)
			{
				return "MeterManagement.Water.ReadingImportRoute";
			}

			if (sFKCommonID.CompareTo("ReadingImportRouteDetails") == 0)
			{
				return "MeterManagement.Water.ReadingImportRouteDetail";
			}

			if (sFKCommonID.CompareTo("RouteAddresses") == 0)
			{
				return "MeterManagement.Water.RouteAddresses";
			}


			return null;
		}

		#endregion //GetTableNameOfChildCollection() Methods


		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);
			
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		#endregion //Schema Methods

		/// <summary>
		/// This function allows you to set the value of a data attribute using a String as the name of this attribute
		/// </summary>
		/// <param name="name">Attribute name. This name should be the same as the corresponding SchemaColumn name</param>
		/// <param name="value">Attribute value.  This should be a system data type</param>
		/// <returns>Results of operation</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.ADDBY)
						{
							_routeBaseData.SetDirty("ADDBY");
							_routeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _routeBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("ADDBY");
						}
						else
						{
							_routeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _routeBaseData.ADDDTTM)
						{
							_routeBaseData.SetDirty("ADDDTTM");
							_routeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _routeBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_routeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "AVERAGECONSUMPTION":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is double)
					{
						if ((double)value != _routeBaseData.AVERAGECONSUMPTION)
						{
							_routeBaseData.SetDirty("AVERAGECONSUMPTION");
							_routeBaseData.AVERAGECONSUMPTION = (double)value;
							InternalOnPropertyChanged("AVERAGECONSUMPTION", _routeBaseData.AVERAGECONSUMPTION);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("AVERAGECONSUMPTION");
						}
						else
						{
							_routeBaseData.SetNotNull("AVERAGECONSUMPTION");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;

				case "BILLRTFLAG":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.BILLRTFLAG)
						{
							_routeBaseData.SetDirty("BILLRTFLAG");
							_routeBaseData.BILLRTFLAG = (string)value;
							InternalOnPropertyChanged("BILLRTFLAG", _routeBaseData.BILLRTFLAG);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("BILLRTFLAG");
						}
						else
						{
							_routeBaseData.SetNotNull("BILLRTFLAG");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "LASTDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _routeBaseData.LASTDTTM)
						{
							_routeBaseData.SetDirty("LASTDTTM");
							_routeBaseData.LASTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("LASTDTTM", _routeBaseData.LASTDTTM);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("LASTDTTM");
						}
						else
						{
							_routeBaseData.SetNotNull("LASTDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "LASTREADINGEXSCHDKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _routeBaseData.LASTREADINGEXSCHDKEY)
						{
							_routeBaseData.SetDirty("LASTREADINGEXSCHDKEY");
							_routeBaseData.LASTREADINGEXSCHDKEY = (int)value;
							InternalOnPropertyChanged("LASTREADINGEXSCHDKEY", _routeBaseData.LASTREADINGEXSCHDKEY);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("LASTREADINGEXSCHDKEY");
						}
						else
						{
							_routeBaseData.SetNotNull("LASTREADINGEXSCHDKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "LASTREADINGIMSCHDKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _routeBaseData.LASTREADINGIMSCHDKEY)
						{
							_routeBaseData.SetDirty("LASTREADINGIMSCHDKEY");
							_routeBaseData.LASTREADINGIMSCHDKEY = (int)value;
							InternalOnPropertyChanged("LASTREADINGIMSCHDKEY", _routeBaseData.LASTREADINGIMSCHDKEY);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("LASTREADINGIMSCHDKEY");
						}
						else
						{
							_routeBaseData.SetNotNull("LASTREADINGIMSCHDKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.MODBY)
						{
							_routeBaseData.SetDirty("MODBY");
							_routeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _routeBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("MODBY");
						}
						else
						{
							_routeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _routeBaseData.MODDTTM)
						{
							_routeBaseData.SetDirty("MODDTTM");
							_routeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _routeBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_routeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "NEXTDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _routeBaseData.NEXTDTTM)
						{
							_routeBaseData.SetDirty("NEXTDTTM");
							_routeBaseData.NEXTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("NEXTDTTM", _routeBaseData.NEXTDTTM);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("NEXTDTTM");
						}
						else
						{
							_routeBaseData.SetNotNull("NEXTDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "OUTFORACT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.OUTFORACT)
						{
							_routeBaseData.SetDirty("OUTFORACT");
							_routeBaseData.OUTFORACT = (string)value;
							InternalOnPropertyChanged("OUTFORACT", _routeBaseData.OUTFORACT);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("OUTFORACT");
						}
						else
						{
							_routeBaseData.SetNotNull("OUTFORACT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "READINGCYCLE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.READINGCYCLE)
						{
							_routeBaseData.SetDirty("READINGCYCLE");
							_routeBaseData.READINGCYCLE = (string)value;
							InternalOnPropertyChanged("READINGCYCLE", _routeBaseData.READINGCYCLE);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("READINGCYCLE");
						}
						else
						{
							_routeBaseData.SetNotNull("READINGCYCLE");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "ROUTEDESC":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.ROUTEDESC)
						{
							_routeBaseData.SetDirty("ROUTEDESC");
							_routeBaseData.ROUTEDESC = (string)value;
							InternalOnPropertyChanged("ROUTEDESC", _routeBaseData.ROUTEDESC);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("ROUTEDESC");
						}
						else
						{
							_routeBaseData.SetNotNull("ROUTEDESC");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "ROUTEID":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.ROUTEID)
						{
							_routeBaseData.SetDirty("ROUTEID");
							IsValid = false;
							_routeBaseData.ROUTEID = (string)value;
							InternalOnPropertyChanged("ROUTEID", _routeBaseData.ROUTEID);

							if (IsEmptyValue(value))
							{
								this.SetDataValue("ROUTEKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}

						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("ROUTEID");
						}
						else
						{
							_routeBaseData.SetNotNull("ROUTEID");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "ROUTEKEY":
					if (value is int)
					{
						if ((int)value != _routeBaseData.ROUTEKEY)
						{
							_routeBaseData.SetDirty("ROUTEKEY");
							IsValid = false;
							IsLoaded = false;
							_routeBaseData.ROUTEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ROUTEKEY", _routeBaseData.ROUTEKEY);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("ROUTEKEY");
						}
						else
						{
							_routeBaseData.SetNotNull("ROUTEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "ROUTETIME":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _routeBaseData.ROUTETIME)
						{
							_routeBaseData.SetDirty("ROUTETIME");
							_routeBaseData.ROUTETIME = (string)value;
							InternalOnPropertyChanged("ROUTETIME", _routeBaseData.ROUTETIME);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("ROUTETIME");
						}
						else
						{
							_routeBaseData.SetNotNull("ROUTETIME");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "TIMEINT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _routeBaseData.TIMEINT)
						{
							_routeBaseData.SetDirty("TIMEINT");
							_routeBaseData.TIMEINT = (int)value;
							InternalOnPropertyChanged("TIMEINT", _routeBaseData.TIMEINT);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("TIMEINT");
						}
						else
						{
							_routeBaseData.SetNotNull("TIMEINT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "TIMEUNIT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is TimeUnit)
					{
						this.SetProperty("TimeIntervalUnit", value);
					} 
					else if (value is string)
					{
						if ((string)value != _routeBaseData.TIMEUNIT)
						{
							_routeBaseData.SetDirty("TIMEUNIT");
							_routeBaseData.TIMEUNIT = (string)value;
							InternalOnPropertyChanged("TIMEUNIT", _routeBaseData.TIMEUNIT);
						}

						if (IsEmptyValue(value))
						{
							_routeBaseData.SetNull("TIMEUNIT");
						}
						else
						{
							_routeBaseData.SetNotNull("TIMEUNIT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;


				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		#endregion //Update Methods

		#region Methods for Internal use

		/// <summary>
		/// This function restores the component's data to its initial state.
		/// </summary>
		public override void SetDefaultValues()
		{
			_routeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_routeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_routeBaseData.AVERAGECONSUMPTION = Welririx.Core.Business.NullDefault.DoubleDefault;
			_routeBaseData.BILLRTFLAG = "Y";
			_routeBaseData.LASTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_routeBaseData.LASTREADINGEXSCHDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_routeBaseData.LASTREADINGIMSCHDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_routeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_routeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_routeBaseData.NEXTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_routeBaseData.OUTFORACT = "N";
			_routeBaseData.READINGCYCLE = Welririx.Core.Business.NullDefault.StringDefault;
			_routeBaseData.ROUTEDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_routeBaseData.ROUTEID = Welririx.Core.Business.NullDefault.StringDefault;
			_routeBaseData.ROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_routeBaseData.ROUTETIME = Welririx.Core.Business.NullDefault.StringDefault;
			_routeBaseData.TIMEINT = Welririx.Core.Business.NullDefault.IntDefault;
			_routeBaseData.TIMEUNIT = "M";

			base.SetDefaultValues();
		}

		#endregion

		#region Nested type: RouteBaseData

		/// <summary>
		/// Container for the underlying data underlying the component.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class RouteBaseData : ComponentData<RouteBaseData>
		{
			#region Data columns
			public string ADDBY;

			public System.DateTime ADDDTTM;

			public double AVERAGECONSUMPTION;

			public string BILLRTFLAG;

			public System.DateTime LASTDTTM;

			public int LASTREADINGEXSCHDKEY;

			public int LASTREADINGIMSCHDKEY;

			public string MODBY;

			public System.DateTime MODDTTM;

			public System.DateTime NEXTDTTM;

			public string OUTFORACT;

			public string READINGCYCLE;

			public string ROUTEDESC;

			public string ROUTEID;

			public int ROUTEKEY;

			public string ROUTETIME;

			public int TIMEINT;

			public string TIMEUNIT;

			#endregion

			/// <summary>
			/// The constructor that creates an instance of the class with the specified number of columns.
			/// </summary>
			public RouteBaseData() : base(18)
			{
			}

			/// <summary>
			/// This function finds the column index for a specified column name.
			/// </summary>
			/// <param name="name">Name of the column</param>
			/// <returns>Index of the column</returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;

					case "ADDDTTM":
						result = 1;
						break;

					case "AVERAGECONSUMPTION":
						result = 2;
						break;

					case "BILLRTFLAG":
						result = 3;
						break;

					case "LASTDTTM":
						result = 4;
						break;

					case "LASTREADINGEXSCHDKEY":
						result = 5;
						break;

					case "LASTREADINGIMSCHDKEY":
						result = 6;
						break;

					case "MODBY":
						result = 7;
						break;

					case "MODDTTM":
						result = 8;
						break;

					case "NEXTDTTM":
						result = 9;
						break;

					case "OUTFORACT":
						result = 10;
						break;

					case "READINGCYCLE":
						result = 11;
						break;

					case "ROUTEDESC":
						result = 12;
						break;

					case "ROUTEID":
						result = 13;
						break;

					case "ROUTEKEY":
						result = 14;
						break;

					case "ROUTETIME":
						result = 15;
						break;

					case "TIMEINT":
						result = 16;
						break;

					case "TIMEUNIT":
						result = 17;
						break;
				}

				return result;
			}

			/// <summary>
			/// This procedure copies the data from one class to another.
			/// </summary>
			/// <remarks>
			/// This function is used during cloning.
			/// </remarks>
			/// <param name="from">Source object of the copy</param>
			/// <param name="to">Destination object of the copy</param>
			protected override void Copy(RouteBaseData from, RouteBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AVERAGECONSUMPTION = from.AVERAGECONSUMPTION;
				to.BILLRTFLAG = from.BILLRTFLAG;
				to.LASTDTTM = from.LASTDTTM;
				to.LASTREADINGEXSCHDKEY = from.LASTREADINGEXSCHDKEY;
				to.LASTREADINGIMSCHDKEY = from.LASTREADINGIMSCHDKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTDTTM = from.NEXTDTTM;
				to.OUTFORACT = from.OUTFORACT;
				to.READINGCYCLE = from.READINGCYCLE;
				to.ROUTEDESC = from.ROUTEDESC;
				to.ROUTEID = from.ROUTEID;
				to.ROUTEKEY = from.ROUTEKEY;
				to.ROUTETIME = from.ROUTETIME;
				to.TIMEINT = from.TIMEINT;
				to.TIMEUNIT = from.TIMEUNIT;
			}
		}

		#endregion
	}
}
