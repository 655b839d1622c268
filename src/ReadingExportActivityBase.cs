using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.MeterManagement.Water
{
//This file was auto-generated and should only be enhanced, but never overwritten

	#region Table Data Structure
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingExportActivityBase : Component, IReadingExportActivityBase
	{

		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingExportActivityBaseData:ComponentData<ReadingExportActivityBaseData>
		{
			public ReadingExportActivityBaseData () : base(17)
			{}


			#region Properties
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.String EXCEPTIONDESC;
			public System.Int32 EXPORTTYPE;
			public System.String FILENAME;
			public System.String RERUNFLAG;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 NUMBEROFMETERS;
			public System.Int32 READINGEXPORTACTIVITYKEY;
			public System.Int32 READINGEXPORTSCHEDULEKEY;
			public System.Int32 READINGIMPORTKEY;
			public System.Int32 RERUNNUMBER;
			public System.Int32 RUNNUMBER;
			public System.DateTime STARTDTTM;
			public System.Int32 STATUS;
			public System.DateTime STOPDTTM;
			#endregion

			#region ComponentData Methods
			public override int GetColumnIndex(string name)
			{
				int iOrdinal = -1;
				switch (name.ToUpper())
				{						
					case "ADDBY":
						iOrdinal = 0;
						break;
						
					case "ADDDTTM":
						iOrdinal = 1;
						break;
						
					case "EXCEPTIONDESC":
						iOrdinal = 2;
						break;
						
					case "EXPORTTYPE":
						iOrdinal = 3;
						break;
						
					case "FILENAME":
						iOrdinal = 4;
						break;
						
					case "RERUNFLAG":
						iOrdinal = 11;
						break;
						
					case "MODBY":
						iOrdinal = 5;
						break;
						
					case "MODDTTM":
						iOrdinal = 6;
						break;
						
					case "NUMBEROFMETERS":
						iOrdinal = 7;
						break;
						
					case "READINGEXPORTACTIVITYKEY":
						iOrdinal = 8;
						break;
						
					case "READINGEXPORTSCHEDULEKEY":
						iOrdinal = 9;
						break;
						
					case "READINGIMPORTKEY":
						iOrdinal = 10;
						break;
						
					case "RERUNNUMBER":
						iOrdinal = 12;
						break;
						
					case "RUNNUMBER":
						iOrdinal = 13;
						break;
						
					case "STARTDTTM":
						iOrdinal = 14;
						break;
						
					case "STATUS":
						iOrdinal = 15;
						break;
						
					case "STOPDTTM":
						iOrdinal = 16;
						break;
				}
				return iOrdinal;
			}

			protected override void Copy(ReadingExportActivityBaseData from, ReadingExportActivityBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.EXCEPTIONDESC = from.EXCEPTIONDESC;
				to.EXPORTTYPE = from.EXPORTTYPE;
				to.FILENAME = from.FILENAME;
				to.RERUNFLAG = from.RERUNFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NUMBEROFMETERS = from.NUMBEROFMETERS;
				to.READINGEXPORTACTIVITYKEY = from.READINGEXPORTACTIVITYKEY;
				to.READINGEXPORTSCHEDULEKEY = from.READINGEXPORTSCHEDULEKEY;
				to.READINGIMPORTKEY = from.READINGIMPORTKEY;
				to.RERUNNUMBER = from.RERUNNUMBER;
				to.RUNNUMBER = from.RUNNUMBER;
				to.STARTDTTM = from.STARTDTTM;
				to.STATUS = from.STATUS;
				to.STOPDTTM = from.STOPDTTM;
			}
			#endregion
		}

		// "Protected Member Variable"
		protected static SchemaTable   m_SchemaTable;
		private static object m_SchemaTableSync = new object();
				
		#region Private methods
		private ReadingExportActivityBaseData _readingExportActivityBaseData = new ReadingExportActivityBaseData ();
		#endregion

		#region Public methods
		public ReadingExportActivityBase()
		{
			m_sTableName = "READINGEXPORTACTIVITY";
			KeyColumns.Add ( new DBRef( m_sTableName, "READINGEXPORTACTIVITYKEY" ));
			ParentLinkages.Add ( new DBParentLinkage("READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE") );
			this.SetDefaultValues();
		}

		public ReadingExportActivityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGEXPORTACTIVITY";
			KeyColumns.Add ( new DBRef( m_sTableName, "READINGEXPORTACTIVITYKEY" ));
			ParentLinkages.Add ( new DBParentLinkage("READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE") );
			this.SetDefaultValues();
		}
		#endregion
		
		#region Component Methods
		public override Object GetDataValue ( string name ) 
		{
			Object value = null;
			
			switch ( name.ToUpper() )
			{		
				 case "ADDBY":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.ADDBY;
			 		break;
				}
				 case "ADDDTTM":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.ADDDTTM;
			 		break;
				}
				 case "EXCEPTIONDESC":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.EXCEPTIONDESC;
			 		break;
				}
				 case "EXPORTTYPE":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.EXPORTTYPE;
			 		break;
				}
				 case "FILENAME":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.FILENAME;
			 		break;
				}
				 case "MODBY":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.MODBY;
			 		break;
				}
				 case "MODDTTM":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.MODDTTM;
			 		break;
				}
				 case "NUMBEROFMETERS":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.NUMBEROFMETERS;
			 		break;
				}
				 case "READINGEXPORTACTIVITYKEY":
			 	{
					value = ReadingExportActivityKey;
			 		break;
				}
				 case "READINGEXPORTSCHEDULEKEY":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY;
			 		break;
				}
				 case "READINGIMPORTKEY":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.READINGIMPORTKEY;
			 		break;
				}
				 case "RERUNFLAG":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.RERUNFLAG;
			 		break;
				}
				 case "RERUNNUMBER":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.RERUNNUMBER;
			 		break;
				}
				 case "RUNNUMBER":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.RUNNUMBER;
			 		break;
				}
				 case "STARTDTTM":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.STARTDTTM;
			 		break;
				}
				 case "STATUS":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.STATUS;
			 		break;
				}
				 case "STOPDTTM":
			 	{
					if ( CanAutoLoad(name) )
						LoadByKey();
					value = _readingExportActivityBaseData.STOPDTTM;
			 		break;
				}
				default:
				{
					value = base.GetDataValue ( name );
					break;
				}
			}
			return value;
		}


		public override Result SetDataValue ( string name, Object value ) 
		{
 			Result result = Result.Success;
			string sName = name.ToUpper();
			switch (sName)
			{
				 case "ADDBY":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _readingExportActivityBaseData.ADDBY)
						{
							_readingExportActivityBaseData.SetDirty( "ADDBY" );
							_readingExportActivityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _readingExportActivityBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "ADDBY" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				

				 case "ADDDTTM":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _readingExportActivityBaseData.ADDDTTM)
						{
							_readingExportActivityBaseData.SetDirty( "ADDDTTM" );
							_readingExportActivityBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _readingExportActivityBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				

				 case "EXCEPTIONDESC":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _readingExportActivityBaseData.EXCEPTIONDESC)
						{
							_readingExportActivityBaseData.SetDirty( "EXCEPTIONDESC" );
							_readingExportActivityBaseData.EXCEPTIONDESC = (string)value;
							InternalOnPropertyChanged("EXCEPTIONDESC", _readingExportActivityBaseData.EXCEPTIONDESC);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "EXCEPTIONDESC" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "EXCEPTIONDESC" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				

				 case "EXPORTTYPE":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is ExportType)
					{
						SetProperty("ExportType", value);
					}
					else if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.EXPORTTYPE)
						{
							_readingExportActivityBaseData.SetDirty( "EXPORTTYPE" );
							_readingExportActivityBaseData.EXPORTTYPE = (int)value;
							InternalOnPropertyChanged("EXPORTTYPE", _readingExportActivityBaseData.EXPORTTYPE);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "EXPORTTYPE" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "EXPORTTYPE" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "FILENAME":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _readingExportActivityBaseData.FILENAME)
						{
							_readingExportActivityBaseData.SetDirty( "FILENAME" );
							_readingExportActivityBaseData.FILENAME = (string)value;
							InternalOnPropertyChanged("FILENAME", _readingExportActivityBaseData.FILENAME);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "FILENAME" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "FILENAME" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				

				 case "MODBY":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _readingExportActivityBaseData.MODBY)
						{
							_readingExportActivityBaseData.SetDirty( "MODBY" );
							_readingExportActivityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _readingExportActivityBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "MODBY" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "MODBY" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				

				 case "MODDTTM":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _readingExportActivityBaseData.MODDTTM)
						{
							_readingExportActivityBaseData.SetDirty( "MODDTTM" );
							_readingExportActivityBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _readingExportActivityBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "MODDTTM" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				

				 case "NUMBEROFMETERS":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.NUMBEROFMETERS)
						{
							_readingExportActivityBaseData.SetDirty( "NUMBEROFMETERS" );
							_readingExportActivityBaseData.NUMBEROFMETERS = (int)value;
							InternalOnPropertyChanged("NUMBEROFMETERS", _readingExportActivityBaseData.NUMBEROFMETERS);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "NUMBEROFMETERS" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "NUMBEROFMETERS" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "READINGEXPORTACTIVITYKEY":
				{
					if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.READINGEXPORTACTIVITYKEY)
						{
							_readingExportActivityBaseData.SetDirty( "READINGEXPORTACTIVITYKEY" );
							IsValid = false;
							IsLoaded = false;
							_readingExportActivityBaseData.READINGEXPORTACTIVITYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportActivityBaseData.READINGEXPORTACTIVITYKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "READINGEXPORTACTIVITYKEY" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "READINGEXPORTACTIVITYKEY" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "READINGEXPORTSCHEDULEKEY":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY)
						{
							_readingExportActivityBaseData.SetDirty( "READINGEXPORTSCHEDULEKEY" );
							_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY = (int)value;
							InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "READINGEXPORTSCHEDULEKEY" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "READINGEXPORTSCHEDULEKEY" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "READINGIMPORTKEY":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.READINGIMPORTKEY)
						{
							_readingExportActivityBaseData.SetDirty( "READINGIMPORTKEY" );
							_readingExportActivityBaseData.READINGIMPORTKEY = (int)value;
							InternalOnPropertyChanged("READINGIMPORTKEY", _readingExportActivityBaseData.READINGIMPORTKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "READINGIMPORTKEY" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "READINGIMPORTKEY" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "RERUNFLAG":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _readingExportActivityBaseData.RERUNFLAG)
						{
							_readingExportActivityBaseData.SetDirty( "RERUNFLAG" );
							_readingExportActivityBaseData.RERUNFLAG = (string)value;
							InternalOnPropertyChanged("RERUNFLAG", _readingExportActivityBaseData.RERUNFLAG);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "RERUNFLAG" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "RERUNFLAG" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				

				 case "RERUNNUMBER":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.RERUNNUMBER)
						{
							_readingExportActivityBaseData.SetDirty( "RERUNNUMBER" );
							_readingExportActivityBaseData.RERUNNUMBER = (int)value;
							InternalOnPropertyChanged("RERUNNUMBER", _readingExportActivityBaseData.RERUNNUMBER);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "RERUNNUMBER" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "RERUNNUMBER" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "RUNNUMBER":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.RUNNUMBER)
						{
							_readingExportActivityBaseData.SetDirty( "RUNNUMBER" );
							_readingExportActivityBaseData.RUNNUMBER = (int)value;
							InternalOnPropertyChanged("RUNNUMBER", _readingExportActivityBaseData.RUNNUMBER);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "RUNNUMBER" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "RUNNUMBER" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "STARTDTTM":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _readingExportActivityBaseData.STARTDTTM)
						{
							_readingExportActivityBaseData.SetDirty( "STARTDTTM" );
							_readingExportActivityBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _readingExportActivityBaseData.STARTDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "STARTDTTM" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "STARTDTTM" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				

				 case "STATUS":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is ReadingExportStatus)
					{
						SetProperty("Status", value);
					}
					else if (value is int)
					{
						if ((int)value != _readingExportActivityBaseData.STATUS)
						{
							_readingExportActivityBaseData.SetDirty( "STATUS" );
							_readingExportActivityBaseData.STATUS = (int)value;
							InternalOnPropertyChanged("STATUS", _readingExportActivityBaseData.STATUS);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "STATUS" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "STATUS" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				

				 case "STOPDTTM":
				{
					if ( CanAutoLoad(name) )
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _readingExportActivityBaseData.STOPDTTM)
						{
							_readingExportActivityBaseData.SetDirty( "STOPDTTM" );
							_readingExportActivityBaseData.STOPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STOPDTTM", _readingExportActivityBaseData.STOPDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_readingExportActivityBaseData.SetNull( "STOPDTTM" );
						}
						else
						{
							_readingExportActivityBaseData.SetNotNull( "STOPDTTM" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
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
		}	//	SetDataValue


		public override void SetDefaultValues () 
		{
			
				   			_readingExportActivityBaseData.ADDBY = NullDefault.StringDefault;
		    				_readingExportActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    				_readingExportActivityBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
		    				_readingExportActivityBaseData.EXPORTTYPE = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.FILENAME = NullDefault.StringDefault;
		    				_readingExportActivityBaseData.RERUNFLAG = "Y";
		    				_readingExportActivityBaseData.MODBY = NullDefault.StringDefault;
		    				_readingExportActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    				_readingExportActivityBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.READINGIMPORTKEY = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.RERUNNUMBER = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.RUNNUMBER = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.STARTDTTM = NullDefault.DateTimeDefault;
		    				_readingExportActivityBaseData.STATUS = NullDefault.IntDefault;
		    				_readingExportActivityBaseData.STOPDTTM = NullDefault.DateTimeDefault;
					
		    		    	
		    		base.SetDefaultValues();
			
		}    //	SetDefaultValues



		#endregion

		#region Public Properties
		#region ExceptionDesc
		public virtual  System.String  ExceptionDesc
		{
			get
			{
				if ( CanAutoLoad("EXCEPTIONDESC") )
					LoadByKey();
				return _readingExportActivityBaseData.EXCEPTIONDESC;
			}
			set
			{
				if ( CanAutoLoad("EXCEPTIONDESC") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.EXCEPTIONDESC != value)
				{
					_readingExportActivityBaseData.SetDirty( "EXCEPTIONDESC" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "EXCEPTIONDESC" );
					
					_readingExportActivityBaseData.EXCEPTIONDESC = NullDefault.StringDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "EXCEPTIONDESC" );
					
					_readingExportActivityBaseData.EXCEPTIONDESC = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("EXCEPTIONDESC", _readingExportActivityBaseData.EXCEPTIONDESC);
				}
			}
		}

		#endregion
		
		#region ExportType
		public virtual  ExportType  ExportType
		{
			get
			{
				if ( CanAutoLoad("EXPORTTYPE") )
					LoadByKey();
				return (ExportType) _readingExportActivityBaseData.EXPORTTYPE;
			}
			set
			{
				bool propertyIsChanged = false;
				if ( CanAutoLoad("EXPORTTYPE") )
					LoadByKey();
				
				if (_readingExportActivityBaseData.EXPORTTYPE != (int)value)
				{
					_readingExportActivityBaseData.SetDirty( "EXPORTTYPE" );
					propertyIsChanged = true;
				}
				
				if (value == ExportType.None)
				{
						_readingExportActivityBaseData.SetNull( "EXPORTTYPE" );
					
					_readingExportActivityBaseData.EXPORTTYPE = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "EXPORTTYPE" );
					
					_readingExportActivityBaseData.EXPORTTYPE = (int)value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("EXPORTTYPE", _readingExportActivityBaseData.EXPORTTYPE);
				}
			}
		}

		#endregion
		
		#region FileName
		public virtual  System.String  FileName
		{
			get
			{
				if ( CanAutoLoad("FILENAME") )
					LoadByKey();
				return _readingExportActivityBaseData.FILENAME;
			}
			set
			{
				if ( CanAutoLoad("FILENAME") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.FILENAME != value)
				{
					_readingExportActivityBaseData.SetDirty( "FILENAME" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "FILENAME" );
					
					_readingExportActivityBaseData.FILENAME = NullDefault.StringDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "FILENAME" );
					
					_readingExportActivityBaseData.FILENAME = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("FILENAME", _readingExportActivityBaseData.FILENAME);
				}
			}
		}

		#endregion
		
		#region IsRerun
		public virtual  System.Boolean  IsRerun
		{
			get
			{
				if ( CanAutoLoad("RERUNFLAG") )
					LoadByKey();
				return _readingExportActivityBaseData.RERUNFLAG == "Y";
			}
			set
			{
				if ( CanAutoLoad("RERUNFLAG") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.RERUNFLAG != (value?"Y":"N"))
				{
					_readingExportActivityBaseData.SetDirty( "RERUNFLAG" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "RERUNFLAG" );
					
					_readingExportActivityBaseData.RERUNFLAG = "N";
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "RERUNFLAG" );
					
					_readingExportActivityBaseData.RERUNFLAG = value?"Y":"N";
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("RERUNFLAG", _readingExportActivityBaseData.RERUNFLAG);
				}
			}
		}

		#endregion
		
		#region NumberOfMeters
		public virtual  System.Int32  NumberOfMeters
		{
			get
			{
				if ( CanAutoLoad("NUMBEROFMETERS") )
					LoadByKey();
				return _readingExportActivityBaseData.NUMBEROFMETERS;
			}
			set
			{
				if ( CanAutoLoad("NUMBEROFMETERS") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.NUMBEROFMETERS != value)
				{
					_readingExportActivityBaseData.SetDirty( "NUMBEROFMETERS" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "NUMBEROFMETERS" );
					
					_readingExportActivityBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "NUMBEROFMETERS" );
					
					_readingExportActivityBaseData.NUMBEROFMETERS = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("NUMBEROFMETERS", _readingExportActivityBaseData.NUMBEROFMETERS);
				}
			}
		}

		#endregion
		
		#region ReadingExportActivityKey
		public virtual  System.Int32  ReadingExportActivityKey
		{
			get
			{
				return _readingExportActivityBaseData.READINGEXPORTACTIVITYKEY;
			}
			set
			{
				bool parentChanged = false;
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.READINGEXPORTACTIVITYKEY != value)
				{
					_readingExportActivityBaseData.SetDirty( "READINGEXPORTACTIVITYKEY" );
					 IsLoaded = false;
					IsValid = false;
					parentChanged = true;
					propertyIsChanged = true;
					
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "READINGEXPORTACTIVITYKEY" );
					
					_readingExportActivityBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "READINGEXPORTACTIVITYKEY" );
					
					_readingExportActivityBaseData.READINGEXPORTACTIVITYKEY = value;
					
				}
				
				if (parentChanged )
				{
					NotifyParent();
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportActivityBaseData.READINGEXPORTACTIVITYKEY);
				}
			}
		}
		#endregion

		#region ReadingExportSchedule
		public virtual IReadingExportSchedule ReadingExportSchedule 
		{
			get			
			{ 
				if ( CanAutoLoad("READINGEXPORTSCHEDULEKEY") )
					LoadByKey();
				Result result = null; 
				IComponent objReadingExportSchedule = null;
				
				if (_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY == NullDefault.IntDefault)
				{
					_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY = 1;
					_readingExportActivityBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				}
				
					result = GetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule", out  objReadingExportSchedule, true);
				
				if (result[0].Code == 30)
				{
					((IReadingExportScheduleBase)objReadingExportSchedule).ReadingExportScheduleKey = _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY;
				}
				else if (objReadingExportSchedule != null)
				{
					_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY = ((IReadingExportScheduleBase)objReadingExportSchedule).ReadingExportScheduleKey;
					
					InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY);
					
				}
				
	
			return (IReadingExportSchedule)objReadingExportSchedule;
			
			 }
			 set
			 {
				if ( CanAutoLoad("READINGEXPORTSCHEDULEKEY") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if ( (value == null && _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY != NullDefault.IntDefault)
				|| ( value != null && _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY != ((IReadingExportScheduleBase)value).ReadingExportScheduleKey))
				{
					_readingExportActivityBaseData.SetDirty( "READINGEXPORTSCHEDULEKEY" );
					propertyIsChanged = true;
				}
				
				if (value != null && ((IReadingExportScheduleBase)value).ReadingExportScheduleKey != 0)
				{
					SetChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule", (IComponent)value);
					_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY = ((IReadingExportScheduleBase)value).ReadingExportScheduleKey;
				}
				else
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportSchedule", "ReadingExportSchedule");
					_readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY = 1;
				}
				 _readingExportActivityBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportActivityBaseData.READINGEXPORTSCHEDULEKEY);
				}
			}
		}	
		#endregion
		
		#region ReadingImport
		public virtual  System.Int32  ReadingImport
		{
			get
			{
				if ( CanAutoLoad("READINGIMPORTKEY") )
					LoadByKey();
				return _readingExportActivityBaseData.READINGIMPORTKEY;
			}
			set
			{
				if ( CanAutoLoad("READINGIMPORTKEY") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.READINGIMPORTKEY != value)
				{
					_readingExportActivityBaseData.SetDirty( "READINGIMPORTKEY" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "READINGIMPORTKEY" );
					
					_readingExportActivityBaseData.READINGIMPORTKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "READINGIMPORTKEY" );
					
					_readingExportActivityBaseData.READINGIMPORTKEY = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("READINGIMPORTKEY", _readingExportActivityBaseData.READINGIMPORTKEY);
				}
			}
		}

		#endregion
		
		#region RerunNumber
		public virtual  System.Int32  RerunNumber
		{
			get
			{
				if ( CanAutoLoad("RERUNNUMBER") )
					LoadByKey();
				return _readingExportActivityBaseData.RERUNNUMBER;
			}
			set
			{
				if ( CanAutoLoad("RERUNNUMBER") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.RERUNNUMBER != value)
				{
					_readingExportActivityBaseData.SetDirty( "RERUNNUMBER" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "RERUNNUMBER" );
					
					_readingExportActivityBaseData.RERUNNUMBER = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "RERUNNUMBER" );
					
					_readingExportActivityBaseData.RERUNNUMBER = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("RERUNNUMBER", _readingExportActivityBaseData.RERUNNUMBER);
				}
			}
		}

		#endregion
		
		#region RunNumber
		public virtual  System.Int32  RunNumber
		{
			get
			{
				if ( CanAutoLoad("RUNNUMBER") )
					LoadByKey();
				return _readingExportActivityBaseData.RUNNUMBER;
			}
			set
			{
				if ( CanAutoLoad("RUNNUMBER") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.RUNNUMBER != value)
				{
					_readingExportActivityBaseData.SetDirty( "RUNNUMBER" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "RUNNUMBER" );
					
					_readingExportActivityBaseData.RUNNUMBER = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "RUNNUMBER" );
					
					_readingExportActivityBaseData.RUNNUMBER = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("RUNNUMBER", _readingExportActivityBaseData.RUNNUMBER);
				}
			}
		}

		#endregion
		
		#region StartDateTime
		public virtual  System.DateTime  StartDateTime
		{
			get
			{
				if ( CanAutoLoad("STARTDTTM") )
					LoadByKey();
				return _readingExportActivityBaseData.STARTDTTM;
			}
			set
			{
				if ( CanAutoLoad("STARTDTTM") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.STARTDTTM != value)
				{
					_readingExportActivityBaseData.SetDirty( "STARTDTTM" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "STARTDTTM" );
					
					_readingExportActivityBaseData.STARTDTTM = NullDefault.DateTimeDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "STARTDTTM" );
					
					_readingExportActivityBaseData.STARTDTTM = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("STARTDTTM", _readingExportActivityBaseData.STARTDTTM);
				}
			}
		}

		#endregion
		
		#region Status
		public virtual  ReadingExportStatus  Status
		{
			get
			{
				if ( CanAutoLoad("STATUS") )
					LoadByKey();
				return (ReadingExportStatus) _readingExportActivityBaseData.STATUS;
			}
			set
			{
				bool propertyIsChanged = false;
				if ( CanAutoLoad("STATUS") )
					LoadByKey();
				
				if (_readingExportActivityBaseData.STATUS != (int)value)
				{
					_readingExportActivityBaseData.SetDirty( "STATUS" );
					propertyIsChanged = true;
				}
				
				if (value == ReadingExportStatus.None)
				{
						_readingExportActivityBaseData.SetNull( "STATUS" );
					
					_readingExportActivityBaseData.STATUS = NullDefault.IntDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "STATUS" );
					
					_readingExportActivityBaseData.STATUS = (int)value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("STATUS", _readingExportActivityBaseData.STATUS);
				}
			}
		}

		#endregion
		
		#region StopDateTime
		public virtual  System.DateTime  StopDateTime
		{
			get
			{
				if ( CanAutoLoad("STOPDTTM") )
					LoadByKey();
				return _readingExportActivityBaseData.STOPDTTM;
			}
			set
			{
				if ( CanAutoLoad("STOPDTTM") )
					LoadByKey();
				bool propertyIsChanged = false;
				
				if (_readingExportActivityBaseData.STOPDTTM != value)
				{
					_readingExportActivityBaseData.SetDirty( "STOPDTTM" );
					propertyIsChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
						_readingExportActivityBaseData.SetNull( "STOPDTTM" );
					
					_readingExportActivityBaseData.STOPDTTM = NullDefault.DateTimeDefault;
					
				}
				else
				{
					_readingExportActivityBaseData.SetNotNull( "STOPDTTM" );
					
					_readingExportActivityBaseData.STOPDTTM = value;
					
				}
				if (propertyIsChanged)
				{
					InternalOnPropertyChanged("STOPDTTM", _readingExportActivityBaseData.STOPDTTM);
				}
			}
		}

		#endregion
		
	
        public override string SystemLicense
        {
            get
            {
                return @"Water Meter Management";
            }

        } // SystemLicense

		#region ReadingExportRouteDetails
		public virtual IReadingExportRouteDetailCollection ReadingExportRouteDetails
		{
			get
			{
				IComponent objReadingExportRouteDetails;
				Result result = GetChild("Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection", "ReadingExportRouteDetails", out objReadingExportRouteDetails);
				if ( result[0].Code == 30)
				{
					((IReadingExportRouteDetailCollectionBase)objReadingExportRouteDetails).ReadingExportActivity =  _readingExportActivityBaseData.READINGEXPORTACTIVITYKEY;
				}
				return (IReadingExportRouteDetailCollection)objReadingExportRouteDetails;
			}
		}	
		#endregion

		#region ReadingImportActivities
		public virtual IReadingImportActivityCollection ReadingImportActivities
		{
			get
			{
				IComponent objReadingImportActivities;
				Result result = GetChild("Welririx.MeterManagement.Water.ReadingImportActivityCollection", "ReadingImportActivities", out objReadingImportActivities);
				if ( result[0].Code == 30)
				{
					((IReadingImportActivityCollectionBase)objReadingImportActivities).ReadingExportActivity =  _readingExportActivityBaseData.READINGEXPORTACTIVITYKEY;
				}
				return (IReadingImportActivityCollection)objReadingImportActivities;
			}
		}	
		#endregion


		#endregion

		#region Public Class methods
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable ();
						
						oTable.Name = "READINGEXPORTACTIVITY";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "ReadingExportActivity";
					    oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.ReadingExportActivity";
						oTable.TableType = TableType.Table;
						
				    	SchemaColumn _ADDBY = new SchemaColumn();
				    	_ADDBY.Name  = "ADDBY";
				    	_ADDBY.CommonID  = "AddedBy";
						_ADDBY.DataType = "V";
						_ADDBY.ParentObject = oTable;
						_ADDBY.Length = 30;
						_ADDBY.UseSearchOrder = 0;
						_ADDBY.ShowSearchOrder = 0;
						_ADDBY.DefaultValue = "";
				    	_ADDBY.HasCheckConstraint = false;
				    	oTable.Columns.Add(_ADDBY.Name, _ADDBY);
				    	   
				    	SchemaColumn _ADDDTTM = new SchemaColumn();
				    	_ADDDTTM.Name  = "ADDDTTM";
				    	_ADDDTTM.CommonID  = "AddedDateTime";
						_ADDDTTM.DataType = "T";
						_ADDDTTM.ParentObject = oTable;
						_ADDDTTM.Length = 0;
						_ADDDTTM.UseSearchOrder = 0;
						_ADDDTTM.ShowSearchOrder = 0;
						_ADDDTTM.DefaultValue = "GETDATE()";
				    	_ADDDTTM.HasCheckConstraint = false;
				    	oTable.Columns.Add(_ADDDTTM.Name, _ADDDTTM);
				    	   
				    	SchemaColumn _EXCEPTIONDESC = new SchemaColumn();
				    	_EXCEPTIONDESC.Name  = "EXCEPTIONDESC";
				    	_EXCEPTIONDESC.CommonID  = "ExceptionDesc";
						_EXCEPTIONDESC.DataType = "V";
						_EXCEPTIONDESC.ParentObject = oTable;
						_EXCEPTIONDESC.Length = 300;
						_EXCEPTIONDESC.UseSearchOrder = 0;
						_EXCEPTIONDESC.ShowSearchOrder = 0;
						_EXCEPTIONDESC.DefaultValue = "";
				    	_EXCEPTIONDESC.HasCheckConstraint = false;
				    	oTable.Columns.Add(_EXCEPTIONDESC.Name, _EXCEPTIONDESC);
				    	   
				    	SchemaColumn _EXPORTTYPE = new SchemaColumn();
				    	_EXPORTTYPE.Name  = "EXPORTTYPE";
				    	_EXPORTTYPE.CommonID  = "ExportType";
						_EXPORTTYPE.DataType = "I";
						_EXPORTTYPE.ParentObject = oTable;
						_EXPORTTYPE.Length = 0;
						_EXPORTTYPE.UseSearchOrder = 0;
						_EXPORTTYPE.ShowSearchOrder = 0;
						_EXPORTTYPE.DefaultValue = "";
				    	_EXPORTTYPE.HasCheckConstraint = true;
				    	oTable.Columns.Add(_EXPORTTYPE.Name, _EXPORTTYPE);
				    	   
				    	SchemaColumn _FILENAME = new SchemaColumn();
				    	_FILENAME.Name  = "FILENAME";
				    	_FILENAME.CommonID  = "FileName";
						_FILENAME.DataType = "V";
						_FILENAME.ParentObject = oTable;
						_FILENAME.Length = 200;
						_FILENAME.UseSearchOrder = 0;
						_FILENAME.ShowSearchOrder = 0;
						_FILENAME.DefaultValue = "";
				    	_FILENAME.HasCheckConstraint = false;
				    	oTable.Columns.Add(_FILENAME.Name, _FILENAME);
				    	   
				    	SchemaColumn _RERUNFLAG = new SchemaColumn();
				    	_RERUNFLAG.Name  = "RERUNFLAG";
				    	_RERUNFLAG.CommonID  = "IsRerun";
						_RERUNFLAG.DataType = "V";
						_RERUNFLAG.ParentObject = oTable;
						_RERUNFLAG.Length = 1;
						_RERUNFLAG.UseSearchOrder = 0;
						_RERUNFLAG.ShowSearchOrder = 0;
						_RERUNFLAG.DefaultValue = "Y";
				    	_RERUNFLAG.HasCheckConstraint = true;
				    	oTable.Columns.Add(_RERUNFLAG.Name, _RERUNFLAG);
				    	   
				    	SchemaColumn _MODBY = new SchemaColumn();
				    	_MODBY.Name  = "MODBY";
				    	_MODBY.CommonID  = "LastModifiedBy";
						_MODBY.DataType = "V";
						_MODBY.ParentObject = oTable;
						_MODBY.Length = 30;
						_MODBY.UseSearchOrder = 0;
						_MODBY.ShowSearchOrder = 0;
						_MODBY.DefaultValue = "";
				    	_MODBY.HasCheckConstraint = false;
				    	oTable.Columns.Add(_MODBY.Name, _MODBY);
				    	   
				    	SchemaColumn _MODDTTM = new SchemaColumn();
				    	_MODDTTM.Name  = "MODDTTM";
				    	_MODDTTM.CommonID  = "LastModifiedDateTime";
						_MODDTTM.DataType = "T";
						_MODDTTM.ParentObject = oTable;
						_MODDTTM.Length = 0;
						_MODDTTM.UseSearchOrder = 0;
						_MODDTTM.ShowSearchOrder = 0;
						_MODDTTM.DefaultValue = "";
				    	_MODDTTM.HasCheckConstraint = false;
				    	oTable.Columns.Add(_MODDTTM.Name, _MODDTTM);
				    	   
				    	SchemaColumn _NUMBEROFMETERS = new SchemaColumn();
				    	_NUMBEROFMETERS.Name  = "NUMBEROFMETERS";
				    	_NUMBEROFMETERS.CommonID  = "NumberOfMeters";
						_NUMBEROFMETERS.DataType = "I";
						_NUMBEROFMETERS.ParentObject = oTable;
						_NUMBEROFMETERS.Length = 0;
						_NUMBEROFMETERS.UseSearchOrder = 0;
						_NUMBEROFMETERS.ShowSearchOrder = 0;
						_NUMBEROFMETERS.DefaultValue = "";
				    	_NUMBEROFMETERS.HasCheckConstraint = false;
				    	oTable.Columns.Add(_NUMBEROFMETERS.Name, _NUMBEROFMETERS);
				    	   
				    	SchemaColumn _READINGEXPORTACTIVITYKEY = new SchemaColumn();
				    	_READINGEXPORTACTIVITYKEY.Name  = "READINGEXPORTACTIVITYKEY";
				    	_READINGEXPORTACTIVITYKEY.CommonID  = "ReadingExportActivityKey";
						_READINGEXPORTACTIVITYKEY.DataType = "I";
						_READINGEXPORTACTIVITYKEY.ParentObject = oTable;
						_READINGEXPORTACTIVITYKEY.Length = 0;
						_READINGEXPORTACTIVITYKEY.UseSearchOrder = 0;
						_READINGEXPORTACTIVITYKEY.ShowSearchOrder = 0;
						_READINGEXPORTACTIVITYKEY.DefaultValue = "";
						_READINGEXPORTACTIVITYKEY.Key = "PRIMARY";
						_READINGEXPORTACTIVITYKEY.RefTable = "ZEQ_READINGEXPORTACTIVITY";
						
						oTable.PrimaryKeyColl.Add( "READINGEXPORTACTIVITYKEY" );
				    	_READINGEXPORTACTIVITYKEY.HasCheckConstraint = false;
				    	oTable.Columns.Add(_READINGEXPORTACTIVITYKEY.Name, _READINGEXPORTACTIVITYKEY);
				    	   
				    	SchemaColumn _READINGEXPORTSCHEDULEKEY = new SchemaColumn();
				    	_READINGEXPORTSCHEDULEKEY.Name  = "READINGEXPORTSCHEDULEKEY";
				    	_READINGEXPORTSCHEDULEKEY.CommonID  = "ReadingExportSchedule";
						_READINGEXPORTSCHEDULEKEY.DataType = "I";
						_READINGEXPORTSCHEDULEKEY.ParentObject = oTable;
						_READINGEXPORTSCHEDULEKEY.Length = 0;
						_READINGEXPORTSCHEDULEKEY.UseSearchOrder = 0;
						_READINGEXPORTSCHEDULEKEY.ShowSearchOrder = 0;
						_READINGEXPORTSCHEDULEKEY.DefaultValue = "1";
				    	_READINGEXPORTSCHEDULEKEY.HasCheckConstraint = false;
						_READINGEXPORTSCHEDULEKEY.FKey = "MeterManagement.Water.READINGEXPORTSCHEDULE";
						_READINGEXPORTSCHEDULEKEY.FKeyAsCommonID = "MeterManagement.Water.ReadingExportSchedule";
						_READINGEXPORTSCHEDULEKEY.FKeyColName = @"READINGEXPORTSCHEDULEKEY";				    	
				    	oTable.Columns.Add(_READINGEXPORTSCHEDULEKEY.Name, _READINGEXPORTSCHEDULEKEY);
				    	   
				    	SchemaColumn _READINGIMPORTKEY = new SchemaColumn();
				    	_READINGIMPORTKEY.Name  = "READINGIMPORTKEY";
				    	_READINGIMPORTKEY.CommonID  = "ReadingImport";
						_READINGIMPORTKEY.DataType = "I";
						_READINGIMPORTKEY.ParentObject = oTable;
						_READINGIMPORTKEY.Length = 0;
						_READINGIMPORTKEY.UseSearchOrder = 0;
						_READINGIMPORTKEY.ShowSearchOrder = 0;
						_READINGIMPORTKEY.DefaultValue = "";
				    	_READINGIMPORTKEY.HasCheckConstraint = false;
				    	oTable.Columns.Add(_READINGIMPORTKEY.Name, _READINGIMPORTKEY);
				    	   
				    	SchemaColumn _RERUNNUMBER = new SchemaColumn();
				    	_RERUNNUMBER.Name  = "RERUNNUMBER";
				    	_RERUNNUMBER.CommonID  = "RerunNumber";
						_RERUNNUMBER.DataType = "I";
						_RERUNNUMBER.ParentObject = oTable;
						_RERUNNUMBER.Length = 0;
						_RERUNNUMBER.UseSearchOrder = 0;
						_RERUNNUMBER.ShowSearchOrder = 0;
						_RERUNNUMBER.DefaultValue = "";
				    	_RERUNNUMBER.HasCheckConstraint = false;
				    	oTable.Columns.Add(_RERUNNUMBER.Name, _RERUNNUMBER);
				    	   
				    	SchemaColumn _RUNNUMBER = new SchemaColumn();
				    	_RUNNUMBER.Name  = "RUNNUMBER";
				    	_RUNNUMBER.CommonID  = "RunNumber";
						_RUNNUMBER.DataType = "I";
						_RUNNUMBER.ParentObject = oTable;
						_RUNNUMBER.Length = 0;
						_RUNNUMBER.UseSearchOrder = 0;
						_RUNNUMBER.ShowSearchOrder = 0;
						_RUNNUMBER.DefaultValue = "";
				    	_RUNNUMBER.HasCheckConstraint = false;
				    	oTable.Columns.Add(_RUNNUMBER.Name, _RUNNUMBER);
				    	   
				    	SchemaColumn _STARTDTTM = new SchemaColumn();
				    	_STARTDTTM.Name  = "STARTDTTM";
				    	_STARTDTTM.CommonID  = "StartDateTime";
						_STARTDTTM.DataType = "T";
						_STARTDTTM.ParentObject = oTable;
						_STARTDTTM.Length = 0;
						_STARTDTTM.UseSearchOrder = 0;
						_STARTDTTM.ShowSearchOrder = 0;
						_STARTDTTM.DefaultValue = "";
				    	_STARTDTTM.HasCheckConstraint = false;
				    	oTable.Columns.Add(_STARTDTTM.Name, _STARTDTTM);
				    	   
				    	SchemaColumn _STATUS = new SchemaColumn();
				    	_STATUS.Name  = "STATUS";
				    	_STATUS.CommonID  = "Status";
						_STATUS.DataType = "I";
						_STATUS.ParentObject = oTable;
						_STATUS.Length = 0;
						_STATUS.UseSearchOrder = 0;
						_STATUS.ShowSearchOrder = 0;
						_STATUS.DefaultValue = "";
				    	_STATUS.HasCheckConstraint = true;
				    	oTable.Columns.Add(_STATUS.Name, _STATUS);
				    	   
				    	SchemaColumn _STOPDTTM = new SchemaColumn();
				    	_STOPDTTM.Name  = "STOPDTTM";
				    	_STOPDTTM.CommonID  = "StopDateTime";
						_STOPDTTM.DataType = "T";
						_STOPDTTM.ParentObject = oTable;
						_STOPDTTM.Length = 0;
						_STOPDTTM.UseSearchOrder = 0;
						_STOPDTTM.ShowSearchOrder = 0;
						_STOPDTTM.DefaultValue = "";
				    	_STOPDTTM.HasCheckConstraint = false;
				    	oTable.Columns.Add(_STOPDTTM.Name, _STOPDTTM);
				    	   	
						m_SchemaTable = oTable;
					}
				} //lock
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_RDEXPACT_READINGEXPSCHEDKEY1"))
			{
			CRelation relFK_RDEXPACT_READINGEXPSCHEDKEY = new Welririx.Core.Data.CRelation ();
			relFK_RDEXPACT_READINGEXPSCHEDKEY.Name = "FK_RDEXPACT_READINGEXPSCHEDKEY";
			relFK_RDEXPACT_READINGEXPSCHEDKEY.FromProdFamAndTable = "MeterManagement.Water.READINGEXPORTACTIVITY";
			relFK_RDEXPACT_READINGEXPSCHEDKEY.FromKey = "READINGEXPORTSCHEDULEKEY";
			relFK_RDEXPACT_READINGEXPSCHEDKEY.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTSCHEDULE";
			relFK_RDEXPACT_READINGEXPSCHEDKEY.ToKey = "READINGEXPORTSCHEDULEKEY";
			relFK_RDEXPACT_READINGEXPSCHEDKEY.CommonID = "ReadingExportActivities";
			
			oFKRelationships.Add("FK_RDEXPACT_READINGEXPSCHEDKEY1", relFK_RDEXPACT_READINGEXPSCHEDKEY);
			}
			return result;
		}

		//get child table name
		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReadingExportRouteDetails") == 0)
				return "MeterManagement.Water.ReadingExportRouteDetail";
			else if (sFKCommonID.CompareTo("ReadingImportActivities") == 0)
				return "MeterManagement.Water.ReadingImportActivity";
			return null;
		}
		#endregion

		#region Public Interface methods
		protected override Result CheckAllRequired ()
		{
			Result result = Result.Success;
			Result result2 = Result.Success;
			result = base.CheckAllRequired();
			
			if (ReadingExportSchedule != null)
				result2 = ((IComponent)ReadingExportSchedule).CheckRequiredIDs();
			
			if (((IComponent)ReadingExportSchedule).IsNullRec || IsNull("READINGEXPORTSCHEDULEKEY") || !result2.IsSuccess)
			{
				result = result.Add(result2);
				result = result.Add(new Result(6986000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReadingExportSchedule", "ReadingExportActivity")));
			}       
			return result;
		}
		
		protected override Result CheckChildrenInDatabase ()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			result = base.CheckChildrenInDatabase();
			if (ReadingExportSchedule != null)
			{
				childResult = ((IComponent)ReadingExportSchedule).CheckInDatabase();
				
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result (6986001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReadingExportSchedule")));
					result = result.Add(childResult);
				}
				else
				{
					if (IsDirty("READINGEXPORTSCHEDULEKEY"))
					{
						if ( ((IComponent)ReadingExportSchedule).IsEffective == false && ((IReadOnlyComponent)ReadingExportSchedule).IsLoaded)
						{ 
							result = result.Add(new Result (2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReadingExportSchedule")));
						}
						else
						{
							ReadingExportSchedule = ReadingExportSchedule;
						}
					}
				}
			}
			
			return result;
		}


		[ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
		public override IComponentData UnderlyingDataStore 
		{ 
			get 
			{
				return _readingExportActivityBaseData;
			} 
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#endregion
	}
	#endregion // Class Definition
}
