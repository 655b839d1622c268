using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.MeterManagement.Water {
	///<remarks>
	///Use the ClientVisibility attribute to hide properties/methods from the client.
	///Example:
	///[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden | ClientVisibility.VisibilityLevel.Readonly)]
	/// </remarks>
	[GeneratedCode("Example Vendor Tools Rev 8.4.0.0", "8.4.0.0")]
	public class RouteCollectionBase : ComponentCollection, IRouteCollectionBase {
		#region Variables
		private RouteBase.RouteBaseData _routeBaseData = new RouteBase.RouteBaseData();
		#endregion

		#region Constructors
		public RouteCollectionBase() : base() {
			m_sTableName = "ROUTE";

			KeyColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ROUTEID"));

			ParentLinkages.Add(new DBParentLinkage("LASTREADINGEXSCHDKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));

			SetDefaultValues();
		}

		public RouteCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "ROUTE";

			KeyColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ROUTEID"));

			ParentLinkages.Add(new DBParentLinkage("LASTREADINGEXSCHDKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));

			SetDefaultValues();
		}

		#endregion

		#region Properties
		#region Public

		protected override string ChildMoniker {
			get {
				return "Welririx.MeterManagement.Water.Route";
			}
		}

		///<value>
		///This element is nullable.
		///</value>
		public virtual int LastReadingExportSchedule {
			get {
				if (CanAutoLoad("LASTREADINGEXSCHDKEY")) {
					LoadByKey();
				}
				return _routeBaseData.LASTREADINGEXSCHDKEY;
			}
			set {
				if (CanAutoLoad("LASTREADINGEXSCHDKEY")) {
					LoadByKey();
				}
				
				bool propertyChanged = false;
				
				if (_routeBaseData.LASTREADINGEXSCHDKEY != value) {
					_routeBaseData.SetDirty("LASTREADINGEXSCHDKEY");
					propertyChanged = true;
				}

				if (IsEmptyValue(value)) {
					_routeBaseData.SetNull("LASTREADINGEXSCHDKEY");
					_routeBaseData.LASTREADINGEXSCHDKEY = NullDefault.IntDefault;
				}
				else {
					_routeBaseData.SetNotNull("LASTREADINGEXSCHDKEY");
					_routeBaseData.LASTREADINGEXSCHDKEY = value;

				}
				
				if (propertyChanged)
					InternalOnPropertyChanged("LASTREADINGEXSCHDKEY", _routeBaseData.LASTREADINGEXSCHDKEY);
			}
		}

		///<value>
		///This element is nullable.
		///</value>
		public virtual string ReadingCycle {
			get {
				if (CanAutoLoad("READINGCYCLE")) {
					LoadByKey();
				}
				return _routeBaseData.READINGCYCLE;
			}
			set {
				if (CanAutoLoad("READINGCYCLE")) {
					LoadByKey();
				}
				
				bool propertyChanged = false;
				
				if (_routeBaseData.READINGCYCLE != value) {
					_routeBaseData.SetDirty("READINGCYCLE");
					propertyChanged = true;
				}

				if (IsEmptyValue(value)) {
					_routeBaseData.SetNull("READINGCYCLE");
					_routeBaseData.READINGCYCLE = NullDefault.StringDefault;
				}
				else {
					_routeBaseData.SetNotNull("READINGCYCLE");
					_routeBaseData.READINGCYCLE = value;

				}
				
				if (propertyChanged)
					InternalOnPropertyChanged("READINGCYCLE", _routeBaseData.READINGCYCLE);
			}
		}

		///<value>
		///This element is nullable.
		///</value>
		public virtual int RouteKey {
			get {
				return _routeBaseData.ROUTEKEY;
			}
			set {
				bool propertyChanged = false;
				bool isLoaded = false;
				
				if (_routeBaseData.ROUTEKEY != value) {
					_routeBaseData.SetDirty("ROUTEKEY");
					isLoaded = true;
					IsValid = false;
					IsLoaded = false;
					propertyChanged = true;
				}

				if (IsEmptyValue(value)) {
					_routeBaseData.SetNull("ROUTEKEY");
					_routeBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else {
					_routeBaseData.SetNotNull("ROUTEKEY");
					_routeBaseData.ROUTEKEY = value;

				}
				
				if (propertyChanged)
					NotifyParent();

				if (isLoaded)
					InternalOnPropertyChanged("ROUTEKEY", _routeBaseData.ROUTEKEY);
			}
		}

		
		public override string SystemLicense {
			get {
				return "Water Meter Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _routeBaseData;
			}
		}
		#endregion
		#endregion

		#region Methods
		#region Public
		public override object GetDataValue(string name) {
			object ret = null;

			switch (name.ToUpper()) {
				case "LASTREADINGEXSCHDKEY" : {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _routeBaseData.LASTREADINGEXSCHDKEY;
					break;
				}
				case "READINGCYCLE" : {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _routeBaseData.READINGCYCLE;
					break;
				}
				case "ROUTEKEY" : {
					ret = _routeBaseData.ROUTEKEY;
					break;
				}
				default: {
					ret = base.GetDataValue(name);
					break;
				}
			}
			return ret;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			return RouteBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return RouteBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) {
			Result res = Result.Success;

			switch (name.ToUpper()) {
				case "LASTREADINGEXSCHDKEY" : {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						if ((int)value != _routeBaseData.LASTREADINGEXSCHDKEY) {
							_routeBaseData.SetDirty("LASTREADINGEXSCHDKEY");
							_routeBaseData.LASTREADINGEXSCHDKEY = (int)value;
							InternalOnPropertyChanged("LASTREADINGEXSCHDKEY", _routeBaseData.LASTREADINGEXSCHDKEY);
						}
						if (IsEmptyValue(value))
							_routeBaseData.SetNull("LASTREADINGEXSCHDKEY");
	                     else
		                    _routeBaseData.SetNotNull("LASTREADINGEXSCHDKEY");
					}
					else {
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.Int32", Convert.ToString(value)}), "");
					}		
					break;
				}
				case "READINGCYCLE" : {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _routeBaseData.READINGCYCLE) {
							_routeBaseData.SetDirty("READINGCYCLE");
							_routeBaseData.READINGCYCLE = (string)value;
							InternalOnPropertyChanged("READINGCYCLE", _routeBaseData.READINGCYCLE);
						}
						if (IsEmptyValue(value))
							_routeBaseData.SetNull("READINGCYCLE");
	                     else
		                    _routeBaseData.SetNotNull("READINGCYCLE");
					}
					else {
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.String", Convert.ToString(value)}), "");
					}		
					break;
				}
				case "ROUTEKEY" : {
					if (value is int) {
						if ((int)value != _routeBaseData.ROUTEKEY) {
							_routeBaseData.SetDirty("ROUTEKEY");
							IsValid = false;
							IsLoaded = false;
							_routeBaseData.ROUTEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ROUTEKEY", _routeBaseData.ROUTEKEY);
						}
						if (IsEmptyValue(value))
							_routeBaseData.SetNull("ROUTEKEY");
	                     else
		                    _routeBaseData.SetNotNull("ROUTEKEY");
					}
					else {
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.Int32", Convert.ToString(value)}), "");
					}		
					break;
				}
				default: {
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}
		#endregion

		#region Protected
		public override void SetDefaultValues() {
			_routeBaseData.ADDBY = NullDefault.StringDefault;
			_routeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_routeBaseData.AVERAGECONSUMPTION = NullDefault.DoubleDefault;
			_routeBaseData.BILLRTFLAG = "Y";
			_routeBaseData.LASTDTTM = NullDefault.DateTimeDefault;
			_routeBaseData.LASTREADINGEXSCHDKEY = NullDefault.IntDefault;
			_routeBaseData.LASTREADINGIMSCHDKEY = NullDefault.IntDefault;
			_routeBaseData.MODBY = NullDefault.StringDefault;
			_routeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_routeBaseData.NEXTDTTM = NullDefault.DateTimeDefault;
			_routeBaseData.OUTFORACT = "N";
			_routeBaseData.READINGCYCLE = NullDefault.StringDefault;
			_routeBaseData.ROUTEDESC = NullDefault.StringDefault;
			_routeBaseData.ROUTEID = NullDefault.StringDefault;
			_routeBaseData.ROUTEKEY = NullDefault.IntDefault;
			_routeBaseData.ROUTETIME = NullDefault.StringDefault;
			_routeBaseData.TIMEINT = NullDefault.IntDefault;
			_routeBaseData.TIMEUNIT = "M";
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
}
