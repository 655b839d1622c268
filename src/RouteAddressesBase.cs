using System.Runtime.Serialization;
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.Property;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
  /// <summary>
  /// The base class all RouteAddresses components derive from 
  /// </summary>
  /// <remarks>
  /// <para>This class is implemented by the RouteAddresses class and should never
    /// be instantiated directly.</para>
  /// </remarks>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class RouteAddressesBase : LinkComponent, IRouteAddressesBase
  {        
    /// <summary>
    /// The cached schema table for this component
    /// </summary>
    protected static SchemaTable m_SchemaTable;

    /// <summary>
    /// Data backing the underlying properties
    /// </summary>
    private RouteAddressesBaseData _routeAddressesBaseData = new RouteAddressesBaseData();

    ///<summary>
    /// RouteAddressesBaseData
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class RouteAddressesBaseData : ComponentData<RouteAddressesBaseData>
    {      
      /// <summary>
      /// ADDBY
      /// </summary>
      public string ADDBY;
      /// <summary>
      /// ADDDTTM
      /// </summary>
      public DateTime ADDDTTM;
      /// <summary>
      /// ADDRKEY
      /// </summary>
      public int ADDRKEY;
      /// <summary>
      /// COMMENTS
      /// </summary>
      public string COMMENTS;
      /// <summary>
      /// FIELDCODE
      /// </summary>
      public string FIELDCODE;
      /// <summary>
      /// INDEXNO
      /// </summary>
      public int INDEXNO;
      /// <summary>
      /// MANUALREVIEWFLAG
      /// </summary>
      public string MANUALREVIEWFLAG;
      /// <summary>
      /// MODBY
      /// </summary>
      public string MODBY;
      /// <summary>
      /// MODDTTM
      /// </summary>
      public DateTime MODDTTM;
      /// <summary>
      /// POSITION
      /// </summary>
      public int POSITION;
      /// <summary>
      /// REREADSRVREQNO
      /// </summary>
      public int REREADSRVREQNO;
      /// <summary>
      /// ROUTEKEY
      /// </summary>
      public int ROUTEKEY;
      /// <summary>
      /// RTADDRKEY
      /// </summary>
      public int RTADDRKEY;
      /// <summary>
      /// SEQNO
      /// </summary>
      public int SEQNO;
      
      /// <summary>
      /// RouteAddressesBaseData Constructor
      /// </summary>
      public RouteAddressesBaseData():base(14)
      {
      }
      /// <summary>
      /// GetColumnIndex
      /// </summary>
      ///<param name="name">name</param>
      ///<returns>int</returns>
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
          case "ADDRKEY":
            result = 2;
          break;
          case "COMMENTS":
            result = 3;
          break;
          case "FIELDCODE":
            result = 4;
          break;
          case "INDEXNO":
            result = 5;
          break;
          case "MANUALREVIEWFLAG":
            result = 6;
          break;
          case "MODBY":
            result = 7;
          break;
          case "MODDTTM":
            result = 8;
          break;
          case "POSITION":
            result = 9;
          break;
          case "REREADSRVREQNO":
            result = 10;
          break;
          case "ROUTEKEY":
            result = 11;
          break;
          case "RTADDRKEY":
            result = 12;
          break;
          case "SEQNO":
            result = 13;
          break;
        }
        
        return result;
      }
    #region Code to support IXmlSerializable Interface
      /// <summary>
      /// Copy
      /// </summary>
      ///<param name="from">from</param>
      ///<param name="to">to</param>
      protected override void Copy(RouteAddressesBase.RouteAddressesBaseData from, RouteAddressesBase.RouteAddressesBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.ADDRKEY = from.ADDRKEY;
        to.COMMENTS = from.COMMENTS;
        to.FIELDCODE = from.FIELDCODE;
        to.INDEXNO = from.INDEXNO;
        to.MANUALREVIEWFLAG = from.MANUALREVIEWFLAG;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.POSITION = from.POSITION;
        to.REREADSRVREQNO = from.REREADSRVREQNO;
        to.ROUTEKEY = from.ROUTEKEY;
        to.RTADDRKEY = from.RTADDRKEY;
        to.SEQNO = from.SEQNO;
      }
    #endregion          
    } //End of class RouteAddressesBaseData
    
    /// <summary>
    /// Construct a new RouteAddressesBase class
    /// </summary>
    public RouteAddressesBase()
    {
      m_sTableName = "RTADDR";
      KeyColumns.Add(new DBRef(m_sTableName, "RTADDRKEY"));
      ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));
        
      SetDefaultValues();
    }
      
    /// <summary>
    /// Construct a new RouteAddressesBase class
    /// </summary>
    public RouteAddressesBase(SerializationInfo info, StreamingContext context): base(info,context)
    {
      m_sTableName = "RTADDR";
      KeyColumns.Add(new DBRef(m_sTableName, "RTADDRKEY"));
      ParentLinkages.Add(new DBParentLinkage("ROUTEKEY", "ROUTEKEY", "ROUTE"));
    
      SetDefaultValues();
    }
  #region Properties.        
    /// <summary>
    /// child The optional parent ADDRESS for this RouteAddresses
    /// </summary>
    /// <value>The Address to set</value>
    /// <returns>The Address</returns>
    /// <remarks>
    /// <para>Property child is the IAddress that this RouteAddressesBase is associated with.
    /// You should not need to modify it as it is automatically handled by
    /// Welririx.</para>
    /// </remarks>
    public virtual Welririx.Property.IAddress Address
    {
      get
      {
        if( CanAutoLoad("ADDRKEY") )
          LoadByKey();
        
        Result oResult = null;
        IComponent oComponent = null;
              
        if (_routeAddressesBaseData.ADDRKEY == NullDefault.IntDefault)
        {
          _routeAddressesBaseData.ADDRKEY = 1;
          _routeAddressesBaseData.SetNotNull("ADDRKEY");
        }    
          
        oResult = GetChild("Welririx.Property.Address", "Address", ref oComponent, true); 
        if (oResult[0].Code == 30L)
        {
          ((Welririx.Property.IAddress)oComponent).AddressKey = _routeAddressesBaseData.ADDRKEY;
        }
        else if (oComponent != null)
        {
          _routeAddressesBaseData.ADDRKEY = ((Welririx.Property.IAddress)oComponent).AddressKey;
          InternalOnPropertyChanged("ADDRKEY", _routeAddressesBaseData.ADDRKEY);
        }        
              
         return ((Welririx.Property.IAddress)oComponent);
      }
    
      set
      {
        if( CanAutoLoad("ADDRKEY") )
          LoadByKey();
                
        bool propertyChanged = false;
        if ( (value == null && _routeAddressesBaseData.ADDRKEY != NullDefault.IntDefault)||
              (value != null && _routeAddressesBaseData.ADDRKEY != value.AddressKey) )
        {
          _routeAddressesBaseData.SetDirty("ADDRKEY");
          propertyChanged = true;
        }
        
      
        if (value == null || value.AddressKey == 0)
        {
          RemoveChild("Welririx.Property.Address", "Address");
          _routeAddressesBaseData.ADDRKEY = 1;
        }
        else
        {
          SetChild("Welririx.Property.Address", "Address", value);
          _routeAddressesBaseData.ADDRKEY = value.AddressKey;
        }  

        _routeAddressesBaseData.SetNotNull("ADDRKEY");            
        
        if(propertyChanged)
          InternalOnPropertyChanged("ADDRKEY", _routeAddressesBaseData.ADDRKEY);
      }
    }
    /// <summary>
    /// Gets/sets the string for COMMENTS
    /// </summary>
    /// <value>The COMMENTS associated with this RouteAddresses</value>
    public virtual string Comments
    {
      get
      {
        if( CanAutoLoad("COMMENTS") )
          LoadByKey();
          
        return _routeAddressesBaseData.COMMENTS;
      }
      
      set
      {
        if( CanAutoLoad("COMMENTS") )
          LoadByKey();
                    
        bool propertyChanged = false;
        if (_routeAddressesBaseData.COMMENTS != value)
        {
          _routeAddressesBaseData.SetDirty("COMMENTS");
          propertyChanged = true;
        }
        
        if(IsEmptyValue(value))
        {
          _routeAddressesBaseData.SetNull("COMMENTS");
          _routeAddressesBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _routeAddressesBaseData.SetNotNull("COMMENTS");
          _routeAddressesBaseData.COMMENTS = value;
        }      
        
        if(propertyChanged)
          InternalOnPropertyChanged("COMMENTS", _routeAddressesBaseData.COMMENTS);
      }
    }
    /// <summary>
    /// child The optional parent FIELDCODE for this RouteAddresses
    /// </summary>
    /// <value>The FIELDCODE to set</value>
    /// <returns>The FIELDCODE</returns>
    /// <remarks>
    /// <para>Property child is the IFieldCode that this RouteAddressesBase is associated with.
    /// You should not need to modify it as it is automatically handled by
    /// Welririx.</para>
    /// </remarks>
    public virtual IFieldCode FieldCode
    {
      get
      {
        if( CanAutoLoad("FIELDCODE") )
          LoadByKey();
        
        Result oResult = null;
        IComponent oComponent = null;
              
        if (_routeAddressesBaseData.FIELDCODE == NullDefault.StringDefault)
        {
          _routeAddressesBaseData.FIELDCODE = " ";
          _routeAddressesBaseData.SetNotNull("FIELDCODE");
        }    
          
        oResult = GetChild("Welririx.MeterManagement.Water.FieldCode", "FieldCode", ref oComponent, true); 
        if (oResult[0].Code == 30L)
        {
          ((IFieldCode)oComponent).Code = _routeAddressesBaseData.FIELDCODE;
        }
        else if (oComponent != null)
        {
          _routeAddressesBaseData.FIELDCODE = ((IFieldCode)oComponent).Code;
          InternalOnPropertyChanged("FIELDCODE", _routeAddressesBaseData.FIELDCODE);
        }        
              
         return ((IFieldCode)oComponent);
      }
    
      set
      {
        if( CanAutoLoad("FIELDCODE") )
          LoadByKey();
                
        bool propertyChanged = false;
        if ( (value == null && _routeAddressesBaseData.FIELDCODE != NullDefault.StringDefault)||
              (value != null && _routeAddressesBaseData.FIELDCODE != value.Code) )
        {
          _routeAddressesBaseData.SetDirty("FIELDCODE");
          propertyChanged = true;
        }
        
      
        if (value == null || value.Code == "")
        {
          RemoveChild("Welririx.MeterManagement.Water.FieldCode", "FieldCode");
          _routeAddressesBaseData.FIELDCODE = " ";
        }
        else
        {
          SetChild("Welririx.MeterManagement.Water.FieldCode", "FieldCode", value);
          _routeAddressesBaseData.FIELDCODE = value.Code;
        }  

        _routeAddressesBaseData.SetNotNull("FIELDCODE");            
        
        if(propertyChanged)
          InternalOnPropertyChanged("FIELDCODE", _routeAddressesBaseData.FIELDCODE);
      }
    }
    /// <summary>
    /// Gets/sets the int for INDEXNO
    /// </summary>
    /// <value>The INDEXNO associated with this RouteAddresses</value>
    public virtual int IndexNumber
    {
      get
      {
        if( CanAutoLoad("INDEXNO") )
          LoadByKey();
          
        return _routeAddressesBaseData.INDEXNO;
      }
      
      set
      {
        if( CanAutoLoad("INDEXNO") )
          LoadByKey();
                    
        bool propertyChanged = false;
        if (_routeAddressesBaseData.INDEXNO != value)
        {
          _routeAddressesBaseData.SetDirty("INDEXNO");
          propertyChanged = true;
        }
        
        if(IsEmptyValue(value))
        {
          _routeAddressesBaseData.SetNull("INDEXNO");
          _routeAddressesBaseData.INDEXNO = NullDefault.IntDefault;
        }
        else
        {
          _routeAddressesBaseData.SetNotNull("INDEXNO");
          _routeAddressesBaseData.INDEXNO = value;
        }      
        
        if(propertyChanged)
          InternalOnPropertyChanged("INDEXNO", _routeAddressesBaseData.INDEXNO);
      }
    }
    /// <summary>
    /// Gets/sets the bool for MANUALREVIEWFLAG
    /// </summary>
    /// <value>The MANUALREVIEWFLAG associated with this RouteAddresses</value>
    public virtual bool IsManualReadingReviewRequired
    {
      get
      {
        if( CanAutoLoad("MANUALREVIEWFLAG") )
          LoadByKey();
          
        return (_routeAddressesBaseData.MANUALREVIEWFLAG == "Y");
      }
      
      set
      {
        if( CanAutoLoad("MANUALREVIEWFLAG") )
          LoadByKey();
                    
        bool propertyChanged = false;
        if (_routeAddressesBaseData.MANUALREVIEWFLAG != (value ? "Y" : "N"))
        {
          _routeAddressesBaseData.SetDirty("MANUALREVIEWFLAG");
          propertyChanged = true;
        }
        
        if(IsEmptyValue(value))
        {
          _routeAddressesBaseData.SetNull("MANUALREVIEWFLAG");
          _routeAddressesBaseData.MANUALREVIEWFLAG = "N";
        }
        else
        {
          _routeAddressesBaseData.SetNotNull("MANUALREVIEWFLAG");
          _routeAddressesBaseData.MANUALREVIEWFLAG = (value ? "Y" : "N");
        }      
        
        if(propertyChanged)
          InternalOnPropertyChanged("MANUALREVIEWFLAG", _routeAddressesBaseData.MANUALREVIEWFLAG);
      }
    }
    /// <summary>
    /// Gets/sets the int for POSITION
    /// </summary>
    /// <value>The POSITION associated with this RouteAddresses</value>
    public virtual int Position
    {
      get
      {
        if( CanAutoLoad("POSITION") )
          LoadByKey();
          
        return _routeAddressesBaseData.POSITION;
      }
      
      set
      {
        if( CanAutoLoad("POSITION") )
          LoadByKey();
                    
        bool propertyChanged = false;
        if (_routeAddressesBaseData.POSITION != value)
        {
          _routeAddressesBaseData.SetDirty("POSITION");
          propertyChanged = true;
        }
        
        if(IsEmptyValue(value))
        {
          _routeAddressesBaseData.SetNull("POSITION");
          _routeAddressesBaseData.POSITION = NullDefault.IntDefault;
        }
        else
        {
          _routeAddressesBaseData.SetNotNull("POSITION");
          _routeAddressesBaseData.POSITION = value;
        }      
        
        if(propertyChanged)
          InternalOnPropertyChanged("POSITION", _routeAddressesBaseData.POSITION);
      }
    }
    /// <summary>
    /// child The optional parent REREADSRVREQNO for this RouteAddresses
    /// </summary>
    /// <value>The RereadRequest to set</value>
    /// <returns>The RereadRequest</returns>
    /// <remarks>
    /// <para>Property child is the IServiceRequest that this RouteAddressesBase is associated with.
    /// You should not need to modify it as it is automatically handled by
    /// Welririx.</para>
    /// </remarks>
    public virtual Welririx.CRM.IServiceRequest RereadRequest
    {
      get
      {
        if( CanAutoLoad("REREADSRVREQNO") )
          LoadByKey();
        
        Result oResult = null;
        IComponent oComponent = null;
              
        if (_routeAddressesBaseData.REREADSRVREQNO == NullDefault.IntDefault)
        {
          _routeAddressesBaseData.REREADSRVREQNO = 1;
          _routeAddressesBaseData.SetNotNull("REREADSRVREQNO");
        }    
          
        oResult = GetChild("Welririx.CRM.ServiceRequest", "RereadRequest", ref oComponent, true); 
        if (oResult[0].Code == 30L)
        {
          ((Welririx.CRM.IServiceRequest)oComponent).ServiceRequestNumber = _routeAddressesBaseData.REREADSRVREQNO;
        }
        else if (oComponent != null)
        {
          _routeAddressesBaseData.REREADSRVREQNO = ((Welririx.CRM.IServiceRequest)oComponent).ServiceRequestNumber;
          InternalOnPropertyChanged("REREADSRVREQNO", _routeAddressesBaseData.REREADSRVREQNO);
        }        
              
         return ((Welririx.CRM.IServiceRequest)oComponent);
      }
    
      set
      {
        if( CanAutoLoad("REREADSRVREQNO") )
          LoadByKey();
                
        bool propertyChanged = false;
        if ( (value == null && _routeAddressesBaseData.REREADSRVREQNO != NullDefault.IntDefault)||
              (value != null && _routeAddressesBaseData.REREADSRVREQNO != value.ServiceRequestNumber) )
        {
          _routeAddressesBaseData.SetDirty("REREADSRVREQNO");
          propertyChanged = true;
        }
        
      
        if (value == null || value.ServiceRequestNumber == 0)
        {
          RemoveChild("Welririx.CRM.ServiceRequest", "RereadRequest");
          _routeAddressesBaseData.REREADSRVREQNO = 1;
        }
        else
        {
          SetChild("Welririx.CRM.ServiceRequest", "RereadRequest", value);
          _routeAddressesBaseData.REREADSRVREQNO = value.ServiceRequestNumber;
        }  

        _routeAddressesBaseData.SetNotNull("REREADSRVREQNO");            
        
        if(propertyChanged)
          InternalOnPropertyChanged("REREADSRVREQNO", _routeAddressesBaseData.REREADSRVREQNO);
      }
    }
    /// <summary>
    /// obtain the associated ROUTE.
    /// </summary>
    /// <value>The Route to set</value>
    /// <returns>The Route</returns>
    /// <remarks>
    /// <para>Property link is the IRoute that this RouteAddressesBase is associated with.
    /// It is automatically read in from the database from ROUTEKEY</para>
    /// </remarks>
    public virtual Welririx.MeterManagement.Water.IRoute Route
    {
      get
      {
        if( CanAutoLoad("ROUTEKEY") )
          LoadByKey();
        
        Result oResult = null;
        IComponent oComponent = null;
        
        if (_routeAddressesBaseData.ROUTEKEY == NullDefault.IntDefault)
        {
          _routeAddressesBaseData.ROUTEKEY = 1;
          _routeAddressesBaseData.SetNotNull("ROUTEKEY");
        }    
          
        oResult = GetChild("Welririx.MeterManagement.Water.Route", "Route", ref oComponent, true); 
        if (oResult[0].Code == 30L)
        {
          ((IRoute)oComponent).RouteKey = _routeAddressesBaseData.ROUTEKEY;
        }
        else if (oComponent != null)
        {
          _routeAddressesBaseData.ROUTEKEY = ((IRoute)oComponent).RouteKey;
          InternalOnPropertyChanged("ROUTEKEY", _routeAddressesBaseData.ROUTEKEY);
        }        
              
         return ((IRoute)oComponent);
      }
    
      set
      {
        if( CanAutoLoad("ROUTEKEY") )
          LoadByKey();
        
        bool propertyChanged = false;
        if ((value == null && _routeAddressesBaseData.ROUTEKEY != NullDefault.IntDefault) ||
           (value != null && _routeAddressesBaseData.ROUTEKEY != value.RouteKey))
        {
          _routeAddressesBaseData.SetDirty("ROUTEKEY");
          propertyChanged = true;
        }
                
        if (value == null || value.RouteKey == 0)
        {
          RemoveChild("Welririx.MeterManagement.Water.Route", "Route");
          _routeAddressesBaseData.ROUTEKEY = 1;
        }
        else
        {
          SetChild("Welririx.MeterManagement.Water.Route", "Route", value);
          _routeAddressesBaseData.ROUTEKEY = value.RouteKey;
        }        
        
        _routeAddressesBaseData.SetNotNull("ROUTEKEY");  
        
        if(propertyChanged)
          InternalOnPropertyChanged("ROUTEKEY", _routeAddressesBaseData.ROUTEKEY);
      }
    }
    /// <summary>
    /// Gets the int for RTADDRKEY
    /// </summary>
    /// <value>The RTADDRKEY associated with this RouteAddresses</value>
    public virtual int RouteAddressesKey
    {
      get
      {
        return (_routeAddressesBaseData.RTADDRKEY);
      }
      
      set
      {
        bool notifyParent = false;
        bool propertyChanged = false;
        if (_routeAddressesBaseData.RTADDRKEY != value)
        {
          _routeAddressesBaseData.SetDirty("RTADDRKEY");
          propertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }
        
        if(IsEmptyValue(value))
        {
          _routeAddressesBaseData.SetNull("RTADDRKEY");
          _routeAddressesBaseData.RTADDRKEY = NullDefault.IntDefault;
        }
        else
        {
          _routeAddressesBaseData.SetNotNull("RTADDRKEY");
          _routeAddressesBaseData.RTADDRKEY = value;
        }
  
        if(notifyParent)                        
          NotifyParent();                    
        
        if(propertyChanged)
          InternalOnPropertyChanged("RTADDRKEY", _routeAddressesBaseData.RTADDRKEY);
      }
    }
    /// <summary>
    /// Gets/sets the int for SEQNO
    /// </summary>
    /// <value>The SEQNO associated with this RouteAddresses</value>
    public virtual int SequenceNumber
    {
      get
      {
        if( CanAutoLoad("SEQNO") )
          LoadByKey();
          
        return _routeAddressesBaseData.SEQNO;
      }
      
      set
      {
        if( CanAutoLoad("SEQNO") )
          LoadByKey();
                    
        bool propertyChanged = false;
        if (_routeAddressesBaseData.SEQNO != value)
        {
          _routeAddressesBaseData.SetDirty("SEQNO");
          propertyChanged = true;
        }
        
        if(IsEmptyValue(value))
        {
          _routeAddressesBaseData.SetNull("SEQNO");
          _routeAddressesBaseData.SEQNO = NullDefault.IntDefault;
        }
        else
        {
          _routeAddressesBaseData.SetNotNull("SEQNO");
          _routeAddressesBaseData.SEQNO = value;
        }      
        
        if(propertyChanged)
          InternalOnPropertyChanged("SEQNO", _routeAddressesBaseData.SEQNO);
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "Water Meter Management";
      } // end get
    } // end SystemLicense      

    /// <summary>
    /// Data backing the underlying properties
    /// </summary>
    [ClientVisibility((ClientVisibility.VisibilityLevel)1)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return(_routeAddressesBaseData);
      }
    }
    
  #endregion
    
  #region Perform check operations, before SQL get/save/delete.
    /// <summary>
    /// Check that all required attributes have been set.
    /// </summary>
    /// <returns>Result</returns>
    /// <remarks>
    /// This method is called <i>before</i> the database save() is come.  Return
    /// a non-empty Result to indicate a on-save check was invalid 
    /// </remarks>
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result oResultChild = Result.Success;
              
      oResult = base.CheckAllRequired();

      if( Address != null)
      {
        oResultChild = ((IComponent)Address).CheckRequiredIDs();
      }
      if( ((IComponent)Address).IsNullRec || IsNull("ADDRKEY") || !oResultChild.IsSuccess)
      {
        oResult = oResult.Add(oResultChild);
        oResult = oResult.Add(new Result(4527000L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorRequired", "Address", "RouteAddresses")));
      }  

      if( Route != null)
      {
        oResultChild = ((IComponent)Route).CheckRequiredIDs();
      }
      if( ((IComponent)Route).IsNullRec || IsNull("ROUTEKEY") || !oResultChild.IsSuccess)
      {
        oResult = oResult.Add(oResultChild);
        oResult = oResult.Add(new Result(4527004L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorRequired", "Route", "RouteAddresses")));
      }      
      return(oResult);
    } //End of CheckAllRequired
    /// <summary>
    /// Check that any children not automatically read from the database are present.
    /// </summary>
    /// <returns>Result</returns>
    /// <remarks>
    /// Return a non-empty Result to indicate a linkage check was invalid 
    /// </remarks>
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oResultChild = Result.Success;
              
      oResult = base.CheckChildrenInDatabase();

      
      if( Address != null )
      {
        oResultChild = ((IComponent)Address).CheckInDatabase();
        if (oResultChild.IsSuccess)
        {
          if (IsDirty("ADDRKEY") && !((IComponent)Address).IsEffective && ((IReadOnlyComponent)Address).IsLoaded)
          {
            oResult = oResult.Add(new Result(2029L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorNotEffective", "Address")));
          }
          else
          {        
            Address = Address;
          }
        }
        else
        {
          oResult = oResult.Add(new Result(4527001L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorInvalidRecord", "Address")));
          oResult = oResult.Add(oResultChild);
        } //end if-else oResultChild.IsSuccess (else)
      } //end if Address != null

      
      if( FieldCode != null )
      {
        oResultChild = ((IComponent)FieldCode).CheckInDatabase();
        if (oResultChild.IsSuccess)
        {
          if (IsDirty("FIELDCODE") && !((IComponent)FieldCode).IsEffective && ((IReadOnlyComponent)FieldCode).IsLoaded)
          {
            oResult = oResult.Add(new Result(2029L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorNotEffective", "FieldCode")));
          }
          else
          {        
            FieldCode = FieldCode;
          }
        }
        else
        {
          oResult = oResult.Add(new Result(4527002L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorInvalidRecord", "FieldCode")));
          oResult = oResult.Add(oResultChild);
        } //end if-else oResultChild.IsSuccess (else)
      } //end if FieldCode != null

      
      if( RereadRequest != null )
      {
        oResultChild = ((IComponent)RereadRequest).CheckInDatabase();
        if (oResultChild.IsSuccess)
        {
          if (IsDirty("REREADSRVREQNO") && !((IComponent)RereadRequest).IsEffective && ((IReadOnlyComponent)RereadRequest).IsLoaded)
          {
            oResult = oResult.Add(new Result(2029L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorNotEffective", "RereadRequest")));
          }
          else
          {        
            RereadRequest = RereadRequest;
          }
        }
        else
        {
          oResult = oResult.Add(new Result(4527003L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorInvalidRecord", "RereadRequest")));
          oResult = oResult.Add(oResultChild);
        } //end if-else oResultChild.IsSuccess (else)
      } //end if RereadRequest != null

      
      if( Route != null )
      {
        oResultChild = ((IComponent)Route).CheckInDatabase();
        if (oResultChild.IsSuccess)
        {
          if (IsDirty("ROUTEKEY") && !((IComponent)Route).IsEffective && ((IReadOnlyComponent)Route).IsLoaded)
          {
            oResult = oResult.Add(new Result(2029L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorNotEffective", "Route")));
          }
          else
          {        
            Route = Route;
          }
        }
        else
        {
          oResult = oResult.Add(new Result(4527005L,(ResultSeverity)64 ,LoadLocalString("Component_ErrorInvalidRecord", "Route")));
          oResult = oResult.Add(oResultChild);
        } //end if-else oResultChild.IsSuccess (else)
      } //end if Route != null
        
      return(oResult);
    } //End of CheckChildrenInDatabase
  #endregion
  #region GetDataValue, SetDataValue
    /// <summary>
    /// Gets an underlying data column value - used by lots of core code to get values without worrying about specifc data types
    /// </summary>
    /// <param name="name">The data member to fetch</param>
    /// <returns>An object result: the value of the "name" parameter</returns>    
    public override object GetDataValue(string name)
    {
      object oResult = null;
      
      switch(name.ToUpper())
      {
        case "ADDBY":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.ADDBY;
        break;
        
        case "ADDDTTM":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.ADDDTTM;
        break;
        
        case "ADDRKEY":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.ADDRKEY;
        break;
        
        case "COMMENTS":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.COMMENTS;
        break;
        
        case "FIELDCODE":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.FIELDCODE;
        break;
        
        case "INDEXNO":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.INDEXNO;
        break;
        
        case "MANUALREVIEWFLAG":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.MANUALREVIEWFLAG;
        break;
        
        case "MODBY":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.MODBY;
        break;
        
        case "MODDTTM":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.MODDTTM;
        break;
        
        case "POSITION":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.POSITION;
        break;
        
        case "REREADSRVREQNO":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.REREADSRVREQNO;
        break;
        
        case "ROUTEKEY":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.ROUTEKEY;
        break;
        
        case "RTADDRKEY":
          oResult = _routeAddressesBaseData.RTADDRKEY;
        break;
        
        case "SEQNO":
          if( CanAutoLoad(name) )
            LoadByKey();
          oResult = _routeAddressesBaseData.SEQNO;
        break;
        
        default:
          oResult = base.GetDataValue(name);
        break;
      }
      return oResult;
    }      
  #endregion
  #region Get FK relationships
    /// <summary>
    /// Get FK relationships from a static GetRelationships call
    /// </summary>
    /// <param name="oFKRelationships">The collection to which the FK relationships will be added.</param>
    /// <returns>Result</returns>    
    public static Result GetFKRelationships( ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
    
      if(!oFKRelationships.ContainsKey("FK_RTADDR_ADDRKEY1"))
      {        
        CRelation oRel1 = new CRelation();oRel1.Name = "FK_RTADDR_ADDRKEY";oRel1.FromProdFamAndTable = "MeterManagement.Water.RTADDR";oRel1.FromKey = "ADDRKEY";oRel1.ToProdFamAndTable = "Property.ADDRESS";oRel1.ToKey = "ADDRKEY";oRel1.CommonID = "RouteAddresses";oFKRelationships.Add("FK_RTADDR_ADDRKEY1", oRel1);
      } // end !oFKRelationships.ContainsKey()              
      
      if(!oFKRelationships.ContainsKey("FK_RTADDR_FIELDCODE1"))
      {        
        CRelation oRel1 = new CRelation();oRel1.Name = "FK_RTADDR_FIELDCODE";oRel1.FromProdFamAndTable = "MeterManagement.Water.RTADDR";oRel1.FromKey = "FIELDCODE";oRel1.ToProdFamAndTable = "MeterManagement.Water.FIELDCODE";oRel1.ToKey = "CODE";oRel1.CommonID = "RouteAddresses";oFKRelationships.Add("FK_RTADDR_FIELDCODE1", oRel1);
      } // end !oFKRelationships.ContainsKey()              
      
      if(!oFKRelationships.ContainsKey("FK_RTADDR_RRDSRVREQNO1"))
      {        
        CRelation oRel1 = new CRelation();oRel1.Name = "FK_RTADDR_RRDSRVREQNO";oRel1.FromProdFamAndTable = "MeterManagement.Water.RTADDR";oRel1.FromKey = "REREADSRVREQNO";oRel1.ToProdFamAndTable = "CRM.CUSTPROB";oRel1.ToKey = "SERVNO";oRel1.CommonID = "RouteAddresses";oFKRelationships.Add("FK_RTADDR_RRDSRVREQNO1", oRel1);
      } // end !oFKRelationships.ContainsKey()              
      
      if(!oFKRelationships.ContainsKey("FK_RTADDR_ROUTEKEY1"))
      {        
        CRelation oRel1 = new CRelation();oRel1.Name = "FK_RTADDR_ROUTEKEY";oRel1.FromProdFamAndTable = "MeterManagement.Water.RTADDR";oRel1.FromKey = "ROUTEKEY";oRel1.ToProdFamAndTable = "MeterManagement.Water.ROUTE";oRel1.ToKey = "ROUTEKEY";oRel1.CommonID = "RouteAddresses";oFKRelationships.Add("FK_RTADDR_ROUTEKEY1", oRel1);
      } // end !oFKRelationships.ContainsKey()              
          
      
      return oResult;
    } // end GetFKRelationships
  #endregion
  #region Schema methods
    private static object m_SchemaTableSync = new object();
          
    /// <summary>
    /// Get the schema all needed table definitions
    /// </summary>
    /// <param name="oTable">[out] The newly built schema table</param>
    /// <returns>Result</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if (m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if (m_SchemaTable == null) //Could have changed since we made the original check
          {
            oTable = new SchemaTable();
            oTable.Name = "RTADDR";
            oTable.Owner = "MeterManagement_Water";
            oTable.CommonID = "RouteAddresses";
            oTable.ProductFamily = "MeterManagement.Water";
            oTable.HasNullRec = false;
            oTable.Moniker = "Welririx.MeterManagement.Water.RouteAddresses";
            oTable.TableType = (TableType)76;
            
            ///////////////////////////////////////////////////////////////////////////
            // Add the Columns
            ///////////////////////////////////////////////////////////////////////////
            
            SchemaColumn oADDBY = new SchemaColumn();
            oADDBY.Name = "ADDBY";
            oADDBY.CommonID = "AddedBy";
            oADDBY.DataType = "V";
            oADDBY.ParentObject = oTable;
            oADDBY.Length = 30;
            oADDBY.UseSearchOrder = 0;
            oADDBY.ShowSearchOrder = 0;
            oADDBY.DefaultValue = "";
            oADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oADDBY);
            
            SchemaColumn oADDDTTM = new SchemaColumn();
            oADDDTTM.Name = "ADDDTTM";
            oADDDTTM.CommonID = "AddedDateTime";
            oADDDTTM.DataType = "T";
            oADDDTTM.ParentObject = oTable;
            oADDDTTM.Length = 0;
            oADDDTTM.UseSearchOrder = 0;
            oADDDTTM.ShowSearchOrder = 0;
            oADDDTTM.DefaultValue = "GETDATE()";
            oADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oADDDTTM);
            
            SchemaColumn oADDRKEY = new SchemaColumn();
            oADDRKEY.Name = "ADDRKEY";
            oADDRKEY.CommonID = "Address";
            oADDRKEY.DataType = "I";
            oADDRKEY.ParentObject = oTable;
            oADDRKEY.Length = 0;
            oADDRKEY.UseSearchOrder = 0;
            oADDRKEY.ShowSearchOrder = 0;
            oADDRKEY.DefaultValue = "1";
            oADDRKEY.HasCheckConstraint = false;
            oADDRKEY.FKey = "Property.ADDRESS";
            oADDRKEY.FKeyAsCommonID = "Property.Address";
            oADDRKEY.FKeyColName = "ADDRKEY";
            oTable.Columns.Add("ADDRKEY", oADDRKEY);
            
            SchemaColumn oCOMMENTS = new SchemaColumn();
            oCOMMENTS.Name = "COMMENTS";
            oCOMMENTS.CommonID = "Comments";
            oCOMMENTS.DataType = "V";
            oCOMMENTS.ParentObject = oTable;
            oCOMMENTS.Length = 254;
            oCOMMENTS.UseSearchOrder = 0;
            oCOMMENTS.ShowSearchOrder = 0;
            oCOMMENTS.DefaultValue = "";
            oCOMMENTS.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", oCOMMENTS);
            
            SchemaColumn oFIELDCODE = new SchemaColumn();
            oFIELDCODE.Name = "FIELDCODE";
            oFIELDCODE.CommonID = "FieldCode";
            oFIELDCODE.DataType = "V";
            oFIELDCODE.ParentObject = oTable;
            oFIELDCODE.Length = 10;
            oFIELDCODE.UseSearchOrder = 0;
            oFIELDCODE.ShowSearchOrder = 0;
            oFIELDCODE.DefaultValue = " ";
            oFIELDCODE.HasCheckConstraint = false;
            oFIELDCODE.FKey = "MeterManagement.Water.FIELDCODE";
            oFIELDCODE.FKeyAsCommonID = "MeterManagement.Water.FieldCode";
            oFIELDCODE.FKeyColName = "CODE";
            oTable.Columns.Add("FIELDCODE", oFIELDCODE);
            
            SchemaColumn oINDEXNO = new SchemaColumn();
            oINDEXNO.Name = "INDEXNO";
            oINDEXNO.CommonID = "IndexNumber";
            oINDEXNO.DataType = "I";
            oINDEXNO.ParentObject = oTable;
            oINDEXNO.Length = 0;
            oINDEXNO.UseSearchOrder = 0;
            oINDEXNO.ShowSearchOrder = 0;
            oINDEXNO.DefaultValue = "";
            oINDEXNO.HasCheckConstraint = false;
            oTable.Columns.Add("INDEXNO", oINDEXNO);
            
            SchemaColumn oMANUALREVIEWFLAG = new SchemaColumn();
            oMANUALREVIEWFLAG.Name = "MANUALREVIEWFLAG";
            oMANUALREVIEWFLAG.CommonID = "IsManualReadingReviewRequired";
            oMANUALREVIEWFLAG.DataType = "V";
            oMANUALREVIEWFLAG.ParentObject = oTable;
            oMANUALREVIEWFLAG.Length = 1;
            oMANUALREVIEWFLAG.UseSearchOrder = 0;
            oMANUALREVIEWFLAG.ShowSearchOrder = 0;
            oMANUALREVIEWFLAG.DefaultValue = "N";
            oMANUALREVIEWFLAG.HasCheckConstraint = true;
            oTable.Columns.Add("MANUALREVIEWFLAG", oMANUALREVIEWFLAG);
            
            SchemaColumn oMODBY = new SchemaColumn();
            oMODBY.Name = "MODBY";
            oMODBY.CommonID = "LastModifiedBy";
            oMODBY.DataType = "V";
            oMODBY.ParentObject = oTable;
            oMODBY.Length = 30;
            oMODBY.UseSearchOrder = 0;
            oMODBY.ShowSearchOrder = 0;
            oMODBY.DefaultValue = "";
            oMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oMODBY);
            
            SchemaColumn oMODDTTM = new SchemaColumn();
            oMODDTTM.Name = "MODDTTM";
            oMODDTTM.CommonID = "LastModifiedDateTime";
            oMODDTTM.DataType = "T";
            oMODDTTM.ParentObject = oTable;
            oMODDTTM.Length = 0;
            oMODDTTM.UseSearchOrder = 0;
            oMODDTTM.ShowSearchOrder = 0;
            oMODDTTM.DefaultValue = "";
            oMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oMODDTTM);
            
            SchemaColumn oPOSITION = new SchemaColumn();
            oPOSITION.Name = "POSITION";
            oPOSITION.CommonID = "Position";
            oPOSITION.DataType = "I";
            oPOSITION.ParentObject = oTable;
            oPOSITION.Length = 0;
            oPOSITION.UseSearchOrder = 0;
            oPOSITION.ShowSearchOrder = 0;
            oPOSITION.DefaultValue = "";
            oPOSITION.HasCheckConstraint = false;
            oTable.Columns.Add("POSITION", oPOSITION);
            
            SchemaColumn oREREADSRVREQNO = new SchemaColumn();
            oREREADSRVREQNO.Name = "REREADSRVREQNO";
            oREREADSRVREQNO.CommonID = "RereadRequest";
            oREREADSRVREQNO.DataType = "I";
            oREREADSRVREQNO.ParentObject = oTable;
            oREREADSRVREQNO.Length = 0;
            oREREADSRVREQNO.UseSearchOrder = 0;
            oREREADSRVREQNO.ShowSearchOrder = 0;
            oREREADSRVREQNO.DefaultValue = "1";
            oREREADSRVREQNO.HasCheckConstraint = false;
            oREREADSRVREQNO.FKey = "CRM.CUSTPROB";
            oREREADSRVREQNO.FKeyAsCommonID = "CRM.ServiceRequest";
            oREREADSRVREQNO.FKeyColName = "SERVNO";
            oTable.Columns.Add("REREADSRVREQNO", oREREADSRVREQNO);
            
            SchemaColumn oROUTEKEY = new SchemaColumn();
            oROUTEKEY.Name = "ROUTEKEY";
            oROUTEKEY.CommonID = "Route";
            oROUTEKEY.DataType = "I";
            oROUTEKEY.ParentObject = oTable;
            oROUTEKEY.Length = 0;
            oROUTEKEY.UseSearchOrder = 0;
            oROUTEKEY.ShowSearchOrder = 0;
            oROUTEKEY.DefaultValue = "1";
            oROUTEKEY.HasCheckConstraint = false;
            oROUTEKEY.FKey = "MeterManagement.Water.ROUTE";
            oROUTEKEY.FKeyAsCommonID = "MeterManagement.Water.Route";
            oROUTEKEY.FKeyColName = "ROUTEKEY";
            oTable.Columns.Add("ROUTEKEY", oROUTEKEY);
            
            SchemaColumn oRTADDRKEY = new SchemaColumn();
            oRTADDRKEY.Name = "RTADDRKEY";
            oRTADDRKEY.CommonID = "RouteAddressesKey";
            oRTADDRKEY.DataType = "I";
            oRTADDRKEY.ParentObject = oTable;
            oRTADDRKEY.Length = 0;
            oRTADDRKEY.UseSearchOrder = 0;
            oRTADDRKEY.ShowSearchOrder = 0;
            oRTADDRKEY.DefaultValue = "";
            oRTADDRKEY.HasCheckConstraint = false;
            oRTADDRKEY.Key = "PRIMARY";
            oRTADDRKEY.RefTable = "ZEQ_RTADDR";
            oTable.PrimaryKeyColl.Add("RTADDRKEY");
            oTable.Columns.Add("RTADDRKEY", oRTADDRKEY);
            
            SchemaColumn oSEQNO = new SchemaColumn();
            oSEQNO.Name = "SEQNO";
            oSEQNO.CommonID = "SequenceNumber";
            oSEQNO.DataType = "I";
            oSEQNO.ParentObject = oTable;
            oSEQNO.Length = 0;
            oSEQNO.UseSearchOrder = 0;
            oSEQNO.ShowSearchOrder = 0;
            oSEQNO.DefaultValue = "";
            oSEQNO.HasCheckConstraint = false;
            oTable.Columns.Add("SEQNO", oSEQNO);
            
            
            m_SchemaTable = oTable;
          } // end if (m_SchemaTable == null)
        } // end lock();
      } // end if (m_SchemaTable == null)
      
      oTable = m_SchemaTable;
      
      return (oResult);
    } //End of GetSchemaTable
    
    /// <summary>
    /// Returns the table name where a collection is persisted.
    /// </summary>
    /// <param name="sFKCommonID">The CommonID of the collection</param>
    /// <returns>string</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    } //End of GetTableNameOfChildCollection
    
    /// <summary>
    /// Create a SchemaTable for this component
    /// </summary>
    ///<param name="oTable">[Out] The newly built schema table</param>
    ///<returns>Result</returns>   
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;
      
      oResult = GetSchemaTable(out oTable);
      
      if(oResult.IsSuccess)
      { //append parent columns to list
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      } //end if oResult.IsSuccess
      
      return oResult;
    } //End of GetTheSchemaTable
  #endregion
  #region SetDataValue
    /// <summary>
    /// Sets an underlying data column value - used by lots of core code to set values without worrying about specifc data types
    /// </summary>
    /// <param name="name">The data member to modify</param>
    /// <param name="value">The value to set the data member to</param>
    /// <returns>Result</returns>    
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      
      switch(name.ToUpper())
      {
        case "ADDBY":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is string )
          {
            if((string)value != _routeAddressesBaseData.ADDBY)
            {
              _routeAddressesBaseData.SetDirty("ADDBY");
              _routeAddressesBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _routeAddressesBaseData.ADDBY);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("ADDBY");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("ADDBY");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
        break;
        
        case "ADDDTTM":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.DateTime )
          {
            if((DateTime)value != _routeAddressesBaseData.ADDDTTM)
            {
              _routeAddressesBaseData.SetDirty("ADDDTTM");
              _routeAddressesBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _routeAddressesBaseData.ADDDTTM);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("ADDDTTM");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
        break;
        
        case "ADDRKEY":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.ADDRKEY)
            {
              _routeAddressesBaseData.SetDirty("ADDRKEY");
              _routeAddressesBaseData.ADDRKEY = (int)value;
              InternalOnPropertyChanged("ADDRKEY", _routeAddressesBaseData.ADDRKEY);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("ADDRKEY");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("ADDRKEY");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        case "COMMENTS":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is string )
          {
            if((string)value != _routeAddressesBaseData.COMMENTS)
            {
              _routeAddressesBaseData.SetDirty("COMMENTS");
              _routeAddressesBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _routeAddressesBaseData.COMMENTS);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("COMMENTS");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("COMMENTS");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
        break;
        
        case "FIELDCODE":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is string )
          {
            if((string)value != _routeAddressesBaseData.FIELDCODE)
            {
              _routeAddressesBaseData.SetDirty("FIELDCODE");
              _routeAddressesBaseData.FIELDCODE = (string)value;
              InternalOnPropertyChanged("FIELDCODE", _routeAddressesBaseData.FIELDCODE);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("FIELDCODE");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("FIELDCODE");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
        break;
        
        case "INDEXNO":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.INDEXNO)
            {
              _routeAddressesBaseData.SetDirty("INDEXNO");
              _routeAddressesBaseData.INDEXNO = (int)value;
              InternalOnPropertyChanged("INDEXNO", _routeAddressesBaseData.INDEXNO);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("INDEXNO");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("INDEXNO");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        case "MANUALREVIEWFLAG":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is string )
          {
            if((string)value != _routeAddressesBaseData.MANUALREVIEWFLAG)
            {
              _routeAddressesBaseData.SetDirty("MANUALREVIEWFLAG");
              _routeAddressesBaseData.MANUALREVIEWFLAG = (string)value;
              InternalOnPropertyChanged("MANUALREVIEWFLAG", _routeAddressesBaseData.MANUALREVIEWFLAG);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("MANUALREVIEWFLAG");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("MANUALREVIEWFLAG");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
        break;
        
        case "MODBY":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is string )
          {
            if((string)value != _routeAddressesBaseData.MODBY)
            {
              _routeAddressesBaseData.SetDirty("MODBY");
              _routeAddressesBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _routeAddressesBaseData.MODBY);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("MODBY");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("MODBY");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
        break;
        
        case "MODDTTM":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.DateTime )
          {
            if((DateTime)value != _routeAddressesBaseData.MODDTTM)
            {
              _routeAddressesBaseData.SetDirty("MODDTTM");
              _routeAddressesBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _routeAddressesBaseData.MODDTTM);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("MODDTTM");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("MODDTTM");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
        break;
        
        case "POSITION":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.POSITION)
            {
              _routeAddressesBaseData.SetDirty("POSITION");
              _routeAddressesBaseData.POSITION = (int)value;
              InternalOnPropertyChanged("POSITION", _routeAddressesBaseData.POSITION);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("POSITION");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("POSITION");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        case "REREADSRVREQNO":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.REREADSRVREQNO)
            {
              _routeAddressesBaseData.SetDirty("REREADSRVREQNO");
              _routeAddressesBaseData.REREADSRVREQNO = (int)value;
              InternalOnPropertyChanged("REREADSRVREQNO", _routeAddressesBaseData.REREADSRVREQNO);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("REREADSRVREQNO");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("REREADSRVREQNO");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        case "ROUTEKEY":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.ROUTEKEY)
            {
              _routeAddressesBaseData.SetDirty("ROUTEKEY");
              _routeAddressesBaseData.ROUTEKEY = (int)value;
              InternalOnPropertyChanged("ROUTEKEY", _routeAddressesBaseData.ROUTEKEY);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("ROUTEKEY");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("ROUTEKEY");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        case "RTADDRKEY":
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.RTADDRKEY)
            {
              _routeAddressesBaseData.SetDirty("RTADDRKEY");
              IsValid = false;
              IsLoaded = false;
              _routeAddressesBaseData.RTADDRKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("RTADDRKEY", _routeAddressesBaseData.RTADDRKEY);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("RTADDRKEY");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("RTADDRKEY");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        case "SEQNO":
          if( CanAutoLoad(name) )
            LoadByKey();
          if( value is System.Int32 )
          {
            if((int)value != _routeAddressesBaseData.SEQNO)
            {
              _routeAddressesBaseData.SetDirty("SEQNO");
              _routeAddressesBaseData.SEQNO = (int)value;
              InternalOnPropertyChanged("SEQNO", _routeAddressesBaseData.SEQNO);
            }
            if(IsEmptyValue(value))
            {
              _routeAddressesBaseData.SetNull("SEQNO");
            }
            else
            {
              _routeAddressesBaseData.SetNotNull("SEQNO");
            } //end if value is empty
          }
          else
          {
            oResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
        break;
        
        default:
          oResult = base.SetDataValue(name, value);
        break;
      }
      return oResult;
    }
  #endregion
  #region SetDefaultValues
    /// <summary>
    /// Resets all underlying data columns to their default values
    /// </summary>
    public override void SetDefaultValues()
    {
      _routeAddressesBaseData.ADDBY = NullDefault.StringDefault;
      _routeAddressesBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _routeAddressesBaseData.ADDRKEY = NullDefault.IntDefault;
      _routeAddressesBaseData.COMMENTS = NullDefault.StringDefault;
      _routeAddressesBaseData.FIELDCODE = NullDefault.StringDefault;
      _routeAddressesBaseData.INDEXNO = NullDefault.IntDefault;
      _routeAddressesBaseData.MANUALREVIEWFLAG = "N";
      _routeAddressesBaseData.MODBY = NullDefault.StringDefault;
      _routeAddressesBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _routeAddressesBaseData.POSITION = NullDefault.IntDefault;
      _routeAddressesBaseData.REREADSRVREQNO = NullDefault.IntDefault;
      _routeAddressesBaseData.ROUTEKEY = NullDefault.IntDefault;
      _routeAddressesBaseData.RTADDRKEY = NullDefault.IntDefault;
      _routeAddressesBaseData.SEQNO = NullDefault.IntDefault;
      base.SetDefaultValues();
    } //End of SetDefaultValues
  #endregion
  }
} //end of root namespace declaration
