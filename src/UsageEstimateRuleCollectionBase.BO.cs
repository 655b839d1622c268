using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.MeterManagement.Water
{
	#region UsageEstimateRuleCollectionBase Class

	/// <summary>
	/// Provides a strong-typed collection of <see cref="UsageEstimateRule"/> objects.
	/// This class is used to implement:
	/// Individual collection properties of any 1:n relationship with USGESTRULE.
	/// Individual collection properties of any m:n relationship with USGESTRULE.
	/// Group collection properties of any 1:1 relationship with USGESTRULE.
	/// Return collections from static methods that return collected data.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UsageEstimateRuleCollectionBase : ComponentCollection, IUsageEstimateRuleCollectionBase
	{
		private UsageEstimateRuleBase.UsageEstimateRuleBaseData _usageEstimateRuleBaseData = new UsageEstimateRuleBase.UsageEstimateRuleBaseData();
		public UsageEstimateRuleCollectionBase() : base()
		{
			m_sTableName = @"USGESTRULE";
			KeyColumns.Add(new DBRef(m_sTableName, @"USGESTRULEKEY"));
			ParentLinkages.Add(new DBParentLinkage(@"USGESTRULEGROUPKEY", @"USGESTRULEGRPKEY", "USGESTRULEGRP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Reconstitutes UsageEstimateRuleCollectionBase from serialization stream.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public UsageEstimateRuleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"USGESTRULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEKEY"));
			ParentLinkages.Add(new DBParentLinkage(@"USGESTRULEGROUPKEY", @"USGESTRULEGRPKEY", "USGESTRULEGRP"));
			SetDefaultValues();
		}

		#region Abstract Properties
		/// <summary>
		/// Abstract property, used to return the Moniker or primary key of the object.
		/// This needs to remain as a monkier type of value in case the object is in a collection.
		/// </summary>
		protected override string ChildMoniker { get { return @"Welririx.MeterManagement.Water.UsageEstimateRule"; } } 
		#endregion
		#region CONDITIONFORMULAKEY Property
		/// <summary>
		/// This Property represents the key of a CONDITION (BILLFORMULA) object value in the CONDITIONFORMULAKEY table field.
		/// </summary>
		public virtual int ConditionFormula
		{
			get
			{
				if (CanAutoLoad("CONDITIONFORMULAKEY"))
					LoadByKey();

				return _usageEstimateRuleBaseData.CONDITIONFORMULAKEY;
			}
			set
			{						
				if (CanAutoLoad("CONDITIONFORMULAKEY"))
					LoadByKey();
				
				bool changeState = false;
				if (_usageEstimateRuleBaseData.CONDITIONFORMULAKEY != value)
				{
					_usageEstimateRuleBaseData.SetDirty("CONDITIONFORMULAKEY");
					changeState = true;
				}
									
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateRuleBaseData.SetNull("CONDITIONFORMULAKEY");
					_usageEstimateRuleBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleBaseData.SetNotNull("CONDITIONFORMULAKEY");
					_usageEstimateRuleBaseData.CONDITIONFORMULAKEY = value;
				}
				
				if(changeState)
					InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleBaseData.CONDITIONFORMULAKEY);
			}
		}
		#endregion
		#region HIGHCONDITIONFORMULAKEY Property
		/// <summary>
		/// This Property represents the key of a CONDITION (BILLFORMULA) object value in the HIGHCONDITIONFORMULAKEY table field.
		/// </summary>
		public virtual int HighConditionFormula
		{
			get
			{
				if (CanAutoLoad("HIGHCONDITIONFORMULAKEY"))
					LoadByKey();

				return _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY;
			}
			set
			{						
				if (CanAutoLoad("HIGHCONDITIONFORMULAKEY"))
					LoadByKey();
				
				bool changeState = false;
				if (_usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY != value)
				{
					_usageEstimateRuleBaseData.SetDirty("HIGHCONDITIONFORMULAKEY");
					changeState = true;
				}
									
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateRuleBaseData.SetNull("HIGHCONDITIONFORMULAKEY");
					_usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");
					_usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = value;
				}
				
				if(changeState)
					InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY);
			}
		}
		#endregion
		#region HIGHUSGESTFORMULAKEY Property
		/// <summary>
		/// This Property represents the key of a FORMULA object value in the HIGHUSGESTFORMULAKEY table field.
		/// </summary>
		public virtual int HighUsageEstimateFormula
		{
			get
			{
				if (CanAutoLoad("HIGHUSGESTFORMULAKEY"))
					LoadByKey();

				return _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY;
			}
			set
			{						
				if (CanAutoLoad("HIGHUSGESTFORMULAKEY"))
					LoadByKey();
				
				bool changeState = false;
				if (_usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY != value)
				{
					_usageEstimateRuleBaseData.SetDirty("HIGHUSGESTFORMULAKEY");
					changeState = true;
				}
									
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateRuleBaseData.SetNull("HIGHUSGESTFORMULAKEY");
					_usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleBaseData.SetNotNull("HIGHUSGESTFORMULAKEY");
					_usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = value;
				}
				
				if(changeState)
					InternalOnPropertyChanged("HIGHUSGESTFORMULAKEY", _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY);
			}
		}
		#endregion
		#region USGESTFORMULAKEY Property
		/// <summary>
		/// This Property represents the key of a FORMULA object value in the USGESTFORMULAKEY table field.
		/// </summary>
		public virtual int UsageEstimateFormula
		{
			get
			{
				if (CanAutoLoad("USGESTFORMULAKEY"))
					LoadByKey();

				return _usageEstimateRuleBaseData.USGESTFORMULAKEY;
			}
			set
			{						
				if (CanAutoLoad("USGESTFORMULAKEY"))
					LoadByKey();
				
				bool changeState = false;
				if (_usageEstimateRuleBaseData.USGESTFORMULAKEY != value)
				{
					_usageEstimateRuleBaseData.SetDirty("USGESTFORMULAKEY");
					changeState = true;
				}
									
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateRuleBaseData.SetNull("USGESTFORMULAKEY");
					_usageEstimateRuleBaseData.USGESTFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleBaseData.SetNotNull("USGESTFORMULAKEY");
					_usageEstimateRuleBaseData.USGESTFORMULAKEY = value;
				}
				
				if(changeState)
					InternalOnPropertyChanged("USGESTFORMULAKEY", _usageEstimateRuleBaseData.USGESTFORMULAKEY);
			}
		}
		#endregion
		#region USGESTRULEGROUPKEY Property
		/// <summary>
		/// This property represents the key of a object value in the USGESTRULEGROUP table field.
		/// </summary>
		public virtual int UsageEstimateRuleGroup
		{
			get
			{
				if (CanAutoLoad("USGESTRULEGROUPKEY"))
					LoadByKey();

				return _usageEstimateRuleBaseData.USGESTRULEGROUPKEY;
			}
			set
			{						
				if (CanAutoLoad("USGESTRULEGROUPKEY"))
					LoadByKey();
				
				bool changeState = false;
				if (_usageEstimateRuleBaseData.USGESTRULEGROUPKEY != value)
				{
					_usageEstimateRuleBaseData.SetDirty("USGESTRULEGROUPKEY");
					changeState = true;
				}
									
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateRuleBaseData.SetNull("USGESTRULEGROUPKEY");
					_usageEstimateRuleBaseData.USGESTRULEGROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleBaseData.SetNotNull("USGESTRULEGROUPKEY");
					_usageEstimateRuleBaseData.USGESTRULEGROUPKEY = value;
				}
				
				if(changeState)
					InternalOnPropertyChanged("USGESTRULEGROUPKEY", _usageEstimateRuleBaseData.USGESTRULEGROUPKEY);
			}
		}
		#endregion
		#region USGESTRULEKEY Property
		/// <summary>
		/// This Property represents the key of a USGESTRULE object value in the USGESTRULEKEY table field.
		/// </summary>
		public virtual int UsageEstimateRuleKey
		{
			get
			{
				return _usageEstimateRuleBaseData.USGESTRULEKEY;
			}
			set
			{
				bool isCache = false;
				bool changeState = false;
				if (_usageEstimateRuleBaseData.USGESTRULEKEY != value)
				{
					_usageEstimateRuleBaseData.SetDirty("USGESTRULEKEY");
					changeState = true;

					IsValid = false;
					IsLoaded = false;
					isCache = true;
				}
									
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateRuleBaseData.SetNull("USGESTRULEKEY");
					_usageEstimateRuleBaseData.USGESTRULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateRuleBaseData.SetNotNull("USGESTRULEKEY");
					_usageEstimateRuleBaseData.USGESTRULEKEY = value;
				}
				
				if(isCache)
					NotifyParent();

				if(changeState)
					InternalOnPropertyChanged("USGESTRULEKEY", _usageEstimateRuleBaseData.USGESTRULEKEY);
			}
		}		
		#endregion

		/// <summary>
		/// The system license tag that reflects the product line of this class.
		/// </summary>
		public override string SystemLicense
		{
			get	
			{
				return @"Water Meter Management";
			}
		}

		/// <summary>
		/// Returns the associated business class persistence information.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.HIDDEN)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageEstimateRuleBaseData;
			}
		}

		#region IComponent Methods
		/// <summary>
		/// This method returns the current value of the requested 
		/// field (indicated by the case-sensitive name parameter).
		/// </summary>
		/// <param name="name">The case-sensitive name of the field whose value is being requested..</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "CONDITIONFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					result = _usageEstimateRuleBaseData.CONDITIONFORMULAKEY;
					break;
				}
				case "HIGHCONDITIONFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					result = _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY;
					break;
				}
				case "HIGHUSGESTFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					result = _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY;
					break;
				}
				case "USGESTFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					result = _usageEstimateRuleBaseData.USGESTFORMULAKEY;
					break;
				}
				case "USGESTRULEGROUPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					result = _usageEstimateRuleBaseData.USGESTRULEGROUPKEY;
					break;
				}
				case "USGESTRULEKEY":
				{
					result = _usageEstimateRuleBaseData.USGESTRULEKEY;
					break;
				}
				default:
				{
					result = base.GetDataValue(name);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// This method returns a schema SchemaTable for the table and columns in this class. This method
		/// should be implemented in any concrete sub-class.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageEstimateRuleBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This abstract method is used by the schema method to work with the object type.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageEstimateRuleBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method sets the value of the requested field (indicated by the case-sensitive
		/// name parameter).
		/// </summary>
		/// <param name="name">The case-sensitive name of the field whose value is being set.</param>
		/// <param name="value">The value to set the field to.</param>
		/// <returns>The results of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;	
			switch(name.ToUpper())
			{
				case "CONDITIONFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
				
					if(value is Int32)
					{
						if(((Int32)value) != _usageEstimateRuleBaseData.CONDITIONFORMULAKEY)
						{
							_usageEstimateRuleBaseData.SetDirty("CONDITIONFORMULAKEY");
							_usageEstimateRuleBaseData.CONDITIONFORMULAKEY = (Int32)value;
							InternalOnPropertyChanged("CONDITIONFORMULAKEY", _usageEstimateRuleBaseData.CONDITIONFORMULAKEY);
						}
						
						if(Component.IsEmptyValue(value))
							_usageEstimateRuleBaseData.SetNull("CONDITIONFORMULAKEY");
						else
							_usageEstimateRuleBaseData.SetNotNull("CONDITIONFORMULAKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "HIGHCONDITIONFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
				
					if(value is Int32)
					{
						if(((Int32)value) != _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY)
						{
							_usageEstimateRuleBaseData.SetDirty("HIGHCONDITIONFORMULAKEY");
							_usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = (Int32)value;
							InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", _usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY);
						}
						
						if(Component.IsEmptyValue(value))
							_usageEstimateRuleBaseData.SetNull("HIGHCONDITIONFORMULAKEY");
						else
							_usageEstimateRuleBaseData.SetNotNull("HIGHCONDITIONFORMULAKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "HIGHUSGESTFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
				
					if(value is Int32)
					{
						if(((Int32)value) != _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY)
						{
							_usageEstimateRuleBaseData.SetDirty("HIGHUSGESTFORMULAKEY");
							_usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = (Int32)value;
							InternalOnPropertyChanged("HIGHUSGESTFORMULAKEY", _usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY);
						}
						
						if(Component.IsEmptyValue(value))
							_usageEstimateRuleBaseData.SetNull("HIGHUSGESTFORMULAKEY");
						else
							_usageEstimateRuleBaseData.SetNotNull("HIGHUSGESTFORMULAKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "USGESTFORMULAKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
				
					if(value is Int32)
					{
						if(((Int32)value) != _usageEstimateRuleBaseData.USGESTFORMULAKEY)
						{
							_usageEstimateRuleBaseData.SetDirty("USGESTFORMULAKEY");
							_usageEstimateRuleBaseData.USGESTFORMULAKEY = (Int32)value;
							InternalOnPropertyChanged("USGESTFORMULAKEY", _usageEstimateRuleBaseData.USGESTFORMULAKEY);
						}
						
						if(Component.IsEmptyValue(value))
							_usageEstimateRuleBaseData.SetNull("USGESTFORMULAKEY");
						else
							_usageEstimateRuleBaseData.SetNotNull("USGESTFORMULAKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "USGESTRULEGROUPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
				
					if(value is Int32)
					{
						if(((Int32)value) != _usageEstimateRuleBaseData.USGESTRULEGROUPKEY)
						{
							_usageEstimateRuleBaseData.SetDirty("USGESTRULEGROUPKEY");
							_usageEstimateRuleBaseData.USGESTRULEGROUPKEY = (Int32)value;
							InternalOnPropertyChanged("USGESTRULEGROUPKEY", _usageEstimateRuleBaseData.USGESTRULEGROUPKEY);
						}
						
						if(Component.IsEmptyValue(value))
							_usageEstimateRuleBaseData.SetNull("USGESTRULEGROUPKEY");
						else
							_usageEstimateRuleBaseData.SetNotNull("USGESTRULEGROUPKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "USGESTRULEKEY":
				{
					if(value is Int32)
					{
						if(((Int32)value) != _usageEstimateRuleBaseData.USGESTRULEKEY)
						{
							_usageEstimateRuleBaseData.SetDirty("USGESTRULEKEY");
							IsValid = false;
							IsLoaded = false;
							_usageEstimateRuleBaseData.USGESTRULEKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("USGESTRULEKEY", _usageEstimateRuleBaseData.USGESTRULEKEY);
						}
						
						if(Component.IsEmptyValue(value))
							_usageEstimateRuleBaseData.SetNull("USGESTRULEKEY");
						else
							_usageEstimateRuleBaseData.SetNotNull("USGESTRULEKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}			
			}

			return result;
		}

		/// <summary>
		/// Sets a group of object fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_usageEstimateRuleBaseData.ADDBY = NullDefault.StringDefault;
			_usageEstimateRuleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageEstimateRuleBaseData.CALCORDER = 1;
			_usageEstimateRuleBaseData.COMMENTS = NullDefault.StringDefault;
			_usageEstimateRuleBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleBaseData.DESCRIPTION = NullDefault.StringDefault;
			_usageEstimateRuleBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
			_usageEstimateRuleBaseData.EXCEPTIONFLAG = @"N";
			_usageEstimateRuleBaseData.HIGHCONDITIONFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleBaseData.HIGHUSGESTFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleBaseData.MODBY = NullDefault.StringDefault;
			_usageEstimateRuleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageEstimateRuleBaseData.USGESTFORMULAKEY = NullDefault.IntDefault;
			_usageEstimateRuleBaseData.USGESTRULEGROUPKEY = NullDefault.IntDefault;
			_usageEstimateRuleBaseData.USGESTRULEID = NullDefault.StringDefault;
			_usageEstimateRuleBaseData.USGESTRULEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
	#endregion
}
