using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.MeterManagement.Water;
using System.CodeDom.Compiler;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// WaterMeterReadingBatchCollectionManagedBase defines the base class that provides business logic for the WaterMeterReadingBatchCollection type.  
    /// <para>This type supports the framework and is not intended to be used directly from your code.</para>
    /// </summary>
    [GeneratedCode("Sample Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
    public class WaterMeterReadingBatchCollectionBase : ComponentCollection, IWaterMeterReadingBatchCollectionBase
    {
        /// <summary>
        /// Initializes a new instance of the WaterMeterReadingBatchCollection class with default values.
        /// </summary>
        public WaterMeterReadingBatchCollectionBase()
        {
            m_sTableName = "WaterMeterReadingBatch";
            KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERREADINGBATCHKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "COMPAREOPTIONS"));
            IDColumns.Add(new DBRef(m_sTableName, "CYCLE"));
            IDColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
            SetDefaultValues();
        }
        /// <summary>
        /// This constructor supports the .NET deserialization infrastructure.
        /// </summary>
        public WaterMeterReadingBatchCollectionBase(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
            m_sTableName = "WaterMeterReadingBatch";
            KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERREADINGBATCHKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "COMPAREOPTIONS"));
            IDColumns.Add(new DBRef(m_sTableName, "CYCLE"));
            IDColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
            SetDefaultValues();
        }

        private WaterMeterReadingBatchBase.WaterMeterReadingBatchBaseData _waterMeterReadingBatchBaseData = new WaterMeterReadingBatchBase.WaterMeterReadingBatchBaseData();
        #region Custom Properties
        /// <summary>
        /// The type name of the contained component.
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.MeterManagement.Water.WaterMeterReadingBatch"; } }

        /// <summary>
        /// Gets or sets the WaterMeterReadingBatchKey value.
        /// </summary> 
        public virtual  Int32 WaterMeterReadingBatchKey
        {
            get 
			{ 
				return _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY; 
			}
            set 
			{ 
			    bool notifyParent = false;
                bool internalUpdate = false;
                if (_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY != value)
			    {
					_waterMeterReadingBatchBaseData.SetDirty("WATERMETERREADINGBATCHKEY");
                    internalUpdate = true;
					IsValid = false;
                    IsLoaded = false; 
                    notifyParent = true;
			    }

			    if (Welririx.Core.Business.Component.IsEmptyValue(value))
			    {
			        _waterMeterReadingBatchBaseData.SetNull("WATERMETERREADINGBATCHKEY");
				    _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
			    }
			    else
			    {
			        _waterMeterReadingBatchBaseData.SetNotNull("WATERMETERREADINGBATCHKEY");
				    _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = value;
			    }
                if (notifyParent) { NotifyParent(); }
                if (internalUpdate) { InternalOnPropertyChanged("WATERMETERREADINGBATCHKEY", _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY); }
		    }
	    }
        public override string SystemLicense
        {
            get { return "Water Meter Management" ; }
        }
        #endregion

		#region Overridden Methods
        /// <summary>
        /// Provides access to the underlying data interface used to communicate with the underlying data store.
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _waterMeterReadingBatchBaseData;
            }
        }

        /// <summary>
        /// Gets the value of a data element in a database-independent fashion. 
        /// </summary>
        /// <param name="name">The name of the data element whose value is sought.</param>
        /// <returns>The value of the specified data element.</returns>
        public override object GetDataValue(string name)
        {
			object val = null;
            switch (name.ToUpper())
            {
				case "WATERMETERREADINGBATCHKEY":
					val = _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY;
                    break;
                default:
                    val = base.GetDataValue(name);
                    break;
            }
			return val;
        }

        /// <summary>
        /// Retrieves the schema (<see cref="Welririx.Core.Data.SchemaTable"/>) that defines the object.
        /// </summary>
        /// <param name="oTable">On successful execution, contains a valid <see cref="Welririx.Core.Data.SchemaTable"/> instance.</param>
        /// <returns>The result of the operation.</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return WaterMeterReadingBatchBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Retrieves the schema (<see cref="Welririx.Core.Data.SchemaTable"/>) that defines the object.
        /// </summary>
        /// <param name="oTable">On successful execution, contains a valid <see cref="Welririx.Core.Data.SchemaTable"/> instance.</param>
        /// <returns>The result of the operation.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return WaterMeterReadingBatchBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of a data element in a database-independent fashion. 
        /// </summary>
        /// <param name="name">The name of the data element whose value is being set.</param>
        /// <param name="value">The new value of the data element.</param>
        /// <returns>The result of the operation.</returns>
        /// <remarks>
        /// Use this method to set field data in derived classes and in situations where the name of the data element is determined at run time. 
        /// For example, when propagating data from a form to a component. In all other cases, use the properties. 
        /// </remarks>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
				case "WATERMETERREADINGBATCHKEY":
                    if (value is Int32)
				    {
						// If the existing value is different to the new value, set the concurrency flag. 
						if ((Int32)value != _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY)
						{
							_waterMeterReadingBatchBaseData.SetDirty("WATERMETERREADINGBATCHKEY");
							IsValid = false;
                            IsLoaded = false; 
							_waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = (Int32)value;
                            NotifyParent(); 
                            InternalOnPropertyChanged("WATERMETERREADINGBATCHKEY", _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY);
						}
						// Now set the actual value and nullity flag as required. 
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))
					    {
						    _waterMeterReadingBatchBaseData.SetNull("WATERMETERREADINGBATCHKEY");
					    }
					    else
				        {
						    _waterMeterReadingBatchBaseData.SetNotNull("WATERMETERREADINGBATCHKEY");
                        }
				    }
				    else
				    {
					    result = new Result( StringToID("1105_9437_8777"), ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
				    }
                    break; 
                default:
					result = base.SetDataValue(name, value);
					break;
			}

            return result;
        }

        /// <summary>
        /// Sets the object's data members to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _waterMeterReadingBatchBaseData.ADDBY = NullDefault.StringDefault;
            _waterMeterReadingBatchBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _waterMeterReadingBatchBaseData.BATCHDATE = NullDefault.DateTimeDefault;
            _waterMeterReadingBatchBaseData.COMPAREOPTIONS = NullDefault.IntDefault;
            _waterMeterReadingBatchBaseData.CYCLE = NullDefault.StringDefault;
            _waterMeterReadingBatchBaseData.EXCLUDEMETERS = @"N";
            _waterMeterReadingBatchBaseData.MODBY = NullDefault.StringDefault;
            _waterMeterReadingBatchBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _waterMeterReadingBatchBaseData.ROUTEKEY = NullDefault.IntDefault;
            _waterMeterReadingBatchBaseData.WATERMETERREADINGBATCHKEY = NullDefault.IntDefault;
            
            base.SetDefaultValues();
        }
		#endregion
	}
}
