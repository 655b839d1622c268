namespace Welririx.MeterManagement.Water
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;

	/// <summary>
	/// Strong-typed collection of <see cref="UsageEstimateRuleGroup"/> entities.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UsageEstimateRuleGroupCollectionBase : ComponentCollection, IUsageEstimateRuleGroupCollectionBase
	{
		#region Local common fields
		private UsageEstimateRuleGroupBase.UsageEstimateRuleGroupBaseData _usageEstimateRuleGroupBaseData = new UsageEstimateRuleGroupBase.UsageEstimateRuleGroupBaseData();
		#endregion

		///<summary>
		/// Default Constructor
		///</summary>
		public UsageEstimateRuleGroupCollectionBase()
		{
			m_sTableName = "USGESTRULEGRP";
			
			// Default primary key values.
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPID"));

			SetDefaultValues();
		}
 
		///<summary>
		/// Constructor to help serialization
		///</summary>
		public UsageEstimateRuleGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USGESTRULEGRP";
			
			// Default primary key values.
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPID"));

			SetDefaultValues();
		}
 
		/// <summary>
		/// Returns the moniker assignned to UsageEstimateRuleGroup
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.MeterManagement.Water.UsageEstimateRuleGroup"; }
		}
        /// <summary>
        /// Gets and sets the ConditionFormulaKey property.
        /// </summary>
        /// <value>The ConditionFormula value.</value>
		public virtual int ConditionFormula
		{
			set 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("CONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY != value)   
				{
					_usageEstimateRuleGroupBaseData.SetDirty("CONDITIONFORMULAKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_usageEstimateRuleGroupBaseData.SetNull("CONDITIONFORMULAKEY");
					_usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleGroupBaseData.SetNotNull("CONDITIONFORMULAKEY");
					_usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY);
				}
			 }
			get 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("CONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}
				return _usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY;
			 }
		}
        /// <summary>
        /// Gets and sets the DefaultEstFormulaKey property.
        /// </summary>
        /// <value>The DefaultEstimateFormula value.</value>
		public virtual int DefaultEstimateFormula
		{
			set 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("DEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY != value)   
				{
					_usageEstimateRuleGroupBaseData.SetDirty("DEFAULTESTFORMULAKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_usageEstimateRuleGroupBaseData.SetNull("DEFAULTESTFORMULAKEY");
					_usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleGroupBaseData.SetNotNull("DEFAULTESTFORMULAKEY");
					_usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("DEFAULTESTFORMULAKEY", _usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY);
				}
			 }
			get 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("DEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}
				return _usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY;
			 }
		}
        /// <summary>
        /// Gets and sets the HighConditionFormulaKey property.
        /// </summary>
        /// <value>The HighConditionFormula value.</value>
		public virtual int HighConditionFormula
		{
			set 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("HIGHCONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY != value)   
				{
					_usageEstimateRuleGroupBaseData.SetDirty("HIGHCONDITIONFORMULAKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_usageEstimateRuleGroupBaseData.SetNull("HIGHCONDITIONFORMULAKEY");
					_usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleGroupBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");
					_usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY);
				}
			 }
			get 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("HIGHCONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}
				return _usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY;
			 }
		}
        /// <summary>
        /// Gets and sets the HighDefaultEstFormulaKey property.
        /// </summary>
        /// <value>The HighDefaultEstimateFormula value.</value>
		public virtual int HighDefaultEstimateFormula
		{
			set 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("HIGHDEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY != value)   
				{
					_usageEstimateRuleGroupBaseData.SetDirty("HIGHDEFAULTESTFORMULAKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_usageEstimateRuleGroupBaseData.SetNull("HIGHDEFAULTESTFORMULAKEY");
					_usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleGroupBaseData.SetNotNull("HIGHDEFAULTESTFORMULAKEY");
					_usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("HIGHDEFAULTESTFORMULAKEY", _usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY);
				}
			 }
			get 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("HIGHDEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}
				return _usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY;
			 }
		}
        /// <summary>
        /// Gets and sets the ParentGroupKey property.
        /// </summary>
        /// <value>The ParentGroup value.</value>
		public virtual int ParentGroup
		{
			set 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("PARENTGROUPKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateRuleGroupBaseData.PARENTGROUPKEY != value)   
				{
					_usageEstimateRuleGroupBaseData.SetDirty("PARENTGROUPKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_usageEstimateRuleGroupBaseData.SetNull("PARENTGROUPKEY");
					_usageEstimateRuleGroupBaseData.PARENTGROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleGroupBaseData.SetNotNull("PARENTGROUPKEY");
					_usageEstimateRuleGroupBaseData.PARENTGROUPKEY = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("PARENTGROUPKEY", _usageEstimateRuleGroupBaseData.PARENTGROUPKEY);
				}
			 }
			get 
			{
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad("PARENTGROUPKEY"))
				{
					LoadByKey();
				}
				return _usageEstimateRuleGroupBaseData.PARENTGROUPKEY;
			 }
		}
        /// <summary>
        /// Gets and sets the UsageEstRuleGrpKey property.
        /// </summary>
        /// <value>The UsageEstimateRuleGroupKey value.</value>
		public virtual int UsageEstimateRuleGroupKey
		{
			set 
			{
				bool bChanged = false;	
				bool bKeysChanged = false;	
				if (_usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY != value)   
				{
					_usageEstimateRuleGroupBaseData.SetDirty("USGESTRULEGRPKEY");
					bKeysChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_usageEstimateRuleGroupBaseData.SetNull("USGESTRULEGRPKEY");
					_usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleGroupBaseData.SetNotNull("USGESTRULEGRPKEY");
					_usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY = value;
				}
				if (bChanged)
				{
					this.NotifyParent();
				}
				if (bKeysChanged)
				{
					this.InternalOnPropertyChanged("USGESTRULEGRPKEY", _usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY);
				}
			 }
			get 
			{
				return _usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY;
			 }
		}
		#region System configuration
		/// <summary>
		/// Returns the system license moniker that this component belongs to.
		/// </summary>
		/// <value>The system license that this component belongs to.</value>
		public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}
		#endregion
		#region Underlying data store
		/// <summary>
		/// Returns the underlying data store object for UsageEstimateRuleGroupCollectionBase to process the component actions.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToAll)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageEstimateRuleGroupBaseData;
			}
		}
		/// <summary>
		/// Mackes business rulebased access to the column values
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "CONDITIONFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue = _usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY;
					break;
				case "DEFAULTESTFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue = _usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY;
					break;
				case "HIGHCONDITIONFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue = _usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY;
					break;
				case "HIGHDEFAULTESTFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue = _usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY;
					break;
				case "PARENTGROUPKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					oValue = _usageEstimateRuleGroupBaseData.PARENTGROUPKEY;
					break;
				case "USGESTRULEGRPKEY":
					oValue = _usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		/// <summary>
		/// Requests the database schema table for UsageEstimateRuleGroupCollectionBase component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageEstimateRuleGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Requests the database schema table for UsageEstimateRuleGroupCollectionBase component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageEstimateRuleGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Mackes business rulebased access to the column values
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "CONDITIONFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY)   
						{
							_usageEstimateRuleGroupBaseData.SetDirty("CONDITIONFORMULAKEY");
							_usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY = (Int32)value;
							this.InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageEstimateRuleGroupBaseData.SetNull("CONDITIONFORMULAKEY");
						}
						else
						{
							_usageEstimateRuleGroupBaseData.SetNotNull("CONDITIONFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(
							DbError.Range_CheckConstraint,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DEFAULTESTFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY)   
						{
							_usageEstimateRuleGroupBaseData.SetDirty("DEFAULTESTFORMULAKEY");
							_usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY = (Int32)value;
							this.InternalOnPropertyChanged("DEFAULTESTFORMULAKEY", _usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageEstimateRuleGroupBaseData.SetNull("DEFAULTESTFORMULAKEY");
						}
						else
						{
							_usageEstimateRuleGroupBaseData.SetNotNull("DEFAULTESTFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(
							DbError.Range_CheckConstraint,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "HIGHCONDITIONFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY)   
						{
							_usageEstimateRuleGroupBaseData.SetDirty("HIGHCONDITIONFORMULAKEY");
							_usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY = (Int32)value;
							this.InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageEstimateRuleGroupBaseData.SetNull("HIGHCONDITIONFORMULAKEY");
						}
						else
						{
							_usageEstimateRuleGroupBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(
							DbError.Range_CheckConstraint,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "HIGHDEFAULTESTFORMULAKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY)   
						{
							_usageEstimateRuleGroupBaseData.SetDirty("HIGHDEFAULTESTFORMULAKEY");
							_usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY = (Int32)value;
							this.InternalOnPropertyChanged("HIGHDEFAULTESTFORMULAKEY", _usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageEstimateRuleGroupBaseData.SetNull("HIGHDEFAULTESTFORMULAKEY");
						}
						else
						{
							_usageEstimateRuleGroupBaseData.SetNotNull("HIGHDEFAULTESTFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(
							DbError.Range_CheckConstraint,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PARENTGROUPKEY":
				// Automatically load the object if CanAutoLoad is enabled
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is Int32)
					{
						if ((int)value != _usageEstimateRuleGroupBaseData.PARENTGROUPKEY)   
						{
							_usageEstimateRuleGroupBaseData.SetDirty("PARENTGROUPKEY");
							_usageEstimateRuleGroupBaseData.PARENTGROUPKEY = (Int32)value;
							this.InternalOnPropertyChanged("PARENTGROUPKEY", _usageEstimateRuleGroupBaseData.PARENTGROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageEstimateRuleGroupBaseData.SetNull("PARENTGROUPKEY");
						}
						else
						{
							_usageEstimateRuleGroupBaseData.SetNotNull("PARENTGROUPKEY");
						}
					}
					else
					{
						oResult = new Result(
							DbError.Range_CheckConstraint,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "USGESTRULEGRPKEY":
					if (value is Int32)
					{
						if ((int)value != _usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY)   
						{
							_usageEstimateRuleGroupBaseData.SetDirty("USGESTRULEGRPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("USGESTRULEGRPKEY", _usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageEstimateRuleGroupBaseData.SetNull("USGESTRULEGRPKEY");
						}
						else
						{
							_usageEstimateRuleGroupBaseData.SetNotNull("USGESTRULEGRPKEY");
						}
					}
					else
					{
						oResult = new Result(
							DbError.Range_CheckConstraint,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		/// <summary>
		/// Setting default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_usageEstimateRuleGroupBaseData.ADDBY = NullDefault.StringDefault;
			_usageEstimateRuleGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageEstimateRuleGroupBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleGroupBaseData.DEFAULTESTFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleGroupBaseData.DESCRIPTION = NullDefault.StringDefault;
			_usageEstimateRuleGroupBaseData.HIGHCONDITIONFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleGroupBaseData.HIGHDEFAULTESTFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleGroupBaseData.MODBY = NullDefault.StringDefault;
			_usageEstimateRuleGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageEstimateRuleGroupBaseData.PARENTGROUPKEY = NullDefault.IntDefault;
			_usageEstimateRuleGroupBaseData.USGESTRULEGRPID = NullDefault.StringDefault;
			_usageEstimateRuleGroupBaseData.USGESTRULEGRPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
