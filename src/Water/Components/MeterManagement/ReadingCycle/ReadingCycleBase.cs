using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	#region Class ReadingCycleBase Definition
	/// <summary>
	/// Reading Cycle
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingCycleBase : ComponentCode, IReadingCycleBase
	{
		// Schema for this component
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		// Our Data Store
		private ReadingCycleBaseData _readingCycleBaseData = new ReadingCycleBaseData();
		#region Constructor Methods

		public ReadingCycleBase() : base()
		{
			// initialize component and set up defaults
			this.Init("READINGCYCLE","ReadingCycle","CODE","DESCRIPT","EFFDATE","EXPDATE");

			this._componentCodeData = this._readingCycleBaseData;
			SetDefaultValues();
		}

		public ReadingCycleBase(SerializationInfo info, StreamingContext context):base(info,context)
		{
			// initialize component
			this.Init("READINGCYCLE","ReadingCycle","CODE","DESCRIPT","EFFDATE","EXPDATE");
			this._componentCodeData = this._readingCycleBaseData;
			// force all defaults to be set
			SetDefaultValues();
		}
		#endregion

		#region Public Properties

		public virtual double AverageConsumption
		{
			get
			{
				if (CanAutoLoad("AVERAGECONSUMPTION")) LoadByKey();
				return this._readingCycleBaseData.AVERAGECONSUMPTION;
			}
			set
			{
				if (CanAutoLoad("AVERAGECONSUMPTION")) LoadByKey();
				bool bChanged = false;
				if (this._readingCycleBaseData.AVERAGECONSUMPTION!=value)
				{
					this._readingCycleBaseData.SetDirty("AVERAGECONSUMPTION");
					// Fire the changed event after we have sucessfully set the column
					bChanged = true;
				}

				// Are we setting it to the default value?
				if (Component.IsEmptyValue(value))
				{
					this._readingCycleBaseData.SetNull("AVERAGECONSUMPTION");
					this._readingCycleBaseData.AVERAGECONSUMPTION = NullDefault.DoubleDefault;
				}
				else
				{					
					this._readingCycleBaseData.SetNotNull("AVERAGECONSUMPTION");
					this._readingCycleBaseData.AVERAGECONSUMPTION = (double)value;
				}

				// Fire the event if we have changed
				if (bChanged) InternalOnPropertyChanged("AVERAGECONSUMPTION",this._readingCycleBaseData.AVERAGECONSUMPTION);
			}
		}

		public virtual string UnitOfMeasure
		{
			get
			{
				if (CanAutoLoad("UNITOFMEASURE")) LoadByKey();
				return this._readingCycleBaseData.UNITOFMEASURE;
			}
			set
			{
				if (CanAutoLoad("UNITOFMEASURE")) LoadByKey();
				bool bChanged = false;
				if (this._readingCycleBaseData.UNITOFMEASURE!=value)
				{
					this._readingCycleBaseData.SetDirty("UNITOFMEASURE");
					// Fire the changed event after we have sucessfully set the column
					bChanged = true;
				}

				// Are we setting it to the default value?
				if (Component.IsEmptyValue(value))
				{
					this._readingCycleBaseData.SetNull("UNITOFMEASURE");
					this._readingCycleBaseData.UNITOFMEASURE = NullDefault.StringDefault;
				}
				else
				{					
					this._readingCycleBaseData.SetNotNull("UNITOFMEASURE");
					this._readingCycleBaseData.UNITOFMEASURE = (string)value;
				}

				// Fire the event if we have changed
				if (bChanged) InternalOnPropertyChanged("UNITOFMEASURE",this._readingCycleBaseData.UNITOFMEASURE);
			}
		}

		public override bool IsEffective
		{
			get
			{
				if ( ( ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date )
					 && ( EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date ) )
					return true;
				else
					return false;
			}
		}

		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}
		#endregion // Public Properties

		#region Protected Overrides

        /// <summary>
        /// The Data Store for this buisness component
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PrivateScope)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._readingCycleBaseData; }
		}
		
		/// <summary>
		///  Validate all the [Required] fields
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// Will hold the translated value
			Result oRes = Result.Success;
			// First check our required fields are here
			oRes = base.CheckAllRequired();
			return oRes;
		}

		protected override Result CheckChildrenInDatabase()
		{
			// Will hold the translated value
			Result oRes = Result.Success;
			oRes = base.CheckChildrenInDatabase();
			return oRes;
		}

		/// <summary>
		/// Get the value identified by the name argument
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch(name.ToUpper())
			{
				case  "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.ADDBY;
					break;
				}
				case  "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.ADDDTTM;
					break;
				}
				case  "AVERAGECONSUMPTION":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.AVERAGECONSUMPTION;
					break;
				}
				case  "CODE":
				{
					oReturn = this._readingCycleBaseData.CODE;
					break;
				}
				case  "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.DESCRIPT;
					break;
				}
				case  "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.EFFDATE;
					break;
				}
				case  "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.EXPDATE;
					break;
				}
				case  "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.MODBY;
					break;
				}
				case  "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.MODDTTM;
					break;
				}
				case  "UNITOFMEASURE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = this._readingCycleBaseData.UNITOFMEASURE;
					break;
				}
				default :
				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}
			return oReturn;
		}

		/// <summary>
		/// Get the foreign key relationships for this table
		/// </summary>

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Get a table that identifies all the columns and their attributes for this table
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						
						// Set up table attributes
						oTable.Name = "READINGCYCLE";				
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "ReadingCycle";
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.ReadingCycle";						
						oTable.TableType = Welririx.Core.Data.TableType.Table | 
											 Welririx.Core.Data.TableType.Base  | 
											 Welririx.Core.Data.TableType.CodeTable;
											
						// Add all columns to the column collection ( name, attrib1...attrib99)
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY"; ;
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;			
						oADDBY.Length = 30;			  

						
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = @"";

						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);						
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM"; ;
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;			
						oADDDTTM.Length = 0;			  

						
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = @"GETDATE()";

						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);						
						SchemaColumn oAVERAGECONSUMPTION = new SchemaColumn();
						oAVERAGECONSUMPTION.Name = "AVERAGECONSUMPTION"; ;
						oAVERAGECONSUMPTION.CommonID = "AverageConsumption";
						oAVERAGECONSUMPTION.DataType = "F";
						oAVERAGECONSUMPTION.ParentObject = oTable;			
						oAVERAGECONSUMPTION.Length = 30;			  

						
						oAVERAGECONSUMPTION.UseSearchOrder = 0;
						oAVERAGECONSUMPTION.ShowSearchOrder = 0;
						oAVERAGECONSUMPTION.DefaultValue = @"";

						oAVERAGECONSUMPTION.HasCheckConstraint = false;
						oTable.Columns.Add("AVERAGECONSUMPTION", oAVERAGECONSUMPTION);						
						SchemaColumn oCODE = new SchemaColumn();
						oCODE.Name = "CODE"; ;
						oCODE.CommonID = "Code";
						oCODE.DataType = "V";
						oCODE.ParentObject = oTable;			
						oCODE.Length = 10;			  

						oCODE.Key = "PRIMARY";
						oCODE.UseSearchOrder =1;
						oCODE.ShowSearchOrder = 1;
						oCODE.DefaultValue = @"";

						oCODE.HasCheckConstraint = false;
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oCODE);						
						SchemaColumn oDESCRIPT = new SchemaColumn();
						oDESCRIPT.Name = "DESCRIPT"; ;
						oDESCRIPT.CommonID = "Description";
						oDESCRIPT.DataType = "V";
						oDESCRIPT.ParentObject = oTable;			
						oDESCRIPT.Length = 300;			  

						
						oDESCRIPT.UseSearchOrder = 2;
						oDESCRIPT.ShowSearchOrder = 2;
						oDESCRIPT.DefaultValue = @"";

						oDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oDESCRIPT);						
						SchemaColumn oEFFDATE = new SchemaColumn();
						oEFFDATE.Name = "EFFDATE"; ;
						oEFFDATE.CommonID = "EffectiveDate";
						oEFFDATE.DataType = "T";
						oEFFDATE.ParentObject = oTable;			
						oEFFDATE.Length = 0;			  

						oEFFDATE.UseSearchOrder =0;
						oEFFDATE.ShowSearchOrder = 3;
						oEFFDATE.DefaultValue = @"";

						oEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oEFFDATE);						
						SchemaColumn oEXPDATE = new SchemaColumn();
						oEXPDATE.Name = "EXPDATE"; ;
						oEXPDATE.CommonID = "ExpireDate";
						oEXPDATE.DataType = "T";
						oEXPDATE.ParentObject = oTable;			
						oEXPDATE.Length = 0;			  

						
						oEXPDATE.UseSearchOrder = 0;
						oEXPDATE.ShowSearchOrder = 4;
						oEXPDATE.DefaultValue = @"";

						oEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oEXPDATE);						
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY"; ;
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;			
						oMODBY.Length = 30;			  

						
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = @"";

						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);						
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM"; ;
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;			
						oMODDTTM.Length = 0;			  

						
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = @"";

						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);						
						SchemaColumn oUNITOFMEASURE = new SchemaColumn();
						oUNITOFMEASURE.Name = "UNITOFMEASURE"; ;
						oUNITOFMEASURE.CommonID = "UnitOfMeasure";
						oUNITOFMEASURE.DataType = "V";
						oUNITOFMEASURE.ParentObject = oTable;			
						oUNITOFMEASURE.Length = 15;			  

						
						oUNITOFMEASURE.UseSearchOrder = 1;
						oUNITOFMEASURE.ShowSearchOrder =1;
						oUNITOFMEASURE.DefaultValue = @"";

						oUNITOFMEASURE.HasCheckConstraint = false;
						oTable.Columns.Add("UNITOFMEASURE", oUNITOFMEASURE);						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Get the child table name for the foreign key name supplied
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Retrieves the schema table.
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>Success or failure</returns>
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

		/// <summary>
		/// Sets the value identified by the name argument to value
		/// </summary>
		public override Result SetDataValue(string name,object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case  "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != this._readingCycleBaseData.ADDBY)
						{
							this._readingCycleBaseData.SetDirty("ADDBY");
							this._readingCycleBaseData.ADDBY = (string)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("ADDBY",this._readingCycleBaseData.ADDBY);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("ADDBY");
						else					
							this._readingCycleBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case  "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._readingCycleBaseData.ADDDTTM)
						{
							this._readingCycleBaseData.SetDirty("ADDDTTM");
							this._readingCycleBaseData.ADDDTTM = (DateTime)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("ADDDTTM",this._readingCycleBaseData.ADDDTTM);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("ADDDTTM");
						else					
							this._readingCycleBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				case  "AVERAGECONSUMPTION":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Double)
					{
						if ((double)value != this._readingCycleBaseData.AVERAGECONSUMPTION)
						{
							this._readingCycleBaseData.SetDirty("AVERAGECONSUMPTION");
							this._readingCycleBaseData.AVERAGECONSUMPTION = (double)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("AVERAGECONSUMPTION",this._readingCycleBaseData.AVERAGECONSUMPTION);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("AVERAGECONSUMPTION");
						else					
							this._readingCycleBaseData.SetNotNull("AVERAGECONSUMPTION");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Double",Convert.ToString(value)}));
					}
					break;
				}
				case  "CODE":
				{
					if (value is System.String)
					{
						if ((string)value != this._readingCycleBaseData.CODE)
						{
							this._readingCycleBaseData.SetDirty("CODE");
							// Reset this object so it will that it is no longer ok to save it
							this.IsValid=false;
							this.IsLoaded=false;
							this._readingCycleBaseData.CODE = (string)value;
							base.NotifyParent();
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("CODE",this._readingCycleBaseData.CODE);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("CODE");
						else					
							this._readingCycleBaseData.SetNotNull("CODE");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case  "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != this._readingCycleBaseData.DESCRIPT)
						{
							this._readingCycleBaseData.SetDirty("DESCRIPT");
							this._readingCycleBaseData.DESCRIPT = (string)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("DESCRIPT",this._readingCycleBaseData.DESCRIPT);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("DESCRIPT");
						else					
							this._readingCycleBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case  "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._readingCycleBaseData.EFFDATE)
						{
							this._readingCycleBaseData.SetDirty("EFFDATE");
							this._readingCycleBaseData.EFFDATE = (DateTime)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("EFFDATE",this._readingCycleBaseData.EFFDATE);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("EFFDATE");
						else					
							this._readingCycleBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				case  "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._readingCycleBaseData.EXPDATE)
						{
							this._readingCycleBaseData.SetDirty("EXPDATE");
							this._readingCycleBaseData.EXPDATE = (DateTime)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("EXPDATE",this._readingCycleBaseData.EXPDATE);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("EXPDATE");
						else					
							this._readingCycleBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				case  "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != this._readingCycleBaseData.MODBY)
						{
							this._readingCycleBaseData.SetDirty("MODBY");
							this._readingCycleBaseData.MODBY = (string)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("MODBY",this._readingCycleBaseData.MODBY);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("MODBY");
						else					
							this._readingCycleBaseData.SetNotNull("MODBY");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case  "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._readingCycleBaseData.MODDTTM)
						{
							this._readingCycleBaseData.SetDirty("MODDTTM");
							this._readingCycleBaseData.MODDTTM = (DateTime)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("MODDTTM",this._readingCycleBaseData.MODDTTM);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("MODDTTM");
						else					
							this._readingCycleBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				case  "UNITOFMEASURE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != this._readingCycleBaseData.UNITOFMEASURE)
						{
							this._readingCycleBaseData.SetDirty("UNITOFMEASURE");
							this._readingCycleBaseData.UNITOFMEASURE = (string)value;
							// Fire the changed event after we have sucessfully set the column
							base.InternalOnPropertyChanged("UNITOFMEASURE",this._readingCycleBaseData.UNITOFMEASURE);
						}
						// Are we setting it to the default value?
						if (Component.IsEmptyValue(value))
							this._readingCycleBaseData.SetNull("UNITOFMEASURE");
						else					
							this._readingCycleBaseData.SetNotNull("UNITOFMEASURE");
					}
					else
					{
						oResult = new Result((long)28011, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				default :
				{
					oResult = base.SetDataValue(name,value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Resets all the properties in this class to their defaults
		/// </summary>
		public override void SetDefaultValues()
		{
			// Set the columns to their defaults
			this._readingCycleBaseData.ADDBY = NullDefault.StringDefault;
			this._readingCycleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._readingCycleBaseData.AVERAGECONSUMPTION = NullDefault.DoubleDefault;
			this._readingCycleBaseData.CODE = NullDefault.StringDefault;
			this._readingCycleBaseData.DESCRIPT = NullDefault.StringDefault;
			this._readingCycleBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._readingCycleBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._readingCycleBaseData.MODBY = NullDefault.StringDefault;
			this._readingCycleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._readingCycleBaseData.UNITOFMEASURE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	
		#endregion // Protected Overrides

		#region Public Classes	

		/// <summary>
		/// The Table Class is the underlying Data that the component works off.
		/// In here we store all our member variables that represent the table columns
		/// A Memento is created of this class when a rollback is done to an in memory component
		/// </summary>
		[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingCycleBaseData : ComponentCode.ComponentCodeData<ReadingCycleBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{							
			public double AVERAGECONSUMPTION= 0;
			public string UNITOFMEASURE= null;
			public ReadingCycleBaseData() : base(10) {}
			public override int GetColumnIndex (string name)
			{
				int iReturn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
					{
						iReturn = 0;
						break;
					}
					case "ADDDTTM":
					{
						iReturn = 1;
						break;
					}
					case "AVERAGECONSUMPTION":
					{
						iReturn = 2;
						break;
					}
					case "CODE":
					{
						iReturn = 3;
						break;
					}
					case "DESCRIPT":
					{
						iReturn = 4;
						break;
					}
					case "EFFDATE":
					{
						iReturn = 5;
						break;
					}
					case "EXPDATE":
					{
						iReturn = 6;
						break;
					}
					case "MODBY":
					{
						iReturn = 7;
						break;
					}
					case "MODDTTM":
					{
						iReturn = 8;
						break;
					}
					case "UNITOFMEASURE":
					{
						iReturn = 9;
						break;
					}
				}
				return iReturn;
			}
			protected override void Copy(ReadingCycleBaseData from, ReadingCycleBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AVERAGECONSUMPTION = from.AVERAGECONSUMPTION;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.UNITOFMEASURE = from.UNITOFMEASURE;
			}
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
		 }	
		#endregion // Public Classes
	}	
	#endregion
}
