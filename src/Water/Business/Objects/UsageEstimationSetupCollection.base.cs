using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.MeterManagement.Water;

namespace  Welririx.MeterManagement.Water
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class UsageEstimationSetupCollectionBase : ComponentCollection, IUsageEstimationSetupCollectionBase
	{
        #region Member Variables

        UsageEstimationSetupBase.UsageEstimationSetupBaseData _usageEstimationSetupBaseData = new UsageEstimationSetupBase.UsageEstimationSetupBaseData();

        #endregion

		#region Constructors

		public UsageEstimationSetupCollectionBase()
		{
			m_sTableName = "USGESTSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTSETUPKEY"));
			SetDefaultValues();
		}
		
		public UsageEstimationSetupCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USGESTSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTSETUPKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.MeterManagement.Water.UsageEstimationSetup";
			}
		}

		public virtual System.Int32 DefaultCycleRouteRuleGroup
		{
			get
			{
				if (CanAutoLoad("DEFCYCLEROUTERULEGRP"))
					LoadByKey();
                return _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP;
			}
			set
			{
				if (CanAutoLoad("DEFCYCLEROUTERULEGRP"))
					LoadByKey();
				bool notifyParent = false;
                if (_usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP != value)
				{
                    _usageEstimationSetupBaseData.SetDirty("DEFCYCLEROUTERULEGRP");
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
                    _usageEstimationSetupBaseData.SetNull("DEFCYCLEROUTERULEGRP");
                    _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = NullDefault.IntDefault;
				}
				else
				{
                    _usageEstimationSetupBaseData.SetNotNull("DEFCYCLEROUTERULEGRP");
                    _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = value;
				}
                if (notifyParent)
                {
                    InternalOnPropertyChanged("DEFCYCLEROUTERULEGRP", _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP);
                }
			}
		}

		public virtual System.Int32 DefaultExchangeRemoveRuleGroup
		{
			get
			{
				if (CanAutoLoad("DEFEXCHREMOVERULEGRP"))
					LoadByKey();
                return _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP;
			}
			set
			{
				if (CanAutoLoad("DEFEXCHREMOVERULEGRP"))
					LoadByKey();
				bool notifyParent = false;
                if (_usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP != value)
				{
                    _usageEstimationSetupBaseData.SetDirty("DEFEXCHREMOVERULEGRP");
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
                    _usageEstimationSetupBaseData.SetNull("DEFEXCHREMOVERULEGRP");
                    _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = NullDefault.IntDefault;
				}
				else
				{
                    _usageEstimationSetupBaseData.SetNotNull("DEFEXCHREMOVERULEGRP");
                    _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = value;
				}
                if (notifyParent)
                {
                    InternalOnPropertyChanged("DEFEXCHREMOVERULEGRP", _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP);
                }
			}
		}

		public virtual System.Int32 DefaultSingleCycleRuleGroup
		{
			get
			{
				if (CanAutoLoad("DEFSINGLECYCLERULEGRP"))
					LoadByKey();
                return _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP;
			}
			set
			{
				if (CanAutoLoad("DEFSINGLECYCLERULEGRP"))
					LoadByKey();
				bool notifyParent = false;
                if (_usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP != value)
				{
                    _usageEstimationSetupBaseData.SetDirty("DEFSINGLECYCLERULEGRP");
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
                    _usageEstimationSetupBaseData.SetNull("DEFSINGLECYCLERULEGRP");
                    _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = NullDefault.IntDefault;
				}
				else
				{
                    _usageEstimationSetupBaseData.SetNotNull("DEFSINGLECYCLERULEGRP");
                    _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = value;
				}
                if (notifyParent)
                {
                    InternalOnPropertyChanged("DEFSINGLECYCLERULEGRP", _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP);
                }
			}
		}

		public virtual System.Int32 DefaultSingleNonCycleRuleGroup
		{
			get
			{
				if (CanAutoLoad("DEFSINGLENONCYCLERULEGRP"))
					LoadByKey();
                return _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP;
			}
			set
			{
				if (CanAutoLoad("DEFSINGLENONCYCLERULEGRP"))
					LoadByKey();
				bool notifyParent = false;
                if (_usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP != value)
				{
                    _usageEstimationSetupBaseData.SetDirty("DEFSINGLENONCYCLERULEGRP");
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
                    _usageEstimationSetupBaseData.SetNull("DEFSINGLENONCYCLERULEGRP");
                    _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = NullDefault.IntDefault;
				}
				else
				{
                    _usageEstimationSetupBaseData.SetNotNull("DEFSINGLENONCYCLERULEGRP");
                    _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = value;
				}
                if (notifyParent)
                {
                    InternalOnPropertyChanged("DEFSINGLENONCYCLERULEGRP", _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP);
                }
			}
		}

		public virtual System.Int32 UsageEstimationSetupKey
		{
			get
			{
                return _usageEstimationSetupBaseData.USGESTSETUPKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notifyChange = false;
                if (_usageEstimationSetupBaseData.USGESTSETUPKEY != value)
				{
                    _usageEstimationSetupBaseData.SetDirty("USGESTSETUPKEY");
					notifyChange = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
                    _usageEstimationSetupBaseData.SetNull("USGESTSETUPKEY");
                    _usageEstimationSetupBaseData.USGESTSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
                    _usageEstimationSetupBaseData.SetNotNull("USGESTSETUPKEY");
                    _usageEstimationSetupBaseData.USGESTSETUPKEY = value;
				}
				if (notifyParent)
					NotifyParent();
                if (notifyChange)
                {
                    InternalOnPropertyChanged("USGESTSETUPKEY", _usageEstimationSetupBaseData.USGESTSETUPKEY);
                }
			}
		}

		#endregion

		#region IComponent Overrides
		
        public override string SystemLicense
	    {
	        get
	        {
	            return "Water Meter Management";
	        }
	    }
    
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.MethodBody)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
                return _usageEstimationSetupBaseData;
			}
		}

		public override object GetDataValue(string name) 
		{ 
			object objValue = null;	
			switch(name.ToUpper()) 
			{ 
				case "DEFCYCLEROUTERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP;
					break; 
				case "DEFEXCHREMOVERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP;
					break; 
				case "DEFSINGLECYCLERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP;
					break; 
				case "DEFSINGLENONCYCLERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP;
					break; 
				case "USGESTSETUPKEY": 
                    objValue = _usageEstimationSetupBaseData.USGESTSETUPKEY;
					break; 
				default: 
					objValue = base.GetDataValue(name); 
					break; 
			} 
			return objValue; 
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return UsageEstimationSetupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{ 
			oTable = null; 
            return UsageEstimationSetupBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) 
 		{ 
			Result result = Result.Success; 
			switch(name.ToUpper()) 
			{ 
				case "DEFCYCLEROUTERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.Int32) 
 					{ 
                        if ((int)value != _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP)
 						{ 
                            _usageEstimationSetupBaseData.SetDirty("DEFCYCLEROUTERULEGRP");
                            _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = (int)value;
                            InternalOnPropertyChanged("DEFCYCLEROUTERULEGRP", _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP);
 						} 
						if(IsEmptyValue(value))
						{
                            _usageEstimationSetupBaseData.SetNull("DEFCYCLEROUTERULEGRP");
						}
						else
						{
                            _usageEstimationSetupBaseData.SetNotNull("DEFCYCLEROUTERULEGRP");
						}
 					} 
					else 
					{ 
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value) ) ); 
					} 
					break; 
				case "DEFEXCHREMOVERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.Int32) 
 					{ 
                        if ((int)value != _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP)
 						{ 
                            _usageEstimationSetupBaseData.SetDirty("DEFEXCHREMOVERULEGRP");
                            _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = (int)value;
                            InternalOnPropertyChanged("DEFEXCHREMOVERULEGRP", _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP);
 						} 
						if(IsEmptyValue(value))
						{
							_usageEstimationSetupBaseData.SetNull("DEFEXCHREMOVERULEGRP");
						}
						else
						{
							_usageEstimationSetupBaseData.SetNotNull("DEFEXCHREMOVERULEGRP");
						}
 					} 
					else 
					{ 
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value) ) ); 
					} 
					break; 
				case "DEFSINGLECYCLERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.Int32) 
 					{ 
                        if ((int)value != _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP)
 						{ 
                            _usageEstimationSetupBaseData.SetDirty("DEFSINGLECYCLERULEGRP");
                            _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = (int)value;
                            InternalOnPropertyChanged("DEFSINGLECYCLERULEGRP", _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP);
 						} 
						if(IsEmptyValue(value))
						{
							_usageEstimationSetupBaseData.SetNull("DEFSINGLECYCLERULEGRP");
						}
						else
						{
							_usageEstimationSetupBaseData.SetNotNull("DEFSINGLECYCLERULEGRP");
						}
 					} 
					else 
					{ 
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value) ) ); 
					} 
					break; 
				case "DEFSINGLENONCYCLERULEGRP": 
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.Int32) 
 					{ 
                        if ((int)value != _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP)
 						{ 
                            _usageEstimationSetupBaseData.SetDirty("DEFSINGLENONCYCLERULEGRP");
                            _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = (int)value;
                            InternalOnPropertyChanged("DEFSINGLENONCYCLERULEGRP", _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP);
 						} 
						if(IsEmptyValue(value))
						{
							_usageEstimationSetupBaseData.SetNull("DEFSINGLENONCYCLERULEGRP");
						}
						else
						{
							_usageEstimationSetupBaseData.SetNotNull("DEFSINGLENONCYCLERULEGRP");
						}
 					} 
					else 
					{ 
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value) ) ); 
					} 
					break; 
				case "USGESTSETUPKEY": 
					if(value is System.Int32) 
 					{ 
                        if ((int)value != _usageEstimationSetupBaseData.USGESTSETUPKEY)
 						{ 
                            _usageEstimationSetupBaseData.SetDirty("USGESTSETUPKEY");
							IsValid = false;
							IsLoaded = false;
                            _usageEstimationSetupBaseData.USGESTSETUPKEY = (int)value;
							NotifyParent();
                            InternalOnPropertyChanged("USGESTSETUPKEY", _usageEstimationSetupBaseData.USGESTSETUPKEY);
 						} 
						if(IsEmptyValue(value))
						{
							_usageEstimationSetupBaseData.SetNull("USGESTSETUPKEY");
						}
						else
						{
							_usageEstimationSetupBaseData.SetNotNull("USGESTSETUPKEY");
						}
 					} 
					else 
					{ 
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value) ) ); 
					} 
					break; 
				default: 
					result = base.SetDataValue(name, value); 
					break; 
 			} 
			return result; 
 		}

        public override void SetDefaultValues()
		{
            _usageEstimationSetupBaseData.ADDBY = NullDefault.StringDefault;
            _usageEstimationSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _usageEstimationSetupBaseData.DEFCYCLEROUTERULEGRP = NullDefault.IntDefault;
            _usageEstimationSetupBaseData.DEFEXCHREMOVERULEGRP = NullDefault.IntDefault;
            _usageEstimationSetupBaseData.DEFSINGLECYCLERULEGRP = NullDefault.IntDefault;
            _usageEstimationSetupBaseData.DEFSINGLENONCYCLERULEGRP = NullDefault.IntDefault;
            _usageEstimationSetupBaseData.MAXNUMBEREST = 0;
            _usageEstimationSetupBaseData.MODBY = NullDefault.StringDefault;
            _usageEstimationSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _usageEstimationSetupBaseData.USGESTSETUPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
