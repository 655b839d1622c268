using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UsageEstimateSetupBase
		: Component, IUsageEstimateSetupBase
	{
		protected static SchemaTable m_SchemaTable;

		private UsageEstimateSetupBase.UsageEstimateSetupBaseData _usageEstimateSetupBaseData
 = new UsageEstimateSetupBase.UsageEstimateSetupBaseData();

		public UsageEstimateSetupBase() : base()
		{
			m_sTableName = "USAGEESTIMATESETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "USGESTSKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "USGESTID"));
			SetDefaultValues();
		}

		public UsageEstimateSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USAGEESTIMATESETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "USGESTSKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "USGESTID"));
			SetDefaultValues();
		}

		public virtual int CalculationOrder
		{
			get
			{
				if (CanAutoLoad("CALCORDER"))
				{
					LoadByKey();
				}
				return _usageEstimateSetupBaseData.CALCORDER;
			}
			set
			{
				if (CanAutoLoad("CALCORDER"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateSetupBaseData.CALCORDER != value)
				{
					_usageEstimateSetupBaseData.SetDirty("CALCORDER");
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("CALCORDER");
					_usageEstimateSetupBaseData.CALCORDER = NullDefault.IntDefault;;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("CALCORDER");
					_usageEstimateSetupBaseData.CALCORDER = value;
				}
				if (bChanged) InternalOnPropertyChanged("CALCORDER", _usageEstimateSetupBaseData.CALCORDER);
			}
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _usageEstimateSetupBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateSetupBaseData.COMMENTS != value)
				{
					_usageEstimateSetupBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("COMMENTS");
					_usageEstimateSetupBaseData.COMMENTS = NullDefault.StringDefault;;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("COMMENTS");
					_usageEstimateSetupBaseData.COMMENTS = value;
				}
				if (bChanged) InternalOnPropertyChanged("COMMENTS", _usageEstimateSetupBaseData.COMMENTS);
			}
		}

		public virtual Welririx.Core.IEventHandler ConditionFormula
		{
			get
			{
				if (CanAutoLoad("CONDFRMLA"))
				{
					LoadByKey();
				}
				Result LD_Result = null;
				IComponent loComponentRef = null;
				if (_usageEstimateSetupBaseData.CONDFRMLA == NullDefault.IntDefault)
				{
					_usageEstimateSetupBaseData.CONDFRMLA = 1;
					_usageEstimateSetupBaseData.SetNotNull("CONDFRMLA");
				}
				LD_Result = GetChild("Welririx.Core.EventHandler", "ConditionFormula", ref loComponentRef, true);
				if (LD_Result[0].Code == 30)
				{
					((Welririx.Core.IEventHandler)loComponentRef).HandlerKey = _usageEstimateSetupBaseData.CONDFRMLA;
				}
				else if (loComponentRef != null)
				{
					_usageEstimateSetupBaseData.CONDFRMLA = ((Welririx.Core.IEventHandler)loComponentRef).HandlerKey;
					InternalOnPropertyChanged("CONDFRMLA", _usageEstimateSetupBaseData.CONDFRMLA);
				}
				return (Welririx.Core.IEventHandler)loComponentRef;
			}
			set
			{
				if (CanAutoLoad("CONDFRMLA"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) && _usageEstimateSetupBaseData.CONDFRMLA != NullDefault.IntDefault)
					|| (value != null && _usageEstimateSetupBaseData.CONDFRMLA != value.HandlerKey))
				{
					_usageEstimateSetupBaseData.SetDirty("CONDFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ConditionFormula");
					_usageEstimateSetupBaseData.CONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ConditionFormula", value);
					_usageEstimateSetupBaseData.CONDFRMLA = value.HandlerKey;
				}
				_usageEstimateSetupBaseData.SetNotNull("CONDFRMLA");
				if (bChanged) InternalOnPropertyChanged("CONDFRMLA", _usageEstimateSetupBaseData.CONDFRMLA);
			}
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
				return _usageEstimateSetupBaseData.DESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateSetupBaseData.DESCRIPTION != value)
				{
					_usageEstimateSetupBaseData.SetDirty("DESCRIPTION");
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("DESCRIPTION");
					_usageEstimateSetupBaseData.DESCRIPTION = NullDefault.StringDefault;;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("DESCRIPTION");
					_usageEstimateSetupBaseData.DESCRIPTION = value;
				}
				if (bChanged) InternalOnPropertyChanged("DESCRIPTION", _usageEstimateSetupBaseData.DESCRIPTION);
			}
		}

		public virtual Welririx.Core.IEventHandler UsageEstimateFormula
		{
			get
			{
				if (CanAutoLoad("USGESTFRMLA"))
				{
					LoadByKey();
				}
				Result LD_Result = null;
				IComponent loComponentRef = null;
				if (_usageEstimateSetupBaseData.USGESTFRMLA == NullDefault.IntDefault)
				{
					_usageEstimateSetupBaseData.USGESTFRMLA = 1;
					_usageEstimateSetupBaseData.SetNotNull("USGESTFRMLA");
				}
				LD_Result = GetChild("Welririx.Core.EventHandler", "UsageEstimateFormula", ref loComponentRef, true);
				if (LD_Result[0].Code == 30)
				{
					((Welririx.Core.IEventHandler)loComponentRef).HandlerKey = _usageEstimateSetupBaseData.USGESTFRMLA;
				}
				else if (loComponentRef != null)
				{
					_usageEstimateSetupBaseData.USGESTFRMLA = ((Welririx.Core.IEventHandler)loComponentRef).HandlerKey;
					InternalOnPropertyChanged("USGESTFRMLA", _usageEstimateSetupBaseData.USGESTFRMLA);
				}
				return (Welririx.Core.IEventHandler)loComponentRef;
			}
			set
			{
				if (CanAutoLoad("USGESTFRMLA"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) && _usageEstimateSetupBaseData.USGESTFRMLA != NullDefault.IntDefault)
					|| (value != null && _usageEstimateSetupBaseData.USGESTFRMLA != value.HandlerKey))
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "UsageEstimateFormula");
					_usageEstimateSetupBaseData.USGESTFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "UsageEstimateFormula", value);
					_usageEstimateSetupBaseData.USGESTFRMLA = value.HandlerKey;
				}
				_usageEstimateSetupBaseData.SetNotNull("USGESTFRMLA");
				if (bChanged) InternalOnPropertyChanged("USGESTFRMLA", _usageEstimateSetupBaseData.USGESTFRMLA);
			}
		}

		public virtual IUsageEstimateGroup UsageEstimateGroup
		{
			get
			{
				if (CanAutoLoad("USGESTGRP"))
				{
					LoadByKey();
				}
				Result LD_Result = null;
				IComponent loComponentRef = null;
				if (_usageEstimateSetupBaseData.USGESTGRP == NullDefault.StringDefault)
				{
					_usageEstimateSetupBaseData.USGESTGRP = " ";
					_usageEstimateSetupBaseData.SetNotNull("USGESTGRP");
				}
				LD_Result = GetChild("Welririx.MeterManagement.Water.UsageEstimateGroup", "UsageEstimateGroup", ref loComponentRef, true);
				if (LD_Result[0].Code == 30)
				{
					((IUsageEstimateGroup)loComponentRef).Code = _usageEstimateSetupBaseData.USGESTGRP;
				}
				else if (loComponentRef != null)
				{
					_usageEstimateSetupBaseData.USGESTGRP = ((IUsageEstimateGroup)loComponentRef).Code;
					InternalOnPropertyChanged("USGESTGRP", _usageEstimateSetupBaseData.USGESTGRP);
				}
				return (IUsageEstimateGroup)loComponentRef;
			}
			set
			{
				if (CanAutoLoad("USGESTGRP"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) && _usageEstimateSetupBaseData.USGESTGRP != NullDefault.StringDefault)
					|| (value != null && _usageEstimateSetupBaseData.USGESTGRP != value.Code))
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTGRP");
					bChanged = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.MeterManagement.Water.UsageEstimateGroup", "UsageEstimateGroup");
					_usageEstimateSetupBaseData.USGESTGRP = " ";
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.UsageEstimateGroup", "UsageEstimateGroup", value);
					_usageEstimateSetupBaseData.USGESTGRP = value.Code;
				}
				_usageEstimateSetupBaseData.SetNotNull("USGESTGRP");
				if (bChanged) InternalOnPropertyChanged("USGESTGRP", _usageEstimateSetupBaseData.USGESTGRP);
			}
		}

		public virtual string UsageEstimateID
		{
			get
			{
				if (CanAutoLoad("USGESTID"))
				{
					LoadByKey();
				}
				return _usageEstimateSetupBaseData.USGESTID;
			}
			set
			{
				if (CanAutoLoad("USGESTID"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_usageEstimateSetupBaseData.USGESTID != value)
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTID");
					bChanged = true;
					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						UsageEstimateSetupKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("USGESTID");
					_usageEstimateSetupBaseData.USGESTID = NullDefault.StringDefault;;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("USGESTID");
					_usageEstimateSetupBaseData.USGESTID = value;
				}
				if (bChanged) InternalOnPropertyChanged("USGESTID", _usageEstimateSetupBaseData.USGESTID);
			}
		}

		public virtual int UsageEstimateSetupKey
		{
			get
			{
				return _usageEstimateSetupBaseData.USGESTSKEY;
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_usageEstimateSetupBaseData.USGESTSKEY != value)
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTSKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("USGESTSKEY");
					_usageEstimateSetupBaseData.USGESTSKEY = NullDefault.IntDefault;;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("USGESTSKEY");
					_usageEstimateSetupBaseData.USGESTSKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bChanged) InternalOnPropertyChanged("USGESTSKEY", _usageEstimateSetupBaseData.USGESTSKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Low)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageEstimateSetupBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result lrReturn = Result.Success;
			Result loResult = Result.Success;
			lrReturn = base.CheckAllRequired();
			if (UsageEstimateFormula != null)
			{
				loResult = UsageEstimateFormula.CheckRequiredIDs();
			}
			if (UsageEstimateFormula.IsNullRec || IsNull("USGESTFRMLA") || !loResult.IsSuccess)
			{
				lrReturn = lrReturn.Add(loResult);
				lrReturn = lrReturn.Add(new Result(6691001, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", new string[] {"UsageEstimateFormula", "UsageEstimateSetup"})));
			}
			if (IsNull("USGESTID"))
			{
				lrReturn = lrReturn.Add(new Result(6691004, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", new string[] {"UsageEstimateID", "UsageEstimateSetup"})));
			}
			return lrReturn;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result lrReturn = Result.Success;
			Result loResult = Result.Success;
			lrReturn = base.CheckChildrenInDatabase();
			if (ConditionFormula != null)
			{
				loResult = ConditionFormula.CheckInDatabase();
				if (!loResult.IsSuccess)
				{
					lrReturn = lrReturn.Add(new Result(6691000, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ConditionFormula"})));
					lrReturn = lrReturn.Add(loResult);
				}
				else if (IsDirty("CONDFRMLA") && !ConditionFormula.IsEffective && ConditionFormula.IsLoaded)
				{
					lrReturn = lrReturn.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] {"ConditionFormula"})));
				}
				else
				{
					ConditionFormula = ConditionFormula;
				}
			}
			if (UsageEstimateFormula != null)
			{
				loResult = UsageEstimateFormula.CheckInDatabase();
				if (!loResult.IsSuccess)
				{
					lrReturn = lrReturn.Add(new Result(6691002, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"UsageEstimateFormula"})));
					lrReturn = lrReturn.Add(loResult);
				}
				else if (IsDirty("USGESTFRMLA") && !UsageEstimateFormula.IsEffective && UsageEstimateFormula.IsLoaded)
				{
					lrReturn = lrReturn.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] {"UsageEstimateFormula"})));
				}
				else
				{
					UsageEstimateFormula = UsageEstimateFormula;
				}
			}
			if (UsageEstimateGroup != null)
			{
				loResult = UsageEstimateGroup.CheckInDatabase();
				if (!loResult.IsSuccess)
				{
					lrReturn = lrReturn.Add(new Result(6691003, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"UsageEstimateGroup"})));
					lrReturn = lrReturn.Add(loResult);
				}
				else if (IsDirty("USGESTGRP") && !UsageEstimateGroup.IsEffective && UsageEstimateGroup.IsLoaded)
				{
					lrReturn = lrReturn.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] {"UsageEstimateGroup"})));
				}
				else
				{
					UsageEstimateGroup = UsageEstimateGroup;
				}
			}
			return lrReturn;
		}

		public override object GetDataValue(string name)
		{
			object ret = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.ADDDTTM;
					break;
				case "CALCORDER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.CALCORDER;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					ret = _usageEstimateSetupBaseData.COMMENTS_SEARCH;
					break;
				case "CONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.CONDFRMLA;
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.DESCRIPTION;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.MODDTTM;
					break;
				case "USGESTFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.USGESTFRMLA;
					break;
				case "USGESTGRP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.USGESTGRP;
					break;
				case "USGESTID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					ret = _usageEstimateSetupBaseData.USGESTID;
					break;
				case "USGESTSKEY":
					ret = _usageEstimateSetupBaseData.USGESTSKEY;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result loReturn = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USAGEESTIMATESETUP_FCONDKEY1"))
			{
				CRelation loFKRelationship = new CRelation();
				loFKRelationship.Name = "FK_USAGEESTIMATESETUP_FCONDKEY";
				loFKRelationship.FromProdFamAndTable = "MeterManagement.Water.USAGEESTIMATESETUP";
				loFKRelationship.FromKey = "CONDFRMLA";
				loFKRelationship.ToProdFamAndTable = "Core.EVENTHANDLER";
				loFKRelationship.ToKey = "HANDLERKEY";
				loFKRelationship.CommonID = "UsageEstimateSetups";
				oFKRelationships.Add("FK_USAGEESTIMATESETUP_FCONDKEY1", loFKRelationship);
			}
			if (!oFKRelationships.ContainsKey("FK_USAGEESTIMATESETUP_FUSGESTK1"))
			{
				CRelation loFKRelationship = new CRelation();
				loFKRelationship.Name = "FK_USAGEESTIMATESETUP_FUSGESTK";
				loFKRelationship.FromProdFamAndTable = "MeterManagement.Water.USAGEESTIMATESETUP";
				loFKRelationship.FromKey = "USGESTFRMLA";
				loFKRelationship.ToProdFamAndTable = "Core.EVENTHANDLER";
				loFKRelationship.ToKey = "HANDLERKEY";
				loFKRelationship.CommonID = "UsageEstimateSetups";
				oFKRelationships.Add("FK_USAGEESTIMATESETUP_FUSGESTK1", loFKRelationship);
			}
			if (!oFKRelationships.ContainsKey("FK_USAGEESTIMATESETUP_USGESTGR1"))
			{
				CRelation loFKRelationship = new CRelation();
				loFKRelationship.Name = "FK_USAGEESTIMATESETUP_USGESTGR";
				loFKRelationship.FromProdFamAndTable = "MeterManagement.Water.USAGEESTIMATESETUP";
				loFKRelationship.FromKey = "USGESTGRP";
				loFKRelationship.ToProdFamAndTable = "MeterManagement.Water.USAGEESTIMATEGROUP";
				loFKRelationship.ToKey = "CODE";
				loFKRelationship.CommonID = "UsageEstimateSetups";
				oFKRelationships.Add("FK_USAGEESTIMATESETUP_USGESTGR1", loFKRelationship);
			}
			return loReturn;
		}

		private static object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result loReturn = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USAGEESTIMATESETUP";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "UsageEstimateSetup";
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.UsageEstimateSetup";
						oTable.TableType = TableType.Normal;

						SchemaColumn loSchemaColumn;
						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "ADDBY";
						loSchemaColumn.CommonID = "AddedBy";
						loSchemaColumn.DataType = "V";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)30;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "ADDDTTM";
						loSchemaColumn.CommonID = "AddedDateTime";
						loSchemaColumn.DataType = "T";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"GETDATE()";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "CALCORDER";
						loSchemaColumn.CommonID = "CalculationOrder";
						loSchemaColumn.DataType = "I";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CALCORDER", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "COMMENTS";
						loSchemaColumn.CommonID = "Comments";
						loSchemaColumn.DataType = "L";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "COMMENTS_SEARCH";
						loSchemaColumn.CommonID = "";
						loSchemaColumn.DataType = "V";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)2000;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "CONDFRMLA";
						loSchemaColumn.CommonID = "ConditionFormula";
						loSchemaColumn.DataType = "I";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"1";
						loSchemaColumn.HasCheckConstraint = false;
						loSchemaColumn.FKey = "Core.EVENTHANDLER";
						loSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
						loSchemaColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("CONDFRMLA", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "DESCRIPTION";
						loSchemaColumn.CommonID = "Description";
						loSchemaColumn.DataType = "V";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)30;
						loSchemaColumn.UseSearchOrder = (short)2;
						loSchemaColumn.ShowSearchOrder = (short)2;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "MODBY";
						loSchemaColumn.CommonID = "LastModifiedBy";
						loSchemaColumn.DataType = "V";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)30;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "MODDTTM";
						loSchemaColumn.CommonID = "LastModifiedDateTime";
						loSchemaColumn.DataType = "T";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "USGESTFRMLA";
						loSchemaColumn.CommonID = "UsageEstimateFormula";
						loSchemaColumn.DataType = "I";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"1";
						loSchemaColumn.HasCheckConstraint = false;
						loSchemaColumn.FKey = "Core.EVENTHANDLER";
						loSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
						loSchemaColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("USGESTFRMLA", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "USGESTGRP";
						loSchemaColumn.CommonID = "UsageEstimateGroup";
						loSchemaColumn.DataType = "V";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)10;
						loSchemaColumn.UseSearchOrder = (short)3;
						loSchemaColumn.ShowSearchOrder = (short)3;
						loSchemaColumn.DefaultValue = @" ";
						loSchemaColumn.HasCheckConstraint = false;
						loSchemaColumn.FKey = "MeterManagement.Water.USAGEESTIMATEGROUP";
						loSchemaColumn.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateGroup";
						loSchemaColumn.FKeyColName = "CODE";
						oTable.Columns.Add("USGESTGRP", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "USGESTID";
						loSchemaColumn.CommonID = "UsageEstimateID";
						loSchemaColumn.DataType = "V";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)12;
						loSchemaColumn.UseSearchOrder = (short)1;
						loSchemaColumn.ShowSearchOrder = (short)1;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						loSchemaColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("UsageEstimateID");
						oTable.Columns.Add("USGESTID", loSchemaColumn);

						loSchemaColumn = new SchemaColumn();
						loSchemaColumn.Name = "USGESTSKEY";
						loSchemaColumn.CommonID = "UsageEstimateSetupKey";
						loSchemaColumn.DataType = "I";
						loSchemaColumn.ParentObject = oTable;
						loSchemaColumn.Length = (short)0;
						loSchemaColumn.UseSearchOrder = (short)0;
						loSchemaColumn.ShowSearchOrder = (short)0;
						loSchemaColumn.DefaultValue = @"";
						loSchemaColumn.HasCheckConstraint = false;
						loSchemaColumn.Key = "PRIMARY";
						loSchemaColumn.RefTable = "ZEQ_USAGEESTIMATESETUP";
						oTable.PrimaryKeyColl.Add("USGESTSKEY");
						oTable.Columns.Add("USGESTSKEY", loSchemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return loReturn;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string recName = null;
			return recName;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result loReturn = Result.Success;
			oTable = null;
			loReturn = GetSchemaTable(out oTable);
			if (loReturn.IsSuccess)
			{
				loReturn = AppendParentClassColumnsToSchema(ref oTable);
			}
			return loReturn;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result ret = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.ADDBY)
						{
							_usageEstimateSetupBaseData.SetDirty("ADDBY");
							_usageEstimateSetupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _usageEstimateSetupBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("ADDBY");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _usageEstimateSetupBaseData.ADDDTTM)
						{
							_usageEstimateSetupBaseData.SetDirty("ADDDTTM");
							_usageEstimateSetupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _usageEstimateSetupBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CALCORDER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _usageEstimateSetupBaseData.CALCORDER)
						{
							_usageEstimateSetupBaseData.SetDirty("CALCORDER");
							_usageEstimateSetupBaseData.CALCORDER = (int)value;
							InternalOnPropertyChanged("CALCORDER", _usageEstimateSetupBaseData.CALCORDER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("CALCORDER");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("CALCORDER");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.COMMENTS)
						{
							_usageEstimateSetupBaseData.SetDirty("COMMENTS");
							_usageEstimateSetupBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _usageEstimateSetupBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("COMMENTS");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.COMMENTS_SEARCH)
						{
							_usageEstimateSetupBaseData.SetDirty("COMMENTS_SEARCH");
							_usageEstimateSetupBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _usageEstimateSetupBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _usageEstimateSetupBaseData.CONDFRMLA)
						{
							_usageEstimateSetupBaseData.SetDirty("CONDFRMLA");
							_usageEstimateSetupBaseData.CONDFRMLA = (int)value;
							InternalOnPropertyChanged("CONDFRMLA", _usageEstimateSetupBaseData.CONDFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("CONDFRMLA");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("CONDFRMLA");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.DESCRIPTION)
						{
							_usageEstimateSetupBaseData.SetDirty("DESCRIPTION");
							_usageEstimateSetupBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _usageEstimateSetupBaseData.DESCRIPTION);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.MODBY)
						{
							_usageEstimateSetupBaseData.SetDirty("MODBY");
							_usageEstimateSetupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _usageEstimateSetupBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("MODBY");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _usageEstimateSetupBaseData.MODDTTM)
						{
							_usageEstimateSetupBaseData.SetDirty("MODDTTM");
							_usageEstimateSetupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _usageEstimateSetupBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "USGESTFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _usageEstimateSetupBaseData.USGESTFRMLA)
						{
							_usageEstimateSetupBaseData.SetDirty("USGESTFRMLA");
							_usageEstimateSetupBaseData.USGESTFRMLA = (int)value;
							InternalOnPropertyChanged("USGESTFRMLA", _usageEstimateSetupBaseData.USGESTFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("USGESTFRMLA");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("USGESTFRMLA");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "USGESTGRP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.USGESTGRP)
						{
							_usageEstimateSetupBaseData.SetDirty("USGESTGRP");
							_usageEstimateSetupBaseData.USGESTGRP = (string)value;
							InternalOnPropertyChanged("USGESTGRP", _usageEstimateSetupBaseData.USGESTGRP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("USGESTGRP");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("USGESTGRP");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "USGESTID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _usageEstimateSetupBaseData.USGESTID)
						{
							_usageEstimateSetupBaseData.SetDirty("USGESTID");
							IsValid = false;
							_usageEstimateSetupBaseData.USGESTID = (string)value;
							InternalOnPropertyChanged("USGESTID", _usageEstimateSetupBaseData.USGESTID);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("USGESTSKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("USGESTID");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("USGESTID");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "USGESTSKEY":
					if (value is int)
					{
						if ((int)value != _usageEstimateSetupBaseData.USGESTSKEY)
						{
							_usageEstimateSetupBaseData.SetDirty("USGESTSKEY");
							IsValid = false;
							IsLoaded = false;
							_usageEstimateSetupBaseData.USGESTSKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USGESTSKEY", _usageEstimateSetupBaseData.USGESTSKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_usageEstimateSetupBaseData.SetNull("USGESTSKEY");
						}
						else
						{
							_usageEstimateSetupBaseData.SetNotNull("USGESTSKEY");
						}
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					ret = base.SetDataValue(name, value);
					break;
			}
			return ret;
		}

		public override void SetDefaultValues()
		{
			_usageEstimateSetupBaseData.ADDBY = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageEstimateSetupBaseData.CALCORDER = NullDefault.IntDefault;
			_usageEstimateSetupBaseData.COMMENTS = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.CONDFRMLA = NullDefault.IntDefault;
			_usageEstimateSetupBaseData.DESCRIPTION = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.MODBY = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageEstimateSetupBaseData.USGESTFRMLA = NullDefault.IntDefault;
			_usageEstimateSetupBaseData.USGESTGRP = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.USGESTID = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.USGESTSKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UsageEstimateSetupBaseData
			: ComponentData<UsageEstimateSetupBase.UsageEstimateSetupBaseData>
			{
				public string ADDBY;
				public System.DateTime ADDDTTM;
				public int CALCORDER;
				public string COMMENTS;
				public string COMMENTS_SEARCH;
				public int CONDFRMLA;
				public string DESCRIPTION;
				public string MODBY;
				public System.DateTime MODDTTM;
				public int USGESTFRMLA;
				public string USGESTGRP;
				public string USGESTID;
				public int USGESTSKEY;

				public UsageEstimateSetupBaseData() : base(13)
				{
				}

				public override int GetColumnIndex(string name)
				{
				int ret = -1; 
					switch (name.ToUpper())
					{
						case "ADDBY":
							ret = 0;
							break;
						case "ADDDTTM":
							ret = 1;
							break;
						case "CALCORDER":
							ret = 2;
							break;
						case "COMMENTS":
							ret = 3;
							break;
						case "COMMENTS_SEARCH":
							ret = 4;
							break;
						case "CONDFRMLA":
							ret = 5;
							break;
						case "DESCRIPTION":
							ret = 6;
							break;
						case "MODBY":
							ret = 7;
							break;
						case "MODDTTM":
							ret = 8;
							break;
						case "USGESTFRMLA":
							ret = 9;
							break;
						case "USGESTGRP":
							ret = 10;
							break;
						case "USGESTID":
							ret = 11;
							break;
						case "USGESTSKEY":
							ret = 12;
							break;
					}
					return ret;
				}

				protected override void Copy(UsageEstimateSetupBase.UsageEstimateSetupBaseData from, UsageEstimateSetupBase.UsageEstimateSetupBaseData to)
				{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.CALCORDER = from.CALCORDER;
					to.COMMENTS = from.COMMENTS;
					to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
					to.CONDFRMLA = from.CONDFRMLA;
					to.DESCRIPTION = from.DESCRIPTION;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.USGESTFRMLA = from.USGESTFRMLA;
					to.USGESTGRP = from.USGESTGRP;
					to.USGESTID = from.USGESTID;
					to.USGESTSKEY = from.USGESTSKEY;
				}
			}
		}
}
