using System;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Base class for ReadingImportRoute.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingImportRouteBase : Welririx.Core.Business.Component, Welririx.MeterManagement.Water.IReadingImportRouteBase
	{
		/// <summary>
		/// Data store class for ReadingImportRoute.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingImportRouteBaseData : Welririx.Core.Business.ComponentData<Welririx.MeterManagement.Water.ReadingImportRouteBase.ReadingImportRouteBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int CYCLEIMPORTTYPE;
			public string DIRECTORYPATH;
			public string EXCLUDEFROMIMPORTFLAG;
			public string IMPORTFILENAME;
			public string MODBY;
			public DateTime MODDTTM;
			public int READINGEXPORTROUTEKEY;
			public int READINGIMPORTROUTEKEY;
			public int READINGIMPORTSCHEDULEKEY;
			public string RERUNALLOWEDFLAG;
			public int ROUTEKEY;

			#region Constructor
			public ReadingImportRouteBaseData() : base(13)
			{
			}
			#endregion

			#region GetColumnIndex method
			public override int GetColumnIndex(string name)
			{
				int nRet = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						nRet = 0;
						break;
					}
					case "ADDDTTM":
					{
						nRet = 1;
						break;
					}
					case "CYCLEIMPORTTYPE":
					{
						nRet = 2;
						break;
					}
					case "DIRECTORYPATH":
					{
						nRet = 3;
						break;
					}
					case "EXCLUDEFROMIMPORTFLAG":
					{
						nRet = 4;
						break;
					}
					case "IMPORTFILENAME":
					{
						nRet = 5;
						break;
					}
					case "MODBY":
					{
						nRet = 6;
						break;
					}
					case "MODDTTM":
					{
						nRet = 7;
						break;
					}
					case "READINGEXPORTROUTEKEY":
					{
						nRet = 8;
						break;
					}
					case "READINGIMPORTROUTEKEY":
					{
						nRet = 9;
						break;
					}
					case "READINGIMPORTSCHEDULEKEY":
					{
						nRet = 10;
						break;
					}
					case "RERUNALLOWEDFLAG":
					{
						nRet = 11;
						break;
					}
					case "ROUTEKEY":
					{
						nRet = 12;
						break;
					}

				}
				return (nRet);
			}
			#endregion

			#region Copy method
			protected override void Copy(ReadingImportRouteBaseData @from, ReadingImportRouteBaseData to)
			{
				to.ADDBY = @from.ADDBY;
				to.ADDDTTM = @from.ADDDTTM;
				to.CYCLEIMPORTTYPE = @from.CYCLEIMPORTTYPE;
				to.DIRECTORYPATH = @from.DIRECTORYPATH;
				to.EXCLUDEFROMIMPORTFLAG = @from.EXCLUDEFROMIMPORTFLAG;
				to.IMPORTFILENAME = @from.IMPORTFILENAME;
				to.MODBY = @from.MODBY;
				to.MODDTTM = @from.MODDTTM;
				to.READINGEXPORTROUTEKEY = @from.READINGEXPORTROUTEKEY;
				to.READINGIMPORTROUTEKEY = @from.READINGIMPORTROUTEKEY;
				to.READINGIMPORTSCHEDULEKEY = @from.READINGIMPORTSCHEDULEKEY;
				to.RERUNALLOWEDFLAG = @from.RERUNALLOWEDFLAG;
				to.ROUTEKEY = @from.ROUTEKEY;
			}
			#endregion


		} // End of Data class

		#region SchemaTable member
		protected static SchemaTable m_SchemaTable;
		#endregion

		#region Member variables
		private ReadingImportRouteBaseData _readingImportRouteBaseData = new ReadingImportRouteBaseData();
		#endregion

		#region Constructor
		public ReadingImportRouteBase() : base()
		{
			m_sTableName = "READINGIMPORTROUTE";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "READINGIMPORTROUTEKEY"));

			ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
			ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));

			SetDefaultValues();
		}
		public ReadingImportRouteBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGIMPORTROUTE";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "READINGIMPORTROUTEKEY"));

			ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
			ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));

			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: CycleImportType
		///	- Description: Import type for meter book cycles
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 
		///	- Default Value: 
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual Welririx.MeterManagement.Water.CycleImportType CycleImportType
		{
			get
			{
				if (CanAutoLoad("CYCLEIMPORTTYPE"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.CycleImportType)_readingImportRouteBaseData.CYCLEIMPORTTYPE;
			}
			set
			{
				bool boolChangedFlag = false;
				if (CanAutoLoad("CYCLEIMPORTTYPE"))
				{
					LoadByKey();
				}
				if (_readingImportRouteBaseData.CYCLEIMPORTTYPE != (int)value)
				{
					_readingImportRouteBaseData.SetDirty("CYCLEIMPORTTYPE");
					boolChangedFlag = true;
				}
				if (value == Welririx.MeterManagement.Water.CycleImportType.Empty)
				{
					_readingImportRouteBaseData.SetNull("CYCLEIMPORTTYPE");
					_readingImportRouteBaseData.CYCLEIMPORTTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("CYCLEIMPORTTYPE");
					_readingImportRouteBaseData.CYCLEIMPORTTYPE = (int)value;
				}
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("CYCLEIMPORTTYPE", _readingImportRouteBaseData.CYCLEIMPORTTYPE);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: V
		///	- Description: File path for import files
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 200
		///	- Default Value: 
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual System.String DirectoryPath
		{
			get
			{
				if (CanAutoLoad("DIRECTORYPATH"))
				{
					LoadByKey();
				}
				return (System.String)_readingImportRouteBaseData.DIRECTORYPATH;
			}
			set
			{
				if (CanAutoLoad("DIRECTORYPATH"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if (_readingImportRouteBaseData.DIRECTORYPATH != value)
				{
					_readingImportRouteBaseData.SetDirty("DIRECTORYPATH");
					boolChangedFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("DIRECTORYPATH");
					_readingImportRouteBaseData.DIRECTORYPATH = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("DIRECTORYPATH");
					_readingImportRouteBaseData.DIRECTORYPATH = value;
				}
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("DIRECTORYPATH", _readingImportRouteBaseData.DIRECTORYPATH);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: V
		///	- Description: File name for import file pattern (e.g. abc*.csv)
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 200
		///	- Default Value: 
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual System.String ImportFileName
		{
			get
			{
				if (CanAutoLoad("IMPORTFILENAME"))
				{
					LoadByKey();
				}
				return (System.String)_readingImportRouteBaseData.IMPORTFILENAME;
			}
			set
			{
				if (CanAutoLoad("IMPORTFILENAME"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if (_readingImportRouteBaseData.IMPORTFILENAME != value)
				{
					_readingImportRouteBaseData.SetDirty("IMPORTFILENAME");
					boolChangedFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("IMPORTFILENAME");
					_readingImportRouteBaseData.IMPORTFILENAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("IMPORTFILENAME");
					_readingImportRouteBaseData.IMPORTFILENAME = value;
				}
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("IMPORTFILENAME", _readingImportRouteBaseData.IMPORTFILENAME);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: V
		///	- Description: Y => exclude, N (default) => include
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 1
		///	- Default Value: N
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual bool IsExcludeFromImport
		{
			get
			{
				if (CanAutoLoad("EXCLUDEFROMIMPORTFLAG"))
				{
					LoadByKey();
				}
				return (_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("EXCLUDEFROMIMPORTFLAG"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if (_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG != (value ? "Y" : "N"))
				{
					_readingImportRouteBaseData.SetDirty("EXCLUDEFROMIMPORTFLAG");
					boolChangedFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("EXCLUDEFROMIMPORTFLAG");
					_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG = "N";
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("EXCLUDEFROMIMPORTFLAG");
					_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG = value ? "Y" : "N";
				}
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("EXCLUDEFROMIMPORTFLAG", _readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: V
		///	- Description: Y (default) => allow rerunning the import on the same file(s), N => do not allow
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 1
		///	- Default Value: Y
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual bool IsRerunAllowed
		{
			get
			{
				if (CanAutoLoad("RERUNALLOWEDFLAG"))
				{
					LoadByKey();
				}
				return (_readingImportRouteBaseData.RERUNALLOWEDFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("RERUNALLOWEDFLAG"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if (_readingImportRouteBaseData.RERUNALLOWEDFLAG != (value ? "Y" : "N"))
				{
					_readingImportRouteBaseData.SetDirty("RERUNALLOWEDFLAG");
					boolChangedFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("RERUNALLOWEDFLAG");
					_readingImportRouteBaseData.RERUNALLOWEDFLAG = "N";
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("RERUNALLOWEDFLAG");
					_readingImportRouteBaseData.RERUNALLOWEDFLAG = value ? "Y" : "N";
				}
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("RERUNALLOWEDFLAG", _readingImportRouteBaseData.RERUNALLOWEDFLAG);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: I
		///	- Description: 
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 
		///	- Default Value: 1
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual IReadingExportRoute ReadingExportRoute
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTROUTEKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent comp = null;
				if (_readingImportRouteBaseData.READINGEXPORTROUTEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_readingImportRouteBaseData.READINGEXPORTROUTEKEY = 1;
					_readingImportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
				}
				result = GetChild("Welririx.MeterManagement.Water.ReadingExportRoute", "ReadingExportRoute", ref comp, true);
				if (result[0].Code == 30L)
				{
					((IReadingExportRouteBase)((IReadingExportRoute)comp)).ReadingExportRouteKey = _readingImportRouteBaseData.READINGEXPORTROUTEKEY;
				}
				else if (comp != null)
				{
					_readingImportRouteBaseData.READINGEXPORTROUTEKEY = ((IReadingExportRouteBase)((IReadingExportRoute)comp)).ReadingExportRouteKey;
					InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingImportRouteBaseData.READINGEXPORTROUTEKEY);
				}
				return ((IReadingExportRoute)comp);
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTROUTEKEY"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if ((value == null && _readingImportRouteBaseData.READINGEXPORTROUTEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _readingImportRouteBaseData.READINGEXPORTROUTEKEY != ((IReadingExportRouteBase)value).ReadingExportRouteKey))
				{
					_readingImportRouteBaseData.SetDirty("READINGEXPORTROUTEKEY");
					boolChangedFlag = true;
				}
				if (value == null || ((IReadingExportRouteBase)value).ReadingExportRouteKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportRoute", "ReadingExportRoute");
					_readingImportRouteBaseData.READINGEXPORTROUTEKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingExportRoute", "ReadingExportRoute", value);
					_readingImportRouteBaseData.READINGEXPORTROUTEKEY = ((IReadingExportRouteBase)value).ReadingExportRouteKey;
				}
				_readingImportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingImportRouteBaseData.READINGEXPORTROUTEKEY);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: I
		///	- Description: 
		///	- Is Required By Database: False
		///	- Min. Length: 
		///	- Max. Length: 
		///	- Default Value: 
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual IReadingImportRouteDetailCollection ReadingImportRouteDetails
		{
			get
			{
				Welririx.Core.Business.IComponent comp;
				Welririx.Core.Result result = GetChild("Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection", "ReadingImportRouteDetails", out comp);
				if (result[0].Code == 30L)
				{
					((IReadingImportRouteDetailCollectionBase)((IReadingImportRouteDetailCollection)comp)).ReadingImportRoute = _readingImportRouteBaseData.READINGIMPORTROUTEKEY;
				}
				return ((IReadingImportRouteDetailCollection)comp);
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: I
		///	- Description: System generated key
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 
		///	- Default Value: 
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: True
		/// </summary>
		public virtual System.Int32 ReadingImportRouteKey
		{
			get
			{
				return (System.Int32)_readingImportRouteBaseData.READINGIMPORTROUTEKEY;
			}
			set
			{
				bool boolChangedFlag = false;
				bool boolLocalChange = false;
				if (_readingImportRouteBaseData.READINGIMPORTROUTEKEY != value)
				{
					_readingImportRouteBaseData.SetDirty("READINGIMPORTROUTEKEY");
					boolLocalChange = true;
					IsValid = false;
					IsLoaded = false;
					boolChangedFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("READINGIMPORTROUTEKEY");
					_readingImportRouteBaseData.READINGIMPORTROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("READINGIMPORTROUTEKEY");
					_readingImportRouteBaseData.READINGIMPORTROUTEKEY = value;
				}
				if (boolChangedFlag == true)
				{
					NotifyParent();
				}
				if (boolLocalChange)
				{
					InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteBaseData.READINGIMPORTROUTEKEY);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: I
		///	- Description: 
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 
		///	- Default Value: 1
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual IReadingImportSchedule ReadingImportSchedule
		{
			get
			{
				if (CanAutoLoad("READINGIMPORTSCHEDULEKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent comp = null;
				if (_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = 1;
					_readingImportRouteBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
				}
				result = GetChild("Welririx.MeterManagement.Water.ReadingImportSchedule", "ReadingImportSchedule", ref comp, true);
				if (result[0].Code == 30L)
				{
					((IReadingImportScheduleBase)((IReadingImportSchedule)comp)).ReadingImportScheduleKey = _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY;
				}
				else if (comp != null)
				{
					_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = ((IReadingImportScheduleBase)((IReadingImportSchedule)comp)).ReadingImportScheduleKey;
					InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY);
				}
				return ((IReadingImportSchedule)comp);
			}
			set
			{
				if (CanAutoLoad("READINGIMPORTSCHEDULEKEY"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if ((value == null && _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY != ((IReadingImportScheduleBase)value).ReadingImportScheduleKey))
				{
					_readingImportRouteBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
					boolChangedFlag = true;
				}
				if (value == null || ((IReadingImportScheduleBase)value).ReadingImportScheduleKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingImportSchedule", "ReadingImportSchedule");
					_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.ReadingImportSchedule", "ReadingImportSchedule", value);
					_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = ((IReadingImportScheduleBase)value).ReadingImportScheduleKey;
				}
				_readingImportRouteBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY);
				}
			}
		}

		/// <summary>
		///  
		///	property metadata:
		///	- Data Type: I
		///	- Description: 
		///	- Is Required By Database: True
		///	- Min. Length: 
		///	- Max. Length: 
		///	- Default Value: 1
		///	- Display Order for Search: 0
		///	- Use in search: 0
		///	- Value used in join to parent: 
		///	- Parent Object Name: 
		///	- Is Key for Load: False
		/// </summary>
		public virtual IRoute Route
		{
			get
			{
				if (CanAutoLoad("ROUTEKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent comp = null;
				if (_readingImportRouteBaseData.ROUTEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_readingImportRouteBaseData.ROUTEKEY = 1;
					_readingImportRouteBaseData.SetNotNull("ROUTEKEY");
				}
				result = GetChild("Welririx.MeterManagement.Water.Route", "Route", ref comp, true);
				if (result[0].Code == 30L)
				{
					((IRouteBase)((IRoute)comp)).RouteKey = _readingImportRouteBaseData.ROUTEKEY;
				}
				else if (comp != null)
				{
					_readingImportRouteBaseData.ROUTEKEY = ((IRouteBase)((IRoute)comp)).RouteKey;
					InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteBaseData.ROUTEKEY);
				}
				return ((IRoute)comp);
			}
			set
			{
				if (CanAutoLoad("ROUTEKEY"))
				{
					LoadByKey();
				}
				bool boolChangedFlag = false;
				if ((value == null && _readingImportRouteBaseData.ROUTEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _readingImportRouteBaseData.ROUTEKEY != ((IRouteBase)value).RouteKey))
				{
					_readingImportRouteBaseData.SetDirty("ROUTEKEY");
					boolChangedFlag = true;
				}
				if (value == null || ((IRouteBase)value).RouteKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.Route", "Route");
					_readingImportRouteBaseData.ROUTEKEY = 1;
				}
				else
				{
					SetChild("Welririx.MeterManagement.Water.Route", "Route", value);
					_readingImportRouteBaseData.ROUTEKEY = ((IRouteBase)value).RouteKey;
				}
				_readingImportRouteBaseData.SetNotNull("ROUTEKEY");
				if (boolChangedFlag == true)
				{
					InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteBaseData.ROUTEKEY);
				}
			}
		}
		#endregion

		#region BaseComponent Property Overrides.
		/// <summary>
		/// Specifies the licence for the loaded code.
		/// </summary>
		public override string SystemLicense
		{
			// This value should exactly match the value of System Licensing field used to 
			// license functions in the Configuration module or a user will not be able to
			// use the component.
			get { return "Water Meter Management"; }
		}

		/// <summary>
		/// UI enviroments will use this to get to the underlying component data.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (_readingImportRouteBaseData);
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// After confirming that a record can be saved, this method will check 
		/// to make sure that ids of required children (ones with non-null fields)
		/// are set. This method does only first level checking. If first level 
		/// children have their own required children, this method will result in
		/// errors when those children are saved.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result cResult = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();

			if (ReadingImportSchedule != null)
			{
				cResult = ((IComponent)ReadingImportSchedule).CheckRequiredIDs();
			}

			if (((IComponent)ReadingImportSchedule).IsNullRec || IsNull("READINGIMPORTSCHEDULEKEY") || cResult.IsSuccess==false)
			{
				result = result.Add(cResult);
				result = result.Add(new Result(8941001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new String[] { "ReadingImportSchedule", "ReadingImportRoute" })));
			}
			return (result);
		}

		/// <summary>
		///  Check the children Business Components in database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result cResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();

			if (ReadingExportRoute != null)
			{
				cResult = ((IComponent)ReadingExportRoute).CheckInDatabase();

				if (!cResult.IsSuccess)
				{
					result = result.Add(new Result(8941000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ReadingExportRoute" })));
					result = result.Add(cResult);
				}
				else if (IsDirty("READINGEXPORTROUTEKEY") && !((IComponent)ReadingExportRoute).IsEffective && ((IReadOnlyComponent)ReadingExportRoute).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "ReadingExportRoute" })));
				}
				else
				{
					ReadingExportRoute = ReadingExportRoute; // Looks redundant, but this builds the relationship between children and grandchildren
				}
			}
			if (ReadingImportSchedule != null)
			{
				cResult = ((IComponent)ReadingImportSchedule).CheckInDatabase();

				if (!cResult.IsSuccess)
				{
					result = result.Add(new Result(8941002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ReadingImportSchedule" })));
					result = result.Add(cResult);
				}
				else if (IsDirty("READINGIMPORTSCHEDULEKEY") && !((IComponent)ReadingImportSchedule).IsEffective && ((IReadOnlyComponent)ReadingImportSchedule).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "ReadingImportSchedule" })));
				}
				else
				{
					ReadingImportSchedule = ReadingImportSchedule; // Looks redundant, but this builds the relationship between children and grandchildren
				}
			}
			if (Route != null)
			{
				cResult = ((IComponent)Route).CheckInDatabase();

				if (!cResult.IsSuccess)
				{
					result = result.Add(new Result(8941003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Route" })));
					result = result.Add(cResult);
				}
				else if (IsDirty("ROUTEKEY") && !((IComponent)Route).IsEffective && ((IReadOnlyComponent)Route).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "Route" })));
				}
				else
				{
					Route = Route; // Looks redundant, but this builds the relationship between children and grandchildren
				}
			}
			return (result);
		}
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.ADDDTTM;
					break;
				}
				case "CYCLEIMPORTTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.CYCLEIMPORTTYPE;
					break;
				}
				case "DIRECTORYPATH":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.DIRECTORYPATH;
					break;
				}
				case "EXCLUDEFROMIMPORTFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG;
					break;
				}
				case "IMPORTFILENAME":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.IMPORTFILENAME;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.MODDTTM;
					break;
				}
				case "READINGEXPORTROUTEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.READINGEXPORTROUTEKEY;
					break;
				}
				case "READINGIMPORTROUTEKEY":
				{
					oValue = _readingImportRouteBaseData.READINGIMPORTROUTEKEY;
					break;
				}
				case "READINGIMPORTSCHEDULEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY;
					break;
				}
				case "RERUNALLOWEDFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.RERUNALLOWEDFLAG;
					break;
				}
				case "ROUTEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _readingImportRouteBaseData.ROUTEKEY;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_READIMPRT_READEXPROUTE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_READIMPRT_READEXPROUTE";
				relation.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTE";
				relation.FromKey = "READINGEXPORTROUTEKEY";
				relation.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTE";
				relation.ToKey = "READINGEXPORTROUTEKEY";
				relation.CommonID = "ReadingImportRoute";
				oFKRelationships.Add("FK_READIMPRT_READEXPROUTE1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_READIMPRT_READIMPSCH1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_READIMPRT_READIMPSCH";
				relation.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTE";
				relation.FromKey = "READINGIMPORTSCHEDULEKEY";
				relation.ToProdFamAndTable = "MeterManagement.Water.READINGIMPORTSCHEDULE";
				relation.ToKey = "READINGIMPORTSCHEDULEKEY";
				relation.CommonID = "ReadingImportRoutes";
				oFKRelationships.Add("FK_READIMPRT_READIMPSCH1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_READIMPRT_ROUTE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_READIMPRT_ROUTE";
				relation.FromProdFamAndTable = "MeterManagement.Water.READINGIMPORTROUTE";
				relation.FromKey = "ROUTEKEY";
				relation.ToProdFamAndTable = "MeterManagement.Water.ROUTE";
				relation.ToKey = "ROUTEKEY";
				relation.CommonID = "ReadingImportRoutes";
				oFKRelationships.Add("FK_READIMPRT_ROUTE1", relation);
			}
			return result;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{ 
					if (m_SchemaTable == null)
					{
		oTable = new Welririx.Core.Data.SchemaTable();
		oTable.Name = "READINGIMPORTROUTE";
		oTable.Owner = "MeterManagement_Water";
		oTable.CommonID = "ReadingImportRoute";
		oTable.ProductFamily = "MeterManagement.Water";
		oTable.HasNullRec = true;
		oTable.Moniker = "Welririx.MeterManagement.Water.ReadingImportRoute";
		oTable.TableType = Welririx.Core.Data.TableType.Standard;
		Welririx.Core.Data.SchemaColumn column;
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "ADDBY"; // private variable consistency check
		column.CommonID = "AddedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 30;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("ADDBY", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "ADDDTTM"; // private variable consistency check
		column.CommonID = "AddedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "GETDATE()";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("ADDDTTM", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "CYCLEIMPORTTYPE"; // private variable consistency check
		column.CommonID = "CycleImportType";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = true;
		oTable.Columns.Add("CYCLEIMPORTTYPE", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "DIRECTORYPATH"; // private variable consistency check
		column.CommonID = "DirectoryPath";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 200;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("DIRECTORYPATH", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "IMPORTFILENAME"; // private variable consistency check
		column.CommonID = "ImportFileName";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 200;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("IMPORTFILENAME", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "EXCLUDEFROMIMPORTFLAG"; // private variable consistency check
		column.CommonID = "IsExcludeFromImport";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 1;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "N";
		column.HasCheckConstraint = true;
		oTable.Columns.Add("EXCLUDEFROMIMPORTFLAG", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "RERUNALLOWEDFLAG"; // private variable consistency check
		column.CommonID = "IsRerunAllowed";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 1;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "Y";
		column.HasCheckConstraint = true;
		oTable.Columns.Add("RERUNALLOWEDFLAG", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "MODBY"; // private variable consistency check
		column.CommonID = "LastModifiedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 30;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("MODBY", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "MODDTTM"; // private variable consistency check
		column.CommonID = "LastModifiedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("MODDTTM", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "READINGEXPORTROUTEKEY"; // private variable consistency check
		column.CommonID = "ReadingExportRoute";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "MeterManagement.Water.READINGEXPORTROUTE";
		column.FKeyAsCommonID = "MeterManagement.Water.ReadingExportRoute";
		column.FKeyColName = "READINGEXPORTROUTEKEY";
		oTable.Columns.Add("READINGEXPORTROUTEKEY", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "READINGIMPORTROUTEKEY"; // private variable consistency check
		column.CommonID = "ReadingImportRouteKey";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		column.Key = "PRIMARY";
		column.RefTable = "ZEQ_READINGIMPORTROUTE";
		oTable.PrimaryKeyColl.Add("READINGIMPORTROUTEKEY");
		oTable.Columns.Add("READINGIMPORTROUTEKEY", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "READINGIMPORTSCHEDULEKEY"; // private variable consistency check
		column.CommonID = "ReadingImportSchedule";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "MeterManagement.Water.READINGIMPORTSCHEDULE";
		column.FKeyAsCommonID = "MeterManagement.Water.ReadingImportSchedule";
		column.FKeyColName = "READINGIMPORTSCHEDULEKEY";
		oTable.Columns.Add("READINGIMPORTSCHEDULEKEY", column);
		column = new Welririx.Core.Data.SchemaColumn();
		column.Name = "ROUTEKEY"; // private variable consistency check
		column.CommonID = "Route";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "MeterManagement.Water.ROUTE";
		column.FKeyAsCommonID = "MeterManagement.Water.Route";
		column.FKeyColName = "ROUTEKEY";
		oTable.Columns.Add("ROUTEKEY", column);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return rslt;
		}
		private static object m_SchemaTableSync = new object();

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReadingImportRouteDetails") == 0)
			{ 
				return "MeterManagement.Water.ReadingImportRouteDetail";
			}

			return null;
		}
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{ 
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string) // -- .net class library datatype name
					{
						if ((string)value != _readingImportRouteBaseData.ADDBY)
						{
							_readingImportRouteBaseData.SetDirty("ADDBY");
							_readingImportRouteBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _readingImportRouteBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("ADDBY");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
				case "ADDDTTM":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime) // -- .net class library datatype name
					{
						if ((DateTime)value != _readingImportRouteBaseData.ADDDTTM)
						{
							_readingImportRouteBaseData.SetDirty("ADDDTTM");
							_readingImportRouteBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _readingImportRouteBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("ADDDTTM");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				}
				case "CYCLEIMPORTTYPE":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CycleImportType)
					{
						SetProperty("CycleImportType", value);
					}
					else if (value is Int32) // -- .net class library datatype name
					{
						if ((Int32)value != _readingImportRouteBaseData.CYCLEIMPORTTYPE)
						{
							_readingImportRouteBaseData.SetDirty("CYCLEIMPORTTYPE");
							_readingImportRouteBaseData.CYCLEIMPORTTYPE = (Int32)value;
							InternalOnPropertyChanged("CYCLEIMPORTTYPE", _readingImportRouteBaseData.CYCLEIMPORTTYPE);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("CYCLEIMPORTTYPE");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("CYCLEIMPORTTYPE");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
				case "DIRECTORYPATH":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String) // -- .net class library datatype name
					{
						if ((String)value != _readingImportRouteBaseData.DIRECTORYPATH)
						{
							_readingImportRouteBaseData.SetDirty("DIRECTORYPATH");
							_readingImportRouteBaseData.DIRECTORYPATH = (String)value;
							InternalOnPropertyChanged("DIRECTORYPATH", _readingImportRouteBaseData.DIRECTORYPATH);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("DIRECTORYPATH");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("DIRECTORYPATH");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
				case "EXCLUDEFROMIMPORTFLAG":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string) // -- .net class library datatype name
					{
						if ((string)value != _readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG)
						{
							_readingImportRouteBaseData.SetDirty("EXCLUDEFROMIMPORTFLAG");
							_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG = (string)value;
							InternalOnPropertyChanged("EXCLUDEFROMIMPORTFLAG", _readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("EXCLUDEFROMIMPORTFLAG");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("EXCLUDEFROMIMPORTFLAG");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
				case "IMPORTFILENAME":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String) // -- .net class library datatype name
					{
						if ((String)value != _readingImportRouteBaseData.IMPORTFILENAME)
						{
							_readingImportRouteBaseData.SetDirty("IMPORTFILENAME");
							_readingImportRouteBaseData.IMPORTFILENAME = (String)value;
							InternalOnPropertyChanged("IMPORTFILENAME", _readingImportRouteBaseData.IMPORTFILENAME);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("IMPORTFILENAME");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("IMPORTFILENAME");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
				case "MODBY":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string) // -- .net class library datatype name
					{
						if ((string)value != _readingImportRouteBaseData.MODBY)
						{
							_readingImportRouteBaseData.SetDirty("MODBY");
							_readingImportRouteBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _readingImportRouteBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("MODBY");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
				case "MODDTTM":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime) // -- .net class library datatype name
					{
						if ((DateTime)value != _readingImportRouteBaseData.MODDTTM)
						{
							_readingImportRouteBaseData.SetDirty("MODDTTM");
							_readingImportRouteBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _readingImportRouteBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("MODDTTM");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				}
				case "READINGEXPORTROUTEKEY":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) // -- .net class library datatype name
					{
						if ((Int32)value != _readingImportRouteBaseData.READINGEXPORTROUTEKEY)
						{
							_readingImportRouteBaseData.SetDirty("READINGEXPORTROUTEKEY");
							_readingImportRouteBaseData.READINGEXPORTROUTEKEY = (Int32)value;
							InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingImportRouteBaseData.READINGEXPORTROUTEKEY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("READINGEXPORTROUTEKEY");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
				case "READINGIMPORTROUTEKEY":
				{
					if (value is Int32) // -- .net class library datatype name
					{
						if ((Int32)value != _readingImportRouteBaseData.READINGIMPORTROUTEKEY)
						{
							_readingImportRouteBaseData.SetDirty("READINGIMPORTROUTEKEY");
							IsValid = false;
							IsLoaded = false;
							_readingImportRouteBaseData.READINGIMPORTROUTEKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteBaseData.READINGIMPORTROUTEKEY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("READINGIMPORTROUTEKEY");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("READINGIMPORTROUTEKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
				case "READINGIMPORTSCHEDULEKEY":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) // -- .net class library datatype name
					{
						if ((Int32)value != _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY)
						{
							_readingImportRouteBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
							_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = (Int32)value;
							InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
				case "RERUNALLOWEDFLAG":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string) // -- .net class library datatype name
					{
						if ((string)value != _readingImportRouteBaseData.RERUNALLOWEDFLAG)
						{
							_readingImportRouteBaseData.SetDirty("RERUNALLOWEDFLAG");
							_readingImportRouteBaseData.RERUNALLOWEDFLAG = (string)value;
							InternalOnPropertyChanged("RERUNALLOWEDFLAG", _readingImportRouteBaseData.RERUNALLOWEDFLAG);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("RERUNALLOWEDFLAG");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("RERUNALLOWEDFLAG");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
				case "ROUTEKEY":
				{

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) // -- .net class library datatype name
					{
						if ((Int32)value != _readingImportRouteBaseData.ROUTEKEY)
						{
							_readingImportRouteBaseData.SetDirty("ROUTEKEY");
							_readingImportRouteBaseData.ROUTEKEY = (Int32)value;
							InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteBaseData.ROUTEKEY);
						}
						if (IsEmptyValue(value))
						{
							_readingImportRouteBaseData.SetNull("ROUTEKEY");
							break;
						}
						_readingImportRouteBaseData.SetNotNull("ROUTEKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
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
		public override void SetDefaultValues()
		{
			_readingImportRouteBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_readingImportRouteBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_readingImportRouteBaseData.CYCLEIMPORTTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_readingImportRouteBaseData.DIRECTORYPATH = Welririx.Core.Business.NullDefault.StringDefault;
			_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG = "N";
			_readingImportRouteBaseData.IMPORTFILENAME = Welririx.Core.Business.NullDefault.StringDefault;
			_readingImportRouteBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_readingImportRouteBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_readingImportRouteBaseData.READINGEXPORTROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_readingImportRouteBaseData.READINGIMPORTROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_readingImportRouteBaseData.RERUNALLOWEDFLAG = "Y";
			_readingImportRouteBaseData.ROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	} // End of ReadingImportRoute base class
} // End of namespace
