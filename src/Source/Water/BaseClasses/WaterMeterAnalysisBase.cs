using Welririx.Core.Data;
using Welririx.Core.Business;
using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using System.Xml.Serialization;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// Base class that repesents the raw business component object WaterMeterAnalysis.
    /// This class is intended to be subclassed by the fully fledged component WaterMeterAnalysis.
    /// It should not be instantiated directly from an external client.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract partial class WaterMeterAnalysisBase : Component, IWaterMeterAnalysisBase
    {
        #region Constructors
        /// <summary>
        /// This is the public default constructor which must specify the table name 
        /// and primary key columns and then call SetDefaultValues. Without the 
        /// primary key definition the component would not be able to load internally.
        /// Without a table or table view name no database queries can be performed.
        /// </summary>
        public WaterMeterAnalysisBase()
        {
            m_sTableName = "WaterMeterAnalysis";
            KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERANALYSISKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// This constructor is used when deserializing or cloning components. The SerializationInfo
        /// and StreamingContext are passed on to the base component.
        /// </summary>
        public WaterMeterAnalysisBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
            m_sTableName = "WaterMeterAnalysis";
            KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERANALYSISKEY"));
            SetDefaultValues();
        }
        #endregion

        #region Fields and Structs
        /// <summary>
        /// Raw Component Data Fields - These fields directly represent their counterparts in the database.
        /// </summary>
        private WaterMeterAnalysisBaseData _waterMeterAnalysisBaseData = new WaterMeterAnalysisBaseData();
    
        /// <summary>
        /// StaticData contains data in every instance of this component and its subclasses
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        #endregion

        #region Public Instance Properties
        /// <summary>
        /// Gets or sets the Address field.
        /// </summary>
        public virtual string Address
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("ADDRESS"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.ADDRESS;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("ADDRESS"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.ADDRESS != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("ADDRESS");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("ADDRESS");
                    _waterMeterAnalysisBaseData.ADDRESS = NullDefault.StringDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("ADDRESS");
                    _waterMeterAnalysisBaseData.ADDRESS = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("ADDRESS", _waterMeterAnalysisBaseData.ADDRESS);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AddressKey field.
        /// </summary>
        public virtual int AddressKey
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("ADDRESSKEY"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.ADDRESSKEY;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("ADDRESSKEY"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.ADDRESSKEY != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("ADDRESSKEY");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("ADDRESSKEY");
                    _waterMeterAnalysisBaseData.ADDRESSKEY = NullDefault.IntDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("ADDRESSKEY");
                    _waterMeterAnalysisBaseData.ADDRESSKEY = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("ADDRESSKEY", _waterMeterAnalysisBaseData.ADDRESSKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ADDRESSKEY1 field.
        /// </summary>
        public virtual int ADDRESSKEY1
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("ADDRESSKEY1"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.ADDRESSKEY1;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("ADDRESSKEY1"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.ADDRESSKEY1 != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("ADDRESSKEY1");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("ADDRESSKEY1");
                    _waterMeterAnalysisBaseData.ADDRESSKEY1 = NullDefault.IntDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("ADDRESSKEY1");
                    _waterMeterAnalysisBaseData.ADDRESSKEY1 = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("ADDRESSKEY1", _waterMeterAnalysisBaseData.ADDRESSKEY1);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Approve field.
        /// </summary>
        public virtual string Approve
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("APPROVE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.APPROVE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("APPROVE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.APPROVE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("APPROVE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("APPROVE");
                    _waterMeterAnalysisBaseData.APPROVE = NullDefault.StringDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("APPROVE");
                    _waterMeterAnalysisBaseData.APPROVE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("APPROVE", _waterMeterAnalysisBaseData.APPROVE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AuditFlag field.
        /// </summary>
        public virtual string AuditFlag
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("AUDITFLAG"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.AUDITFLAG;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("AUDITFLAG"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.AUDITFLAG != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("AUDITFLAG");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("AUDITFLAG");
                    _waterMeterAnalysisBaseData.AUDITFLAG = NullDefault.StringDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("AUDITFLAG");
                    _waterMeterAnalysisBaseData.AUDITFLAG = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("AUDITFLAG", _waterMeterAnalysisBaseData.AUDITFLAG);
                }
            }
        }

        /// <summary>
        /// Gets or sets the reading batch referenced by the BatchKey field.
        /// </summary>
        public virtual IWaterMeterReadingBatch BatchKey
        {
            get
            {
                // if autoload option is set then load the component by key
                if (CanAutoLoad("BATCHKEY"))
                {
                    LoadByKey();
                }
                
                // get the child component
                IComponent tmpWaterMeterReadingBatch = null;

                // an empty batch key falls back to the default batch
                if (_waterMeterAnalysisBaseData.BATCHKEY == NullDefault.IntDefault)
                {
                    _waterMeterAnalysisBaseData.BATCHKEY = 1;
                    _waterMeterAnalysisBaseData.SetNotNull("BATCHKEY");
                }

                Result result = GetChild("Welririx.MeterManagement.Water.WaterMeterReadingBatch", "BatchKey", ref tmpWaterMeterReadingBatch, true);
                
                // if child is not found set the child's key from the member data
                if (result[0].Code == 30)
                {
                    ((IWaterMeterReadingBatchBase)(IWaterMeterReadingBatch)tmpWaterMeterReadingBatch).WaterMeterReadingBatchKey = _waterMeterAnalysisBaseData.BATCHKEY;
                }
                else if (tmpWaterMeterReadingBatch != null) // otherwise it must be found
                {
                    // set the member data to the foreign key found on the child object
                    _waterMeterAnalysisBaseData.BATCHKEY = ((IWaterMeterReadingBatchBase)(IWaterMeterReadingBatch)tmpWaterMeterReadingBatch).WaterMeterReadingBatchKey;
                    
                    // let any observers know that the data has been change via the parent
                    InternalOnPropertyChanged("BATCHKEY", _waterMeterAnalysisBaseData.BATCHKEY);
                }
                
                return (IWaterMeterReadingBatch)tmpWaterMeterReadingBatch;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("BATCHKEY"))
                {
                    LoadByKey();
                }
                
                // initialise to false
                bool modified = false;
                
                // we know its modified if we are setting it directly or if we set the  key via the object
                if ((value == null && _waterMeterAnalysisBaseData.BATCHKEY != NullDefault.IntDefault)
                || (value != null && _waterMeterAnalysisBaseData.BATCHKEY != ((IWaterMeterReadingBatchBase)value).WaterMeterReadingBatchKey))
                {
                    _waterMeterAnalysisBaseData.SetDirty("BATCHKEY");

                    modified = true;
                }
            
            
                // the child is only set when the value carries a key, otherwise the default batch is used
                if (value == null || ((IWaterMeterReadingBatchBase)value).WaterMeterReadingBatchKey == 0)
                {
                    RemoveChild("Welririx.MeterManagement.Water.WaterMeterReadingBatch", "BatchKey");
                    _waterMeterAnalysisBaseData.BATCHKEY = 1;
                }
                else
                {
                    SetChild("Welririx.MeterManagement.Water.WaterMeterReadingBatch", "BatchKey", (IComponent)value);
                    _waterMeterAnalysisBaseData.BATCHKEY = ((IWaterMeterReadingBatchBase)value).WaterMeterReadingBatchKey;
                }
                
                _waterMeterAnalysisBaseData.SetNotNull("BATCHKEY");
                
                // otherwise the value has not changed so do not do anything                
                if (modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("BATCHKEY", _waterMeterAnalysisBaseData.BATCHKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ColorAssignmentNeeded field.
        /// </summary>
        public virtual bool ColorAssignmentNeeded
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COLORASSIGNMENTNEEDED"))
                {
                    LoadByKey();
                }
                
                if (_waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
           }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COLORASSIGNMENTNEEDED"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED != (value ? "Y" : "N"))
                {
                    _waterMeterAnalysisBaseData.SetDirty("COLORASSIGNMENTNEEDED");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COLORASSIGNMENTNEEDED");
                    _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED = "N";
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COLORASSIGNMENTNEEDED");
                        _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED = value ? "Y" : "N";
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COLORASSIGNMENTNEEDED", _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareBillable field.
        /// </summary>
        public virtual double CompareBillable
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREBILLABLE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREBILLABLE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREBILLABLE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREBILLABLE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREBILLABLE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREBILLABLE");
                    _waterMeterAnalysisBaseData.COMPAREBILLABLE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREBILLABLE");
                    _waterMeterAnalysisBaseData.COMPAREBILLABLE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREBILLABLE", _waterMeterAnalysisBaseData.COMPAREBILLABLE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareEstimatedFlag field.
        /// </summary>
        public virtual string CompareEstimatedFlag
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREESTIMATEDFLAG"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREESTIMATEDFLAG"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREESTIMATEDFLAG");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREESTIMATEDFLAG");
                    _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG = NullDefault.StringDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREESTIMATEDFLAG");
                    _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREESTIMATEDFLAG", _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareHighBillable field.
        /// </summary>
        public virtual double CompareHighBillable
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREHIGHBILLABLE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREHIGHBILLABLE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREHIGHBILLABLE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREHIGHBILLABLE");
                    _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREHIGHBILLABLE");
                    _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREHIGHBILLABLE", _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareHighReading field.
        /// </summary>
        public virtual double CompareHighReading
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREHIGHREADING"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREHIGHREADING;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREHIGHREADING"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREHIGHREADING != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREHIGHREADING");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREHIGHREADING");
                    _waterMeterAnalysisBaseData.COMPAREHIGHREADING = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREHIGHREADING");
                    _waterMeterAnalysisBaseData.COMPAREHIGHREADING = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREHIGHREADING", _waterMeterAnalysisBaseData.COMPAREHIGHREADING);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareHighUsage field.
        /// </summary>
        public virtual double CompareHighUsage
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREHIGHUSAGE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREHIGHUSAGE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREHIGHUSAGE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREHIGHUSAGE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREHIGHUSAGE");
                    _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREHIGHUSAGE");
                    _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREHIGHUSAGE", _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareOption field.
        /// </summary>
        public virtual short CompareOption
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREOPTION"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREOPTION;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREOPTION"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREOPTION != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREOPTION");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREOPTION");
                    _waterMeterAnalysisBaseData.COMPAREOPTION = NullDefault.ShortDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREOPTION");
                    _waterMeterAnalysisBaseData.COMPAREOPTION = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREOPTION", _waterMeterAnalysisBaseData.COMPAREOPTION);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareReading field.
        /// </summary>
        public virtual double CompareReading
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREREADING"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREREADING;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREREADING"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREREADING != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREREADING");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREREADING");
                    _waterMeterAnalysisBaseData.COMPAREREADING = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREREADING");
                    _waterMeterAnalysisBaseData.COMPAREREADING = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREREADING", _waterMeterAnalysisBaseData.COMPAREREADING);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareReadingDate field.
        /// </summary>
        public virtual DateTime CompareReadingDate
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREREADINGDATE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREREADINGDATE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREREADINGDATE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREREADINGDATE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREREADINGDATE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREREADINGDATE");
                    _waterMeterAnalysisBaseData.COMPAREREADINGDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREREADINGDATE");
                    _waterMeterAnalysisBaseData.COMPAREREADINGDATE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREREADINGDATE", _waterMeterAnalysisBaseData.COMPAREREADINGDATE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareReadingKey field.
        /// </summary>
        public virtual int CompareReadingKey
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREREADINGKEY"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREREADINGKEY;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREREADINGKEY"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREREADINGKEY != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREREADINGKEY");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREREADINGKEY");
                    _waterMeterAnalysisBaseData.COMPAREREADINGKEY = NullDefault.IntDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREREADINGKEY");
                    _waterMeterAnalysisBaseData.COMPAREREADINGKEY = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREREADINGKEY", _waterMeterAnalysisBaseData.COMPAREREADINGKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareTotalBillableUsage field.
        /// </summary>
        public virtual double CompareTotalBillableUsage
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPARETOTALBILLABLEUSAGE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPARETOTALBILLABLEUSAGE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPARETOTALBILLABLEUSAGE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPARETOTALBILLABLEUSAGE");
                    _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPARETOTALBILLABLEUSAGE");
                    _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPARETOTALBILLABLEUSAGE", _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareTotalUsage field.
        /// </summary>
        public virtual double CompareTotalUsage
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPARETOTALUSAGE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPARETOTALUSAGE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPARETOTALUSAGE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPARETOTALUSAGE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPARETOTALUSAGE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPARETOTALUSAGE");
                    _waterMeterAnalysisBaseData.COMPARETOTALUSAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPARETOTALUSAGE");
                    _waterMeterAnalysisBaseData.COMPARETOTALUSAGE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPARETOTALUSAGE", _waterMeterAnalysisBaseData.COMPARETOTALUSAGE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareUsage field.
        /// </summary>
        public virtual double CompareUsage
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREUSAGE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREUSAGE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREUSAGE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREUSAGE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREUSAGE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREUSAGE");
                    _waterMeterAnalysisBaseData.COMPAREUSAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREUSAGE");
                    _waterMeterAnalysisBaseData.COMPAREUSAGE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREUSAGE", _waterMeterAnalysisBaseData.COMPAREUSAGE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompareUsageReadingKeys field.
        /// </summary>
        public virtual string CompareUsageReadingKeys
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("COMPAREUSAGEREADINGKEYS"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("COMPAREUSAGEREADINGKEYS"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("COMPAREUSAGEREADINGKEYS");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("COMPAREUSAGEREADINGKEYS");
                    _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS = NullDefault.StringDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("COMPAREUSAGEREADINGKEYS");
                    _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("COMPAREUSAGEREADINGKEYS", _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CurrentBillable field.
        /// </summary>
        public virtual double CurrentBillable
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("CURRENTBILLABLE"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.CURRENTBILLABLE;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("CURRENTBILLABLE"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.CURRENTBILLABLE != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("CURRENTBILLABLE");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("CURRENTBILLABLE");
                    _waterMeterAnalysisBaseData.CURRENTBILLABLE = NullDefault.DoubleDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("CURRENTBILLABLE");
                    _waterMeterAnalysisBaseData.CURRENTBILLABLE = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("CURRENTBILLABLE", _waterMeterAnalysisBaseData.CURRENTBILLABLE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CurrentCompKey field.
        /// </summary>
        public virtual int CurrentCompKey
        {
            get
            {
                // if autoload option is set then try and get data
                if (CanAutoLoad("CURRENTCOMPKEY"))
                {
                    LoadByKey();
                }
                
                return _waterMeterAnalysisBaseData.CURRENTCOMPKEY;
            }
            set
            {
                // If autoload then load the component so we can check if the property is really changed
                if(CanAutoLoad("CURRENTCOMPKEY"))
                {
                    LoadByKey();
                }
            
                // initialise to false
                bool modified = false;
                
                // if the value is changing then set the dirty flag
                if(_waterMeterAnalysisBaseData.CURRENTCOMPKEY != value)
                {
                    _waterMeterAnalysisBaseData.SetDirty("CURRENTCOMPKEY");
                    modified = true;
                }
                
                // check if it is a null/empty value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // then the data is null therefore
                    _waterMeterAnalysisBaseData.SetNull("CURRENTCOMPKEY");
                    _waterMeterAnalysisBaseData.CURRENTCOMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    // otherwise the data is not null
                    _waterMeterAnalysisBaseData.SetNotNull("CURRENTCOMPKEY");
                    _waterMeterAnalysisBaseData.CURRENTCOMPKEY = value;
                }
                
                // otherwise the value has not changed so do not do anything
                if(modified) // broadcast the value changed event if neccesary
                {
                    InternalOnPropertyChanged("CURRENTCOMPKEY", _waterMeterAnalysisBaseData.CURRENTCOMPKEY);
                }
            }
        }
        #endregion

    }
}
