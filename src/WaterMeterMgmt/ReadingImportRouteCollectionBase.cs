#pragma warning disable 1591
#region Using Directives

using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#endregion

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <para>This type supports the Welririx Application Framework and is not intended to be used directly from your code.</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("AppFrameworkCSCodeGen", "8.4.0.0")]
	public class ReadingImportRouteCollectionBase : ComponentCollection, IReadingImportRouteCollectionBase
	{
		
		/// <summary>Constructor</summary>
		public ReadingImportRouteCollectionBase() : base()
		{
			m_sTableName = "READINGIMPORTROUTE";
			
			// Set the Key references for this component collection
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTROUTEKEY"));
			
			// Set the Parent Linkages for this component collection
			this.ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
			this.ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));
			
			SetDefaultValues();
		}
		
		/// <summary>Serialization constructor</summary>
		public ReadingImportRouteCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGIMPORTROUTE";
			
			// Set the Key references for this component collection
			this.KeyColumns.Add(new DBRef(m_sTableName, "READINGIMPORTROUTEKEY"));
			
			// Set the Parent Linkages for this component collection
			this.ParentLinkages.Add(new DBParentLinkage("READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULEKEY", "READINGIMPORTSCHEDULE"));
			this.ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));
			
			SetDefaultValues();
		}
		
		ReadingImportRouteBase.ReadingImportRouteBaseData _readingImportRouteBaseData = new ReadingImportRouteBase.ReadingImportRouteBaseData();
		
		
		protected override string ChildMoniker
		{
			get
			{
				return ("Welririx.MeterManagement.Water.ReadingImportRoute");
			}
		}		
		public virtual int ReadingImportRouteKey
		{
			get 
			{
				return _readingImportRouteBaseData.READINGIMPORTROUTEKEY;
			}		
			set
			{
				bool bNotify = false;
				bool bRaiseChange = false;

				if (_readingImportRouteBaseData.READINGIMPORTROUTEKEY != value)
				{
					_readingImportRouteBaseData.SetDirty("READINGIMPORTROUTEKEY");
					bRaiseChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("READINGIMPORTROUTEKEY");
					_readingImportRouteBaseData.READINGIMPORTROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("READINGIMPORTROUTEKEY");
					_readingImportRouteBaseData.READINGIMPORTROUTEKEY = value;
				}
				
				if (bNotify) base.NotifyParent();
				if (bRaiseChange)	InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteBaseData.READINGIMPORTROUTEKEY);
			}				
		}
		
		
		public virtual int ReadingImportSchedule
		{
			get 
			{
				if (CanAutoLoad("READINGIMPORTSCHEDULEKEY")) LoadByKey();
				return _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY;
			}		
			set
			{
				if (CanAutoLoad("READINGIMPORTSCHEDULEKEY")) LoadByKey();
				bool bRaiseChange = false;

				if (_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY != value)
				{
					_readingImportRouteBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
					bRaiseChange = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
					_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
					_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = value;
				}
				
				if (bRaiseChange)	InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY);
			}				
		}
		
		
		
		public virtual int Route
		{
			get 
			{
				if (CanAutoLoad("ROUTEKEY")) LoadByKey();
				return _readingImportRouteBaseData.ROUTEKEY;
			}		
			set
			{
				if (CanAutoLoad("ROUTEKEY")) LoadByKey();
				bool bRaiseChange = false;

				if (_readingImportRouteBaseData.ROUTEKEY != value)
				{
					_readingImportRouteBaseData.SetDirty("ROUTEKEY");
					bRaiseChange = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_readingImportRouteBaseData.SetNull("ROUTEKEY");
					_readingImportRouteBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingImportRouteBaseData.SetNotNull("ROUTEKEY");
					_readingImportRouteBaseData.ROUTEKEY = value;
				}
				
				if (bRaiseChange)	InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteBaseData.ROUTEKEY);
			}				
		}
		
		
		
		
		
		public override string SystemLicense
		{
			get
			{
				return ("Water Meter Management");
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _readingImportRouteBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object	oValue = null;
			switch (name.ToUpper())
			{
				case "READINGIMPORTROUTEKEY":
					oValue = _readingImportRouteBaseData.READINGIMPORTROUTEKEY;
					break;
				case "READINGIMPORTSCHEDULEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY;
					break;
				case "ROUTEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _readingImportRouteBaseData.ROUTEKEY;
					break;
				default :
					oValue = base.GetDataValue(name);
					break;
			}
			
			return	oValue;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReadingImportRouteBase.GetSchemaTable(out oTable);
		}		
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReadingImportRouteBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{					
			Result	oResult =	Result.Success;

			switch (name.ToUpper())
			{
				case "READINGIMPORTROUTEKEY":
					
					if (value is int)
					{
						if ((int) value != _readingImportRouteBaseData.READINGIMPORTROUTEKEY)
						{
							_readingImportRouteBaseData.SetDirty("READINGIMPORTROUTEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_readingImportRouteBaseData.READINGIMPORTROUTEKEY = (int)value;
							base.NotifyParent();
							InternalOnPropertyChanged("READINGIMPORTROUTEKEY", _readingImportRouteBaseData.READINGIMPORTROUTEKEY);
						}
						
						if (Component.IsEmptyValue(value))
							_readingImportRouteBaseData.SetNull("READINGIMPORTROUTEKEY");
						else 
							_readingImportRouteBaseData.SetNotNull("READINGIMPORTROUTEKEY");
					}
					else
						oResult =	new Result(28011L, "LOCALIZE [Component_ErrorInvalidValue]({0},{1},({2}))", ResultSeverity.Error, name, "System.Int32", Convert.ToString(value));
					
					break;
				
				case "READINGIMPORTSCHEDULEKEY":
					
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int) value != _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY)
						{
							_readingImportRouteBaseData.SetDirty("READINGIMPORTSCHEDULEKEY");
							_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = (int)value;
							InternalOnPropertyChanged("READINGIMPORTSCHEDULEKEY", _readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY);
						}
						
						if (Component.IsEmptyValue(value))
							_readingImportRouteBaseData.SetNull("READINGIMPORTSCHEDULEKEY");
						else 
							_readingImportRouteBaseData.SetNotNull("READINGIMPORTSCHEDULEKEY");
					}
					else
						oResult =	new Result(28011L, "LOCALIZE [Component_ErrorInvalidValue]({0},{1},({2}))", ResultSeverity.Error, name, "System.Int32", Convert.ToString(value));
					
					break;
				
				case "ROUTEKEY":
					
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int) value != _readingImportRouteBaseData.ROUTEKEY)
						{
							_readingImportRouteBaseData.SetDirty("ROUTEKEY");
							_readingImportRouteBaseData.ROUTEKEY = (int)value;
							InternalOnPropertyChanged("ROUTEKEY", _readingImportRouteBaseData.ROUTEKEY);
						}
						
						if (Component.IsEmptyValue(value))
							_readingImportRouteBaseData.SetNull("ROUTEKEY");
						else 
							_readingImportRouteBaseData.SetNotNull("ROUTEKEY");
					}
					else
						oResult =	new Result(28011L, "LOCALIZE [Component_ErrorInvalidValue]({0},{1},({2}))", ResultSeverity.Error, name, "System.Int32", Convert.ToString(value));
					
					break;
				default :
					oResult = base.SetDataValue(name, value);
					break;
			}
			
			return	oResult;
		}
		
		/// <summary>
		/// <para>This method is automatically called by the app framework, do not call directly from your code.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_readingImportRouteBaseData.ADDBY = NullDefault.StringDefault;
			_readingImportRouteBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingImportRouteBaseData.CYCLEIMPORTTYPE = NullDefault.IntDefault;
			_readingImportRouteBaseData.DIRECTORYPATH = NullDefault.StringDefault;
			_readingImportRouteBaseData.EXCLUDEFROMIMPORTFLAG = "N";
			_readingImportRouteBaseData.IMPORTFILENAME = NullDefault.StringDefault;
			_readingImportRouteBaseData.MODBY = NullDefault.StringDefault;
			_readingImportRouteBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingImportRouteBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
			_readingImportRouteBaseData.READINGIMPORTROUTEKEY = NullDefault.IntDefault;
			_readingImportRouteBaseData.READINGIMPORTSCHEDULEKEY = NullDefault.IntDefault;
			_readingImportRouteBaseData.RERUNALLOWEDFLAG = "Y";
			_readingImportRouteBaseData.ROUTEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
