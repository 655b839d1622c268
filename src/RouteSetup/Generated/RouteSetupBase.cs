using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RouteSetupBase : Component, IRouteSetupBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object	m_SchemaTableSync = new object();

		/// <summary>
		/// Provides access to the class properties.
		/// </summary>
		private RouteSetupBaseData _routeSetupBaseData = new RouteSetupBaseData();

		/// <summary>
		/// Constructor.
		/// </summary>
		public RouteSetupBase()
		{
			m_sTableName = "ROUTESETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ROUTESETUPKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializing constructor using a serialization information stored in the WorkFlow.
		/// </summary>
		/// <param name="info">System.Runtime.Serialization.SerializationInfo</param>
		/// <param name="context">System.Runtime.Serialization.StreamingContext</param>
		///<exclude/>
		public RouteSetupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "ROUTESETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ROUTESETUPKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// The key id for the route setup.
		/// </summary>
		/// 
		/// <value>
		/// This property expects a int and is required.
		/// </value>
		public virtual int RouteSetupKey
		{
			get
			{
				return _routeSetupBaseData.ROUTESETUPKEY;
			}
			set
			{
				bool bChanged = false;
				bool parentModified = false;
				if (_routeSetupBaseData.ROUTESETUPKEY != value)
				{
					// Only set the dirty bit on an update... not on an insert
					_routeSetupBaseData.SetDirty("ROUTESETUPKEY");
					parentModified = true;
					// Set boolean such that the IsValid flag of the Component can be reset.
					// OnValidate() will NOT be called again by default unless the property is really changed.
					base.IsValid = false;
					// Since IsLoaded is a pure in-memory flag, changes to it will NOT count towards changing the
					// isDirty state (that only covers permanent fields).
					base.IsLoaded = false;
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_routeSetupBaseData.SetNull("ROUTESETUPKEY");
					_routeSetupBaseData.ROUTESETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_routeSetupBaseData.SetNotNull("ROUTESETUPKEY");
					_routeSetupBaseData.ROUTESETUPKEY = value;
				}
				// notify container component that key may have changed
				if (bChanged)
					this.NotifyParent();
				if(parentModified)
				{
					this.InternalOnPropertyChanged("ROUTESETUPKEY", _routeSetupBaseData.ROUTESETUPKEY);
				}
			}
		}

		/// <summary>
		/// The interval between sequence numbers for the meters in a route.
		/// </summary>
		/// 
		/// <value>
		/// This property expects a int and is not required.
		/// </value>
		public virtual int SequenceNumberInterval
		{
			get
			{
				if(CanAutoLoad("SEQNOINTERVAL"))
					LoadByKey();
				return _routeSetupBaseData.SEQNOINTERVAL;
			}
			set
			{
				if(CanAutoLoad("SEQNOINTERVAL"))
					LoadByKey();
				bool bChanged = false;

				if (_routeSetupBaseData.SEQNOINTERVAL != value)
				{
					// Only set the dirty bit on an update... not on an insert
					_routeSetupBaseData.SetDirty("SEQNOINTERVAL");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_routeSetupBaseData.SetNull("SEQNOINTERVAL");
					_routeSetupBaseData.SEQNOINTERVAL = NullDefault.IntDefault;
				}
				else
				{
					_routeSetupBaseData.SetNotNull("SEQNOINTERVAL");
					_routeSetupBaseData.SEQNOINTERVAL = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("SEQNOINTERVAL", _routeSetupBaseData.SEQNOINTERVAL);
			}
		}

		/// <summary>
		/// The sequence number used for the first meter in a route when updating this value.
		/// </summary>
		/// 
		/// <value>
		/// This property expects a int and is not required.
		/// </value>
		public virtual int StartSequenceNumber
		{
			get
			{
				if(CanAutoLoad("STARTSEQNO"))
					LoadByKey();
				return _routeSetupBaseData.STARTSEQNO;
			}
			set
			{
				if(CanAutoLoad("STARTSEQNO"))
					LoadByKey();
				bool bChanged = false;

				if (_routeSetupBaseData.STARTSEQNO != value)
				{
					// Only set the dirty bit on an update... not on an insert
					_routeSetupBaseData.SetDirty("STARTSEQNO");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_routeSetupBaseData.SetNull("STARTSEQNO");
					_routeSetupBaseData.STARTSEQNO = NullDefault.IntDefault;
				}
				else
				{
					_routeSetupBaseData.SetNotNull("STARTSEQNO");
					_routeSetupBaseData.STARTSEQNO = value;
				}
				if (bChanged)
					this.InternalOnPropertyChanged("STARTSEQNO", _routeSetupBaseData.STARTSEQNO);
			}
		}

		/// <summary>
		/// If the sequence numbers for the meters in a route needed to be changed, indicates how to update the sequence number for the meters in a route. 
		/// </summary>
		/// 
		/// <value>
		/// This property expects a UpdSeqNumbersInRoute and is not required.
		/// <br />
		/// <br />Valid values for this property include:
		/// <br />
		/// <table border="1" cellpadding="2" cellspacing="0" width="555">
		/// <tr>
		/// <td width="30%"><b>Associated ID</b></td>
		/// <td width="70%"><b>Associated Description</b></td>
		/// </tr>
		/// <tr>
		/// <td width="30%">R</td>
		/// <td width="70%">Reset Sequence Number - This procedure resets the sequence numbers starting at a user specified number and then follows the user specified step or interval between numbers.  Only those meters that are associated with the route are assigned a sequence number.  The original sequence number is thrown away.</td>
		/// </tr>
		/// <tr>
		/// <td width="30%">A</td>
		/// <td width="70%">Add Sequence Number - This procedure adds new meters with no sequence numbers to the route with the sequence number update in this step.  This step assigns the sequence number to the new meters starting at the next greatest sequence number and following the user specified sequence number step or interval.</td>
		/// </tr>
		/// <tr>
		/// <td width="30%">N</td>
		/// <td width="70%">None - This procedure will not change the sequence numbers of a meter reading route.</td>
		/// </tr>
		/// </table>
		/// </value>
		public virtual UpdSeqNumbersInRoute UpdateSequenceNumberOption
		{
			get
			{
				if(CanAutoLoad("UPDSEQNOOPT"))
					LoadByKey();

				string value = _routeSetupBaseData.UPDSEQNOOPT;
				if (value == null || value.Length == 0)
					return (UpdSeqNumbersInRoute)GenericCSTableAttribute.UnknownID;

				return (UpdSeqNumbersInRoute)value[0];
			}
			set
			{
				bool bUpdateRequired = false;
				if(CanAutoLoad("UPDSEQNOOPT"))
					LoadByKey();

				if (_routeSetupBaseData.UPDSEQNOOPT != ((char)value).ToString())
				{
					// Only set the dirty bit on an update... not on an insert
					_routeSetupBaseData.SetDirty("UPDSEQNOOPT");
					bUpdateRequired = true;
				}

				if (value == (UpdSeqNumbersInRoute)GenericCSTableAttribute.UnknownID)
				{
					_routeSetupBaseData.SetNull("UPDSEQNOOPT");
					_routeSetupBaseData.UPDSEQNOOPT = NullDefault.StringDefault;
				}
				else
				{
					_routeSetupBaseData.SetNotNull("UPDSEQNOOPT");
					// NOTE:  This works for SQL-Server strings and ORACLE strings
					_routeSetupBaseData.UPDSEQNOOPT = ((char)value).ToString();
				}
				if (bUpdateRequired)
					this.InternalOnPropertyChanged("UPDSEQNOOPT", _routeSetupBaseData.UPDSEQNOOPT);
			}
		}

		/// <summary>
		/// Gets the license associated with this RouteSetup.
		/// </summary>
		/// 
		/// <value>
		/// A value of type String.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

		/// <summary>
		/// Provides access to the static properties and methods of the class as if they were per-instance
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Workflow)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _routeSetupBaseData;
			}
		}

		/// <summary>
		/// Determines if all required fields have been set.
		/// </summary>
		/// 
		/// <returns>
		/// A Result indicating success when all required fields are set.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Checks that children in IDProviderCollections that need to exist exist prior to performing an operation
		/// </summary>
		/// <returns>
		/// A Result indicating success if children exist
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		/// <summary>
		/// Gets the value from the component based on the name of the property provided.
		/// </summary>
		/// 
		/// <param name="name">
        /// The name of the property to get the value from.  For most cases a value for this parameter can
        /// be derived from using an <see href="#Properties.htm">IECProperty</see> object, IECProperty.Name.
		/// </param>
		/// 
		/// <returns>
		/// An untyped object that is the result.
		/// </returns>
		public override object GetDataValue (string name)
		{
			object result = null;;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.ADDDTTM;
					break;
				}
				case "MODBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.MODDTTM;
					break;
				}
				case "ROUTESETUPKEY":
				{
					result = _routeSetupBaseData.ROUTESETUPKEY;
					break;
				}
				case "SEQNOINTERVAL":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.SEQNOINTERVAL;
					break;
				}
				case "STARTSEQNO":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.STARTSEQNO;
					break;
				}
				case "UPDSEQNOOPT":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					result = _routeSetupBaseData.UPDSEQNOOPT;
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
		/// Returns all of the Foreign Key relationships for this table.
		/// </summary>
		/// <param name="oFKRelationships">
		/// The FK reference to the RelationPool that this function is to add relationships to.
		/// </param>
		/// 
		/// <returns>
		/// A Result with information about whether this component was able to be successfully returned.
		/// </returns>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			var result = Result.Success;

			return result;
		}

		/// <summary>
		/// Gets a templated SchemaTable for the "ROUTESETUP" table.
		/// </summary>
		/// 
		/// <param name="oTable">
		/// The reference to the variable for the generated schema.
		/// </param>
		/// 
		/// <returns>
		/// A Result with information about whether this component was able to be successfully returned.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result eRetStatus = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable oTemplate = new SchemaTable();
						oTemplate.Name = "ROUTESETUP";
						oTemplate.Owner = "MeterManagement_Water";
						oTemplate.CommonID = "RouteSetup";
						oTemplate.ProductFamily = "MeterManagement.Water";
						oTemplate.HasNullRec = false;
						oTemplate.Moniker = "Welririx.MeterManagement.Water.RouteSetup";
						oTemplate.TableType = TableType.Table;
						
						// Add all of the columns...
						SchemaColumn newCol;

						newCol = new SchemaColumn();
						newCol.Name = "ADDBY";
						newCol.CommonID = "AddedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ADDBY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "ADDDTTM";
						newCol.CommonID = "AddedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"GETDATE()";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("ADDDTTM", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "MODBY";
						newCol.CommonID = "LastModifiedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("MODBY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "MODDTTM";
						newCol.CommonID = "LastModifiedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("MODDTTM", newCol);
						
						newCol = new SchemaColumn();
						newCol.Name = "ROUTESETUPKEY";
						newCol.CommonID = "RouteSetupKey";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						newCol.Key = "PRIMARY";
						newCol.RefTable = "ZEQ_ROUTESETUP";
						oTemplate.PrimaryKeyColl.Add("ROUTESETUPKEY");
						oTemplate.Columns.Add("ROUTESETUPKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "SEQNOINTERVAL";
						newCol.CommonID = "SequenceNumberInterval";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("SEQNOINTERVAL", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "STARTSEQNO";
						newCol.CommonID = "StartSequenceNumber";
						newCol.DataType = "I";
						newCol.ParentObject = oTemplate;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = false;
						oTemplate.Columns.Add("STARTSEQNO", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "UPDSEQNOOPT";
						newCol.CommonID = "UpdateSequenceNumberOption";
						newCol.DataType = "V";
						newCol.ParentObject = oTemplate;
						newCol.Length = 1;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = @"";
						newCol.HasCheckConstraint = true;
						oTemplate.Columns.Add("UPDSEQNOOPT", newCol);

						m_SchemaTable = oTemplate;
					}
				}
			}
			oTable = m_SchemaTable;

			return eRetStatus;
		}

		/// <summary>
		/// Based on a FK Common ID, returns the name of the table for which this FK component links to.  For most classes, this will
		/// return NULL resulting in the default table name of this class.  In the case of abstract base classes which have several
		/// inherited tables, this will allow the merge to decide.
		/// </summary>
		/// 
		/// <param name="sFKCommonID">
		/// The FK common ID for which to check.
		/// </param>
		/// 
		/// <returns>
		/// Table name of the actual table connected to that FK or NULL if unknown...
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			var sRetVal = (string) null;

			return sRetVal;
		}

		/// <summary>
		/// Gets the templated Schema Table for the class.  The result is the value to which the Result output parameter is set.
		/// </summary>
		/// 
		/// <param name="oTable">
		/// Returns the schema table of the class
		/// </param>
		/// 
		/// <returns>
		/// A Result indicating success if the operation was able to be performed; error information is supplied when the Result
		/// is not success.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			oTable = null;
			
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}

		/// <summary>
		/// Assigns a various data type value to the component's property which is specified by the name parameter.
		/// </summary>
		/// 
		/// <param name="name">
        /// The name of the property to set the value to.  For most cases a value for this parameter can be
        /// derived from using an <see href="#Properties.htm">IECProperty</see> object, IECProperty.Name.
		/// </param>
		/// <param name="value">
        /// An untyped <paramref name="value">object</paramref> parameter that holds the value to assign.
		/// </param>
		/// 
		/// <returns>
		/// An object of type Welririx.Core.Result
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _routeSetupBaseData.ADDBY)
						{
							_routeSetupBaseData.SetDirty("ADDBY");
							_routeSetupBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _routeSetupBaseData.ADDBY);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("ADDBY");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("ADDBY");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "ADDDTTM":
				{
					if(value is System.DateTime)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((System.DateTime)value != _routeSetupBaseData.ADDDTTM)
						{
							_routeSetupBaseData.SetDirty("ADDDTTM");
							_routeSetupBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _routeSetupBaseData.ADDDTTM);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("ADDDTTM");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("ADDDTTM");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value));
					}
					break;
				}
				case "MODBY":
				{
					if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _routeSetupBaseData.MODBY)
						{
							_routeSetupBaseData.SetDirty("MODBY");
							_routeSetupBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _routeSetupBaseData.MODBY);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("MODBY");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("MODBY");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
					break;
				}
				case "MODDTTM":
				{
					if(value is System.DateTime)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((System.DateTime)value != _routeSetupBaseData.MODDTTM)
						{
							_routeSetupBaseData.SetDirty("MODDTTM");
							_routeSetupBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _routeSetupBaseData.MODDTTM);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("MODDTTM");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("MODDTTM");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value));
					}
					break;
				}
				case "ROUTESETUPKEY":
				{
					if(value is System.Int32)
					{
						if ((int)value != _routeSetupBaseData.ROUTESETUPKEY)
						{
							_routeSetupBaseData.SetDirty("ROUTESETUPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_routeSetupBaseData.ROUTESETUPKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("ROUTESETUPKEY", _routeSetupBaseData.ROUTESETUPKEY);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("ROUTESETUPKEY");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("ROUTESETUPKEY");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "SEQNOINTERVAL":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _routeSetupBaseData.SEQNOINTERVAL)
						{
							_routeSetupBaseData.SetDirty("SEQNOINTERVAL");
							_routeSetupBaseData.SEQNOINTERVAL = (int)value;
							this.InternalOnPropertyChanged("SEQNOINTERVAL", _routeSetupBaseData.SEQNOINTERVAL);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("SEQNOINTERVAL");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("SEQNOINTERVAL");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "STARTSEQNO":
				{
					if(value is System.Int32)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((int)value != _routeSetupBaseData.STARTSEQNO)
						{
							_routeSetupBaseData.SetDirty("STARTSEQNO");
							_routeSetupBaseData.STARTSEQNO = (int)value;
							this.InternalOnPropertyChanged("STARTSEQNO", _routeSetupBaseData.STARTSEQNO);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("STARTSEQNO");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("STARTSEQNO");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value));
					}
					break;
				}
				case "UPDSEQNOOPT":
				{
					if(value is UpdSeqNumbersInRoute)
					{
						SetProperty("UpdateSequenceNumberOption", value);
					}
					else if(value is System.String)
					{
						if (this.CanAutoLoad(name)) this.LoadByKey();
						if ((string)value != _routeSetupBaseData.UPDSEQNOOPT)
						{
							_routeSetupBaseData.SetDirty("UPDSEQNOOPT");
							_routeSetupBaseData.UPDSEQNOOPT = (string)value;
							this.InternalOnPropertyChanged("UPDSEQNOOPT", _routeSetupBaseData.UPDSEQNOOPT);
						}
					if (Component.IsEmptyValue(value))
					{
						_routeSetupBaseData.SetNull("UPDSEQNOOPT");
					}
					else
					{
							_routeSetupBaseData.SetNotNull("UPDSEQNOOPT");
					}
					}
					else
					{
                        result = base.LoadErrorResult("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value));
					}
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
		/// Assigns the underlying properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_routeSetupBaseData.ADDBY = NullDefault.StringDefault;
			_routeSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_routeSetupBaseData.MODBY = NullDefault.StringDefault;
			_routeSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_routeSetupBaseData.ROUTESETUPKEY = NullDefault.IntDefault;
			_routeSetupBaseData.SEQNOINTERVAL = NullDefault.IntDefault;
			_routeSetupBaseData.STARTSEQNO = NullDefault.IntDefault;
			_routeSetupBaseData.UPDSEQNOOPT = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		/// <summary>
		/// Provides access to all the properties of this class
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RouteSetupBaseData : Welririx.Core.Business.ComponentData<RouteSetupBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int ROUTESETUPKEY;
			public int SEQNOINTERVAL;
			public int STARTSEQNO;
			public string UPDSEQNOOPT;

			/// <summary>
			/// Constructor
			/// </summary>
			public RouteSetupBaseData() : base(8) { }

			/// <summary>
			/// Retrieves the index based on the case-insenstive property or physical column name given for this class.
			/// </summary>
			/// 
			/// <param name="name">
			/// The name to search for.
			/// </param>
			/// 
			/// <returns>
			/// Zero based index
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{
					case "ADDBY": { result = 0;	break; }
					case "ADDDTTM": { result = 1;	break; }
					case "MODBY": { result = 2;	break; }
					case "MODDTTM": { result = 3;	break; }
					case "ROUTESETUPKEY": { result = 4;	break; }
					case "SEQNOINTERVAL": { result = 5;	break; }
					case "STARTSEQNO": { result = 6;	break; }
					case "UPDSEQNOOPT": { result = 7;	break; }
				}

				return result;
			}

			/// <summary>
			/// Copy values from one collection to another. Assumes sufficient space & proper typing.
			/// </summary>
			/// 
			/// <param name="from">
			/// The one you are copying from.
			/// </param>
			/// <param name="to">
			/// The one you are copying to.
			/// </param>
			protected override void Copy(RouteSetupBaseData from, RouteSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ROUTESETUPKEY = from.ROUTESETUPKEY;
				to.SEQNOINTERVAL = from.SEQNOINTERVAL;
				to.STARTSEQNO = from.STARTSEQNO;
				to.UPDSEQNOOPT = from.UPDSEQNOOPT;
			}
		}
	}
}
