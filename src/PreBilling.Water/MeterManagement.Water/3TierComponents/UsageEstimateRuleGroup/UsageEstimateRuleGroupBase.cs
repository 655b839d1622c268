using System;
using System.Runtime.Serialization;
using System.Data;
using System.Security.Permissions;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// This class represents an entity.
	/// </summary>
	/// <remarks>
	/// UsageEstimateRuleGroup allows grouping of Usage Estimate Rules.
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class UsageEstimateRuleGroupBase : Component, IUsageEstimateRuleGroupBase
	{
		/// <summary>
		/// The cached schema table for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// The strongly typed data of this component.
		/// </summary>
		private UsageEstimateRuleGroupBaseData m_structPublicData = new UsageEstimateRuleGroupBaseData();

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the Water.UsageEstimateRuleGroupBase class.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This form of the constructor is used when creating a new
		/// in memory entity.
		/// </para>
		/// <para>
		/// Defaults for this entity are applied to the
		/// in memory object.
		/// </para>
		/// </remarks>
		public UsageEstimateRuleGroupBase()
			: base()
		{
			//Initialize the Table Name
			m_sTableName = "USGESTRULEGRP";

			//Initialize the Primary Key DBRef Collection
			KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPKEY"));

			//Initialize the ID DBRef Collection
			IDColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPID"));

			//Apply the defaults on all columns
			SetDefaultValues();
		}

        /// <summary>
        /// Constructs a new UsageEstimateRuleGroupBase by using deserialization.
        /// </summary>
        /// <remarks>
        /// This constructor is used by the .NET Serialization architecture.
        /// </remarks>
		public UsageEstimateRuleGroupBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			//Initialize the Table Name
			m_sTableName = "USGESTRULEGRP";

			//Initialize the Primary Key DBRef Collection
			KeyColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPKEY"));

			//Initialize the ID DBRef Collection
			IDColumns.Add(new DBRef(m_sTableName, "USGESTRULEGRPID"));

			//Apply the defaults on all columns
			SetDefaultValues();
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Formula used to determine if the rule is applicable for the
		/// meter being read.
		/// </summary>
		public virtual IEventHandler ConditionFormula
		{
			get
			{
				if (CanAutoLoad("CONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if((m_structPublicData.CONDITIONFORMULAKEY == NullDefault.IntDefault))
				{
					m_structPublicData.CONDITIONFORMULAKEY = 1;
					m_structPublicData.SetNotNull("CONDITIONFORMULAKEY");
				}
				
				result = GetChild("Welririx.Core.EventHandler", 
						"ConditionFormula", ref component, true);
				if(result[0].Code == 30)
				{
					((IEventHandlerBase)component).HandlerKey = m_structPublicData.CONDITIONFORMULAKEY;
				}
				else if ( component != null )
				{
					m_structPublicData.CONDITIONFORMULAKEY = ((IEventHandlerBase)component).HandlerKey;
					InternalOnPropertyChanged("CONDITIONFORMULAKEY", m_structPublicData.CONDITIONFORMULAKEY );
				}

				return (IEventHandler)component;
			}
			set
			{
				if (CanAutoLoad("CONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
                if ((value == null && m_structPublicData.CONDITIONFORMULAKEY != NullDefault.IntDefault) || (value != null && m_structPublicData.CONDITIONFORMULAKEY != ((IEventHandlerBase)value).HandlerKey))
				{
					m_structPublicData.SetDirty("CONDITIONFORMULAKEY");
					blnNotifyChanged = true;
				}
				
				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ConditionFormula");
					m_structPublicData.CONDITIONFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ConditionFormula", (IComponent)value);
					m_structPublicData.CONDITIONFORMULAKEY = (int)((IEventHandlerBase)value).HandlerKey;
				}
				
				m_structPublicData.SetNotNull("CONDITIONFORMULAKEY");
			
				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("CONDITIONFORMULAKEY", m_structPublicData.CONDITIONFORMULAKEY);
				}
			}
		}
		
		/// <summary>
		/// Formula used to default the rule if the meter readings do not fall
		/// into the limits as defined by both the low and high formula.
		/// </summary>
		public virtual IEventHandler DefaultEstimateFormula
		{
			get
			{
				if (CanAutoLoad("DEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if((m_structPublicData.DEFAULTESTFORMULAKEY == NullDefault.IntDefault))
				{
					m_structPublicData.DEFAULTESTFORMULAKEY = 1;
					m_structPublicData.SetNotNull("DEFAULTESTFORMULAKEY");
				}
				
				result = GetChild("Welririx.Core.EventHandler", 
						"DefaultEstimateFormula", ref component, true);
				if(result[0].Code == 30)
				{
					((IEventHandlerBase)component).HandlerKey = m_structPublicData.DEFAULTESTFORMULAKEY;
				}
				else if ( component != null )
				{
					m_structPublicData.DEFAULTESTFORMULAKEY = ((IEventHandlerBase)component).HandlerKey;
					InternalOnPropertyChanged("DEFAULTESTFORMULAKEY", m_structPublicData.DEFAULTESTFORMULAKEY );
				}

				return (IEventHandler)component;
			}
			set
			{
				if (CanAutoLoad("DEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
                if ((value == null && m_structPublicData.DEFAULTESTFORMULAKEY != NullDefault.IntDefault) || (value != null && m_structPublicData.DEFAULTESTFORMULAKEY != ((IEventHandlerBase)value).HandlerKey))
				{
					m_structPublicData.SetDirty("DEFAULTESTFORMULAKEY");
					blnNotifyChanged = true;
				}
				
				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "DefaultEstimateFormula");
					m_structPublicData.DEFAULTESTFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "DefaultEstimateFormula", (IComponent)value);
					m_structPublicData.DEFAULTESTFORMULAKEY = (int)((IEventHandlerBase)value).HandlerKey;
				}
				
				m_structPublicData.SetNotNull("DEFAULTESTFORMULAKEY");
			
				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("DEFAULTESTFORMULAKEY", m_structPublicData.DEFAULTESTFORMULAKEY);
				}
			}
		}
		
		/// <summary>
		/// Description of rule group
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}

				return m_structPublicData.DESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
				if (m_structPublicData.DESCRIPTION != value)
				{
					m_structPublicData.SetDirty("DESCRIPTION");
					blnNotifyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_structPublicData.SetNull("DESCRIPTION");

					m_structPublicData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					m_structPublicData.SetNotNull("DESCRIPTION");
					m_structPublicData.DESCRIPTION = value;
				}

				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("DESCRIPTION", m_structPublicData.DESCRIPTION);
				}
			}
		}
		
		/// <summary>
		/// Formula used to determine if a high meter rule is applicable for the
		/// meter being read.
		/// </summary>
		public virtual IEventHandler HighConditionFormula
		{
			get
			{
				if (CanAutoLoad("HIGHCONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if((m_structPublicData.HIGHCONDITIONFORMULAKEY == NullDefault.IntDefault))
				{
					m_structPublicData.HIGHCONDITIONFORMULAKEY = 1;
					m_structPublicData.SetNotNull("HIGHCONDITIONFORMULAKEY");
				}
				
				result = GetChild("Welririx.Core.EventHandler", 
						"HighConditionFormula", ref component, true);
				if(result[0].Code == 30)
				{
					((IEventHandlerBase)component).HandlerKey = m_structPublicData.HIGHCONDITIONFORMULAKEY;
				}
				else if ( component != null )
				{
					m_structPublicData.HIGHCONDITIONFORMULAKEY = ((IEventHandlerBase)component).HandlerKey;
					InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", m_structPublicData.HIGHCONDITIONFORMULAKEY );
				}

				return (IEventHandler)component;
			}
			set
			{
				if (CanAutoLoad("HIGHCONDITIONFORMULAKEY"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
                if ((value == null && m_structPublicData.HIGHCONDITIONFORMULAKEY != NullDefault.IntDefault) || (value != null && m_structPublicData.HIGHCONDITIONFORMULAKEY != ((IEventHandlerBase)value).HandlerKey))
				{
					m_structPublicData.SetDirty("HIGHCONDITIONFORMULAKEY");
					blnNotifyChanged = true;
				}
				
				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "HighConditionFormula");
					m_structPublicData.HIGHCONDITIONFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "HighConditionFormula", (IComponent)value);
					m_structPublicData.HIGHCONDITIONFORMULAKEY = (int)((IEventHandlerBase)value).HandlerKey;
				}
				
				m_structPublicData.SetNotNull("HIGHCONDITIONFORMULAKEY");
			
				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", m_structPublicData.HIGHCONDITIONFORMULAKEY);
				}
			}
		}
		
		/// <summary>
		/// Formula used to default the high meter rule if the meter readings do not fall
		/// into the limits as defined by both the low and high formula.
		/// </summary>
		public virtual IEventHandler HighDefaultEstimateFormula
		{
			get
			{
				if (CanAutoLoad("HIGHDEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if((m_structPublicData.HIGHDEFAULTESTFORMULAKEY == NullDefault.IntDefault))
				{
					m_structPublicData.HIGHDEFAULTESTFORMULAKEY = 1;
					m_structPublicData.SetNotNull("HIGHDEFAULTESTFORMULAKEY");
				}
				
				result = GetChild("Welririx.Core.EventHandler", 
						"HighDefaultEstimateFormula", ref component, true);
				if(result[0].Code == 30)
				{
					((IEventHandlerBase)component).HandlerKey = m_structPublicData.HIGHDEFAULTESTFORMULAKEY;
				}
				else if ( component != null )
				{
					m_structPublicData.HIGHDEFAULTESTFORMULAKEY = ((IEventHandlerBase)component).HandlerKey;
					InternalOnPropertyChanged("HIGHDEFAULTESTFORMULAKEY", m_structPublicData.HIGHDEFAULTESTFORMULAKEY );
				}

				return (IEventHandler)component;
			}
			set
			{
				if (CanAutoLoad("HIGHDEFAULTESTFORMULAKEY"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
                if ((value == null && m_structPublicData.HIGHDEFAULTESTFORMULAKEY != NullDefault.IntDefault) || (value != null && m_structPublicData.HIGHDEFAULTESTFORMULAKEY != ((IEventHandlerBase)value).HandlerKey))
				{
					m_structPublicData.SetDirty("HIGHDEFAULTESTFORMULAKEY");
					blnNotifyChanged = true;
				}
				
				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "HighDefaultEstimateFormula");
					m_structPublicData.HIGHDEFAULTESTFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "HighDefaultEstimateFormula", (IComponent)value);
					m_structPublicData.HIGHDEFAULTESTFORMULAKEY = (int)((IEventHandlerBase)value).HandlerKey;
				}
				
				m_structPublicData.SetNotNull("HIGHDEFAULTESTFORMULAKEY");
			
				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("HIGHDEFAULTESTFORMULAKEY", m_structPublicData.HIGHDEFAULTESTFORMULAKEY);
				}
			}
		}
		
		/// <summary>
		/// The parent group of this rule group.
		/// </summary>
		public virtual IUsageEstimateRuleGroup ParentGroup
		{
			get
			{
				if (CanAutoLoad("PARENTGROUPKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if((m_structPublicData.PARENTGROUPKEY == NullDefault.IntDefault))
				{
					m_structPublicData.PARENTGROUPKEY = 1;
					m_structPublicData.SetNotNull("PARENTGROUPKEY");
				}
				
				result = GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", 
						"ParentGroup", ref component, true);
				if(result[0].Code == 30)
				{
					((IUsageEstimateRuleGroupBase)component).UsageEstimateRuleGroupKey = m_structPublicData.PARENTGROUPKEY;
				}
				else if ( component != null )
				{
					m_structPublicData.PARENTGROUPKEY = ((IUsageEstimateRuleGroupBase)component).UsageEstimateRuleGroupKey;
					InternalOnPropertyChanged("PARENTGROUPKEY", m_structPublicData.PARENTGROUPKEY );
				}

				return (IUsageEstimateRuleGroup)component;
			}
			set
			{
				if (CanAutoLoad("PARENTGROUPKEY"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
                if ((value == null && m_structPublicData.PARENTGROUPKEY != NullDefault.IntDefault) || (value != null && m_structPublicData.PARENTGROUPKEY != ((IUsageEstimateRuleGroupBase)value).UsageEstimateRuleGroupKey))
				{
					m_structPublicData.SetDirty("PARENTGROUPKEY");
					blnNotifyChanged = true;
				}
				
				if (value == null || ((IUsageEstimateRuleGroupBase)value).UsageEstimateRuleGroupKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "ParentGroup");
					m_structPublicData.PARENTGROUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.UsageEstimateRuleGroup", "ParentGroup", (IComponent)value);
					m_structPublicData.PARENTGROUPKEY = (int)((IUsageEstimateRuleGroupBase)value).UsageEstimateRuleGroupKey;
				}
				
				m_structPublicData.SetNotNull("PARENTGROUPKEY");
			
				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("PARENTGROUPKEY", m_structPublicData.PARENTGROUPKEY);
				}
			}
		}
		
		/// <summary>
		/// The collection of all usage estimate rules under a UsageEstimateRuleGroup
		/// </summary>
		public virtual IUsageEstimateRuleCollection UsageEstimateRule_RLGRP
		{
			get
			{
				IComponent result;
				Result ret = GetChild("Welririx.MeterManagement.Water.UsageEstimateRuleCollection",
					"UsageEstimateRule_RLGRP", out result);
				if( ret[0].Code == 30 )
				{
					((IUsageEstimateRuleCollectionBase)result).UsageEstimateRuleGroup = m_structPublicData.USGESTRULEGRPKEY;
				}
				return (IUsageEstimateRuleCollection) result;
			}
		}
		
		/// <summary>
		/// Usage Estimate Rule Group identification
		/// </summary>
		public virtual string UsageEstimateRuleGroupID
		{
			get
			{
				if (CanAutoLoad("USGESTRULEGRPID"))
				{
					LoadByKey();
				}

				return m_structPublicData.USGESTRULEGRPID;
			}
			set
			{
				if (CanAutoLoad("USGESTRULEGRPID"))
				{
					LoadByKey();
				}

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
				if (m_structPublicData.USGESTRULEGRPID != value)
				{
					m_structPublicData.SetDirty("USGESTRULEGRPID");
					blnNotifyChanged = true;

					// The reference ID is changing, mark as an invalid
					// for this component
					IsValid = false;
					// if the ref ID is removed we can no longer hold on too the key
					// just incase we may have been pointing at a valid but not descriptive record
					// This iscritical because if we add a record back after this, we would endup
					// with a scenario with two parent records, one with a non descriptive ref and a primary key
					// only and an other based on an ID.
					if(IsEmptyValue(value)) 
					{
                        UsageEstimateRuleGroupKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					m_structPublicData.SetNull("USGESTRULEGRPID");

					m_structPublicData.USGESTRULEGRPID = NullDefault.StringDefault;
				}
				else
				{
					m_structPublicData.SetNotNull("USGESTRULEGRPID");
					m_structPublicData.USGESTRULEGRPID = value;
				}

				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("USGESTRULEGRPID", m_structPublicData.USGESTRULEGRPID);
				}
			}
		}
		
		public virtual int UsageEstimateRuleGroupKey
		{
			get
			{
				return m_structPublicData.USGESTRULEGRPKEY;
			}
			set
			{

				// To trigger notification only once, track whether any of the values
				// actually changed and only notify once	
				bool blnNotifyChanged = false;
				bool blnForceLoad = false;

				// IIf is less performant in this code because everything has to be created, 
				// regardless of whether or not the object exists in the database already
				if (m_structPublicData.USGESTRULEGRPKEY != value)
				{
					m_structPublicData.SetDirty("USGESTRULEGRPKEY");
					blnNotifyChanged = true;

					// The primary key is changing, mark this
					// instance as not loaded and invalid
					IsValid = false;
					IsLoaded = false;
					blnForceLoad = true;
				}

				if (IsEmptyValue(value))
				{
					m_structPublicData.SetNull("USGESTRULEGRPKEY");

					m_structPublicData.USGESTRULEGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					m_structPublicData.SetNotNull("USGESTRULEGRPKEY");
					m_structPublicData.USGESTRULEGRPKEY = value;
				}

				if ( blnForceLoad )
				{
					// Force the parent to load if the primary key has changed
					NotifyParent();
				}

				// OnPropertyChanged should be the only place that a user would ever need to
				// place code (in the rare cases that it is relevant) Keep these statements 
				// in the OnPropertyChanged so that users can override the default behavior
				// and have the system notified of the changes properly
				if (blnNotifyChanged)
				{
					InternalOnPropertyChanged("USGESTRULEGRPKEY", m_structPublicData.USGESTRULEGRPKEY);
				}
			}
		}
		#endregion

		#region Component Overrides
		public override string SystemLicense
		{
			// The license to check out for this component.
			get
			{
				return "Water Meter Management";
			}
		}

		/// <summary>
		/// Returns the underlying IComponentData for the class.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_structPublicData as IComponentData;
			}
		}
		#endregion

		#region Interface Methods
		/// <summary>
		/// Check that all non-null fields are not null
		/// </summary>
		/// <returns>Success or Error with resultant messages</returns>
		protected override Result CheckAllRequired()
		{
			// Variable to collect the return value
			Result result = Result.Success;

			// Call the base class's CheckAllRequired
			result = base.CheckAllRequired();
                          			
			return result;
		}

		/// <summary>
		/// Throws an error if there are any changes to the foreign keys that don't
		/// point to a valid record.
		/// </summary>
		/// <returns>Success or Error with resultant messages</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result oRes   = Result.Success;

			// Call the base class's CheckChildrenInDatabase
			result = base.CheckChildrenInDatabase();

			//Ensure that there is a child in the database for the ConditionFormula
			// obj if it exists
			// if there is a child, verify that it exists in the DB	
			// and that it is effective
			// Also verify that an atached FK key is valid by setting it again
			//	Setting the fk property will cause the fk attached to be reloaded
			//	this insures that coding operations after this on the FK object
			//	are not stale if the local FK component has been reloaded in the 
			//	soter by another user or what have you.
			//
			// Check if the child was ever initialized or set
			// This step is needed to allow this in memory object to pass validation
			// 
			if (ConditionFormula != null)
			{
				// if there is a child, verify that it exists in the DB		
				oRes = ((IComponent)ConditionFormula).CheckInDatabase(); 
				if (!(oRes.IsSuccess))
				{	
					result = result.Add(new Result(7454000,Result.ProcessSeverity,LoadLocalString("Component_ErrorInvalidRecord",new string[1]{"ConditionFormula"})));
					result = result.Add(oRes);

				}
				else if (IsDirty("CONDITIONFORMULAKEY") && ((IComponent)ConditionFormula).IsEffective == false && ((IReadOnlyComponent)ConditionFormula).IsLoaded == true)
				{
					// and that it is effective
					result = result.Add(new Result(2029,Result.ProcessSeverity,LoadLocalString("Component_ErrorNotEffective",new string[1]{"ConditionFormula"})));
				}
				else
				{
					// Also verify that an atached FK key is valid by setting it again
					//	Setting the fk property will cause the fk attached to be reloaded
					//	this insures that coding operations after this on the FK object
					//	are not stale if the local FK component has been reloaded in the 
					//	soter by another user or what have you.
					this.ConditionFormula = this.ConditionFormula;
				}
			}

			//Ensure that there is a child in the database for the DefaultEstimateFormula
			// obj if it exists
			// if there is a child, verify that it exists in the DB	
			// and that it is effective
			// Also verify that an atached FK key is valid by setting it again
			//	Setting the fk property will cause the fk attached to be reloaded
			//	this insures that coding operations after this on the FK object
			//	are not stale if the local FK component has been reloaded in the 
			//	soter by another user or what have you.
			//
			// Check if the child was ever initialized or set
			// This step is needed to allow this in memory object to pass validation
			// 
			if (DefaultEstimateFormula != null)
			{
				// if there is a child, verify that it exists in the DB		
				oRes = ((IComponent)DefaultEstimateFormula).CheckInDatabase(); 
				if (!(oRes.IsSuccess))
				{	
					result = result.Add(new Result(7454002,Result.ProcessSeverity,LoadLocalString("Component_ErrorInvalidRecord",new string[1]{"DefaultEstimateFormula"})));
					result = result.Add(oRes);

				}
				else if (IsDirty("DEFAULTESTFORMULAKEY") && ((IComponent)DefaultEstimateFormula).IsEffective == false && ((IReadOnlyComponent)DefaultEstimateFormula).IsLoaded == true)
				{
					// and that it is effective
					result = result.Add(new Result(2029,Result.ProcessSeverity,LoadLocalString("Component_ErrorNotEffective",new string[1]{"DefaultEstimateFormula"})));
				}
				else
				{
					// Also verify that an atached FK key is valid by setting it again
					//	Setting the fk property will cause the fk attached to be reloaded
					//	this insures that coding operations after this on the FK object
					//	are not stale if the local FK component has been reloaded in the 
					//	soter by another user or what have you.
					this.DefaultEstimateFormula = this.DefaultEstimateFormula;
				}
			}

			//Ensure that there is a child in the database for the HighConditionFormula
			// obj if it exists
			// if there is a child, verify that it exists in the DB	
			// and that it is effective
			// Also verify that an atached FK key is valid by setting it again
			//	Setting the fk property will cause the fk attached to be reloaded
			//	this insures that coding operations after this on the FK object
			//	are not stale if the local FK component has been reloaded in the 
			//	soter by another user or what have you.
			//
			// Check if the child was ever initialized or set
			// This step is needed to allow this in memory object to pass validation
			// 
			if (HighConditionFormula != null)
			{
				// if there is a child, verify that it exists in the DB		
				oRes = ((IComponent)HighConditionFormula).CheckInDatabase(); 
				if (!(oRes.IsSuccess))
				{	
					result = result.Add(new Result(7454003,Result.ProcessSeverity,LoadLocalString("Component_ErrorInvalidRecord",new string[1]{"HighConditionFormula"})));
					result = result.Add(oRes);

				}
				else if (IsDirty("HIGHCONDITIONFORMULAKEY") && ((IComponent)HighConditionFormula).IsEffective == false && ((IReadOnlyComponent)HighConditionFormula).IsLoaded == true)
				{
					// and that it is effective
					result = result.Add(new Result(2029,Result.ProcessSeverity,LoadLocalString("Component_ErrorNotEffective",new string[1]{"HighConditionFormula"})));
				}
				else
				{
					// Also verify that an atached FK key is valid by setting it again
					//	Setting the fk property will cause the fk attached to be reloaded
					//	this insures that coding operations after this on the FK object
					//	are not stale if the local FK component has been reloaded in the 
					//	soter by another user or what have you.
					this.HighConditionFormula = this.HighConditionFormula;
				}
			}

			//Ensure that there is a child in the database for the HighDefaultEstimateFormula
			// obj if it exists
			// if there is a child, verify that it exists in the DB	
			// and that it is effective
			// Also verify that an atached FK key is valid by setting it again
			//	Setting the fk property will cause the fk attached to be reloaded
			//	this insures that coding operations after this on the FK object
			//	are not stale if the local FK component has been reloaded in the 
			//	soter by another user or what have you.
			//
			// Check if the child was ever initialized or set
			// This step is needed to allow this in memory object to pass validation
			// 
			if (HighDefaultEstimateFormula != null)
			{
				// if there is a child, verify that it exists in the DB		
				oRes = ((IComponent)HighDefaultEstimateFormula).CheckInDatabase(); 
				if (!(oRes.IsSuccess))
				{	
					result = result.Add(new Result(7454004,Result.ProcessSeverity,LoadLocalString("Component_ErrorInvalidRecord",new string[1]{"HighDefaultEstimateFormula"})));
					result = result.Add(oRes);

				}
				else if (IsDirty("HIGHDEFAULTESTFORMULAKEY") && ((IComponent)HighDefaultEstimateFormula).IsEffective == false && ((IReadOnlyComponent)HighDefaultEstimateFormula).IsLoaded == true)
				{
					// and that it is effective
					result = result.Add(new Result(2029,Result.ProcessSeverity,LoadLocalString("Component_ErrorNotEffective",new string[1]{"HighDefaultEstimateFormula"})));
				}
				else
				{
					// Also verify that an atached FK key is valid by setting it again
					//	Setting the fk property will cause the fk attached to be reloaded
					//	this insures that coding operations after this on the FK object
					//	are not stale if the local FK component has been reloaded in the 
					//	soter by another user or what have you.
					this.HighDefaultEstimateFormula = this.HighDefaultEstimateFormula;
				}
			}

			//Ensure that there is a child in the database for the ParentGroup
			// obj if it exists
			// if there is a child, verify that it exists in the DB	
			// and that it is effective
			// Also verify that an atached FK key is valid by setting it again
			//	Setting the fk property will cause the fk attached to be reloaded
			//	this insures that coding operations after this on the FK object
			//	are not stale if the local FK component has been reloaded in the 
			//	soter by another user or what have you.
			//
			// Check if the child was ever initialized or set
			// This step is needed to allow this in memory object to pass validation
			// 
			if (ParentGroup != null)
			{
				// if there is a child, verify that it exists in the DB		
				oRes = ((IComponent)ParentGroup).CheckInDatabase(); 
				if (!(oRes.IsSuccess))
				{	
					result = result.Add(new Result(7454005,Result.ProcessSeverity,LoadLocalString("Component_ErrorInvalidRecord",new string[1]{"ParentGroup"})));
					result = result.Add(oRes);

				}
				else if (IsDirty("PARENTGROUPKEY") && ((IComponent)ParentGroup).IsEffective == false && ((IReadOnlyComponent)ParentGroup).IsLoaded == true)
				{
					// and that it is effective
					result = result.Add(new Result(2029,Result.ProcessSeverity,LoadLocalString("Component_ErrorNotEffective",new string[1]{"ParentGroup"})));
				}
				else
				{
					// Also verify that an atached FK key is valid by setting it again
					//	Setting the fk property will cause the fk attached to be reloaded
					//	this insures that coding operations after this on the FK object
					//	are not stale if the local FK component has been reloaded in the 
					//	soter by another user or what have you.
					this.ParentGroup = this.ParentGroup;
				}
			}

			return result;
		}

		/// <summary>
		/// Gets the value of a field by name.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>The value of the field.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.ADDDTTM;
					break;
				case "CONDITIONFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.CONDITIONFORMULAKEY;
					break;
				case "DEFAULTESTFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.DEFAULTESTFORMULAKEY;
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.DESCRIPTION;
					break;
				case "HIGHCONDITIONFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.HIGHCONDITIONFORMULAKEY;
					break;
				case "HIGHDEFAULTESTFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.HIGHDEFAULTESTFORMULAKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.MODDTTM;
					break;
				case "PARENTGROUPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.PARENTGROUPKEY;
					break;
				case "USGESTRULEGRPID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = m_structPublicData.USGESTRULEGRPID;
					break;
				case "USGESTRULEGRPKEY":
					value = m_structPublicData.USGESTRULEGRPKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		#endregion

		#region Shared Methods (Metadata)
		
		/// <summary>
		/// Method to get all the FK Relationships for this component
		/// This deals with the FKs defined on this object
		/// One - to - One OR One - to - Many
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_USGESTRULEGRP_CONDFRMLA1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name          = "FK_USGESTRULEGRP_CONDFRMLA";
				oRelation.FromProdFamAndTable       = "MeterManagement.Water.USGESTRULEGRP";
				oRelation.FromKey       = "CONDITIONFORMULAKEY";
				oRelation.ToProdFamAndTable         = "Core.EVENTHANDLER";
				oRelation.ToKey         = "HANDLERKEY";
				oRelation.CommonID      = "UsageEstimateRuleGroup_CNDFRMLA";
				oFKRelationships.Add("FK_USGESTRULEGRP_CONDFRMLA1",oRelation);
			}

			if(!oFKRelationships.ContainsKey("FK_USGESTRULEGRP_ESTFRMLA1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name          = "FK_USGESTRULEGRP_ESTFRMLA";
				oRelation.FromProdFamAndTable       = "MeterManagement.Water.USGESTRULEGRP";
				oRelation.FromKey       = "DEFAULTESTFORMULAKEY";
				oRelation.ToProdFamAndTable         = "Core.EVENTHANDLER";
				oRelation.ToKey         = "HANDLERKEY";
				oRelation.CommonID      = "UsageEstimateRuleGroup_ESTFRMLA";
				oFKRelationships.Add("FK_USGESTRULEGRP_ESTFRMLA1",oRelation);
			}

			if(!oFKRelationships.ContainsKey("FK_USGESTRULEGRP_HIGHCNDFRMLKY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name          = "FK_USGESTRULEGRP_HIGHCNDFRMLKY";
				oRelation.FromProdFamAndTable       = "MeterManagement.Water.USGESTRULEGRP";
				oRelation.FromKey       = "HIGHCONDITIONFORMULAKEY";
				oRelation.ToProdFamAndTable         = "Core.EVENTHANDLER";
				oRelation.ToKey         = "HANDLERKEY";
				oRelation.CommonID      = "UsageEstimateRuleGroups";
				oFKRelationships.Add("FK_USGESTRULEGRP_HIGHCNDFRMLKY1",oRelation);
			}

			if(!oFKRelationships.ContainsKey("FK_USGESTRULEGRP_HDEFESTFRMKY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name          = "FK_USGESTRULEGRP_HDEFESTFRMKY";
				oRelation.FromProdFamAndTable       = "MeterManagement.Water.USGESTRULEGRP";
				oRelation.FromKey       = "HIGHDEFAULTESTFORMULAKEY";
				oRelation.ToProdFamAndTable         = "Core.EVENTHANDLER";
				oRelation.ToKey         = "HANDLERKEY";
				oRelation.CommonID      = "UsageEstimateRuleGroups";
				oFKRelationships.Add("FK_USGESTRULEGRP_HDEFESTFRMKY1",oRelation);
			}

			if(!oFKRelationships.ContainsKey("FK_USGESTRULEGRP_PARENTGROUP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name          = "FK_USGESTRULEGRP_PARENTGROUP";
				oRelation.FromProdFamAndTable       = "MeterManagement.Water.USGESTRULEGRP";
				oRelation.FromKey       = "PARENTGROUPKEY";
				oRelation.ToProdFamAndTable         = "MeterManagement.Water.USGESTRULEGRP";
				oRelation.ToKey         = "USGESTRULEGRPKEY";
				oRelation.CommonID      = "UsageEstimateRuleGroup_RLGRP";
				oFKRelationships.Add("FK_USGESTRULEGRP_PARENTGROUP1",oRelation);
			}
			return oResult;
		}
	
		private static object m_SchemaTableSync = new Object();
		
		/// <summary>
		/// Defines the schema embedded in the logic of a component.
		/// </summary>
		/// <returns>Success or failure result</returns>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			Result oResult = Result.Success;
	
			if(m_SchemaTable == null)
			{
                lock (m_SchemaTableSync)
                {
				if(m_SchemaTable == null)
				{
				oTable = new Welririx.Core.Data.SchemaTable();
				oTable.Name = "USGESTRULEGRP";
				oTable.Owner = "MeterManagement_Water";
				oTable.CommonID = "UsageEstimateRuleGroup";
				oTable.ProductFamily = "MeterManagement.Water";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.MeterManagement.Water.UsageEstimateRuleGroup";
				oTable.TableType = TableType.Regular;
				SchemaColumn oSchemaColumn;
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "ADDBY";
				oSchemaColumn.CommonID = "AddedBy";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)30;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "";
				oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add( "ADDBY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "ADDDTTM";
				oSchemaColumn.CommonID = "AddedDateTime";
				oSchemaColumn.DataType = "T";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "GETDATE()";
				oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add( "ADDDTTM",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "CONDITIONFORMULAKEY";
				oSchemaColumn.CommonID = "ConditionFormula";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "1";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "Core.EVENTHANDLER";
				oSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
				oSchemaColumn.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add( "CONDITIONFORMULAKEY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "DEFAULTESTFORMULAKEY";
				oSchemaColumn.CommonID = "DefaultEstimateFormula";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "1";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "Core.EVENTHANDLER";
				oSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
				oSchemaColumn.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add( "DEFAULTESTFORMULAKEY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "DESCRIPTION";
				oSchemaColumn.CommonID = "Description";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)300;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "";
				oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add( "DESCRIPTION",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "HIGHCONDITIONFORMULAKEY";
				oSchemaColumn.CommonID = "HighConditionFormula";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "1";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "Core.EVENTHANDLER";
				oSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
				oSchemaColumn.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add( "HIGHCONDITIONFORMULAKEY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "HIGHDEFAULTESTFORMULAKEY";
				oSchemaColumn.CommonID = "HighDefaultEstimateFormula";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "1";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "Core.EVENTHANDLER";
				oSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
				oSchemaColumn.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add( "HIGHDEFAULTESTFORMULAKEY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "MODBY";
				oSchemaColumn.CommonID = "LastModifiedBy";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)30;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "";
				oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add( "MODBY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "MODDTTM";
				oSchemaColumn.CommonID = "LastModifiedDateTime";
				oSchemaColumn.DataType = "T";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "";
				oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add( "MODDTTM",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "PARENTGROUPKEY";
				oSchemaColumn.CommonID = "ParentGroup";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "1";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "MeterManagement.Water.USGESTRULEGRP";
				oSchemaColumn.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateRuleGroup";
				oSchemaColumn.FKeyColName = "USGESTRULEGRPKEY";
				oTable.Columns.Add( "PARENTGROUPKEY",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "USGESTRULEGRPID";
				oSchemaColumn.CommonID = "UsageEstimateRuleGroupID";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)12;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("UsageEstimateRuleGroupID");
				oTable.Columns.Add( "USGESTRULEGRPID",oSchemaColumn);
				oSchemaColumn = new SchemaColumn();
				oSchemaColumn.Name = "USGESTRULEGRPKEY";
				oSchemaColumn.CommonID = "UsageEstimateRuleGroupKey";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = (short)0;
				oSchemaColumn.UseSearchOrder = (short)0;
				oSchemaColumn.ShowSearchOrder = (short)0;
				oSchemaColumn.DefaultValue = "";
				oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.Key = "PRIMARY";
				oSchemaColumn.RefTable = "ZEQ_USGESTRULEGRP";
				oTable.PrimaryKeyColl.Add("USGESTRULEGRPKEY");
				oTable.Columns.Add( "USGESTRULEGRPKEY",oSchemaColumn);
				m_SchemaTable = oTable;
				}
			}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		/// Get the table name of the child collection type based on
		/// the fkey as common id
		/// </summary>
		/// <param name="sFKCommonID">The FKey as common id</param>
		/// <returns>The table name, or null if there is none</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("UsageEstimateRule_RLGRP") == 0)
				return "MeterManagement.Water.UsageEstimateRule";
			return null;
		}
		#endregion //Shared Methods (Metadata)

		#region Protected Methods
		/// <summary>
		/// The local class's implementation of GetTheSchemaTable
		/// gets the local class's schema table and try to append
		/// the parent class's schema table
		/// </summary>
		/// <param name="oTable">The schema table to return</param>
		/// <returns>Success or Error with resultant messages</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;		
			oTable = null;
			//Append parent table
			result = GetSchemaTable(out oTable);
			
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

		/// <summary>
		/// Sets the value of a field by name.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">The value to assign.</param>
		/// <returns>Success or Error with resultant messages</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success; 
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_structPublicData.ADDBY)
						{
							m_structPublicData.SetDirty("ADDBY");
							m_structPublicData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_structPublicData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("ADDBY");
						}
						else
						{
							m_structPublicData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.String",Convert.ToString(value,null)}));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != m_structPublicData.ADDDTTM)
						{
							m_structPublicData.SetDirty("ADDDTTM");
							m_structPublicData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_structPublicData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("ADDDTTM");
						}
						else
						{
							m_structPublicData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.DateTime",Convert.ToString(value,null)}));
					}
					break;

				case "CONDITIONFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_structPublicData.CONDITIONFORMULAKEY)
						{
							m_structPublicData.SetDirty("CONDITIONFORMULAKEY");
							m_structPublicData.CONDITIONFORMULAKEY = (int)value;
							InternalOnPropertyChanged("CONDITIONFORMULAKEY", m_structPublicData.CONDITIONFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("CONDITIONFORMULAKEY");
						}
						else
						{
							m_structPublicData.SetNotNull("CONDITIONFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.Int32",Convert.ToString(value,null)}));
					}
				    break;

				case "DEFAULTESTFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_structPublicData.DEFAULTESTFORMULAKEY)
						{
							m_structPublicData.SetDirty("DEFAULTESTFORMULAKEY");
							m_structPublicData.DEFAULTESTFORMULAKEY = (int)value;
							InternalOnPropertyChanged("DEFAULTESTFORMULAKEY", m_structPublicData.DEFAULTESTFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("DEFAULTESTFORMULAKEY");
						}
						else
						{
							m_structPublicData.SetNotNull("DEFAULTESTFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.Int32",Convert.ToString(value,null)}));
					}
				    break;

				case "DESCRIPTION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_structPublicData.DESCRIPTION)
						{
							m_structPublicData.SetDirty("DESCRIPTION");
							m_structPublicData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", m_structPublicData.DESCRIPTION);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("DESCRIPTION");
						}
						else
						{
							m_structPublicData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.String",Convert.ToString(value,null)}));
					}
				    break;

				case "HIGHCONDITIONFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_structPublicData.HIGHCONDITIONFORMULAKEY)
						{
							m_structPublicData.SetDirty("HIGHCONDITIONFORMULAKEY");
							m_structPublicData.HIGHCONDITIONFORMULAKEY = (int)value;
							InternalOnPropertyChanged("HIGHCONDITIONFORMULAKEY", m_structPublicData.HIGHCONDITIONFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("HIGHCONDITIONFORMULAKEY");
						}
						else
						{
							m_structPublicData.SetNotNull("HIGHCONDITIONFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.Int32",Convert.ToString(value,null)}));
					}
				    break;

				case "HIGHDEFAULTESTFORMULAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_structPublicData.HIGHDEFAULTESTFORMULAKEY)
						{
							m_structPublicData.SetDirty("HIGHDEFAULTESTFORMULAKEY");
							m_structPublicData.HIGHDEFAULTESTFORMULAKEY = (int)value;
							InternalOnPropertyChanged("HIGHDEFAULTESTFORMULAKEY", m_structPublicData.HIGHDEFAULTESTFORMULAKEY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("HIGHDEFAULTESTFORMULAKEY");
						}
						else
						{
							m_structPublicData.SetNotNull("HIGHDEFAULTESTFORMULAKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.Int32",Convert.ToString(value,null)}));
					}
				    break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_structPublicData.MODBY)
						{
							m_structPublicData.SetDirty("MODBY");
							m_structPublicData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_structPublicData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("MODBY");
						}
						else
						{
							m_structPublicData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.String",Convert.ToString(value,null)}));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != m_structPublicData.MODDTTM)
						{
							m_structPublicData.SetDirty("MODDTTM");
							m_structPublicData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_structPublicData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("MODDTTM");
						}
						else
						{
							m_structPublicData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.DateTime",Convert.ToString(value,null)}));
					}
					break;

				case "PARENTGROUPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_structPublicData.PARENTGROUPKEY)
						{
							m_structPublicData.SetDirty("PARENTGROUPKEY");
							m_structPublicData.PARENTGROUPKEY = (int)value;
							InternalOnPropertyChanged("PARENTGROUPKEY", m_structPublicData.PARENTGROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("PARENTGROUPKEY");
						}
						else
						{
							m_structPublicData.SetNotNull("PARENTGROUPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.Int32",Convert.ToString(value,null)}));
					}
				    break;

				case "USGESTRULEGRPID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_structPublicData.USGESTRULEGRPID)
						{
							m_structPublicData.SetDirty("USGESTRULEGRPID");
							// The reference ID is changing, mark as an invalid
							// for this component
							IsValid = false;
							m_structPublicData.USGESTRULEGRPID = (string)value;
							InternalOnPropertyChanged("USGESTRULEGRPID", m_structPublicData.USGESTRULEGRPID);
							// if the ref ID is removed we can no longer hold on too the key
							// just incase we may have been pointing at a valid but not descriptive record
							// This iscritical because if we add a record back after this, we would endup
							// with a scenario with two parent records, one with a non descriptive ref and a primary key
							// only and an other based on an ID.
							if(IsEmptyValue(value)) 
							{
                                SetDataValue("USGESTRULEGRPKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("USGESTRULEGRPID");
						}
						else
						{
							m_structPublicData.SetNotNull("USGESTRULEGRPID");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.String",Convert.ToString(value,null)}));
					}
					break;

				case "USGESTRULEGRPKEY":
					if (value is int)
					{
						if ((int)value != m_structPublicData.USGESTRULEGRPKEY)
						{
							m_structPublicData.SetDirty("USGESTRULEGRPKEY");
							// The primary key is changing, mark this
							// instance as not loaded and invalid
							IsValid = false;
							IsLoaded = false;
							m_structPublicData.USGESTRULEGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USGESTRULEGRPKEY", m_structPublicData.USGESTRULEGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							m_structPublicData.SetNull("USGESTRULEGRPKEY");
						}
						else
						{
							m_structPublicData.SetNotNull("USGESTRULEGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Result.ParameterSeverity, LoadLocalString("Component_ErrorInvalidValue",new string[3]{name, "System.Int32",Convert.ToString(value,null)}));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Applies the default values to all columns.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_structPublicData.ADDBY = NullDefault.StringDefault;
			m_structPublicData.ADDDTTM = NullDefault.DateTimeDefault;
			m_structPublicData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
			m_structPublicData.DEFAULTESTFORMULAKEY = NullDefault.IntDefault;
			m_structPublicData.DESCRIPTION = NullDefault.StringDefault;
			m_structPublicData.HIGHCONDITIONFORMULAKEY = NullDefault.IntDefault;
			m_structPublicData.HIGHDEFAULTESTFORMULAKEY = NullDefault.IntDefault;
			m_structPublicData.MODBY = NullDefault.StringDefault;
			m_structPublicData.MODDTTM = NullDefault.DateTimeDefault;
			m_structPublicData.PARENTGROUPKEY = NullDefault.IntDefault;
			m_structPublicData.USGESTRULEGRPID = NullDefault.StringDefault;
			m_structPublicData.USGESTRULEGRPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region Generated component code
		/// <summary>
		/// The strongly typed data structure for this component.
		/// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UsageEstimateRuleGroupBaseData : ComponentData<UsageEstimateRuleGroupBaseData>
		{
			/// <summary>
			/// Strongly typed instance variable for ADDBY.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Strongly typed instance variable for ADDDTTM.
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// Strongly typed instance variable for CONDITIONFORMULAKEY.
			/// </summary>
			public int CONDITIONFORMULAKEY;
			/// <summary>
			/// Strongly typed instance variable for DEFAULTESTFORMULAKEY.
			/// </summary>
			public int DEFAULTESTFORMULAKEY;
			/// <summary>
			/// Strongly typed instance variable for DESCRIPTION.
			/// </summary>
			public string DESCRIPTION;
			/// <summary>
			/// Strongly typed instance variable for HIGHCONDITIONFORMULAKEY.
			/// </summary>
			public int HIGHCONDITIONFORMULAKEY;
			/// <summary>
			/// Strongly typed instance variable for HIGHDEFAULTESTFORMULAKEY.
			/// </summary>
			public int HIGHDEFAULTESTFORMULAKEY;
			/// <summary>
			/// Strongly typed instance variable for MODBY.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Strongly typed instance variable for MODDTTM.
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// Strongly typed instance variable for PARENTGROUPKEY.
			/// </summary>
			public int PARENTGROUPKEY;
			/// <summary>
			/// Strongly typed instance variable for USGESTRULEGRPID.
			/// </summary>
			public string USGESTRULEGRPID;
			/// <summary>
			/// Strongly typed instance variable for USGESTRULEGRPKEY.
			/// </summary>
			public int USGESTRULEGRPKEY;

			/// <summary>
			/// Strongly typed constructor.
			/// </summary>
			public UsageEstimateRuleGroupBaseData()
			: base(12)
			{
			}
				
			/// <summary>
			/// Returns the index of a column by name.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index of the column.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
					switch(name.ToUpper())
					{
						case "ADDBY":
							index = 0;
							break;
						case "ADDDTTM":
							index = 1;
							break;
						case "CONDITIONFORMULAKEY":
							index = 2;
							break;
						case "DEFAULTESTFORMULAKEY":
							index = 3;
							break;
						case "DESCRIPTION":
							index = 4;
							break;
						case "HIGHCONDITIONFORMULAKEY":
							index = 5;
							break;
						case "HIGHDEFAULTESTFORMULAKEY":
							index = 6;
							break;
						case "MODBY":
							index = 7;
							break;
						case "MODDTTM":
							index = 8;
							break;
						case "PARENTGROUPKEY":
							index = 9;
							break;
						case "USGESTRULEGRPID":
							index = 10;
							break;
						case "USGESTRULEGRPKEY":
							index = 11;
							break;
					}
					return index;
				}

			/// <summary>
			/// Copies all the data values of one structure to another.
			/// </summary>
			/// <param name="from">From structure.</param>
			/// <param name="to">To structure.</param>
			protected override void Copy(UsageEstimateRuleGroupBaseData from, UsageEstimateRuleGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CONDITIONFORMULAKEY = from.CONDITIONFORMULAKEY;
				to.DEFAULTESTFORMULAKEY = from.DEFAULTESTFORMULAKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.HIGHCONDITIONFORMULAKEY = from.HIGHCONDITIONFORMULAKEY;
				to.HIGHDEFAULTESTFORMULAKEY = from.HIGHDEFAULTESTFORMULAKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTGROUPKEY = from.PARENTGROUPKEY;
				to.USGESTRULEGRPID = from.USGESTRULEGRPID;
				to.USGESTRULEGRPKEY = from.USGESTRULEGRPKEY;
			}
		}
		#endregion
	}
}
