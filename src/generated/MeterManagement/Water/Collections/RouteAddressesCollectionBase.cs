/*
 * Binds a route address collection to table RTADDR, with RTADDRKEY as key column and ROUTEKEY as
 * the link to the parent ROUTE table. One RouteAddressesBaseData record holds the column values.
 * The typed properties and the name-based GetDataValue and SetDataValue all read and write that
 * same record. For ADDRKEY, FIELDCODE and ROUTEKEY they first call LoadByKey when CanAutoLoad
 * allows it, then track dirty and null flags and raise InternalOnPropertyChanged on a change;
 * changing RTADDRKEY instead clears IsValid and IsLoaded and calls NotifyParent. Both constructors
 * run SetDefaultValues, which fills the record with NullDefault values before use.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;


namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Implements a collection of <see cref="RouteAddressesBase"/>.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RouteAddressesCollectionBase : LinkComponentCollection, IRouteAddressesCollectionBase
	{
		/// <summary>
		/// This is the single backing record for every column value. UnderlyingDataStore returns
		/// this same instance, and SetDefaultValues assigns its fields directly.
		/// </summary>
		private RouteAddressesBase.RouteAddressesBaseData _routeAddressesBaseData = new RouteAddressesBase.RouteAddressesBaseData();
		#region Construction
		/// <summary>
		/// Creates an instance the <see cref="RouteAddressesCollectionBase"/> class.
		/// </summary>
		public RouteAddressesCollectionBase()
		{
			// The table name is set first because the key column reference is built from it.
			m_sTableName = "RTADDR";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"RTADDRKEY"));

			// Define a ParentLinkages collection.

			ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));
			// Defaults are applied as the last step, after the table name, key column and parent
			// linkage are in place.
			SetDefaultValues();
		}

		/// <summary>
		/// Creates an instance of the <see cref="RouteAddressesCollectionBase"/> class from serialization.
		/// </summary>
		/// <remarks>
		/// This constructor is used for .NET Remoting client/server implementations.
		/// </remarks>
		/// <param name="info">The serialization info used to transport this object's state.</param>
		/// <param name="context">The serialization context used to transport this object's state.</param>
		public RouteAddressesCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Repeats the default constructor's setup after the base serialization constructor has
			// run.
			m_sTableName = "RTADDR";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"RTADDRKEY"));

			// Define a ParentLinkages collection.

			ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the object family moniker used to identify the current collection.
		/// </summary>
		protected override string ChildMoniker
		{
			// This is the same moniker that UpdateRouteIndexes in RouteAddressesCollection passes
			// to ServerApplication.NewComponent.
			get { return "Welririx.MeterManagement.Water.RouteAddresses"; } 
		}

		/// <summary>
		/// The ADDRKEY property.
		/// </summary>
		public virtual int
		 Address
		{
			// The getter may call LoadByKey first, so the value returned is the one present after
			// that load.
			get
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				return _routeAddressesBaseData.ADDRKEY;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				// Dirtiness is decided on the raw incoming value before any empty value is
				// normalised, and the change event fires only when that value differs from the
				// stored one.
				bool isDirtyValue = false;
				if (_routeAddressesBaseData.ADDRKEY != value)
				{
					_routeAddressesBaseData.SetDirty("ADDRKEY");
					isDirtyValue = true;
				}
				// A value that IsEmptyValue reports as empty is stored as NullDefault.IntDefault
				// and flagged null; any other value is stored as given and flagged not null.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_routeAddressesBaseData.SetNull("ADDRKEY");
					_routeAddressesBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_routeAddressesBaseData.SetNotNull("ADDRKEY");
					_routeAddressesBaseData.ADDRKEY = value;
				}
				if (isDirtyValue)
				{
					// The event carries the stored value, which is NullDefault.IntDefault when the
					// input was empty.
					InternalOnPropertyChanged("ADDRKEY",_routeAddressesBaseData.ADDRKEY);
				}
			}
		}

		/// <summary>
		/// The FIELDCODE property.
		/// </summary>
		public virtual string
		 FieldCode
		{
			get
			{
				if (CanAutoLoad("FIELDCODE"))
				{
					LoadByKey();
				}
				return _routeAddressesBaseData.FIELDCODE;
			}
			set
			{
				if (CanAutoLoad("FIELDCODE"))
				{
					LoadByKey();
				}
				bool isDirtyValue = false;
				if (_routeAddressesBaseData.FIELDCODE != value)
				{
					_routeAddressesBaseData.SetDirty("FIELDCODE");
					isDirtyValue = true;
				}
				// Empty strings follow the same rule, with NullDefault.StringDefault as the stored
				// value.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_routeAddressesBaseData.SetNull("FIELDCODE");
					_routeAddressesBaseData.FIELDCODE = NullDefault.StringDefault;
				}
				else
				{
					_routeAddressesBaseData.SetNotNull("FIELDCODE");
					_routeAddressesBaseData.FIELDCODE = value;
				}
				if (isDirtyValue)
				{
					InternalOnPropertyChanged("FIELDCODE",_routeAddressesBaseData.FIELDCODE);
				}
			}
		}

		/// <summary>
		/// The ROUTEKEY property.
		/// </summary>
		public virtual int
		 Route
		{
			// Route holds the ROUTEKEY number; RouteAddressesCollection formats it directly into
			// its SQL statements.
			get
			{
				if (CanAutoLoad("ROUTEKEY"))
				{
					LoadByKey();
				}
				return _routeAddressesBaseData.ROUTEKEY;
			}
			set
			{
				if (CanAutoLoad("ROUTEKEY"))
				{
					LoadByKey();
				}
				bool isDirtyValue = false;
				if (_routeAddressesBaseData.ROUTEKEY != value)
				{
					_routeAddressesBaseData.SetDirty("ROUTEKEY");
					isDirtyValue = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_routeAddressesBaseData.SetNull("ROUTEKEY");
					_routeAddressesBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_routeAddressesBaseData.SetNotNull("ROUTEKEY");
					_routeAddressesBaseData.ROUTEKEY = value;
				}
				if (isDirtyValue)
				{
					InternalOnPropertyChanged("ROUTEKEY",_routeAddressesBaseData.ROUTEKEY);
				}
			}
		}

		/// <summary>
		/// The RTADDRKEY property.
		/// </summary>
		public virtual int
		 RouteAddressesKey
		{
			// Unlike the other columns, the key property never calls LoadByKey, neither on read
			// nor on write.
			get
			{
				return _routeAddressesBaseData.RTADDRKEY;
			}
			set
			{
				bool isDirtyValue = false;
				bool isDirty = false;
				if (_routeAddressesBaseData.RTADDRKEY != value)
				{
					_routeAddressesBaseData.SetDirty("RTADDRKEY");
					isDirty = true;
					// A new key clears IsValid and IsLoaded along with marking the column dirty.
					IsValid = false;
					IsLoaded = false;
					isDirtyValue = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_routeAddressesBaseData.SetNull("RTADDRKEY");
					_routeAddressesBaseData.RTADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_routeAddressesBaseData.SetNotNull("RTADDRKEY");
					_routeAddressesBaseData.RTADDRKEY = value;
				}
				if (isDirtyValue)
				{
					// The parent is notified before the change event is raised.
					NotifyParent();
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("RTADDRKEY",_routeAddressesBaseData.RTADDRKEY);
				}
			}
		}

		/// <summary>
		/// Gets the system license key value.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Water Meter Management"; } 
		}

		/// <summary>
		/// Gets the internal data store used to store this object's state.
		/// </summary>
		[ClientVisibility(ClientVisibilityAttribute.VisibilityLevel.Obfuscate)] 
		public override IComponentData UnderlyingDataStore
		{
			get { return  _routeAddressesBaseData; } 
		}
		#endregion

		#region Methods
		/// <summary>
		/// Gets a property value from the internal data source using a string key value.
		/// </summary>
		/// <param name="name">String name of property to retrieve.</param>
		/// <returns>Value of property.</returns>
		public override object GetDataValue(string name)
		{
			object propertyValue = null;

			// Names are upper-cased, so "addrkey" and "ADDRKEY" reach the same case. Names not
			// listed here are passed to the base class.
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					propertyValue = _routeAddressesBaseData.ADDRKEY;
					break;
				case "FIELDCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					propertyValue = _routeAddressesBaseData.FIELDCODE;
					break;
				case "ROUTEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					propertyValue = _routeAddressesBaseData.ROUTEKEY;
					break;
				// RTADDRKEY is returned without auto-load, as in its property.
				case "RTADDRKEY":
					propertyValue = _routeAddressesBaseData.RTADDRKEY;
					break;
				default:
					propertyValue = base.GetDataValue(name);
					break;
			}
			return propertyValue;
		}

		/// <summary>
		/// Gets the <see cref="SchemaTable"/> object associated with this <see cref="IComponentCollection">collection's</see> ObjectName.
		/// </summary>
		/// <param name="oTable">The reference to the <see cref="SchemaTable"/>.</param>
		/// <returns>A result.</returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			// Both schema methods return whatever RouteAddressesBase.GetSchemaTable reports, so
			// the collection uses the same schema as a single route address.
			return RouteAddressesBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the <see cref="SchemaTable"/> object associated with this collection's ObjectName.
		/// </summary>
		/// <param name="oTable">Reference to receive the SchemaTable.</param>
		/// <returns>A result.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RouteAddressesBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a property value in the internal data source using a string key value.
		/// </summary>
		/// <param name="name">String name of property to set.</param>
		/// <param name="value">Object value of property.</param>
		/// <returns>A Result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			// Unlike the property setters, this path type-checks the boxed value and stores an
			// empty value as given instead of replacing it with a NullDefault value. For an empty
			// value, only the null flag changes.
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The value must be exactly a boxed Int32. Passing 5L, a long, yields error
					// 28011 with a localized message and leaves ADDRKEY unchanged.
					if (value is System.Int32)
					{
						if ((int) value != _routeAddressesBaseData.ADDRKEY)
						{
							_routeAddressesBaseData.SetDirty("ADDRKEY");
							_routeAddressesBaseData.ADDRKEY = (int) value;
							InternalOnPropertyChanged("ADDRKEY",_routeAddressesBaseData.ADDRKEY);
						}
						// The null flag is updated even when the value did not change.
						if (Component.IsEmptyValue(value))
						{
							_routeAddressesBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_routeAddressesBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						result += new Result(28011, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)), ResultSeverity.Error);
					}
					break;
				case "FIELDCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Only a boxed string is accepted; anything else, null included, yields error
					// 28011 and leaves FIELDCODE unchanged.
					if (value is System.String)
					{
						if ((string) value != _routeAddressesBaseData.FIELDCODE)
						{
							_routeAddressesBaseData.SetDirty("FIELDCODE");
							_routeAddressesBaseData.FIELDCODE = (string) value;
							InternalOnPropertyChanged("FIELDCODE",_routeAddressesBaseData.FIELDCODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_routeAddressesBaseData.SetNull("FIELDCODE");
						}
						else
						{
							_routeAddressesBaseData.SetNotNull("FIELDCODE");
						}
					}
					else
					{
						result += new Result(28011, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)), ResultSeverity.Error);
					}
					break;
				case "ROUTEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _routeAddressesBaseData.ROUTEKEY)
						{
							_routeAddressesBaseData.SetDirty("ROUTEKEY");
							_routeAddressesBaseData.ROUTEKEY = (int) value;
							InternalOnPropertyChanged("ROUTEKEY",_routeAddressesBaseData.ROUTEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_routeAddressesBaseData.SetNull("ROUTEKEY");
						}
						else
						{
							_routeAddressesBaseData.SetNotNull("ROUTEKEY");
						}
					}
					else
					{
						result += new Result(28011, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)), ResultSeverity.Error);
					}
					break;
				case "RTADDRKEY":
					if (value is System.Int32)
					{
						if ((int) value != _routeAddressesBaseData.RTADDRKEY)
						{
							// For the key, the steps run in this order: mark dirty, clear IsValid
							// and IsLoaded, store the value, call NotifyParent, then raise the
							// change event.
							_routeAddressesBaseData.SetDirty("RTADDRKEY");
							IsValid = false;
							IsLoaded = false;
							_routeAddressesBaseData.RTADDRKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("RTADDRKEY",_routeAddressesBaseData.RTADDRKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_routeAddressesBaseData.SetNull("RTADDRKEY");
						}
						else
						{
							_routeAddressesBaseData.SetNotNull("RTADDRKEY");
						}
					}
					else
					{
						result += new Result(28011, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)), ResultSeverity.Error);
					}
					break;
				default:
					// Any name not handled here is passed to the base, and its result is merged
					// into the returned one.
					result += base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the data store's default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every column is set to its NullDefault value except MANUALREVIEWFLAG, which starts
			// as "N". Columns with no property here, such as SEQNO, INDEXNO and POSITION, are
			// reset too.
			_routeAddressesBaseData.ADDBY = NullDefault.StringDefault;
			_routeAddressesBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_routeAddressesBaseData.ADDRKEY = NullDefault.IntDefault;
			_routeAddressesBaseData.COMMENTS = NullDefault.StringDefault;
			_routeAddressesBaseData.FIELDCODE = NullDefault.StringDefault;
			_routeAddressesBaseData.INDEXNO = NullDefault.IntDefault;
			_routeAddressesBaseData.MANUALREVIEWFLAG = "N";
			_routeAddressesBaseData.MODBY = NullDefault.StringDefault;
			_routeAddressesBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_routeAddressesBaseData.POSITION = NullDefault.IntDefault;
			_routeAddressesBaseData.REREADSRVREQNO = NullDefault.IntDefault;
			_routeAddressesBaseData.ROUTEKEY = NullDefault.IntDefault;
			_routeAddressesBaseData.RTADDRKEY = NullDefault.IntDefault;
			_routeAddressesBaseData.SEQNO = NullDefault.IntDefault;
			// The base defaults are applied after this record's own values are set.
			base.SetDefaultValues();
		}
		#endregion
	}
}
