using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.Water;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// This is the base generated class for the usage estimate exceptions.
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Component Generator Rev 8.4.0.0", "8.4.0.0")] 
    public abstract class UsageEstimateExceptionBase : Component, IUsageEstimateExceptionBase 
    {
        protected static  Welririx.Core.Data.SchemaTable m_SchemaTable =  null;
		
		/// <summary>
		/// Information om aktuell instans av komponenten <see cref="UsageEstimateException"/>
		/// </summary>		
		private UsageEstimateExceptionBaseData _usageEstimateExceptionBaseData = new UsageEstimateExceptionBaseData();   

		/// <summary>
		/// Constructor for class <see cref="UsageEstimateExceptionBase"/>.
		/// </summary> 
		public UsageEstimateExceptionBase() :base()
		{

			// Datastore - Contains attributes about the underlying data.
			this.m_sTableName = "USGESTEXCEPTION"; 
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTEXCEPTIONKEY"));
							


			this.ParentLinkages.Add(new DBParentLinkage("USGESTHISTKEY", "USGESTHISTKEY", "USGESTHIST"));
			
			SetDefaultValues();
		}
        
		/// <summary>
		/// Constructor for class <see cref="UsageEstimateExceptionBase"/>.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public UsageEstimateExceptionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Datastore - Contains attributes about the underlying data.
			this.m_sTableName = "USGESTEXCEPTION"; 
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTEXCEPTIONKEY"));
							
																												

			this.ParentLinkages.Add(new DBParentLinkage("USGESTHISTKEY", "USGESTHISTKEY", "USGESTHIST"));
			
			SetDefaultValues();
		}

		public virtual Welririx.AssetManagement.Water.IMeterReading EstimatedReading 
		{
			// Class: UsageEstimateException | First Role: Welririx.MeterManagement.Water.EstimatedReading | Second Role: EstimatedReading | Has Hard Reference to: [object], 
			// ForeignKey: READINGKEY| ForeignKey2: READINGKEY| ForeignKey As CommonID: AssetManagement.Water.MeterReading| ForeignKey As CommonID2: AssetManagement.Water.MeterReading
			get 
			{
				if (this.CanAutoLoad("READINGKEY"))
					this.LoadByKey();

				Result r = null;				
				IComponent obj = null;								
				
				
				if(this._usageEstimateExceptionBaseData.READINGKEY == NullDefault.IntDefault) 
				{
					this._usageEstimateExceptionBaseData.READINGKEY = 1;					
					this._usageEstimateExceptionBaseData.SetNotNull("READINGKEY");
				}				

                               
				r = this.GetChild("Welririx.AssetManagement.Water.MeterReading", "EstimatedReading", ref obj, true); 
                if (r[0].Code == 30)
                {					
					((IMeterReadingBase)(Welririx.AssetManagement.Water.IMeterReading)obj).ReadingKey = this._usageEstimateExceptionBaseData.READINGKEY;
				}
				else if (obj != null)
				{
					this._usageEstimateExceptionBaseData.READINGKEY = ((IMeterReadingBase)(Welririx.AssetManagement.Water.IMeterReading)obj).ReadingKey;
					this.InternalOnPropertyChanged("READINGKEY", _usageEstimateExceptionBaseData.READINGKEY);
				}												

				return (Welririx.AssetManagement.Water.IMeterReading)obj; 
			}
			set 
			{		
				if (this.CanAutoLoad("READINGKEY"))
					this.LoadByKey();

                bool bIsChanged = false;
				
				if ( value == null && this._usageEstimateExceptionBaseData.READINGKEY != NullDefault.IntDefault || 
					value != null && this._usageEstimateExceptionBaseData.READINGKEY != ((IMeterReadingBase)value).ReadingKey )				
				{
					this._usageEstimateExceptionBaseData.SetDirty("READINGKEY");
					bIsChanged = true;
				}
				
				if (value == null || ((IMeterReadingBase)value).ReadingKey == 0)                
                { 
					this.RemoveChild("Welririx.AssetManagement.Water.MeterReading", "EstimatedReading");
					this._usageEstimateExceptionBaseData.READINGKEY = 1;										
				}
				else
				{
				    this.SetChild("Welririx.AssetManagement.Water.MeterReading", "EstimatedReading", value);  
					this._usageEstimateExceptionBaseData.READINGKEY = ((IMeterReadingBase)value).ReadingKey;				

				}								
		
				this._usageEstimateExceptionBaseData.SetNotNull("READINGKEY");	
																				
				if (bIsChanged) 
				{
					this.InternalOnPropertyChanged("READINGKEY", _usageEstimateExceptionBaseData.READINGKEY);					
				}
			}
		}

		
			public virtual string ExceptionDescription 
			{
				get 
				{ 
						if (this.CanAutoLoad("EXCEPTIONDESCRIPTION"))
							this.LoadByKey();
	
							return this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION; 
					
				}
				set 
				{
						if (this.CanAutoLoad("EXCEPTIONDESCRIPTION"))
							this.LoadByKey(); 

                        bool bIsChanged = false; 
						
						if(this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION != value) 
						{
							this._usageEstimateExceptionBaseData.SetDirty("EXCEPTIONDESCRIPTION");
							bIsChanged = true;								
						}											
												
						if(IsEmptyValue(value)) 
						{
							this._usageEstimateExceptionBaseData.SetNull("EXCEPTIONDESCRIPTION");						
							this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION = NullDefault.StringDefault;
						}
						else 
						{					
							this._usageEstimateExceptionBaseData.SetNotNull("EXCEPTIONDESCRIPTION");
							this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION = value;
						}			
											
						if(bIsChanged) 
						{
							this.InternalOnPropertyChanged("EXCEPTIONDESCRIPTION", _usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION);		
						}													
					
				}
			} 
				
		
			/// The primary key.
			public virtual int UsageEstimateExceptionKey 
			{
				get 
				{ 			
					return this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY; 
				}
				set 
				{
                    bool bIsChanged = false; 
                    bool bIsPkChange = false; 
						
						if(this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY != value) 
						{
							this._usageEstimateExceptionBaseData.SetDirty("USGESTEXCEPTIONKEY");								
                            this.IsValid = false;
                            this.IsLoaded = false;
                            bIsChanged = true; 
							bIsPkChange = true;
						}											
												
						if(IsEmptyValue(value)) 
						{
							this._usageEstimateExceptionBaseData.SetNull("USGESTEXCEPTIONKEY");						
							this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = NullDefault.IntDefault;
						}
						else 
						{					
							this._usageEstimateExceptionBaseData.SetNotNull("USGESTEXCEPTIONKEY");
							this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = value;
						}			
											
						if(bIsChanged) 
						{
							this.NotifyParent();
						}
						if(bIsPkChange) 
						{
							this.InternalOnPropertyChanged("USGESTEXCEPTIONKEY", _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY);		
						}													
					
				}
			} 
				
		
        public virtual Welririx.MeterManagement.Water.IUsageEstimateHistory UsageEstimateHistory
        {
            // Class: UsageEstimateException | First Role: Welririx.MeterManagement.Water.UsageEstimateHistory | Second Role: UsageEstimateHistory | Has Hard Reference to: [object], 
            // ForeignKey: USGESTHISTKEY| ForeignKey2: USGESTHISTKEY| ForeignKey As CommonID: MeterManagement.Water.UsageEstimateHistory| ForeignKey As CommonID2: MeterManagement.Water.UsageEstimateHistory
            get
            {
                if (this.CanAutoLoad("USGESTHISTKEY"))
                    this.LoadByKey();

                Result r = null;
                IComponent obj = null;


                if (this._usageEstimateExceptionBaseData.USGESTHISTKEY == NullDefault.IntDefault)
                {
                    this._usageEstimateExceptionBaseData.USGESTHISTKEY = 1;
                    this._usageEstimateExceptionBaseData.SetNotNull("USGESTHISTKEY");
                }


                r = this.GetChild("Welririx.MeterManagement.Water.UsageEstimateHistory", "UsageEstimateHistory", ref obj, true);
                if (r[0].Code == 30)
                {
                    ((IUsageEstimateHistoryBase)(Welririx.MeterManagement.Water.IUsageEstimateHistory)obj).UsageEstimateHistoryKey = this._usageEstimateExceptionBaseData.USGESTHISTKEY;
                }
                else if (obj != null)
                {
                    this._usageEstimateExceptionBaseData.USGESTHISTKEY = ((IUsageEstimateHistoryBase)(Welririx.MeterManagement.Water.IUsageEstimateHistory)obj).UsageEstimateHistoryKey;
                    this.InternalOnPropertyChanged("USGESTHISTKEY", _usageEstimateExceptionBaseData.USGESTHISTKEY);
                }

                return (Welririx.MeterManagement.Water.IUsageEstimateHistory)obj;
            }
            set
            {
                if (this.CanAutoLoad("USGESTHISTKEY"))
                    this.LoadByKey();

                bool bIsChanged = false;

                if (value == null && this._usageEstimateExceptionBaseData.USGESTHISTKEY != NullDefault.IntDefault ||
                    value != null && this._usageEstimateExceptionBaseData.USGESTHISTKEY != ((IUsageEstimateHistoryBase)value).UsageEstimateHistoryKey)
                {
                    this._usageEstimateExceptionBaseData.SetDirty("USGESTHISTKEY");
                    bIsChanged = true;
                }

                if (value == null || ((IUsageEstimateHistoryBase)value).UsageEstimateHistoryKey == 0)
                {
                    this.RemoveChild("Welririx.MeterManagement.Water.UsageEstimateHistory", "UsageEstimateHistory");
                    this._usageEstimateExceptionBaseData.USGESTHISTKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.MeterManagement.Water.UsageEstimateHistory", "UsageEstimateHistory", value);
                    this._usageEstimateExceptionBaseData.USGESTHISTKEY = ((IUsageEstimateHistoryBase)value).UsageEstimateHistoryKey;

                }

                this._usageEstimateExceptionBaseData.SetNotNull("USGESTHISTKEY");

                if (bIsChanged)
                {
                    this.InternalOnPropertyChanged("USGESTHISTKEY", _usageEstimateExceptionBaseData.USGESTHISTKEY);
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

		/// <summary>
		/// This is the underlying data for the UsageEstimateException.
		/// </summary>
		/// <value>UsageEstimateExceptionData contains the underlying data for the UsageEstimateException.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._usageEstimateExceptionBaseData; }
		}

		/// <summary>
		/// Component Helper Method. Should not be used directly.
		/// </summary>
		/// <returns></returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result r = Result.Success;

			Result t = Result.Success;

			r = base.CheckAllRequired();
						
			if (this.EstimatedReading != null)
			{			
				t = this.EstimatedReading.CheckRequiredIDs();
			}

			if (this.EstimatedReading.IsNullRec 
				|| this.IsNull("READINGKEY") 
				|| !t.IsSuccess)
			{
				r = r.Add(t);
				r = r.Add(new Result(7458000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new String[]{"EstimatedReading", "UsageEstimateException"})));
			}
			
			
			if (this.UsageEstimateHistory != null)
			{			
				t = this.UsageEstimateHistory.CheckRequiredIDs();
			}

			if (this.UsageEstimateHistory.IsNullRec 
				|| this.IsNull("USGESTHISTKEY") 
				|| !t.IsSuccess)
			{
				r = r.Add(t);
				r = r.Add(new Result(7458002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new String[]{"UsageEstimateHistory", "UsageEstimateException"})));
			}

			
			return r; 						
		}		

		/// <summary>
		/// Component Helper Method. Should not be used directly.
		/// </summary>
		/// <returns></returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result r = Result.Success;

			Result t = Result.Success;

			r = base.CheckChildrenInDatabase();
			
			if (this.EstimatedReading != null)
			{
				t = (this.EstimatedReading).CheckInDatabase();
				if (!t.IsSuccess)
				{
					r = r.Add(new Result(7458001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"EstimatedReading"})));					
					r = r.Add(t);
				}		
		        else if (((IUsageEstimateExceptionBase)this).IsDirty("READINGKEY")
					&& !this.EstimatedReading.IsEffective
					&& ((IReadOnlyComponent)this.EstimatedReading).IsLoaded)
				{
					r = r.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[]{"EstimatedReading"})));
				}
				else
				{
						this.EstimatedReading = this.EstimatedReading;

				}										
			}
			
			if (this.UsageEstimateHistory != null)
			{
				t = (this.UsageEstimateHistory).CheckInDatabase();
				if (!t.IsSuccess)
				{
					r = r.Add(new Result(7458003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"UsageEstimateHistory"})));					
					r = r.Add(t);
				}		
		        else if (((IUsageEstimateExceptionBase)this).IsDirty("USGESTHISTKEY")
					&& !this.UsageEstimateHistory.IsEffective
					&& ((IReadOnlyComponent)this.UsageEstimateHistory).IsLoaded)
				{
					r = r.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[]{"UsageEstimateHistory"})));
				}
				else
				{
					this.UsageEstimateHistory = this.UsageEstimateHistory;
				}										
			}
			

			return r;	
		}
		
		public override object GetDataValue(string name)
		{
			object o = null;

                    
			switch (name.ToUpper())
			{		
						
			case "ADDBY":
				if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.ADDBY; 
											
				break;
						
			case "ADDDTTM":
				if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.ADDDTTM; 
											
				break;
						
			case "EXCEPTIONDESCRIPTION":
				if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION; 
											
				break;
						
			case "MODBY":
				if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.MODBY; 
											
				break;
						
			case "MODDTTM":
				if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.MODDTTM; 
											
				break;
						
			case "READINGKEY":
                if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.READINGKEY; 
											
				break;
						
			case "USGESTEXCEPTIONKEY":
			o = this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY; 				
				break;
						
			case "USGESTHISTKEY":
                if (this.CanAutoLoad(name))
					this.LoadByKey();
									
							o = this._usageEstimateExceptionBaseData.USGESTHISTKEY; 
											
				break;
						
					
			default:
				o = base.GetDataValue(name);
				break;

			}

			return o;
		}
        /// <summary>
        /// Method to get all of the FK relationships that the comp is based off.
        /// </summary>
        /// <param name="oFKRelationships"></param>
        /// <returns></returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if(!oFKRelationships.ContainsKey("FK_USGESTEXCEPTION_READING1"))
            {
                Welririx.Core.Data.CRelation col = new Welririx.Core.Data.CRelation();
				col.Name = "FK_USGESTEXCEPTION_READING";
				col.FromProdFamAndTable = "MeterManagement.Water.USGESTEXCEPTION";
				col.FromKey = "READINGKEY";
				col.ToProdFamAndTable = "AssetManagement.Water.METERREADING";
				col.ToKey = "READINGKEY";
				col.CommonID = "UsageEstimateException_Reading";							
                oFKRelationships.Add("FK_USGESTEXCEPTION_READING1", col);
            }
            if(!oFKRelationships.ContainsKey("FK_USGESTEXCEPTION_USGESTHIST1"))
            {
                Welririx.Core.Data.CRelation col = new Welririx.Core.Data.CRelation();
				col.Name = "FK_USGESTEXCEPTION_USGESTHIST";
				col.FromProdFamAndTable = "MeterManagement.Water.USGESTEXCEPTION";
				col.FromKey = "USGESTHISTKEY";
				col.ToProdFamAndTable = "MeterManagement.Water.USGESTHIST";
				col.ToKey = "USGESTHISTKEY";
				col.CommonID = "UsageEstimateException_History";							
                oFKRelationships.Add("FK_USGESTEXCEPTION_USGESTHIST1", col);
            }

            return oResult;
        }
		
		// Object used by lock in GetSchemaTable function.
		private static object m_SchemaTableSync = new object();
		
		/// <summary>
		/// The static method GetSchemaTable returns the SchemaTable for the component UsageEstimateExceptionBase. 
		/// This is typically used in validation, and with the SchemaCache class.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{ 
			Result oResult = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync) // Always lock on a Static object, never an actual instance.
				{
					// Check that it is still null, since multiple threads could be waiting to hit this code, and the first may have populated the SchemaTable.
					if(m_SchemaTable == null) 
					{
		
		
						Welririx.Core.Data.SchemaColumn col;
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "USGESTEXCEPTION";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "UsageEstimateException";
						oTable.ProductFamily = "MeterManagement.Water";									
						oTable.HasNullRec= true;
						oTable.Moniker = "Welririx.MeterManagement.Water.UsageEstimateException";
						oTable.TableType = TableType.Transaction;
				
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "ADDBY";
								col.CommonID= "AddedBy";
								col.DataType = "V";
								col.ParentObject = oTable;
								col.Length = (short) 30;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "";
								col.HasCheckConstraint = false;

								

									oTable.Columns.Add("ADDBY", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "ADDDTTM";
								col.CommonID= "AddedDateTime";
								col.DataType = "T";
								col.ParentObject = oTable;
								col.Length = (short) 0;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "GETDATE()";
								col.HasCheckConstraint = false;

								

									oTable.Columns.Add("ADDDTTM", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "READINGKEY";
								col.CommonID= "EstimatedReading";
								col.DataType = "I";
								col.ParentObject = oTable;
								col.Length = (short) 0;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "1";
								col.HasCheckConstraint = false;
  
								col.FKey = "AssetManagement.Water.METERREADING";
								col.FKeyAsCommonID = "AssetManagement.Water.MeterReading";
								col.FKeyColName = "READINGKEY";


								oTable.Columns.Add("READINGKEY", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "EXCEPTIONDESCRIPTION";
								col.CommonID= "ExceptionDescription";
								col.DataType = "V";
								col.ParentObject = oTable;
								col.Length = (short) 300;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "";
								col.HasCheckConstraint = false;

								

									oTable.Columns.Add("EXCEPTIONDESCRIPTION", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "MODBY";
								col.CommonID= "LastModifiedBy";
								col.DataType = "V";
								col.ParentObject = oTable;
								col.Length = (short) 30;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "";
								col.HasCheckConstraint = false;

								

									oTable.Columns.Add("MODBY", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "MODDTTM";
								col.CommonID= "LastModifiedDateTime";
								col.DataType = "T";
								col.ParentObject = oTable;
								col.Length = (short) 0;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "";
								col.HasCheckConstraint = false;

								

									oTable.Columns.Add("MODDTTM", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "USGESTEXCEPTIONKEY";
								col.CommonID= "UsageEstimateExceptionKey";
								col.DataType = "I";
								col.ParentObject = oTable;
								col.Length = (short) 0;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "";
								col.HasCheckConstraint = false;
																									

								col.Key = "PRIMARY";
								col.RefTable= "ZEQ_USGESTEXCEPTION";
						oTable.PrimaryKeyColl.Add("USGESTEXCEPTIONKEY");

								oTable.Columns.Add("USGESTEXCEPTIONKEY", col);
								
								col = new Welririx.Core.Data.SchemaColumn();
								col.Name = "USGESTHISTKEY";
								col.CommonID= "UsageEstimateHistory";
								col.DataType = "I";
								col.ParentObject = oTable;
								col.Length = (short) 0;
								col.UseSearchOrder = (short)0;
								col.ShowSearchOrder = (short)0;
								col.DefaultValue = "1";
								col.HasCheckConstraint = false;
  
								col.FKey = "MeterManagement.Water.USGESTHIST";
								col.FKeyAsCommonID = "MeterManagement.Water.UsageEstimateHistory";
								col.FKeyColName = "USGESTHISTKEY";


								oTable.Columns.Add("USGESTHISTKEY", col);

					
						
				// Cache it, so it does not need to be regenerated each time.
				m_SchemaTable = oTable;
					}
				}
			}
			
			// Whether it was cached or not, return it.
			oTable = m_SchemaTable;			

            return oResult; 
        }
        /// <summary>
        /// Accepts the foreign key common id of the class.
        /// Returns the prod family and table name containing the underlying data for the class.
        /// </summary>
        /// <param name="sFKCommonID"></param>
        /// <returns></returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }		

		/// <summary>
		/// Component Helper Method. Should not be used directly.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{ 
			Result oResult = Result.Success;
			oTable = null;
			
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}			

			return oResult; 			
		}
			

		public override Result SetDataValue(string name, object value)
		{
			Result oRetResult = Result.Success;
			string sName = name.ToUpper();

			switch (sName)
			{
						
			case "ADDBY":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is string)
				{
					if ((string)value != _usageEstimateExceptionBaseData.ADDBY)
					{
						this._usageEstimateExceptionBaseData.SetDirty("ADDBY");						
						this._usageEstimateExceptionBaseData.ADDBY = (string)value;
						this.InternalOnPropertyChanged("ADDBY", _usageEstimateExceptionBaseData.ADDBY);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("ADDBY");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("ADDBY");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				}
				break;
						
			case "ADDDTTM":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is DateTime)
				{
					if ((DateTime)value != _usageEstimateExceptionBaseData.ADDDTTM)
					{
						this._usageEstimateExceptionBaseData.SetDirty("ADDDTTM");						
						this._usageEstimateExceptionBaseData.ADDDTTM = (DateTime)value;
						this.InternalOnPropertyChanged("ADDDTTM", _usageEstimateExceptionBaseData.ADDDTTM);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("ADDDTTM");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("ADDDTTM");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
						
			case "EXCEPTIONDESCRIPTION":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is string)
				{
					if ((string)value != _usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION)
					{
						this._usageEstimateExceptionBaseData.SetDirty("EXCEPTIONDESCRIPTION");						
						this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION = (string)value;
						this.InternalOnPropertyChanged("EXCEPTIONDESCRIPTION", _usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("EXCEPTIONDESCRIPTION");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("EXCEPTIONDESCRIPTION");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				}
				break;
						
			case "MODBY":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is string)
				{
					if ((string)value != _usageEstimateExceptionBaseData.MODBY)
					{
						this._usageEstimateExceptionBaseData.SetDirty("MODBY");						
						this._usageEstimateExceptionBaseData.MODBY = (string)value;
						this.InternalOnPropertyChanged("MODBY", _usageEstimateExceptionBaseData.MODBY);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("MODBY");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("MODBY");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				}
				break;
						
			case "MODDTTM":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is DateTime)
				{
					if ((DateTime)value != _usageEstimateExceptionBaseData.MODDTTM)
					{
						this._usageEstimateExceptionBaseData.SetDirty("MODDTTM");						
						this._usageEstimateExceptionBaseData.MODDTTM = (DateTime)value;
						this.InternalOnPropertyChanged("MODDTTM", _usageEstimateExceptionBaseData.MODDTTM);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("MODDTTM");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("MODDTTM");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
						
			case "READINGKEY":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is Int32)
				{ 
					if ((int)value != _usageEstimateExceptionBaseData.READINGKEY)
					{
						this._usageEstimateExceptionBaseData.SetDirty("READINGKEY");						
						this._usageEstimateExceptionBaseData.READINGKEY = (int)value;
						this.InternalOnPropertyChanged("READINGKEY", _usageEstimateExceptionBaseData.READINGKEY);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("READINGKEY");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("READINGKEY");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
						
			case "USGESTEXCEPTIONKEY":
				
				if (value is Int32)
				{ 
					if ((int)value != _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY)
					{
						this._usageEstimateExceptionBaseData.SetDirty("USGESTEXCEPTIONKEY");
						this.IsValid = false; this.IsLoaded = false;						
						this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = (int)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("USGESTEXCEPTIONKEY", _usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("USGESTEXCEPTIONKEY");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("USGESTEXCEPTIONKEY");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break; 
						
			case "USGESTHISTKEY":
                if (this.CanAutoLoad(name))
					this.LoadByKey();

				if (value is Int32)
				{ 
					if ((int)value != _usageEstimateExceptionBaseData.USGESTHISTKEY)
					{
						this._usageEstimateExceptionBaseData.SetDirty("USGESTHISTKEY");						
						this._usageEstimateExceptionBaseData.USGESTHISTKEY = (int)value;
						this.InternalOnPropertyChanged("USGESTHISTKEY", _usageEstimateExceptionBaseData.USGESTHISTKEY);
					}
	
					if (IsEmptyValue(value))
					{

						this._usageEstimateExceptionBaseData.SetNull("USGESTHISTKEY");						
					}
					else
					{
						this._usageEstimateExceptionBaseData.SetNotNull("USGESTHISTKEY");						
					}		
				}
				else
				{
					oRetResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
						
					
			default:
				oRetResult = base.SetDataValue(name, value);
				break;

			}
			
			return oRetResult; 
		}

		/// <summary>
		/// SetDefaultValues sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{			
			this._usageEstimateExceptionBaseData.ADDBY = NullDefault.StringDefault;
			this._usageEstimateExceptionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._usageEstimateExceptionBaseData.EXCEPTIONDESCRIPTION = NullDefault.StringDefault;
			this._usageEstimateExceptionBaseData.MODBY = NullDefault.StringDefault;
			this._usageEstimateExceptionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._usageEstimateExceptionBaseData.READINGKEY = NullDefault.IntDefault;
			this._usageEstimateExceptionBaseData.USGESTEXCEPTIONKEY = NullDefault.IntDefault;
			this._usageEstimateExceptionBaseData.USGESTHISTKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}

		/// <summary>
		/// The data for a <see cref="UsageEstimateExceptionBase"/> component.
		/// </summary>			
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class UsageEstimateExceptionBaseData : ComponentData<UsageEstimateExceptionBase.UsageEstimateExceptionBaseData>
		{
		public string ADDBY;
		public DateTime ADDDTTM;
		public string EXCEPTIONDESCRIPTION;
		public string MODBY;
		public DateTime MODDTTM;
		public int READINGKEY;
			/// The primary key.
		public int USGESTEXCEPTIONKEY;
		public int USGESTHISTKEY;
		
			/// <summary>
			/// Constructor for class <see cref="UsageEstimateExceptionBaseData"/>.
			/// </summary>
			public UsageEstimateExceptionBaseData() : base(8)
			{
			}

			/// <summary>
			/// Used to retrieve the ordinal position of a particular attribute of the <see cref="UsageEstimateExceptionBase"/>.
			/// </summary>
			/// <param name="name"></param>
			/// <returns>System.Int32.</returns>
			public override Int32 GetColumnIndex(string name)
			{
				Int32 nRetVal = -1;

				switch (name.ToUpper())
				{

				case "ADDBY":
				nRetVal = 0;
				break;
				
				case "ADDDTTM":
				nRetVal = 1;
				break;
				
				case "EXCEPTIONDESCRIPTION":
				nRetVal = 2;
				break;
				
				case "MODBY":
				nRetVal = 3;
				break;
				
				case "MODDTTM":
				nRetVal = 4;
				break;
				
				case "READINGKEY":
				nRetVal = 5;
				break;
				
				case "USGESTEXCEPTIONKEY":
				nRetVal = 6;
				break;
				
				case "USGESTHISTKEY":
				nRetVal = 7;
				break;
				}

				return nRetVal;
			}

			/// <summary>
			/// Copies information from the passed in data object and places it in the target object.
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(UsageEstimateExceptionBaseData from, UsageEstimateExceptionBaseData to)
			{
            
						to.ADDBY = from.ADDBY;
						to.ADDDTTM = from.ADDDTTM;
						to.EXCEPTIONDESCRIPTION = from.EXCEPTIONDESCRIPTION;
						to.MODBY = from.MODBY;
						to.MODDTTM = from.MODDTTM;
						to.READINGKEY = from.READINGKEY;
						to.USGESTEXCEPTIONKEY = from.USGESTEXCEPTIONKEY;
						to.USGESTHISTKEY = from.USGESTHISTKEY;
			}
		}
    }
}
