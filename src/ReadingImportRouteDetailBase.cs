using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
///<summary>
///class: ReadingImportRouteDetailBase Implementation of <see cref="Welririx.MeterManagement.Water.IReadingImportRouteDetailBase"/>
///</summary>
///<remarks>
///<para> 
/// Database table 'READINGIMPORTROUTEDETAIL'.
/// Maps to entity 'Reading Import Route Detail'.
///	</para>
///</remarks>
[GeneratedCodeAttribute( "Example Vendor Generator Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class ReadingImportRouteDetailBase : Component, Welririx.MeterManagement.Water.IReadingImportRouteDetailBase
	{
			/// <summary>
			/// m_SchemaTable - Contains the Schema definition for the database table that this class represents.
			/// </summary>
			protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
			/// <summary>
			/// m_SchemaTableSync - Used to serialize access to class-level members.
			/// </summary>
			private static object m_SchemaTableSync = new object();
			/// <summary>
			/// _readingImportRouteDetailBaseData - The underlying data structure of this component.
			/// </summary>
			private ReadingImportRouteDetailBaseData _readingImportRouteDetailBaseData = new ReadingImportRouteDetailBaseData();

	/// <summary>
	/// ReadingImportRouteDetailBase - Standard Constructor
	/// </summary>
	public ReadingImportRouteDetailBase() : base()
	{
		m_sTableName = "READINGIMPORTROUTEDETAIL";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "READINGIMPORTROUTEDTLKEY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDETAIL"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTACTIVITYKEY", "READINGIMPORTACTIVITYKEY", "READINGIMPORTACTIVITY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTROUTEKEY", "READINGIMPORTROUTEKEY", "READINGIMPORTROUTE"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));

		SetDefaultValues();
	}

	/// <summary>
	/// ReadingImportRouteDetailBase - Custom Constructor
	/// </summary>
	/// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/></param>
	/// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/></param>
	public ReadingImportRouteDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
		m_sTableName = "READINGIMPORTROUTEDETAIL";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "READINGIMPORTROUTEDTLKEY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDTLKEY", "READINGEXPORTROUTEDETAIL"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTACTIVITYKEY", "READINGIMPORTACTIVITYKEY", "READINGIMPORTACTIVITY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTROUTEKEY", "READINGIMPORTROUTEKEY", "READINGIMPORTROUTE"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));

		SetDefaultValues();
	}

	#region Properties

	#region IMPORTFILENAME
		/// <summary>
		/// Property - ImportFileName -  
		/// </summary>
		/// <value>A string value</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><see cref="System.String"/></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.String ImportFileName
		{
			get
			{
				if (CanAutoLoad("IMPORTFILENAME")) LoadByKey();
				return _readingImportRouteDetailBaseData.IMPORTFILENAME;
			}
			set
			{
				if (CanAutoLoad("IMPORTFILENAME")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.IMPORTFILENAME != value)
				{
					_readingImportRouteDetailBaseData.SetDirty("IMPORTFILENAME");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("IMPORTFILENAME");
					_readingImportRouteDetailBaseData.IMPORTFILENAME = NullDefault.StringDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("IMPORTFILENAME");
					_readingImportRouteDetailBaseData.IMPORTFILENAME = value;
				}

				if (bValueChanged) this.InternalOnPropertyChanged("IMPORTFILENAME", _readingImportRouteDetailBaseData.IMPORTFILENAME);
			}
		}
		#endregion

	#region IMPORTEXCLFLAG
		/// <summary>
		/// Property - IsExcludedFromImport -  Specify whether this batch is to be not be picked up whent their individual Route Detail is passed to read data.
		/// </summary>
		/// <value>A boolean value where a Boolean.TRUE is translated to a "Y" in the database and Boolean.FALSE is translated to a "N" in the database.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="System.Boolean"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.Boolean IsExcludedFromImport
		{
			get
			{
				if (CanAutoLoad("IMPORTEXCLFLAG")) LoadByKey();
				return (_readingImportRouteDetailBaseData.IMPORTEXCLFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("IMPORTEXCLFLAG")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.IMPORTEXCLFLAG != (value ? "Y" : "N"))
				{
					_readingImportRouteDetailBaseData.SetDirty("IMPORTEXCLFLAG");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("IMPORTEXCLFLAG");
					_readingImportRouteDetailBaseData.IMPORTEXCLFLAG = "N";
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("IMPORTEXCLFLAG");
					_readingImportRouteDetailBaseData.IMPORTEXCLFLAG = (value ? "Y" : "N");
				}

				if (bValueChanged) this.InternalOnPropertyChanged("IMPORTEXCLFLAG", _readingImportRouteDetailBaseData.IMPORTEXCLFLAG);
			}
		}
		#endregion

	#region RERUNFLAG
		/// <summary>
		/// Property - IsRerun -  The flag indicated the mobile stacks to read current batch data instead of the previous consumption.
		/// </summary>
		/// <value>A boolean value where a Boolean.TRUE is translated to a "Y" in the database and Boolean.FALSE is translated to a "N" in the database.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="System.Boolean"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.Boolean IsRerun
		{
			get
			{
				if (CanAutoLoad("RERUNFLAG")) LoadByKey();
				return (_readingImportRouteDetailBaseData.RERUNFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("RERUNFLAG")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.RERUNFLAG != (value ? "Y" : "N"))
				{
					_readingImportRouteDetailBaseData.SetDirty("RERUNFLAG");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("RERUNFLAG");
					_readingImportRouteDetailBaseData.RERUNFLAG = "N";
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("RERUNFLAG");
					_readingImportRouteDetailBaseData.RERUNFLAG = (value ? "Y" : "N");
				}

				if (bValueChanged) this.InternalOnPropertyChanged("RERUNFLAG", _readingImportRouteDetailBaseData.RERUNFLAG);
			}
		}
		#endregion

	#region NOOFMETERS
		/// <summary>
		/// Property - NumberOfMeters -  Number of Devices that have been identified for a process definition
		/// </summary>
		/// <value>An integer value.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="System.Int32"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.Int32 NumberOfMeters
		{
			get
			{
				if (CanAutoLoad("NOOFMETERS")) LoadByKey();
				return _readingImportRouteDetailBaseData.NOOFMETERS;
			}
			set
			{
				if (CanAutoLoad("NOOFMETERS")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.NOOFMETERS != value)
				{
					_readingImportRouteDetailBaseData.SetDirty("NOOFMETERS");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("NOOFMETERS");
					_readingImportRouteDetailBaseData.NOOFMETERS = NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("NOOFMETERS");
					_readingImportRouteDetailBaseData.NOOFMETERS = value;
				}

				if (bValueChanged) this.InternalOnPropertyChanged("NOOFMETERS", _readingImportRouteDetailBaseData.NOOFMETERS);
			}
		}
		#endregion

	#region READINGEXPORTROUTEDTLKEY
		/// <summary>
		/// Property - ReadingExportRouteDetail -  
		/// </summary>
		/// <value>A value of Type <see cref="System.Int32"/></value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="Welririx.MeterManagement.Water.IReadingExportRouteDetail"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual Welririx.MeterManagement.Water.IReadingExportRouteDetail ReadingExportRouteDetail
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTROUTEDTLKEY")) LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;

				if (this._readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY == NullDefault.IntDefault)
				{
					this._readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = 1;
					this._readingImportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");

				}
				oResult = base.GetChild("Welririx.MeterManagement.Water.ReadingExportRouteDetail", "ReadingExportRouteDetail", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IReadingExportRouteDetailBase)oComponent).ReadingExportRouteDetailKey = this._readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
				}
				else if (oComponent != null)
				{
					this._readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = ((IReadingExportRouteDetailBase)oComponent).ReadingExportRouteDetailKey;
					this.InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
				}
				return (Welririx.MeterManagement.Water.IReadingExportRouteDetail) oComponent;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTROUTEDTLKEY")) LoadByKey();
				
				bool bValueChanged = false;
				if ((value == null && _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY != NullDefault.IntDefault) || (value != null && _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY != ((IReadingExportRouteDetailBase)value).ReadingExportRouteDetailKey))
				{
					_readingImportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
					bValueChanged = true;
				}

				if ((value == null) || (((IReadingExportRouteDetailBase)value).ReadingExportRouteDetailKey == 0))
				{
					//setting the foreign key to null is done by removing the child and pointing the key at the null record.
					base.RemoveChild("Welririx.MeterManagement.Water.ReadingExportRouteDetail", "ReadingExportRouteDetail");
					_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.MeterManagement.Water.ReadingExportRouteDetail", "ReadingExportRouteDetail", value);
					_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = ((IReadingExportRouteDetailBase)value).ReadingExportRouteDetailKey;
				}
				_readingImportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");

				if (bValueChanged) this.InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
			}
		}
		#endregion

	#region READINGIMPORTACTIVITYKEY
		/// <summary>
		/// Property - ReadingImportActivity -  
		/// </summary>
		/// <value>A value of Type <see cref="System.Int32"/></value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="Welririx.MeterManagement.Water.IReadingImportActivity"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual Welririx.MeterManagement.Water.IReadingImportActivity ReadingImportActivity
		{
			get
			{
				if (CanAutoLoad("READINGIMPORTACTIVITYKEY")) LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;

				if (this._readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY == NullDefault.IntDefault)
				{
					this._readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = 1;
					this._readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");

				}
				oResult = base.GetChild("Welririx.MeterManagement.Water.ReadingImportActivity", "ReadingImportActivity", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IReadingImportActivityBase)oComponent).ReadingImportActivityKey = this._readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY;
				}
				else if (oComponent != null)
				{
					this._readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = ((IReadingImportActivityBase)oComponent).ReadingImportActivityKey;
					this.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY);
				}
				return (Welririx.MeterManagement.Water.IReadingImportActivity) oComponent;
			}
			set
			{
				if (CanAutoLoad("READINGIMPORTACTIVITYKEY")) LoadByKey();
				
				bool bValueChanged = false;
				if ((value == null && _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY != NullDefault.IntDefault) || (value != null && _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY != ((IReadingImportActivityBase)value).ReadingImportActivityKey))
				{
					_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
					bValueChanged = true;
				}

				if ((value == null) || (((IReadingImportActivityBase)value).ReadingImportActivityKey == 0))
				{
					//setting the foreign key to null is done by removing the child and pointing the key at the null record.
					base.RemoveChild("Welririx.MeterManagement.Water.ReadingImportActivity", "ReadingImportActivity");
					_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.MeterManagement.Water.ReadingImportActivity", "ReadingImportActivity", value);
					_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = ((IReadingImportActivityBase)value).ReadingImportActivityKey;
				}
				_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");

				if (bValueChanged) this.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY);
			}
		}
		#endregion

			/// <summary>
			/// Property - READINGIMPORTROUTEDTLKEY(Reading Import Route Detail Key)
			/// <para> Child: ReadingImportMeterDetails</para>
			/// </summary>
			/// <value>A value of Type <see cref="Welririx.MeterManagement.Water.IReadingImportMeterDetailCollection"/></value> 
			/// <exception cref="Welririx.Core.ComponentException">Thrown when a child component is not null, or when a property setter fails.</exception>
			/// <returns><para> <see cref="Welririx.MeterManagement.Water.IReadingImportMeterDetailCollection"/></para></returns>
			/// <permission cref="System.Security.PermissionSet">Public Access</permission>
            public virtual Welririx.MeterManagement.Water.IReadingImportMeterDetailCollection ReadingImportMeterDetails
			{
				get
				{
					IComponent oComponent;
					Result oResult;
					oResult = base.GetChild("Welririx.MeterManagement.Water.ReadingImportMeterDetailCollection", "ReadingImportMeterDetails", out oComponent);
					if (oResult[0].Code == 30)	((IReadingImportMeterDetailCollectionBase)oComponent).ReadingImportRouteDetail = _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY;
					return (Welririx.MeterManagement.Water.IReadingImportMeterDetailCollection)oComponent;
				}
			}
		#region READINGIMPORTROUTEKEY
		/// <summary>
		/// Property - ReadingImportRoute -  
		/// </summary>
		/// <value>A value of Type <see cref="System.Int32"/></value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="Welririx.MeterManagement.Water.IReadingImportRoute"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual Welririx.MeterManagement.Water.IReadingImportRoute ReadingImportRoute
		{
			get
			{
				if (CanAutoLoad("READINGIMPORTROUTEKEY")) LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;

				if (this._readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY == NullDefault.IntDefault)
				{
					this._readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = 1;
					this._readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEKEY");

				}
				oResult = base.GetChild("Welririx.MeterManagement.Water.ReadingImportRoute", "ReadingImportRoute", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IReadingImportRouteBase)oComponent).ReadingImportRouteKey = this._readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY;
				}
				else if (oComponent != null)
				{
					this._readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = ((IReadingImportRouteBase)oComponent).ReadingImportRouteKey;
					this.InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY);
				}
				return (Welririx.MeterManagement.Water.IReadingImportRoute) oComponent;
			}
			set
			{
				if (CanAutoLoad("READINGIMPORTROUTEKEY")) LoadByKey();
				
				bool bValueChanged = false;
				if ((value == null && _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY != NullDefault.IntDefault) || (value != null && _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY != ((IReadingImportRouteBase)value).ReadingImportRouteKey))
				{
					_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEKEY");
					bValueChanged = true;
				}

				if ((value == null) || (((IReadingImportRouteBase)value).ReadingImportRouteKey == 0))
				{
					//setting the foreign key to null is done by removing the child and pointing the key at the null record.
					base.RemoveChild("Welririx.MeterManagement.Water.ReadingImportRoute", "ReadingImportRoute");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.MeterManagement.Water.ReadingImportRoute", "ReadingImportRoute", value);
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = ((IReadingImportRouteBase)value).ReadingImportRouteKey;
				}
				_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEKEY");

				if (bValueChanged) this.InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY);
			}
		}
		#endregion

	#region READINGIMPORTROUTEDTLKEY
		/// <summary>
		/// Property - ReadingImportRouteDetailKey -  
		/// </summary>
		/// <value>An integer value.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="System.Int32"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.Int32 ReadingImportRouteDetailKey
		{
			get
			{
				return _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY;
			}
			set
			{
				bool bValueChanged = false;
				bool bKeyValueChanged = false;
				if (_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY != value)
				{
					_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
					bKeyValueChanged = true;

					//Key has changed, so flag it for new load from database
					this.IsValid = false;
					this.IsLoaded = false;

					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEDTLKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
					_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = value;
				}
				
				if (bValueChanged) this.NotifyParent();
				if (bKeyValueChanged) this.InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY);
			}
		}
		#endregion

	#region ROUTEKEY
		/// <summary>
		/// Property - Route -  
		/// </summary>
		/// <value>A value of Type <see cref="System.Int32"/></value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="Welririx.MeterManagement.Water.IRoute"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual Welririx.MeterManagement.Water.IRoute Route
		{
			get
			{
				if (CanAutoLoad("ROUTEKEY")) LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;

				if (this._readingImportRouteDetailBaseData.ROUTEKEY == NullDefault.IntDefault)
				{
					this._readingImportRouteDetailBaseData.ROUTEKEY = 1;
					this._readingImportRouteDetailBaseData.SetNotNull("ROUTEKEY");

				}
				oResult = base.GetChild("Welririx.MeterManagement.Water.Route", "Route", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IRouteBase)oComponent).RouteKey = this._readingImportRouteDetailBaseData.ROUTEKEY;
				}
				else if (oComponent != null)
				{
					this._readingImportRouteDetailBaseData.ROUTEKEY = ((IRouteBase)oComponent).RouteKey;
					this.InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteDetailBaseData.ROUTEKEY);
				}
				return (Welririx.MeterManagement.Water.IRoute) oComponent;
			}
			set
			{
				if (CanAutoLoad("ROUTEKEY")) LoadByKey();
				
				bool bValueChanged = false;
				if ((value == null && _readingImportRouteDetailBaseData.ROUTEKEY != NullDefault.IntDefault) || (value != null && _readingImportRouteDetailBaseData.ROUTEKEY != ((IRouteBase)value).RouteKey))
				{
					_readingImportRouteDetailBaseData.SetDirty("ROUTEKEY");
					bValueChanged = true;
				}

				if ((value == null) || (((IRouteBase)value).RouteKey == 0))
				{
					//setting the foreign key to null is done by removing the child and pointing the key at the null record.
					base.RemoveChild("Welririx.MeterManagement.Water.Route", "Route");
					_readingImportRouteDetailBaseData.ROUTEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.MeterManagement.Water.Route", "Route", value);
					_readingImportRouteDetailBaseData.ROUTEKEY = ((IRouteBase)value).RouteKey;
				}
				_readingImportRouteDetailBaseData.SetNotNull("ROUTEKEY");

				if (bValueChanged) this.InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteDetailBaseData.ROUTEKEY);
			}
		}
		#endregion

	#region STARTDTTM
		/// <summary>
		/// Property - StartDateTime -  
		/// </summary>
		/// <value>A System.DateTime value.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><see cref="System.DateTime"/></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM")) LoadByKey();
				return _readingImportRouteDetailBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.STARTDTTM != value)
				{
					_readingImportRouteDetailBaseData.SetDirty("STARTDTTM");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("STARTDTTM");
					_readingImportRouteDetailBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("STARTDTTM");
					_readingImportRouteDetailBaseData.STARTDTTM = value;
				}

				if (bValueChanged) this.InternalOnPropertyChanged("STARTDTTM", _readingImportRouteDetailBaseData.STARTDTTM);
			}
		}
		#endregion

	#region STATUS
		/// <summary>
		/// Property - Status -  
		/// </summary>
		/// <value>An integer value.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><para> <see cref="Welririx.MeterManagement.Water.ImportMeterStatus"/></para></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual Welririx.MeterManagement.Water.ImportMeterStatus Status
		{
			get
			{
				if (CanAutoLoad("STATUS")) LoadByKey();
				return (ImportMeterStatus) _readingImportRouteDetailBaseData.STATUS;
			}
			set
			{
				bool bValueChanged = false;
				//Ensure changes are not going to overwritten by an Autoload
				if (CanAutoLoad("STATUS")) LoadByKey();
				
				if (_readingImportRouteDetailBaseData.STATUS != (int) value)
				{
					_readingImportRouteDetailBaseData.SetDirty("STATUS");
					bValueChanged = true;
				}

				if (value == ImportMeterStatus.NullEnum) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("STATUS");
					_readingImportRouteDetailBaseData.STATUS = NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("STATUS");
					_readingImportRouteDetailBaseData.STATUS = (int) value;
				}

				if (bValueChanged) this.InternalOnPropertyChanged("STATUS", _readingImportRouteDetailBaseData.STATUS);
			}
		}
		#endregion

	#region STOPDTTM
		/// <summary>
		/// Property - StopDateTime -  
		/// </summary>
		/// <value>A System.DateTime value.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><see cref="System.DateTime"/></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.DateTime StopDateTime
		{
			get
			{
				if (CanAutoLoad("STOPDTTM")) LoadByKey();
				return _readingImportRouteDetailBaseData.STOPDTTM;
			}
			set
			{
				if (CanAutoLoad("STOPDTTM")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.STOPDTTM != value)
				{
					_readingImportRouteDetailBaseData.SetDirty("STOPDTTM");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("STOPDTTM");
					_readingImportRouteDetailBaseData.STOPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("STOPDTTM");
					_readingImportRouteDetailBaseData.STOPDTTM = value;
				}

				if (bValueChanged) this.InternalOnPropertyChanged("STOPDTTM", _readingImportRouteDetailBaseData.STOPDTTM);
			}
		}
		#endregion

	#region UNHANDLEDEXCEPDESC
		/// <summary>
		/// Property - UnHandledExceptionDesc -  
		/// </summary>
		/// <value>A string value.</value> 
		/// <exception cref="Welririx.Core.ComponentException">Thrown when a property setter fails.</exception>
		/// <returns><see cref="System.String"/></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		 public virtual System.String UnHandledExceptionDesc
		{
			get
			{
				if (CanAutoLoad("UNHANDLEDEXCEPDESC")) LoadByKey();
				return _readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC;
			}
			set
			{
				if (CanAutoLoad("UNHANDLEDEXCEPDESC")) LoadByKey();
				
				bool bValueChanged = false;
				if (_readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC != value)
				{
					_readingImportRouteDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
				{
					_readingImportRouteDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
					_readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
				}
				else
				{
					_readingImportRouteDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
					_readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC = value;
				}

				if (bValueChanged) this.InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC);
			}
		}
		#endregion

		#region IComponent Members


		/// <summary>
		/// Read-Only Property - <see cref="Welririx.Core.Business.IComponent.SystemLicense"/>
		/// </summary>
		/// <value>A string value.</value>
		/// <returns><see cref="System.String"/></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		public override string SystemLicense { get { return "Water Meter Management"; } }


		/// <summary>
		/// Read-Only Property - <see cref="Welririx.Core.Business.IComponent.UnderlyingDataStore"/>
		/// </summary>
		/// <value>A reference to an object that implements <see cref="Welririx.Core.Business.IComponentData"/></value>
		/// <returns><see cref="Welririx.Core.Business.IComponentData"/></returns>
		/// <permission cref="System.Security.PermissionSet">Public Access</permission>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _readingImportRouteDetailBaseData; } }


		#endregion
		#endregion
		#region Methods
		#region Child and Parent, Sibling,FK, and Collection access Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result CRResult = Result.Success;
			 
			oResult = base.CheckAllRequired();

			if (ReadingImportActivity != null)
			{
				CRResult = ReadingImportActivity.CheckRequiredIDs();
			}
			if (ReadingImportActivity.IsNullRec || IsNull("READINGIMPORTACTIVITYKEY") || !CRResult.IsSuccess)
			{
				oResult = oResult.Add(CRResult);
				oResult = oResult.Add(new Result(8945001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired","ReadingImportActivity","ReadingImportRouteDetail")));
			}
			if (ReadingImportRoute != null)
			{
				CRResult = ReadingImportRoute.CheckRequiredIDs();
			}
			if (ReadingImportRoute.IsNullRec || IsNull("READINGIMPORTROUTEKEY") || !CRResult.IsSuccess)
			{
				oResult = oResult.Add(CRResult);
				oResult = oResult.Add(new Result(8945003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired","ReadingImportRoute","ReadingImportRouteDetail")));
			}

			
			return oResult;
		}


		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result KeyResult = Result.Success;
			#region ReadingExportRouteDetail
 			oResult = base.CheckChildrenInDatabase();
			if (ReadingExportRouteDetail != null)
			{
				KeyResult = ReadingExportRouteDetail.CheckInDatabase();
				if (!KeyResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(8945000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord","ReadingExportRouteDetail")));
					oResult = oResult.Add(KeyResult);
				}
			    else if (IsDirty("READINGEXPORTROUTEDTLKEY") && !ReadingExportRouteDetail.IsEffective && ReadingExportRouteDetail.IsLoaded)
			    {
			        oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ReadingExportRouteDetail")));
			    }
			    else
			    {
			        ReadingExportRouteDetail = this.ReadingExportRouteDetail;
			    }
			}
			#endregion
			#region ReadingImportActivity
			if (ReadingImportActivity != null)
			{
				KeyResult = ReadingImportActivity.CheckInDatabase();
				if (!KeyResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(8945002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord","ReadingImportActivity")));
					oResult = oResult.Add(KeyResult);
				}
			    else if (IsDirty("READINGIMPORTACTIVITYKEY") && !ReadingImportActivity.IsEffective && ReadingImportActivity.IsLoaded)
			    {
			        oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ReadingImportActivity")));
			    }
			    else
			    {
			        ReadingImportActivity = this.ReadingImportActivity;
			    }
			}
			#endregion
			#region ReadingImportRoute
			if (ReadingImportRoute != null)
			{
				KeyResult = ReadingImportRoute.CheckInDatabase();
				if (!KeyResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(8945004, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord","ReadingImportRoute")));
					oResult = oResult.Add(KeyResult);
				}
			    else if (IsDirty("READINGIMPORTROUTEKEY") && !ReadingImportRoute.IsEffective && ReadingImportRoute.IsLoaded)
			    {
			        oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ReadingImportRoute")));
			    }
			    else
			    {
			        ReadingImportRoute = this.ReadingImportRoute;
			    }
			}
			#endregion
			#region Route
			if (Route != null)
			{
				KeyResult = Route.CheckInDatabase();
				if (!KeyResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(8945005, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord","Route")));
					oResult = oResult.Add(KeyResult);
				}
			    else if (IsDirty("ROUTEKEY") && !Route.IsEffective && Route.IsLoaded)
			    {
			        oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Route")));
			    }
			    else
			    {
			        Route = this.Route;
			    }
			}
			#endregion
			return oResult;
		}
		
		#endregion


		#region Get/Set Methods

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "IMPORTFILENAME":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.IMPORTFILENAME;
							break;
				case "IMPORTEXCLFLAG":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.IMPORTEXCLFLAG;
							break;
				case "RERUNFLAG":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.RERUNFLAG;
							break;
				case "NOOFMETERS":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.NOOFMETERS;
							break;
				case "READINGEXPORTROUTEDTLKEY":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
							break;
				case "READINGIMPORTACTIVITYKEY":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY;
							break;
				case "READINGIMPORTROUTEDTLKEY":
							oValue = _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY;
							break;
				case "READINGIMPORTROUTEKEY":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY;
							break;
				case "ROUTEKEY":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.ROUTEKEY;
							break;
				case "STARTDTTM":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.STARTDTTM;
							break;
				case "STATUS":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.STATUS;
							break;
				case "STOPDTTM":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.STOPDTTM;
							break;
				case "UNHANDLEDEXCEPDESC":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC;
							break;
				case "ADDBY":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.ADDBY;
							break;
				case "ADDDTTM":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.ADDDTTM;
							break;
				case "MODBY":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.MODBY;
							break;
				case "MODDTTM":
							if (CanAutoLoad(name)) 
								LoadByKey();
							oValue = _readingImportRouteDetailBaseData.MODDTTM;
							break;
				default: 
							oValue = base.GetDataValue(name);
							break;
			}
			return oValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if(!oFKRelationships.ContainsKey("FK_READIMPRTDET_RDEXPRTDET1"))
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "FK_READIMPRTDET_RDEXPRTDET";
				oFK.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTEDETAIL";
				oFK.FromKey = "READINGEXPORTROUTEDTLKEY";
				oFK.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTEDETAIL";
				oFK.ToKey = "READINGEXPORTROUTEDTLKEY";
				oFK.CommonID = "ReadingImportRouteDetails";
				oFKRelationships.Add("FK_READIMPRTDET_RDEXPRTDET1", oFK);
			}
			if(!oFKRelationships.ContainsKey("FK_RDIMPRTDET_RDIMPACTKEY1"))
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "FK_RDIMPRTDET_RDIMPACTKEY";
				oFK.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTEDETAIL";
				oFK.FromKey = "READINGIMPORTACTIVITYKEY";
				oFK.ToProdFamAndTable = "MeterManagement.Water.READINGIMPORTACTIVITY";
				oFK.ToKey = "READINGIMPORTACTIVITYKEY";
				oFK.CommonID = "ReadingImportRouteDetails";
				oFKRelationships.Add("FK_RDIMPRTDET_RDIMPACTKEY1", oFK);
			}
			if(!oFKRelationships.ContainsKey("FK_RDIMPRTDET_RDIMPRTKEY1"))
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "FK_RDIMPRTDET_RDIMPRTKEY";
				oFK.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTEDETAIL";
				oFK.FromKey = "READINGIMPORTROUTEKEY";
				oFK.ToProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTE";
				oFK.ToKey = "READINGIMPORTROUTEKEY";
				oFK.CommonID = "ReadingImportRouteDetails";
				oFKRelationships.Add("FK_RDIMPRTDET_RDIMPRTKEY1", oFK);
			}
			if(!oFKRelationships.ContainsKey("FK_RDIMPRTDET_ROUTEKEY1"))
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "FK_RDIMPRTDET_ROUTEKEY";
				oFK.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTEDETAIL";
				oFK.FromKey = "ROUTEKEY";
				oFK.ToProdFamAndTable = "MeterManagement.Water.ROUTE";
				oFK.ToKey = "ROUTEKEY";
				oFK.CommonID = "ReadingImportRouteDetails";
				oFKRelationships.Add("FK_RDIMPRTDET_ROUTEKEY1", oFK);
			}
			return oResult;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						Welririx.Core.Data.SchemaColumn oColumn = null;
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "READINGIMPORTROUTEDETAIL";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "ReadingImportRouteDetail";
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.ReadingImportRouteDetail";
						oTable.TableType = Welririx.Core.Data.TableType.Primary;
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "IMPORTFILENAME";
						oColumn.CommonID = "ImportFileName";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 200;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("IMPORTFILENAME", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "IMPORTEXCLFLAG";
						oColumn.CommonID = "IsExcludedFromImport";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("IMPORTEXCLFLAG", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RERUNFLAG";
						oColumn.CommonID = "IsRerun";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("RERUNFLAG", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "NOOFMETERS";
						oColumn.CommonID = "NumberOfMeters";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("NOOFMETERS", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "READINGEXPORTROUTEDTLKEY";
						oColumn.CommonID = "ReadingExportRouteDetail";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "MeterManagement.Water.READINGEXPORTROUTEDETAIL";
						oColumn.FKeyAsCommonID = "MeterManagement.Water.ReadingExportRouteDetail";
						oColumn.FKeyColName = "READINGEXPORTROUTEDTLKEY";
						oTable.Columns.Add("READINGEXPORTROUTEDTLKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "READINGIMPORTACTIVITYKEY";
						oColumn.CommonID = "ReadingImportActivity";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "MeterManagement.Water.READINGIMPORTACTIVITY";
						oColumn.FKeyAsCommonID = "MeterManagement.Water.ReadingImportActivity";
						oColumn.FKeyColName = "READINGIMPORTACTIVITYKEY";
						oTable.Columns.Add("READINGIMPORTACTIVITYKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "READINGIMPORTROUTEKEY";
						oColumn.CommonID = "ReadingImportRoute";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "MeterManagement.Water.READINGIMPORTROUTE";
						oColumn.FKeyAsCommonID = "MeterManagement.Water.ReadingImportRoute";
						oColumn.FKeyColName = "READINGIMPORTROUTEKEY";
						oTable.Columns.Add("READINGIMPORTROUTEKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "READINGIMPORTROUTEDTLKEY";
						oColumn.CommonID = "ReadingImportRouteDetailKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_READINGIMPORTROUTEDETAIL";
						oTable.PrimaryKeyColl.Add("READINGIMPORTROUTEDTLKEY");
						oTable.Columns.Add("READINGIMPORTROUTEDTLKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ROUTEKEY";
						oColumn.CommonID = "Route";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "MeterManagement.Water.ROUTE";
						oColumn.FKeyAsCommonID = "MeterManagement.Water.Route";
						oColumn.FKeyColName = "ROUTEKEY";
						oTable.Columns.Add("ROUTEKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STATUS";
						oColumn.CommonID = "Status";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("STATUS", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STOPDTTM";
						oColumn.CommonID = "StopDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STOPDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "UNHANDLEDEXCEPDESC";
						oColumn.CommonID = "UnHandledExceptionDesc";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("UNHANDLEDEXCEPDESC", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReadingImportMeterDetails")==0)
				return "MeterManagement.Water.ReadingImportMeterDetail";
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = ReadingImportRouteDetailBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// Append the columns for the hierarchy of classes that this class inherits from.
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "IMPORTFILENAME":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.String)
							{
							if(((string)value)!=_readingImportRouteDetailBaseData.IMPORTFILENAME)
								{
									_readingImportRouteDetailBaseData.SetDirty("IMPORTFILENAME");
									_readingImportRouteDetailBaseData.IMPORTFILENAME = (string)value;
									this.InternalOnPropertyChanged("IMPORTFILENAME", _readingImportRouteDetailBaseData.IMPORTFILENAME);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("IMPORTFILENAME");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("IMPORTFILENAME");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
							}
						break;
				case "IMPORTEXCLFLAG":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.String)
							{
							if(((string)value)!=_readingImportRouteDetailBaseData.IMPORTEXCLFLAG)
								{
									_readingImportRouteDetailBaseData.SetDirty("IMPORTEXCLFLAG");
									_readingImportRouteDetailBaseData.IMPORTEXCLFLAG = (string)value;
									this.InternalOnPropertyChanged("IMPORTEXCLFLAG", _readingImportRouteDetailBaseData.IMPORTEXCLFLAG);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("IMPORTEXCLFLAG");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("IMPORTEXCLFLAG");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
							}
						break;
				case "RERUNFLAG":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.String)
							{
							if(((string)value)!=_readingImportRouteDetailBaseData.RERUNFLAG)
								{
									_readingImportRouteDetailBaseData.SetDirty("RERUNFLAG");
									_readingImportRouteDetailBaseData.RERUNFLAG = (string)value;
									this.InternalOnPropertyChanged("RERUNFLAG", _readingImportRouteDetailBaseData.RERUNFLAG);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("RERUNFLAG");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("RERUNFLAG");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
							}
						break;
				case "NOOFMETERS":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.NOOFMETERS)
								{
									_readingImportRouteDetailBaseData.SetDirty("NOOFMETERS");
									_readingImportRouteDetailBaseData.NOOFMETERS = (int)value;
									this.InternalOnPropertyChanged("NOOFMETERS", _readingImportRouteDetailBaseData.NOOFMETERS);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("NOOFMETERS");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("NOOFMETERS");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "READINGEXPORTROUTEDTLKEY":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY)
								{
									_readingImportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
									_readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = (int)value;
									this.InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "READINGIMPORTACTIVITYKEY":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY)
								{
									_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
									_readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY = (int)value;
									this.InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY", _readingImportRouteDetailBaseData.READINGIMPORTACTIVITYKEY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("READINGIMPORTACTIVITYKEY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "READINGIMPORTROUTEDTLKEY":
							if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY)
								{
									_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
		
									//Key has changed, so flag it for new load from database
									this.IsValid = false;
									this.IsLoaded = false;
									_readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY = (int)value;
									this.NotifyParent();
									this.InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEDTLKEY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEDTLKEY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "READINGIMPORTROUTEKEY":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY)
								{
									_readingImportRouteDetailBaseData.SetDirty("READINGIMPORTROUTEKEY");
									_readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY = (int)value;
									this.InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteDetailBaseData.READINGIMPORTROUTEKEY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("READINGIMPORTROUTEKEY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("READINGIMPORTROUTEKEY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "ROUTEKEY":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.ROUTEKEY)
								{
									_readingImportRouteDetailBaseData.SetDirty("ROUTEKEY");
									_readingImportRouteDetailBaseData.ROUTEKEY = (int)value;
									this.InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteDetailBaseData.ROUTEKEY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("ROUTEKEY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("ROUTEKEY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "STARTDTTM":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.DateTime)
							{
							if(((System.DateTime)value)!=_readingImportRouteDetailBaseData.STARTDTTM)
								{
									_readingImportRouteDetailBaseData.SetDirty("STARTDTTM");
									_readingImportRouteDetailBaseData.STARTDTTM = (System.DateTime)value;
									this.InternalOnPropertyChanged("STARTDTTM", _readingImportRouteDetailBaseData.STARTDTTM);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("STARTDTTM");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("STARTDTTM");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
							}
						break;
				case "STATUS":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is Welririx.MeterManagement.Water.ImportMeterStatus)
							{
								SetProperty("Status", value);
							}
							else if(value is System.Int32)
							{
							if(((int)value)!=_readingImportRouteDetailBaseData.STATUS)
								{
									_readingImportRouteDetailBaseData.SetDirty("STATUS");
									_readingImportRouteDetailBaseData.STATUS = (int)value;
									this.InternalOnPropertyChanged("STATUS", _readingImportRouteDetailBaseData.STATUS);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("STATUS");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("STATUS");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
							}
						break;
				case "STOPDTTM":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.DateTime)
							{
							if(((System.DateTime)value)!=_readingImportRouteDetailBaseData.STOPDTTM)
								{
									_readingImportRouteDetailBaseData.SetDirty("STOPDTTM");
									_readingImportRouteDetailBaseData.STOPDTTM = (System.DateTime)value;
									this.InternalOnPropertyChanged("STOPDTTM", _readingImportRouteDetailBaseData.STOPDTTM);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("STOPDTTM");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("STOPDTTM");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
							}
						break;
				case "UNHANDLEDEXCEPDESC":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.String)
							{
							if(((string)value)!=_readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC)
								{
									_readingImportRouteDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
									_readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC = (string)value;
									this.InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingImportRouteDetailBaseData.UNHANDLEDEXCEPDESC);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
							}
						break;
				case "ADDBY":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.String)
							{
							if(((string)value)!=_readingImportRouteDetailBaseData.ADDBY)
								{
									_readingImportRouteDetailBaseData.SetDirty("ADDBY");
									_readingImportRouteDetailBaseData.ADDBY = (string)value;
									this.InternalOnPropertyChanged("ADDBY", _readingImportRouteDetailBaseData.ADDBY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("ADDBY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("ADDBY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
							}
						break;
				case "ADDDTTM":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.DateTime)
							{
							if(((System.DateTime)value)!=_readingImportRouteDetailBaseData.ADDDTTM)
								{
									_readingImportRouteDetailBaseData.SetDirty("ADDDTTM");
									_readingImportRouteDetailBaseData.ADDDTTM = (System.DateTime)value;
									this.InternalOnPropertyChanged("ADDDTTM", _readingImportRouteDetailBaseData.ADDDTTM);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("ADDDTTM");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("ADDDTTM");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
							}
						break;
				case "MODBY":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.String)
							{
							if(((string)value)!=_readingImportRouteDetailBaseData.MODBY)
								{
									_readingImportRouteDetailBaseData.SetDirty("MODBY");
									_readingImportRouteDetailBaseData.MODBY = (string)value;
									this.InternalOnPropertyChanged("MODBY", _readingImportRouteDetailBaseData.MODBY);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("MODBY");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("MODBY");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
							}
						break;
				case "MODDTTM":
							if (CanAutoLoad(name)) LoadByKey();
							if(value is System.DateTime)
							{
							if(((System.DateTime)value)!=_readingImportRouteDetailBaseData.MODDTTM)
								{
									_readingImportRouteDetailBaseData.SetDirty("MODDTTM");
									_readingImportRouteDetailBaseData.MODDTTM = (System.DateTime)value;
									this.InternalOnPropertyChanged("MODDTTM", _readingImportRouteDetailBaseData.MODDTTM);
								}
								if (IsEmptyValue(value)) //Ternary statements break on NullDefaults/Nullables
								{
									_readingImportRouteDetailBaseData.SetNull("MODDTTM");
								}
								else
								{
									_readingImportRouteDetailBaseData.SetNotNull("MODDTTM");
								}
							}
							else
							{
								oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
							}
						break;
				default: 
						oResult = base.SetDataValue(name, value);
						break;

			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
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
		#endregion
		#endregion
		#region ComponentData class

		/// <summary>
		/// ReadingImportRouteDetailBaseData class represents the underlying data structure utilized by the ReadingImportRouteDetail component class.
		/// </summary>
		[GeneratedCodeAttribute("Example Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingImportRouteDetailBaseData : Welririx.Core.Business.ComponentData<ReadingImportRouteDetailBaseData>
		{
		#region Class data members

		#region Database/property mapped members
			public string IMPORTFILENAME;
			public string IMPORTEXCLFLAG;
			public string RERUNFLAG;
			public int NOOFMETERS;
			public int READINGEXPORTROUTEDTLKEY;
			public int READINGIMPORTACTIVITYKEY;
			public int READINGIMPORTROUTEDTLKEY;
			public int READINGIMPORTROUTEKEY;
			public int ROUTEKEY;
			public System.DateTime STARTDTTM;
			public int STATUS;
			public System.DateTime STOPDTTM;
			public string UNHANDLEDEXCEPDESC;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
		#endregion
		#endregion

			public ReadingImportRouteDetailBaseData()
				: base(17)
			{
			}

			/// <summary>
			/// Get the column ordinal for the given column.
			/// </summary>
			/// <param name="name">A column name</param>
			/// <returns>An integer indicating the column ordinal.</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "IMPORTFILENAME":
						iIndex = 3;
						break;
					case "IMPORTEXCLFLAG":
						iIndex = 2;
						break;
					case "RERUNFLAG":
						iIndex = 11;
						break;
					case "NOOFMETERS":
						iIndex = 6;
						break;
					case "READINGEXPORTROUTEDTLKEY":
						iIndex = 7;
						break;
					case "READINGIMPORTACTIVITYKEY":
						iIndex = 8;
						break;
					case "READINGIMPORTROUTEDTLKEY":
						iIndex = 9;
						break;
					case "READINGIMPORTROUTEKEY":
						iIndex = 10;
						break;
					case "ROUTEKEY":
						iIndex = 12;
						break;
					case "STARTDTTM":
						iIndex = 13;
						break;
					case "STATUS":
						iIndex = 14;
						break;
					case "STOPDTTM":
						iIndex = 15;
						break;
					case "UNHANDLEDEXCEPDESC":
						iIndex = 16;
						break;
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "MODBY":
						iIndex = 4;
						break;
					case "MODDTTM":
						iIndex = 5;
						break;
				}
				return iIndex;
			}

			protected override void Copy(ReadingImportRouteDetailBaseData from, ReadingImportRouteDetailBaseData to)
			{
				to.IMPORTFILENAME = from.IMPORTFILENAME;
				to.IMPORTEXCLFLAG = from.IMPORTEXCLFLAG;
				to.RERUNFLAG = from.RERUNFLAG;
				to.NOOFMETERS = from.NOOFMETERS;
				to.READINGEXPORTROUTEDTLKEY = from.READINGEXPORTROUTEDTLKEY;
				to.READINGIMPORTACTIVITYKEY = from.READINGIMPORTACTIVITYKEY;
				to.READINGIMPORTROUTEDTLKEY = from.READINGIMPORTROUTEDTLKEY;
				to.READINGIMPORTROUTEKEY = from.READINGIMPORTROUTEKEY;
				to.ROUTEKEY = from.ROUTEKEY;
				to.STARTDTTM = from.STARTDTTM;
				to.STATUS = from.STATUS;
				to.STOPDTTM = from.STOPDTTM;
				to.UNHANDLEDEXCEPDESC = from.UNHANDLEDEXCEPDESC;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion

	}
}
