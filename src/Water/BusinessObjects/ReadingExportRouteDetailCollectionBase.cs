using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportRouteDetail Collection

	/// <summary>
	///	Base interface for this specific collection.
	/// </summary>
	/// <remarks>
	///	You must use this interface if you wish to create a class that inherits (extends) this one.  This interface is an internal interface.
	/// </remarks>
	public interface IReadingExportRouteDetailCollectionBase : IPager, IComponentCollection, ICollectionInitialize
	{
		/// <summary>
		///	Property that maps to the Reading Export Activity column 'READINGEXPORTACTIVITYKEY'.
		/// </summary>
		int ReadingExportActivity
		{
			get;set;
		}

		/// <summary>
		///	Property that maps to the Reading Export Route column 'READINGEXPORTROUTEKEY'.
		/// </summary>
		int ReadingExportRoute
		{
			get;set;
		}

		/// <summary>
		///	Property that maps to the Reading Export Route Detail column 'READINGEXPORTROUTEDTLKEY'.
		/// </summary>
		int ReadingExportRouteDetailKey
		{
			get;set;
		}


	}


	/// <remarks>
	///	Internal class.  Do not use.
	/// </remarks>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingExportRouteDetailCollectionBase : ComponentCollection, IReadingExportRouteDetailCollectionBase
	{
		private ReadingExportRouteDetailBase.ReadingExportRouteDetailBaseData _readingExportRouteDetailBaseData = new ReadingExportRouteDetailBase.ReadingExportRouteDetailBaseData();

		/// <summary>
		/// Creates an instance of the ReadingExportRouteDetailCollection.
		/// </summary>
		public ReadingExportRouteDetailCollectionBase() : base()
		{
			m_sTableName = "READINGEXPORTROUTEDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY"));
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEKEY", "READINGEXPORTROUTEKEY", "READINGEXPORTROUTE"));

			this.SetDefaultValues();
		}

		/// <summary>
		///  Default deserialization constructor for the <see cref="ReadingExportRouteDetailCollectionBase"/> class.
		/// </summary>
		/// <param name="info">Serialization data.</param>
		/// <param name="context">Streaming Context.</param>
		/// <remarks>You should not use this method.</remarks>
		public ReadingExportRouteDetailCollectionBase(SerializationInfo info,StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGEXPORTROUTEDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY"));
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEKEY", "READINGEXPORTROUTEKEY", "READINGEXPORTROUTE"));

			this.SetDefaultValues();
		}

		/// <summary>
		///	Used internally by the component.  Do not use this.
		/// </summary>
		/// <remarks>
		///	Internal method.  Do not use.
		/// </remarks>
		protected override string ChildMoniker 
		{
			get 
			{ 
				return "Welririx.MeterManagement.Water.ReadingExportRouteDetail";
			}
		}


		/// <summary>
		///	Get or set the 'READINGEXPORTACTIVITYKEY' property.
		/// </summary>
		/// <remarks>
		///	This property maps back to a physical column on the 'READINGEXPORTROUTEDETAIL' table called 'READINGEXPORTACTIVITYKEY'.
		/// </remarks>
		public virtual int ReadingExportActivity
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTACTIVITYKEY"))
					LoadByKey();

                return _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTACTIVITYKEY"))
					LoadByKey();

				bool changed = false;

				if (_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("READINGEXPORTACTIVITYKEY");					
					_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
                    _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY);
			}
		}

		/// <summary>
		///	Get or set the 'READINGEXPORTROUTEKEY' property.
		/// </summary>
		/// <remarks>
		///	This property maps back to a physical column on the 'READINGEXPORTROUTEDETAIL' table called 'READINGEXPORTROUTEKEY'.
		/// </remarks>
		public virtual int ReadingExportRoute
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTROUTEKEY"))
					LoadByKey();

                return _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTROUTEKEY"))
					LoadByKey();

				bool changed = false;

				if (_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEKEY");					
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEKEY");
                    _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY);
			}
		}

		/// <summary>
		///	Get or set the 'READINGEXPORTROUTEDTLKEY' property.
		/// </summary>
		/// <remarks>
		///	This property maps back to a physical column on the 'READINGEXPORTROUTEDETAIL' table called 'READINGEXPORTROUTEDTLKEY'.
		/// </remarks>
		public virtual int ReadingExportRouteDetailKey
		{
			get
			{
				return _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
			}
			set
			{				
				bool changed = false;
				bool needNotify = false;

				if (_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
					needNotify = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");					
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
                    _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = value;
				}

				if (changed)
					NotifyParent();
				if (needNotify)
					InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
			}
		}

		/// <summary>
		///	Indicates the license for this collection.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}



		/// <summary>
		/// Returns the underlying data components..
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _readingExportRouteDetailBaseData; }
		}


		/// <summary>
		/// Returns a specific property value.  The property should be one of the public properties on this component.
		/// </summary>
		/// <param name="name">Name of the property (case insensitive).</param>
		public override object GetDataValue(string name)
		{
			object returnParameter = null;

			switch (name.ToUpper())
			{
				case "READINGEXPORTACTIVITYKEY": { if (CanAutoLoad(name)) LoadByKey(); returnParameter = _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY ; break; }
				case "READINGEXPORTROUTEKEY": { if (CanAutoLoad(name)) LoadByKey(); returnParameter = _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY ; break; }
				case "READINGEXPORTROUTEDTLKEY": { returnParameter = _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY ; break; }
				default: { returnParameter = base.GetDataValue(name); break; }
			}

			return returnParameter;
		}


		/// <summary>
		///	Returns the schema table for the 'READINGEXPORTROUTEDETAIL' table.
		/// </summary>
		/// <param name="oTable">The schema table (also has optional relation details).</param>
		/// <returns>Result object indicating success or failure.  A positive value indicates success.</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReadingExportRouteDetailBase.GetSchemaTable(out oTable);
		}


		/// <remarks>
		///	Do not use.  Internal method.
		/// </remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return ReadingExportRouteDetailBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Sets a specific property value.  The property should be one of the public properties on this component.
		/// </summary>
		/// <param name="name">Name of the property (case insensitive).</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>Result object indicating success or failure.  A positive value indicates success.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "READINGEXPORTACTIVITYKEY": 
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY)
						{
							_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
							_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = (int)value; 
							InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY);
						}

						if (IsEmptyValue(value))
						{
							_readingExportRouteDetailBaseData.SetNull("READINGEXPORTACTIVITYKEY");
						}
						else
						{
							_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "READINGEXPORTROUTEDTLKEY": 
				{
					if (value is int)
					{
						if ((int)value != _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY)
						{
							_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = (int)value; 
							NotifyParent();
							InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
						}

						if (IsEmptyValue(value))
						{
							_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
						}
						else
						{
							_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "READINGEXPORTROUTEKEY": 
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY)
						{
							_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEKEY");
							_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = (int)value; 
							InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY);
						}

						if (IsEmptyValue(value))
						{
							_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEKEY");
						}
						else
						{
							_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}

				default: { result = base.SetDataValue(name, value); break; }
			}

			return result;
		}


		/// <summary>
		/// Sets the default values for the properties that are nullable. 
		/// </summary>
		public override void SetDefaultValues()
		{
			_readingExportRouteDetailBaseData.ADDBY = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.FILENAME = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.ISEXPORTED = "N";
			_readingExportRouteDetailBaseData.ISIMPORTED = "N";
			_readingExportRouteDetailBaseData.MODBY = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.RERUNFLAG = "N";
			_readingExportRouteDetailBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.STATUS = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.USEREXCEPTIONKEY = 1;

			base.SetDefaultValues();
		}


	}
	#endregion
}
