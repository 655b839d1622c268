namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Runtime.Serialization;
	using System.Drawing.Design;
	using System.CodeDom.Compiler;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core;

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingExportRouteBase : Component, IReadingExportRouteBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ReadingExportRouteBaseData _readingExportRouteBaseData = new ReadingExportRouteBaseData();

		/// <summary>
		/// Default constructor, assumes database connection information will be provided by top-level component.
		/// </summary>
		public ReadingExportRouteBase() : base()
		{
			m_sTableName = "READINGEXPORTROUTE";

			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));

			SetDefaultValues();

		}

		/// <summary>
		/// Deserialization constructor for .Net Serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReadingExportRouteBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGEXPORTROUTE";

			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));

			SetDefaultValues();
		}

		/// <summary>
		/// HAVEBEENOVERWRITTEN - Have Been Overwritten Flag
		/// </summary>
		public virtual bool HaveBeenOverWrittenFlag
		{
			get
			{
				if(CanAutoLoad("HAVEBEENOVERWRITTEN"))
				{
					LoadByKey();
				}
				return _readingExportRouteBaseData.HAVEBEENOVERWRITTEN == "Y";
			}
			set
			{
				if(CanAutoLoad("HAVEBEENOVERWRITTEN"))
				{
					LoadByKey();
				}
				bool bDoNotify = false;
				if (_readingExportRouteBaseData.HAVEBEENOVERWRITTEN != (value ? "Y" : "N"))
				{
					_readingExportRouteBaseData.SetDirty("HAVEBEENOVERWRITTEN");
					bDoNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_readingExportRouteBaseData.SetNull("HAVEBEENOVERWRITTEN");
					_readingExportRouteBaseData.HAVEBEENOVERWRITTEN = "N";
				}
				else
				{
					_readingExportRouteBaseData.SetNotNull("HAVEBEENOVERWRITTEN");
					_readingExportRouteBaseData.HAVEBEENOVERWRITTEN = value ? "Y" : "N";
				}
				if(bDoNotify)
				{
					InternalOnPropertyChanged("HAVEBEENOVERWRITTEN", _readingExportRouteBaseData.HAVEBEENOVERWRITTEN);
				}
			}
		}

		/// <summary>
		/// EXPORTOUTSTANDFLAG - Is Export Outstanding
		/// </summary>
		public virtual bool IsExportOutstanding
		{
			get
			{
				if(CanAutoLoad("EXPORTOUTSTANDFLAG"))
				{
					LoadByKey();
				}
				return _readingExportRouteBaseData.EXPORTOUTSTANDFLAG == "Y";
			}
			set
			{
				if(CanAutoLoad("EXPORTOUTSTANDFLAG"))
				{
					LoadByKey();
				}
				bool bDoNotify = false;
				if (_readingExportRouteBaseData.EXPORTOUTSTANDFLAG != (value ? "Y" : "N"))
				{
					_readingExportRouteBaseData.SetDirty("EXPORTOUTSTANDFLAG");
					bDoNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_readingExportRouteBaseData.SetNull("EXPORTOUTSTANDFLAG");
					_readingExportRouteBaseData.EXPORTOUTSTANDFLAG = "N";
				}
				else
				{
					_readingExportRouteBaseData.SetNotNull("EXPORTOUTSTANDFLAG");
					_readingExportRouteBaseData.EXPORTOUTSTANDFLAG = value ? "Y" : "N";
				}
				if(bDoNotify)
				{
					InternalOnPropertyChanged("EXPORTOUTSTANDFLAG", _readingExportRouteBaseData.EXPORTOUTSTANDFLAG);
				}
			}
		}

		/// <summary>
		/// READINGEXPORTROUTEDETAILS - Reading Export Route Details
		/// </summary>
		public virtual IReadingExportRouteDetailCollection ReadingExportRouteDetails
		{
			get
			{
				Result oResult;
				IComponent oThisComponent;
				oResult = GetChild("Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection", "ReadingExportRouteDetails", out oThisComponent);
				if(oResult[0].Code == 30)
				{
					((IReadingExportRouteDetailCollectionBase)oThisComponent).ReadingExportRoute = (int)_readingExportRouteBaseData.READINGEXPORTROUTEKEY;
				}
				return (IReadingExportRouteDetailCollection)oThisComponent;
			}
		}

		/// <summary>
		/// READINGEXPORTROUTEKEY - Reading Export Route Key
		/// </summary>
		public virtual int ReadingExportRouteKey
		{
			get
			{
				return _readingExportRouteBaseData.READINGEXPORTROUTEKEY;
			}
			set
			{
				bool bDoNotifyParent = false;
				bool bDoNotify = false;
				if (_readingExportRouteBaseData.READINGEXPORTROUTEKEY != value)
				{
					_readingExportRouteBaseData.SetDirty("READINGEXPORTROUTEKEY");
					bDoNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDoNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_readingExportRouteBaseData.SetNull("READINGEXPORTROUTEKEY");
					_readingExportRouteBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
					_readingExportRouteBaseData.READINGEXPORTROUTEKEY = value;
				}
				if (bDoNotifyParent)
				{
					NotifyParent();
				}
				if(bDoNotify)
				{
					InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteBaseData.READINGEXPORTROUTEKEY);
				}
			}
		}

		/// <summary>
		/// READINGEXPORTSCHEDULE - Reading Export Schedule
		/// </summary>
		public virtual IReadingExportSchedule ReadingExportSchedule
		{
			get
			{
				if(CanAutoLoad("READINGEXPORTSCHEDULEKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY == NullDefault.IntDefault)
				{
					_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = (int)1;
					_readingExportRouteBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				}
				oResult = GetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IReadingExportScheduleBase)oComponent).ReadingExportScheduleKey = (int)_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY;
				}
				else
				{
					if (oComponent != null)
					{
						_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = ((IReadingExportScheduleBase)oComponent).ReadingExportScheduleKey;
						InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY);
					}
				}
				return (IReadingExportSchedule)oComponent;
			}
			set
			{
				if(CanAutoLoad("READINGEXPORTSCHEDULEKEY"))
				{
					LoadByKey();
				}
				bool bDoNotify = false;
				if ((value == null && _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY != NullDefault.IntDefault) || (value != null && _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY != ((IReadingExportScheduleBase)value).ReadingExportScheduleKey))
				{
					_readingExportRouteBaseData.SetDirty("READINGEXPORTSCHEDULEKEY");
					bDoNotify = true;
				}
				if (value == null || ((IReadingExportScheduleBase)value).ReadingExportScheduleKey == 0)
				{
					this.RemoveChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule");
					_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = (int)1;
				}
				else
				{
					this.SetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule", value);
					_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = ((IReadingExportScheduleBase)value).ReadingExportScheduleKey;
				}
				_readingExportRouteBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				if(bDoNotify)
				{
					InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY);
				}
			}
		}

		/// <summary>
		/// ROUTE - Route
		/// </summary>
		public virtual IRoute Route
		{
			get
			{
				if(CanAutoLoad("ROUTEKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_readingExportRouteBaseData.ROUTEKEY == NullDefault.IntDefault)
				{
					_readingExportRouteBaseData.ROUTEKEY = (int)1;
					_readingExportRouteBaseData.SetNotNull("ROUTEKEY");
				}
				oResult = GetChild("Welririx.MeterManagement.Water.Route", "Route", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IRouteBase)oComponent).RouteKey = (int)_readingExportRouteBaseData.ROUTEKEY;
				}
				else
				{
					if (oComponent != null)
					{
						_readingExportRouteBaseData.ROUTEKEY = ((IRouteBase)oComponent).RouteKey;
						InternalOnPropertyChanged("ROUTEKEY", _readingExportRouteBaseData.ROUTEKEY);
					}
				}
				return (IRoute)oComponent;
			}
			set
			{
				if(CanAutoLoad("ROUTEKEY"))
				{
					LoadByKey();
				}
				bool bDoNotify = false;
				if ((value == null && _readingExportRouteBaseData.ROUTEKEY != NullDefault.IntDefault) || (value != null && _readingExportRouteBaseData.ROUTEKEY != ((IRouteBase)value).RouteKey))
				{
					_readingExportRouteBaseData.SetDirty("ROUTEKEY");
					bDoNotify = true;
				}
				if (value == null || ((IRouteBase)value).RouteKey == 0)
				{
					this.RemoveChild("Welririx.MeterManagement.Water.Route", "Route");
					_readingExportRouteBaseData.ROUTEKEY = (int)1;
				}
				else
				{
					this.SetChild("Welririx.MeterManagement.Water.Route", "Route", value);
					_readingExportRouteBaseData.ROUTEKEY = ((IRouteBase)value).RouteKey;
				}
				_readingExportRouteBaseData.SetNotNull("ROUTEKEY");
				if(bDoNotify)
				{
					InternalOnPropertyChanged("ROUTEKEY", _readingExportRouteBaseData.ROUTEKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.DeveloperVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _readingExportRouteBaseData;
			}
		}

		/// <summary>
		/// Check that all required sub-components (optional parent link sets or required parent link sets) have been set.
		/// </summary>
		/// <returns>Result status that describes whether all required parent link sets have been set.</returns>
		protected override Result CheckAllRequired()
		{
			Result stResult = Result.Success;
			Result stChildResult = Result.Success;
			stResult = base.CheckAllRequired();
			if (ReadingExportSchedule != null)
			{
				stChildResult = ReadingExportSchedule.CheckRequiredIDs();
			}
			if (ReadingExportSchedule.IsNullRec || IsNull("READINGEXPORTSCHEDULEKEY") || !stChildResult.IsSuccess)
			{
				stResult = stResult.Add(stChildResult);
				stResult = stResult.Add(new Result(6984000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "ReadingExportSchedule", "ReadingExportRoute" })));
			}
			if (Route != null)
			{
				stChildResult = Route.CheckRequiredIDs();
			}
			if (Route.IsNullRec || IsNull("ROUTEKEY") || !stChildResult.IsSuccess)
			{
				stResult = stResult.Add(stChildResult);
				stResult = stResult.Add(new Result(6984002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "Route", "ReadingExportRoute" })));
			}
			return stResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result stResult = Result.Success;
			Result stChildResult = Result.Success;
			stResult = base.CheckChildrenInDatabase();
			if (ReadingExportSchedule != null)
			{
				stChildResult = ReadingExportSchedule.CheckInDatabase();
				if (!stChildResult.IsSuccess)
				{
					stResult = stResult.Add(new Result(6984001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReadingExportSchedule" })));
					stResult = stResult.Add(stChildResult);
				}
				else if (IsDirty("READINGEXPORTSCHEDULEKEY") && !ReadingExportSchedule.IsEffective && ReadingExportSchedule.IsLoaded)
				{
					stResult = stResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReadingExportSchedule" })));
				}
				else
				{
					// Update the value of the reference to the parent
					this.ReadingExportSchedule = ReadingExportSchedule;
				}
			}
			if (Route != null)
			{
				stChildResult = Route.CheckInDatabase();
				if (!stChildResult.IsSuccess)
				{
					stResult = stResult.Add(new Result(6984003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Route" })));
					stResult = stResult.Add(stChildResult);
				}
				else if (IsDirty("ROUTEKEY") && !Route.IsEffective && Route.IsLoaded)
				{
					stResult = stResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "Route" })));
				}
				else
				{
					// Update the value of the reference to the parent
					this.Route = Route;
				}
			}
			return stResult;
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch(name.ToUpper() )
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.ADDDTTM;
					break;
				case "EXPORTOUTSTANDFLAG":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.EXPORTOUTSTANDFLAG;
					break;
				case "HAVEBEENOVERWRITTEN":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.HAVEBEENOVERWRITTEN;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.MODDTTM;
					break;
				case "READINGEXPORTROUTEKEY":
					returnValue = _readingExportRouteBaseData.READINGEXPORTROUTEKEY;
					break;
				case "READINGEXPORTSCHEDULEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY;
					break;
				case "ROUTEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _readingExportRouteBaseData.ROUTEKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Builds a list of all the components and collections this component is related to.
		/// </summary>
		/// <param name="oFKRelationships">Pool of the component's relationships.</param>
		public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_RDNGEXPROUTE_REXPSCHEDKEY1"))
			{
				CRelation otmp0 = new CRelation();
				otmp0.Name = "FK_RDNGEXPROUTE_REXPSCHEDKEY";
				otmp0.FromProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTE";
				otmp0.FromKey = "READINGEXPORTSCHEDULEKEY";
				otmp0.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTSCHEDULE";
				otmp0.ToKey = "READINGEXPORTSCHEDULEKEY";
				otmp0.CommonID = "ReadingExportRoutes";
				oFKRelationships.Add("FK_RDNGEXPROUTE_REXPSCHEDKEY1", otmp0);
			}
			if(!oFKRelationships.ContainsKey("FK_READINGEXPORTROUTE_ROUTEKEY1"))
			{
				CRelation otmp1 = new CRelation();
				otmp1.Name = "FK_READINGEXPORTROUTE_ROUTEKEY";
				otmp1.FromProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTE";
				otmp1.FromKey = "ROUTEKEY";
				otmp1.ToProdFamAndTable = "MeterManagement.Water.ROUTE";
				otmp1.ToKey = "ROUTEKEY";
				otmp1.CommonID = "ReadingExportRoutes";
				oFKRelationships.Add("FK_READINGEXPORTROUTE_ROUTEKEY1", otmp1);
			}
			return oResult;
		}

		/// <summary>
		/// Gets the data dictionary for the object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "READINGEXPORTROUTE";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "ReadingExportRoute";
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.ReadingExportRoute";
						oTable.TableType = TableType.Business;
					
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V"; 
						oADDBY.ParentObject = oTable;
						oADDBY.Length = Int16.Parse("30");
						oADDBY.UseSearchOrder = Int16.Parse("0");
						oADDBY.ShowSearchOrder = Int16.Parse("0");
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
					
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T"; 
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = Int16.Parse("0");
						oADDDTTM.UseSearchOrder = Int16.Parse("0");
						oADDDTTM.ShowSearchOrder = Int16.Parse("0");
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
					
						SchemaColumn oHAVEBEENOVERWRITTEN = new SchemaColumn();
						oHAVEBEENOVERWRITTEN.Name = "HAVEBEENOVERWRITTEN";
						oHAVEBEENOVERWRITTEN.CommonID = "HaveBeenOverWrittenFlag";
						oHAVEBEENOVERWRITTEN.DataType = "V"; 
						oHAVEBEENOVERWRITTEN.ParentObject = oTable;
						oHAVEBEENOVERWRITTEN.Length = Int16.Parse("1");
						oHAVEBEENOVERWRITTEN.UseSearchOrder = Int16.Parse("0");
						oHAVEBEENOVERWRITTEN.ShowSearchOrder = Int16.Parse("0");
						oHAVEBEENOVERWRITTEN.DefaultValue = "N";
						oHAVEBEENOVERWRITTEN.HasCheckConstraint = true;
						oTable.Columns.Add("HAVEBEENOVERWRITTEN", oHAVEBEENOVERWRITTEN);
					
						SchemaColumn oEXPORTOUTSTANDFLAG = new SchemaColumn();
						oEXPORTOUTSTANDFLAG.Name = "EXPORTOUTSTANDFLAG";
						oEXPORTOUTSTANDFLAG.CommonID = "IsExportOutstanding";
						oEXPORTOUTSTANDFLAG.DataType = "V"; 
						oEXPORTOUTSTANDFLAG.ParentObject = oTable;
						oEXPORTOUTSTANDFLAG.Length = Int16.Parse("1");
						oEXPORTOUTSTANDFLAG.UseSearchOrder = Int16.Parse("0");
						oEXPORTOUTSTANDFLAG.ShowSearchOrder = Int16.Parse("0");
						oEXPORTOUTSTANDFLAG.DefaultValue = "";
						oEXPORTOUTSTANDFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("EXPORTOUTSTANDFLAG", oEXPORTOUTSTANDFLAG);
					
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V"; 
						oMODBY.ParentObject = oTable;
						oMODBY.Length = Int16.Parse("30");
						oMODBY.UseSearchOrder = Int16.Parse("0");
						oMODBY.ShowSearchOrder = Int16.Parse("0");
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
					
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T"; 
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = Int16.Parse("0");
						oMODDTTM.UseSearchOrder = Int16.Parse("0");
						oMODDTTM.ShowSearchOrder = Int16.Parse("0");
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
					
						SchemaColumn oREADINGEXPORTROUTEKEY = new SchemaColumn();
						oREADINGEXPORTROUTEKEY.Name = "READINGEXPORTROUTEKEY";
						oREADINGEXPORTROUTEKEY.CommonID = "ReadingExportRouteKey";
						oREADINGEXPORTROUTEKEY.DataType = "I"; 
						oREADINGEXPORTROUTEKEY.ParentObject = oTable;
						oREADINGEXPORTROUTEKEY.Length = Int16.Parse("0");
						oREADINGEXPORTROUTEKEY.UseSearchOrder = Int16.Parse("0");
						oREADINGEXPORTROUTEKEY.ShowSearchOrder = Int16.Parse("0");
						oREADINGEXPORTROUTEKEY.DefaultValue = "";
						oREADINGEXPORTROUTEKEY.HasCheckConstraint = false;
						oREADINGEXPORTROUTEKEY.Key = "PRIMARY";
						oREADINGEXPORTROUTEKEY.RefTable = "ZEQ_READINGEXPORTROUTE";
						oTable.PrimaryKeyColl.Add("READINGEXPORTROUTEKEY");
						oTable.Columns.Add("READINGEXPORTROUTEKEY", oREADINGEXPORTROUTEKEY);
					
						SchemaColumn oREADINGEXPORTSCHEDULEKEY = new SchemaColumn();
						oREADINGEXPORTSCHEDULEKEY.Name = "READINGEXPORTSCHEDULEKEY";
						oREADINGEXPORTSCHEDULEKEY.CommonID = "ReadingExportSchedule";
						oREADINGEXPORTSCHEDULEKEY.DataType = "I"; 
						oREADINGEXPORTSCHEDULEKEY.ParentObject = oTable;
						oREADINGEXPORTSCHEDULEKEY.Length = Int16.Parse("0");
						oREADINGEXPORTSCHEDULEKEY.UseSearchOrder = Int16.Parse("0");
						oREADINGEXPORTSCHEDULEKEY.ShowSearchOrder = Int16.Parse("0");
						oREADINGEXPORTSCHEDULEKEY.DefaultValue = "1";
						oREADINGEXPORTSCHEDULEKEY.HasCheckConstraint = false;
						oREADINGEXPORTSCHEDULEKEY.FKey = "MeterManagement.Water.READINGEXPORTSCHEDULE";
						oREADINGEXPORTSCHEDULEKEY.FKeyAsCommonID = "MeterManagement.Water.ReadingExportSchedule";
						oREADINGEXPORTSCHEDULEKEY.FKeyColName = "READINGEXPORTSCHEDULEKEY";
						oTable.Columns.Add("READINGEXPORTSCHEDULEKEY", oREADINGEXPORTSCHEDULEKEY);
					
						SchemaColumn oROUTEKEY = new SchemaColumn();
						oROUTEKEY.Name = "ROUTEKEY";
						oROUTEKEY.CommonID = "Route";
						oROUTEKEY.DataType = "I"; 
						oROUTEKEY.ParentObject = oTable;
						oROUTEKEY.Length = Int16.Parse("0");
						oROUTEKEY.UseSearchOrder = Int16.Parse("0");
						oROUTEKEY.ShowSearchOrder = Int16.Parse("0");
						oROUTEKEY.DefaultValue = "1";
						oROUTEKEY.HasCheckConstraint = false;
						oROUTEKEY.FKey = "MeterManagement.Water.ROUTE";
						oROUTEKEY.FKeyAsCommonID = "MeterManagement.Water.Route";
						oROUTEKEY.FKeyColName = "ROUTEKEY";
						oTable.Columns.Add("ROUTEKEY", oROUTEKEY);
						m_SchemaTable = oTable;
					}
				} //lock
			} //== null
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Gets the child collection's table name by Common ID.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("ReadingExportRouteDetails") == 0)
			{
				return "MeterManagement.Water.ReadingExportRouteDetail";
			} // common id
			return null;
		} // GetTableNameOfChildCollection


		/// <summary>
		/// Gets the schema table, including the parent class columns.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper() )
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is String)
					{
						if((String) value != _readingExportRouteBaseData.ADDBY)
						{
						_readingExportRouteBaseData.SetDirty("ADDBY");
					  	_readingExportRouteBaseData.ADDBY = (String) value;
						InternalOnPropertyChanged("ADDBY", _readingExportRouteBaseData.ADDBY);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("ADDBY");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("ADDBY");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime) value != _readingExportRouteBaseData.ADDDTTM)
						{
						_readingExportRouteBaseData.SetDirty("ADDDTTM");
					  	_readingExportRouteBaseData.ADDDTTM = (DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", _readingExportRouteBaseData.ADDDTTM);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("ADDDTTM");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("ADDDTTM");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPORTOUTSTANDFLAG":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is String)
					{
						if((String) value != _readingExportRouteBaseData.EXPORTOUTSTANDFLAG)
						{
						_readingExportRouteBaseData.SetDirty("EXPORTOUTSTANDFLAG");
					  	_readingExportRouteBaseData.EXPORTOUTSTANDFLAG = (String) value;
						InternalOnPropertyChanged("EXPORTOUTSTANDFLAG", _readingExportRouteBaseData.EXPORTOUTSTANDFLAG);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("EXPORTOUTSTANDFLAG");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("EXPORTOUTSTANDFLAG");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
					}
					break;
				case "HAVEBEENOVERWRITTEN":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is String)
					{
						if((String) value != _readingExportRouteBaseData.HAVEBEENOVERWRITTEN)
						{
						_readingExportRouteBaseData.SetDirty("HAVEBEENOVERWRITTEN");
					  	_readingExportRouteBaseData.HAVEBEENOVERWRITTEN = (String) value;
						InternalOnPropertyChanged("HAVEBEENOVERWRITTEN", _readingExportRouteBaseData.HAVEBEENOVERWRITTEN);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("HAVEBEENOVERWRITTEN");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("HAVEBEENOVERWRITTEN");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is String)
					{
						if((String) value != _readingExportRouteBaseData.MODBY)
						{
						_readingExportRouteBaseData.SetDirty("MODBY");
					  	_readingExportRouteBaseData.MODBY = (String) value;
						InternalOnPropertyChanged("MODBY", _readingExportRouteBaseData.MODBY);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("MODBY");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("MODBY");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime) value != _readingExportRouteBaseData.MODDTTM)
						{
						_readingExportRouteBaseData.SetDirty("MODDTTM");
					  	_readingExportRouteBaseData.MODDTTM = (DateTime) value;
						InternalOnPropertyChanged("MODDTTM", _readingExportRouteBaseData.MODDTTM);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("MODDTTM");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("MODDTTM");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "READINGEXPORTROUTEKEY":
					if(value is int) 
					{
					  	if((int) value != _readingExportRouteBaseData.READINGEXPORTROUTEKEY)
					  	{
						_readingExportRouteBaseData.SetDirty("READINGEXPORTROUTEKEY");
						IsValid = false;
						IsLoaded = false;
					  	_readingExportRouteBaseData.READINGEXPORTROUTEKEY = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteBaseData.READINGEXPORTROUTEKEY);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("READINGEXPORTROUTEKEY");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				case "READINGEXPORTSCHEDULEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int) 
					{
					  	if((int) value != _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY)
					  	{
						_readingExportRouteBaseData.SetDirty("READINGEXPORTSCHEDULEKEY");
					  	_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = (int) value;
						InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("READINGEXPORTSCHEDULEKEY");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ROUTEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int) 
					{
					  	if((int) value != _readingExportRouteBaseData.ROUTEKEY)
					  	{
						_readingExportRouteBaseData.SetDirty("ROUTEKEY");
					  	_readingExportRouteBaseData.ROUTEKEY = (int) value;
						InternalOnPropertyChanged("ROUTEKEY", _readingExportRouteBaseData.ROUTEKEY);
					  	}
						if(IsEmptyValue(value))
						{
							_readingExportRouteBaseData.SetNull("ROUTEKEY");
					  	}
					  	else
					  	{
							_readingExportRouteBaseData.SetNotNull("ROUTEKEY");
					  	}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_readingExportRouteBaseData.ADDBY = NullDefault.StringDefault;
			_readingExportRouteBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteBaseData.EXPORTOUTSTANDFLAG = NullDefault.StringDefault;
			_readingExportRouteBaseData.HAVEBEENOVERWRITTEN = "N";
			_readingExportRouteBaseData.MODBY = NullDefault.StringDefault;
			_readingExportRouteBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
			_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = NullDefault.IntDefault;
			_readingExportRouteBaseData.ROUTEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();	
		}

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingExportRouteBaseData : ComponentData<ReadingExportRouteBase.ReadingExportRouteBaseData>
		{
			public String ADDBY;
			public DateTime ADDDTTM;
			public String EXPORTOUTSTANDFLAG;
			public String HAVEBEENOVERWRITTEN;
			public String MODBY;
			public DateTime MODDTTM;
			public int READINGEXPORTROUTEKEY;
			public int READINGEXPORTSCHEDULEKEY;
			public int ROUTEKEY;
			public ReadingExportRouteBaseData () : base(9) { }

			/// <summary>
			/// Returns the FieldNumber for Name
			/// </summary>
			/// <param name="name"></param>
			/// <returns>int FieldNumber</returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "EXPORTOUTSTANDFLAG":
						result = 2;
						break;
					case "HAVEBEENOVERWRITTEN":
						result = 3;
						break;
					case "MODBY":
						result = 4;
						break;
					case "MODDTTM":
						result = 5;
						break;
					case "READINGEXPORTROUTEKEY":
						result = 6;
						break;
					case "READINGEXPORTSCHEDULEKEY":
						result = 7;
						break;
					case "ROUTEKEY":
						result = 8;
						break;
				}
				return result;
			}

			protected override void Copy (ReadingExportRouteBase.ReadingExportRouteBaseData from, ReadingExportRouteBase.ReadingExportRouteBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.EXPORTOUTSTANDFLAG = from.EXPORTOUTSTANDFLAG;
				to.HAVEBEENOVERWRITTEN = from.HAVEBEENOVERWRITTEN;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.READINGEXPORTROUTEKEY = from.READINGEXPORTROUTEKEY;
				to.READINGEXPORTSCHEDULEKEY = from.READINGEXPORTSCHEDULEKEY;
				to.ROUTEKEY = from.ROUTEKEY;
			}
		}
	}
}
