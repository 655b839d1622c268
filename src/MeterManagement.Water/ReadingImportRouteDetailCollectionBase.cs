using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water {
	/// <summary>
	/// A Read-Write collection of <see cref="Welririx.MeterManagement.Water.ReadingImportRouteDetail"/> objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingImportRouteDetailCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.MeterManagement.Water.IReadingImportRouteDetailCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource {
		/// <summary>Initializes a new instance of the <see cref="ReadingImportRouteDetailCollectionBase"/> class.</summary>
		public ReadingImportRouteDetailCollectionBase() {
			m_sTableName = "READINGIMPORTROUTEDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName,"READINGIMPORTROUTEDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEDTLKEY","READINGEXPORTROUTEDTLKEY","READINGEXPORTROUTEDETAIL"));
			ParentLinkages.Add(new DBParentLinkage("READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITY"));
			ParentLinkages.Add(new DBParentLinkage("READINGIMPORTROUTEKEY","READINGIMPORTROUTEKEY","READINGIMPORTROUTE"));
			ParentLinkages.Add(new DBParentLinkage("ROUTEKEY","ROUTEKEY","ROUTE"));
			
			// Set the default values of the component
			SetDefaultValues();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReadingImportRouteDetailCollectionBase"/> class.
		/// </summary>
		/// <param name="info">The data required to serialize this class.</param>
		/// <param name="context">The source and destination of the serialized stream.</param>
		public ReadingImportRouteDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) {
			m_sTableName = "READINGIMPORTROUTEDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName,"READINGIMPORTROUTEDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEDTLKEY","READINGEXPORTROUTEDTLKEY","READINGEXPORTROUTEDETAIL"));
			ParentLinkages.Add(new DBParentLinkage("READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITY"));
			ParentLinkages.Add(new DBParentLinkage("READINGIMPORTROUTEKEY","READINGIMPORTROUTEKEY","READINGIMPORTROUTE"));
			ParentLinkages.Add(new DBParentLinkage("ROUTEKEY","ROUTEKEY","ROUTE"));
			
			// Set the default values of the component
			SetDefaultValues();
		}
		
		/***********************************************************************
 		 * ChildMoniker
 		 **********************************************************************/
		/// <summary>Gets the ChildMoniker for <see cref="Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection"/>.</summary>
		/// <value>The ChildMoniker for <see cref="Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection"/>.</value>
		protected override string ChildMoniker {
			get {
				return "Welririx.MeterManagement.Water.ReadingImportRouteDetail";
			}
		}
		
		ReadingImportRouteDetailBase.ReadingImportRouteDetailBaseData _readingImportRouteDetailBaseData = new ReadingImportRouteDetailBase.ReadingImportRouteDetailBaseData();
		
		/***********************************************************************
 		 * ReadingExportRouteDetail
 		 **********************************************************************/
		/// <summary>Gets/Sets the value of ReadingExportRouteDetail.</summary>
		/// <value>The value of ReadingExportRouteDetail.</value>
		public virtual int ReadingExportRouteDetail {
			get {
				if (CanAutoLoad("READINGEXPORTROUTEDTLKEY")) {
					LoadByKey();
				}
				return _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
			}
			set {
				if (CanAutoLoad("READINGEXPORTROUTEDTLKEY")) {
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY != value) {
					_readingImportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
					
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value)) {
					_readingImportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
					_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
				} else {
					_readingImportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
					_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = value;
				}
				if( bPropertyChanged ) {
					InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
				}
			}
		}

		/***********************************************************************
 		 * ReadingImportActivity
 		 **********************************************************************/
		/// <summary>Gets/Sets the value of ReadingImportActivity.</summary>
		/// <value>The value of ReadingImportActivity.</value>
		public virtual int ReadingImportActivity {
			get {
				if (CanAutoLoad("READINGIMPORTACTIVITYKEY")) {
					LoadByKey();
				}
				return _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY;
			}
			set {
				if (CanAutoLoad("READINGIMPORTACTIVITYKEY")) {
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY != value) {
					_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
					
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value)) {
					_readingImportRouteDetailBaseData.SetNull("READINGIMPORTACTIVITYKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
				} else {
					_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = value;
				}
				if( bPropertyChanged ) {
					InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY);
				}
			}
		}

		/***********************************************************************
 		 * ReadingImportRoute
 		 **********************************************************************/
		/// <summary>Gets/Sets the value of ReadingImportRoute.</summary>
		/// <value>The value of ReadingImportRoute.</value>
		public virtual int ReadingImportRoute {
			get {
				if (CanAutoLoad("READINGIMPORTROUTEKEY")) {
					LoadByKey();
				}
				return _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY;
			}
			set {
				if (CanAutoLoad("READINGIMPORTROUTEKEY")) {
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY != value) {
					_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEKEY");
					
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value)) {
					_readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = NullDefault.IntDefault;
				} else {
					_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = value;
				}
				if( bPropertyChanged ) {
					InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY);
				}
			}
		}

		/***********************************************************************
 		 * ReadingImportRouteDetailKey
 		 **********************************************************************/
		/// <summary>Gets/Sets the value of ReadingImportRouteDetailKey.</summary>
		/// <value>The value of ReadingImportRouteDetailKey.</value>
		public virtual int ReadingImportRouteDetailKey {
			get {
				return _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY;
			}
			set {
				bool bPropertyChanged = false;
				bool bPrimaryKeyChanged = false;
				if (_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY != value) {
					_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
					bPrimaryKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value)) {
					_readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEDTLKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = NullDefault.IntDefault;
				} else {
					_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = value;
				}
				if( bPropertyChanged ) {
					NotifyParent();
				}
				if( bPrimaryKeyChanged ) {
					InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY);
				}
			}
		}

		/***********************************************************************
 		 * Route
 		 **********************************************************************/
		/// <summary>Gets/Sets the value of Route.</summary>
		/// <value>The value of Route.</value>
		public virtual int Route {
			get {
				if (CanAutoLoad("ROUTEKEY")) {
					LoadByKey();
				}
				return _readingImportRouteDetailBaseData.ROUTEKEY;
			}
			set {
				if (CanAutoLoad("ROUTEKEY")) {
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_readingImportRouteDetailBaseData.ROUTEKEY != value) {
					_readingImportRouteDetailBaseData.SetDirty("ROUTEKEY");
					
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value)) {
					_readingImportRouteDetailBaseData.SetNull("ROUTEKEY");
					_readingImportRouteDetailBaseData.ROUTEKEY = NullDefault.IntDefault;
				} else {
					_readingImportRouteDetailBaseData.SetNotNull("ROUTEKEY");
					_readingImportRouteDetailBaseData.ROUTEKEY = value;
				}
				if( bPropertyChanged ) {
					InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteDetailBaseData.ROUTEKEY);
				}
			}
		}
		
		/***********************************************************************
 		 * SystemLicense
 		 **********************************************************************/
		/// <summary>Gets the SystemLicense value of <see cref="Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection"/></summary>
		/// <value>The SystemLicense value <see cref="Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection"/></value>
		public override string SystemLicense {
			get {
				return "Water Meter Management";
			}
		}

		/***********************************************************************
 		 * UnderlyingDataStore
 		 **********************************************************************/
		/// <summary>Gets the underlying DataStore.</summary>
		/// <value>The underlying DataStore.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get {
				return _readingImportRouteDetailBaseData;
			}
		}

		public override object GetDataValue(string name) {
			object obj = null;
			
			switch(name.ToUpper()) {
				case "READINGEXPORTROUTEDTLKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					obj = _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
					break;
				case "READINGIMPORTACTIVITYKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					obj = _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY;
					break;
				case "READINGIMPORTROUTEDTLKEY" :
					obj = _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY;
					break;
				case "READINGIMPORTROUTEKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					obj = _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY;
					break;
				case "ROUTEKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					obj = _readingImportRouteDetailBaseData.ROUTEKEY;
					break;
				default :
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		/// <summary>
		/// Returns the database meta-data for this Component.
		/// </summary>
		/// <param name="oTable">An instance of <see cref="Welririx.Core.Data.SchemaTable"/> which conains the meta-data of this Component.</param>
		/// <returns>An instance of <see cref="Result"/> indicating success/failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return ReadingImportRouteDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the database meta-data for this Component.
		/// </summary>
		/// <param name="oTable">An instance of <see cref="Welririx.Core.Data.SchemaTable"/> which conains the meta-data of this Component.</param>
		/// <returns>An instance of <see cref="Result"/> indicating success/failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return ReadingImportRouteDetailBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			
			switch(name.ToUpper()) {
				case "READINGEXPORTROUTEDTLKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is int) {
					    if ((int)value != _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY) {
							_readingImportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
							_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = (int)value;
						
						    InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
					    }
					    if(Component.IsEmptyValue(value)) {
						    _readingImportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
					    } else {
							_readingImportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
					    }
					} else {
					    result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "READINGIMPORTACTIVITYKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is int) {
					    if ((int)value != _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY) {
							_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
							_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = (int)value;
						
						    InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY);
					    }
					    if(Component.IsEmptyValue(value)) {
						    _readingImportRouteDetailBaseData.SetNull("READINGIMPORTACTIVITYKEY");
					    } else {
							_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
					    }
					} else {
					    result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "READINGIMPORTROUTEDTLKEY" :
					if(value is int) {
					    if ((int)value != _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY) {
						    _readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
						    
						    IsValid = false;
						    IsLoaded = false;
							_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = (int)value;
						    NotifyParent();
						    InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY);
					    }
					    if(Component.IsEmptyValue(value)) {
						    _readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEDTLKEY");
					    } else {
							_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
					    }
					} else {
					    result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "READINGIMPORTROUTEKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is int) {
					    if ((int)value != _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY) {
							_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEKEY");
							_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = (int)value;
						
						    InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY);
					    }
					    if(Component.IsEmptyValue(value)) {
						    _readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEKEY");
					    } else {
							_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEKEY");
					    }
					} else {
					    result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ROUTEKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is int) {
					    if ((int)value != _readingImportRouteDetailBaseData.ROUTEKEY) {
							_readingImportRouteDetailBaseData.SetDirty("ROUTEKEY");
							_readingImportRouteDetailBaseData.ROUTEKEY = (int)value;
						
						    InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteDetailBaseData.ROUTEKEY);
					    }
					    if(Component.IsEmptyValue(value)) {
						    _readingImportRouteDetailBaseData.SetNull("ROUTEKEY");
					    } else {
							_readingImportRouteDetailBaseData.SetNotNull("ROUTEKEY");
					    }
					} else {
					    result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default :
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Loads default values from the database.
		/// </summary>
		public override void SetDefaultValues() {
			_readingImportRouteDetailBaseData.ADDBY = NullDefault.StringDefault;
			_readingImportRouteDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingImportRouteDetailBaseData.IMPORTEXCLFLAG = "N";
			_readingImportRouteDetailBaseData.IMPORTFILENAME = NullDefault.StringDefault;
			_readingImportRouteDetailBaseData.MODBY = NullDefault.StringDefault;
			_readingImportRouteDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingImportRouteDetailBaseData.NOOFMETERS = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.RERUNFLAG = "N";
			_readingImportRouteDetailBaseData.ROUTEKEY = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_readingImportRouteDetailBaseData.STATUS = NullDefault.IntDefault;
			_readingImportRouteDetailBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			_readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
