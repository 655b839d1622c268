using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;


namespace Welririx.MeterManagement.Water {
	// Entity: UsageEstimateException.
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UsageEstimateExceptionCollectionBase : ComponentCollection, Welririx.MeterManagement.Water.IUsageEstimateExceptionCollectionBase {
		
		///<Summary>
		/// UsageEstimateExceptionCollectionBaseData instantiates the UsageEstimateExceptionCollectionBase class with default values.
		///</Summary>
		public UsageEstimateExceptionCollectionBase() {

			// Initialize the Table name, keys, and parent linkages
			m_sTableName = "USGESTEXCEPTION";
			KeyColumns.Add(new DBRef(m_sTableName, "USGESTEXCEPTIONKEY"));
			ParentLinkages.Add(new DBParentLinkage("USGESTHISTKEY", "USGESTHISTKEY", "USGESTHIST"));

			SetDefaultValues();
		}
		
		///<Summary>
		/// UsageEstimateExceptionCollectionBaseData instantiates the UsageEstimateExceptionCollectionBase class with default values.
		///</Summary>
		public UsageEstimateExceptionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {

			// Initialize the Table name, keys, and parent linkages
			m_sTableName = "USGESTEXCEPTION";
			KeyColumns.Add(new DBRef(m_sTableName, "USGESTEXCEPTIONKEY"));
			ParentLinkages.Add(new DBParentLinkage("USGESTHISTKEY", "USGESTHISTKEY", "USGESTHIST"));

			SetDefaultValues();
		}
		
		///<Summary>
		/// By encapsulating the state of the object inside another class, you allow that state to be set by that class
		/// </Summary>
		UsageEstimateExceptionBase.UsageEstimateExceptionBaseData _usageEstimateExceptionBaseData = new UsageEstimateExceptionBase.UsageEstimateExceptionBaseData();
		
		///<Summary>
		/// A string representing the child object type that the Collection contains. Used in the generation of SQL Parameters.
		///</Summary>
		protected override string ChildMoniker { 
			get { 
				return "Welririx.MeterManagement.Water.UsageEstimateException";
			}
		}
		
		///<Summary>
		/// The 'Reading Key' property.
		///</Summary>
		public virtual int EstimatedReading { 
			get { 

				if( CanAutoLoad("READINGKEY") ) {
					LoadByKey();
				}

				return _usageEstimateExceptionBaseData.READINGKEY; 
			}
			set { 

				if( CanAutoLoad("READINGKEY") ) {
					LoadByKey();
				}

				bool bChanged = false;
			
				if(_usageEstimateExceptionBaseData.READINGKEY != value) {
					_usageEstimateExceptionBaseData.SetDirty("READINGKEY");
					bChanged = true;
				}
				if( Component.IsEmptyValue(value) ) {
					_usageEstimateExceptionBaseData.SetNull("READINGKEY");
					_usageEstimateExceptionBaseData.READINGKEY = NullDefault.IntDefault;
				} else {
					_usageEstimateExceptionBaseData.SetNotNull("READINGKEY");
					_usageEstimateExceptionBaseData.READINGKEY = value;
				}
				if( bChanged ) {
					InternalOnPropertyChanged("READINGKEY", _usageEstimateExceptionBaseData.READINGKEY);
				}
			}
		}
		
		///<Summary>
		/// The 'Usage Estimate Exception Key' property.
		///</Summary>
		public virtual int UsageEstimateExceptionKey { 
			get { 
				return _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY; 
			}
			set { 

				bool bChanged = false;
				bool primaryKeyChanged = false;
			
				if(_usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY != value) {
					_usageEstimateExceptionBaseData.SetDirty("USGESTEXCEPTIONKEY");
					primaryKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if( Component.IsEmptyValue(value) ) {
					_usageEstimateExceptionBaseData.SetNull("USGESTEXCEPTIONKEY");
					_usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = NullDefault.IntDefault;
				} else {
					_usageEstimateExceptionBaseData.SetNotNull("USGESTEXCEPTIONKEY");
					_usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = value;
				}
				if( bChanged ) {
					NotifyParent();
				}
				if( primaryKeyChanged ) {
					InternalOnPropertyChanged("USGESTEXCEPTIONKEY", _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY);
				}
			}
		}
		
		///<Summary>
		/// The 'Usage Estimate History' property.
		///</Summary>
		public virtual int UsageEstimateHistory { 
			get { 

				if( CanAutoLoad("USGESTHISTKEY") ) {
					LoadByKey();
				}

				return _usageEstimateExceptionBaseData.USGESTHISTKEY; 
			}
			set { 

				if( CanAutoLoad("USGESTHISTKEY") ) {
					LoadByKey();
				}

				bool bChanged = false;
			
				if(_usageEstimateExceptionBaseData.USGESTHISTKEY != value) {
					_usageEstimateExceptionBaseData.SetDirty("USGESTHISTKEY");
					bChanged = true;
				}
				if( Component.IsEmptyValue(value) ) {
					_usageEstimateExceptionBaseData.SetNull("USGESTHISTKEY");
					_usageEstimateExceptionBaseData.USGESTHISTKEY = NullDefault.IntDefault;
				} else {
					_usageEstimateExceptionBaseData.SetNotNull("USGESTHISTKEY");
					_usageEstimateExceptionBaseData.USGESTHISTKEY = value;
				}
				if( bChanged ) {
					InternalOnPropertyChanged("USGESTHISTKEY", _usageEstimateExceptionBaseData.USGESTHISTKEY);
				}
			}
		}
		
		///<Summary>
		/// The SystemLicense to use when launched in the designer
		///</Summary>
		public override string SystemLicense { 
			get { 
				return "Water Meter Management";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.SoapProtocol)]
		public override IComponentData UnderlyingDataStore {
			get { return _usageEstimateExceptionBaseData; }
		}
		
		///<Summary>
		/// Returns a value representing the named data value.
		///</Summary>
		public override object GetDataValue(string name) {
			object currentValue = null;
		
			switch (name.ToUpper()) {
				case "READINGKEY":
					if( CanAutoLoad(name) ) {
						LoadByKey();
					}

					currentValue = _usageEstimateExceptionBaseData.READINGKEY;
					break;
				case "USGESTEXCEPTIONKEY":
					currentValue = _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY;
					break;
				case "USGESTHISTKEY":
					if( CanAutoLoad(name) ) {
						LoadByKey();
					}

					currentValue = _usageEstimateExceptionBaseData.USGESTHISTKEY;
					break;
	
				// Not a field name, will be handled by base class
				default:
					currentValue = base.GetDataValue(name);
					break;
			}
		
			return currentValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageEstimateExceptionBase.GetSchemaTable(out oTable);
		}

		///<Summary>
		/// Fills an in memory instance of a SchemaTable for use in validating PropertyNames
		/// </Summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageEstimateExceptionBase.GetSchemaTable(out oTable);
		}

		///<Summary>
		/// Sets a named data to the specified value.
		///</Summary>
		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
		
			switch (name.ToUpper()) {
				case "READINGKEY":
					if( CanAutoLoad(name) ) {
						LoadByKey();
					}

					if (value is int) {
						if( (int)value != _usageEstimateExceptionBaseData.READINGKEY ) 
						{
							_usageEstimateExceptionBaseData.SetDirty("READINGKEY");
							_usageEstimateExceptionBaseData.READINGKEY = (int)value;
							InternalOnPropertyChanged("READINGKEY", _usageEstimateExceptionBaseData.READINGKEY);
						}
						if( IsEmptyValue(value) ) {
							_usageEstimateExceptionBaseData.SetNull("READINGKEY");
						} else {
							_usageEstimateExceptionBaseData.SetNotNull("READINGKEY");
						}
					} else {
						oResult = new Result("Component_ErrorInvalidValue", (int)ErrorCollection.GeneralErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "USGESTEXCEPTIONKEY":

					if (value is int) {
						if( (int)value != _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY ) 
						{
							_usageEstimateExceptionBaseData.SetDirty("USGESTEXCEPTIONKEY");
							IsValid = false;
							IsLoaded = false;
							_usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USGESTEXCEPTIONKEY", _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY);
						}
						if( IsEmptyValue(value) ) {
							_usageEstimateExceptionBaseData.SetNull("USGESTEXCEPTIONKEY");
						} else {
							_usageEstimateExceptionBaseData.SetNotNull("USGESTEXCEPTIONKEY");
						}
					} else {
						oResult = new Result("Component_ErrorInvalidValue", (int)ErrorCollection.GeneralErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "USGESTHISTKEY":
					if( CanAutoLoad(name) ) {
						LoadByKey();
					}

					if (value is int) {
						if( (int)value != _usageEstimateExceptionBaseData.USGESTHISTKEY ) 
						{
							_usageEstimateExceptionBaseData.SetDirty("USGESTHISTKEY");
							_usageEstimateExceptionBaseData.USGESTHISTKEY = (int)value;
							InternalOnPropertyChanged("USGESTHISTKEY", _usageEstimateExceptionBaseData.USGESTHISTKEY);
						}
						if( IsEmptyValue(value) ) {
							_usageEstimateExceptionBaseData.SetNull("USGESTHISTKEY");
						} else {
							_usageEstimateExceptionBaseData.SetNotNull("USGESTHISTKEY");
						}
					} else {
						oResult = new Result("Component_ErrorInvalidValue", (int)ErrorCollection.GeneralErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
	
				// default to the baseclass in case it's handled there.
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
		
			return oResult;
		}
		
		///<Summary>
		/// Sets default values for the component
		///</Summary>
		public override void SetDefaultValues() {
			// Initialize the DataContainer state, then call the base class to set the rest
			// of the object state.
			_usageEstimateExceptionBaseData.ADDBY = NullDefault.StringDefault;
			_usageEstimateExceptionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION = NullDefault.StringDefault;
			_usageEstimateExceptionBaseData.MODBY = NullDefault.StringDefault;
			_usageEstimateExceptionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageEstimateExceptionBaseData.READINGKEY = NullDefault.IntDefault;
			_usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = NullDefault.IntDefault;
			_usageEstimateExceptionBaseData.USGESTHISTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
