#pragma warning disable 1591

namespace Welririx.MeterManagement.Water
{
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Data.Paging;
  using Welririx.Core.Business;


  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingImportMeterDetailCollectionBase : ComponentCollection, IReadingImportMeterDetailCollectionBase
	{
  ReadingImportMeterDetailBase.ReadingImportMeterDetailBaseData _readingImportMeterDetailBaseData = new ReadingImportMeterDetailBase.ReadingImportMeterDetailBaseData();
  
  public ReadingImportMeterDetailCollectionBase() : base()
  {
    this.m_sTableName = "READINGIMPORTMETERDETAIL";
    this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"READINGIMPORTMETERDTLKEY"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGKEY","READINGKEY","METERREADING"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PROBCODE","CODE","METERPROBLEMCODE"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READERCODE","CODE","METERREADERCODE"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITY"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTROUTEDTLKEY","READINGIMPORTROUTEDTLKEY","READINGIMPORTROUTEDETAIL"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMPWMTR"));SetDefaultValues(); }
		public ReadingImportMeterDetailCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
    {
    this.m_sTableName = "READINGIMPORTMETERDETAIL";
    this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"READINGIMPORTMETERDTLKEY"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGKEY","READINGKEY","METERREADING"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PROBCODE","CODE","METERPROBLEMCODE"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READERCODE","CODE","METERREADERCODE"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITYKEY","READINGIMPORTACTIVITY"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("READINGIMPORTROUTEDTLKEY","READINGIMPORTROUTEDTLKEY","READINGIMPORTROUTEDETAIL"));
    this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMPWMTR"));SetDefaultValues(); }
		
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.MeterManagement.Water.ReadingImportMeterDetail";
      }
    }
		
		public virtual int MeterReading
		{
      get
      {
        if (CanAutoLoad("READINGKEY"))
        {
        	LoadByKey();
        }
			  return _readingImportMeterDetailBaseData.READINGKEY;
      }
      set
      {
        if (CanAutoLoad("READINGKEY"))
        {
        	LoadByKey();
        }
			  bool isChanged = false;
				if (_readingImportMeterDetailBaseData.READINGKEY != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("READINGKEY");
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("READINGKEY");
          _readingImportMeterDetailBaseData.READINGKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("READINGKEY");
          _readingImportMeterDetailBaseData.READINGKEY = value;
			  }
			  if (isChanged) InternalOnPropertyChanged("READINGKEY",_readingImportMeterDetailBaseData.READINGKEY);
      }
		}

		
		public virtual string ProblemCode
		{
      get
      {
        if (CanAutoLoad("PROBCODE"))
        {
        	LoadByKey();
        }
			  return _readingImportMeterDetailBaseData.PROBCODE;
      }
      set
      {
        if (CanAutoLoad("PROBCODE"))
        {
        	LoadByKey();
        }
			  bool isChanged = false;
				if (_readingImportMeterDetailBaseData.PROBCODE != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("PROBCODE");
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("PROBCODE");
          _readingImportMeterDetailBaseData.PROBCODE = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("PROBCODE");
          _readingImportMeterDetailBaseData.PROBCODE = value;
			  }
			  if (isChanged) InternalOnPropertyChanged("PROBCODE",_readingImportMeterDetailBaseData.PROBCODE);
      }
		}

		
		public virtual string ReaderCode
		{
      get
      {
        if (CanAutoLoad("READERCODE"))
        {
        	LoadByKey();
        }
			  return _readingImportMeterDetailBaseData.READERCODE;
      }
      set
      {
        if (CanAutoLoad("READERCODE"))
        {
        	LoadByKey();
        }
			  bool isChanged = false;
				if (_readingImportMeterDetailBaseData.READERCODE != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("READERCODE");
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("READERCODE");
          _readingImportMeterDetailBaseData.READERCODE = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("READERCODE");
          _readingImportMeterDetailBaseData.READERCODE = value;
			  }
			  if (isChanged) InternalOnPropertyChanged("READERCODE",_readingImportMeterDetailBaseData.READERCODE);
      }
		}

		
		public virtual int ReadingImportActivity
		{
      get
      {
        if (CanAutoLoad("READINGIMPORTACTIVITYKEY"))
        {
        	LoadByKey();
        }
			  return _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY;
      }
      set
      {
        if (CanAutoLoad("READINGIMPORTACTIVITYKEY"))
        {
        	LoadByKey();
        }
			  bool isChanged = false;
				if (_readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("READINGIMPORTACTIVITYKEY");
          _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
          _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = value;
			  }
			  if (isChanged) InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY",_readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY);
      }
		}

		
		public virtual int ReadingImportMeterDetailKey
		{
      get
      {
			  return _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY;
      }
      set
      {
			  bool isChanged = false;
			  bool isChangedNotifyParent = false;
				if (_readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTMETERDTLKEY");
          isChangedNotifyParent = true;
          IsValid = false;
          IsLoaded = false;
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("READINGIMPORTMETERDTLKEY");
          _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTMETERDTLKEY");
          _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = value;
			  }
			  if (isChanged) NotifyParent();
			  if (isChangedNotifyParent) InternalOnPropertyChanged("READINGIMPORTMETERDTLKEY",_readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY);
      }
		}

		
		public virtual int ReadingImportRouteDetail
		{
      get
      {
        if (CanAutoLoad("READINGIMPORTROUTEDTLKEY"))
        {
        	LoadByKey();
        }
			  return _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY;
      }
      set
      {
        if (CanAutoLoad("READINGIMPORTROUTEDTLKEY"))
        {
        	LoadByKey();
        }
			  bool isChanged = false;
				if (_readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("READINGIMPORTROUTEDTLKEY");
          _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
          _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = value;
			  }
			  if (isChanged) InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY",_readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY);
      }
		}

		
		public virtual int WaterMeter
		{
      get
      {
        if (CanAutoLoad("COMPKEY"))
        {
        	LoadByKey();
        }
			  return _readingImportMeterDetailBaseData.COMPKEY;
      }
      set
      {
        if (CanAutoLoad("COMPKEY"))
        {
        	LoadByKey();
        }
			  bool isChanged = false;
				if (_readingImportMeterDetailBaseData.COMPKEY != value)
				{
				  _readingImportMeterDetailBaseData.SetDirty("COMPKEY");
          isChanged = true;
				}
			  if (Component.IsEmptyValue(value))
			  {
  			  _readingImportMeterDetailBaseData.SetNull("COMPKEY");
          _readingImportMeterDetailBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _readingImportMeterDetailBaseData.SetNotNull("COMPKEY");
          _readingImportMeterDetailBaseData.COMPKEY = value;
			  }
			  if (isChanged) InternalOnPropertyChanged("COMPKEY",_readingImportMeterDetailBaseData.COMPKEY);
      }
		}

    
    public override string SystemLicense
    {
      get 
      {
        return @"Water Meter Management"; 
      }
    }
		
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _readingImportMeterDetailBaseData;
      }
    }


    public override object GetDataValue(string name)
    {
      object result = null;
      switch (name.ToUpper())
      {
        case ("COMPKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
        result = _readingImportMeterDetailBaseData.COMPKEY;
          break;
        case ("PROBCODE"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
        result = _readingImportMeterDetailBaseData.PROBCODE;
          break;
        case ("READERCODE"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
        result = _readingImportMeterDetailBaseData.READERCODE;
          break;
        case ("READINGIMPORTACTIVITYKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
        result = _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY;
          break;
        case ("READINGIMPORTMETERDTLKEY"):
        result = _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY;
          break;
        case ("READINGIMPORTROUTEDTLKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
        result = _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY;
          break;
        case ("READINGKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
        result = _readingImportMeterDetailBaseData.READINGKEY;
          break;
        default:
          result=base.GetDataValue(name);
          break;
      } 
      return result;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return(ReadingImportMeterDetailBase.GetSchemaTable(out oTable));
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable =null;
      return(ReadingImportMeterDetailBase.GetSchemaTable(out oTable));
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case ("COMPKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
          if (value is System.Int32)
          {
            if ((System.Int32)value != _readingImportMeterDetailBaseData.COMPKEY)
            {
              _readingImportMeterDetailBaseData.SetDirty("COMPKEY");
              _readingImportMeterDetailBaseData.COMPKEY = (System.Int32)value;
              InternalOnPropertyChanged("COMPKEY",_readingImportMeterDetailBaseData.COMPKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("COMPKEY");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("COMPKEY");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case ("PROBCODE"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
          if (value is System.String)
          {
            if ((System.String)value != _readingImportMeterDetailBaseData.PROBCODE)
            {
              _readingImportMeterDetailBaseData.SetDirty("PROBCODE");
              _readingImportMeterDetailBaseData.PROBCODE = (System.String)value;
              InternalOnPropertyChanged("PROBCODE",_readingImportMeterDetailBaseData.PROBCODE);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("PROBCODE");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("PROBCODE");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case ("READERCODE"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
          if (value is System.String)
          {
            if ((System.String)value != _readingImportMeterDetailBaseData.READERCODE)
            {
              _readingImportMeterDetailBaseData.SetDirty("READERCODE");
              _readingImportMeterDetailBaseData.READERCODE = (System.String)value;
              InternalOnPropertyChanged("READERCODE",_readingImportMeterDetailBaseData.READERCODE);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("READERCODE");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("READERCODE");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case ("READINGIMPORTACTIVITYKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
          if (value is System.Int32)
          {
            if ((System.Int32)value != _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY)
            {
              _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTACTIVITYKEY");
              _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = (System.Int32)value;
              InternalOnPropertyChanged("READINGIMPORTACTIVITYKEY",_readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("READINGIMPORTACTIVITYKEY");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTACTIVITYKEY");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case ("READINGIMPORTMETERDTLKEY"):
          if (value is System.Int32)
          {
            if ((System.Int32)value != _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY)
            {
              _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTMETERDTLKEY");
              IsValid = false;
              IsLoaded = false;
              _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = (System.Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("READINGIMPORTMETERDTLKEY",_readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("READINGIMPORTMETERDTLKEY");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTMETERDTLKEY");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case ("READINGIMPORTROUTEDTLKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
          if (value is System.Int32)
          {
            if ((System.Int32)value != _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY)
            {
              _readingImportMeterDetailBaseData.SetDirty("READINGIMPORTROUTEDTLKEY");
              _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = (System.Int32)value;
              InternalOnPropertyChanged("READINGIMPORTROUTEDTLKEY",_readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("READINGIMPORTROUTEDTLKEY");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("READINGIMPORTROUTEDTLKEY");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case ("READINGKEY"):
        	if (CanAutoLoad(name))
        {
        	LoadByKey();
        }
          if (value is System.Int32)
          {
            if ((System.Int32)value != _readingImportMeterDetailBaseData.READINGKEY)
            {
              _readingImportMeterDetailBaseData.SetDirty("READINGKEY");
              _readingImportMeterDetailBaseData.READINGKEY = (System.Int32)value;
              InternalOnPropertyChanged("READINGKEY",_readingImportMeterDetailBaseData.READINGKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _readingImportMeterDetailBaseData.SetNull("READINGKEY");
             }
            else
            {
              _readingImportMeterDetailBaseData.SetNotNull("READINGKEY");
            }
          }
          else
          {
            result=new Result((long) 28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        default:
          result=base.SetDataValue(name,value);
          break;
      }
      return result;
    }

    
    /// <summary>
    /// Set default value into the DataStore Items.
    /// </summary>
    public override void SetDefaultValues()
    {
      _readingImportMeterDetailBaseData.ACCOUNTNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _readingImportMeterDetailBaseData.ADDRESS = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.EXCEPTIONPROCESSEDFLAG = @"N";
      _readingImportMeterDetailBaseData.EXCEPTIONTYPE = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _readingImportMeterDetailBaseData.ORIGINALMETER = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.POSITION = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.PROBCODE = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.READERCODE = Welririx.Core.Business.NullDefault.StringDefault;
      _readingImportMeterDetailBaseData.READINGIMPORTACTIVITYKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.READINGIMPORTMETERDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.READINGIMPORTROUTEDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.READINGKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.READYTOBILLPROCESSEDFLAG = @"N";
      _readingImportMeterDetailBaseData.REGREADING = Welririx.Core.Business.NullDefault.DoubleDefault;
      _readingImportMeterDetailBaseData.REGTYPE = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.SEQUENCENUMBER = Welririx.Core.Business.NullDefault.IntDefault;
      _readingImportMeterDetailBaseData.UNHANDLEDEXCEPDESC = Welririx.Core.Business.NullDefault.StringDefault;
      base.SetDefaultValues();
    }
	}
}
#pragma warning restore 1591
