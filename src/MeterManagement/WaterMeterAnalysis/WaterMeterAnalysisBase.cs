/*
 * Exposes the fields of one water meter analysis record as virtual properties, all backed by the
 * single data object _waterMeterAnalysisBaseData, which UnderlyingDataStore also hands out. Every
 * data property except WaterMeterAnalysisKey first asks CanAutoLoad with the field's column name
 * and calls LoadByKey when it agrees, so reads and writes happen after any load. Setters compare
 * against the stored value to mark the column dirty, record whether the column is null or
 * not-null, store the value and raise InternalOnPropertyChanged only when it changed.
 * ReaderCodeServiceRequestNo and ReaderCodeWorkOrderNo store only a number and resolve the linked
 * component through GetChild and SetChild. Changing the key resets IsValid and IsLoaded and calls
 * NotifyParent before the change event.
 */
namespace Welririx.MeterManagement.Water
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.CRM;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Welririx.Core.Attributes;
	using Welririx.WorkManagement;

	/// <summary>
	/// Welririx Infrastructure Modifier class for WaterMeterAnalysis
	/// </summary>
	public abstract partial class WaterMeterAnalysisBase : Welririx.Core.Business.Component, IWaterMeterAnalysisBase
	{
		#region Public Properties
		/// <summary>
		/// String column pattern used by most properties here: the getter returns the stored string
		/// as is, and the setter normalizes empty input to NullDefault.StringDefault with the
		/// column flagged null.
		/// </summary>
		public virtual string ReaderCodeBackColor
		{
			get
			{
				// LoadByKey runs before the read, so a not-yet-loaded record returns the loaded
				// value rather than whatever the data object held before.
				if( this.CanAutoLoad("READERCODEBACKCOLOR") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READERCODEBACKCOLOR;
			}
			set
			{
				if( this.CanAutoLoad("READERCODEBACKCOLOR") ) 
				{
					this.LoadByKey();
				}
				// The dirty test compares the raw incoming value, before empty normalization, so
				// an empty value that differs from the stored placeholder still marks the column
				// dirty and raises the event, even though the stored result is the placeholder.
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READERCODEBACKCOLOR != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READERCODEBACKCOLOR");
					valueChanged = true;	
				}
				// IsEmptyValue decides nullness; an empty input is never stored verbatim, the
				// column gets NullDefault.StringDefault plus a null flag instead.
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READERCODEBACKCOLOR");
					_waterMeterAnalysisBaseData.READERCODEBACKCOLOR = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READERCODEBACKCOLOR");
					_waterMeterAnalysisBaseData.READERCODEBACKCOLOR = value;
				}
				if( valueChanged )
				{
					// The event carries the stored, normalized value rather than the value passed
					// in, so listeners see the placeholder after an empty assignment.
					this.InternalOnPropertyChanged("READERCODEBACKCOLOR", _waterMeterAnalysisBaseData.READERCODEBACKCOLOR);
				}
			}
		}
		/// <summary>
		/// Reference to a linked service request kept only as its number in
		/// READERCODESERVICEREQUESTNO; the component itself is fetched through GetChild and
		/// replaced through SetChild or RemoveChild.
		/// </summary>
		public virtual IServiceRequest ReaderCodeServiceRequestNo
		{
			get
			{
				if( this.CanAutoLoad("READERCODESERVICEREQUESTNO") ) 
				{
					this.LoadByKey();
				}
				Result getChildResult = null;
				IComponent readerCodeServiceRequestNo = null;

				// A stored NullDefault.IntDefault is replaced by 1 and flagged not-null before the
				// lookup, so even a read changes the stored column when it held the null
				// placeholder.
				if( _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO == NullDefault.IntDefault )
				{
					_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = 1;
					_waterMeterAnalysisBaseData.SetNotNull("READERCODESERVICEREQUESTNO");
				}
				// The child is looked up by type name and the property name as the relation name;
				// the result object is inspected next to decide which side supplies the number.
				getChildResult = this.GetChild("Welririx.CRM.ServiceRequest", "ReaderCodeServiceRequestNo", ref readerCodeServiceRequestNo, true);

				// When the first result entry carries code 30, the stored number is pushed into
				// the returned component; otherwise the component's own number is pulled back into
				// the column.
				if( getChildResult[0].Code == 30 )
				{
					((IServiceRequest)readerCodeServiceRequestNo).ServiceRequestNumber = _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO;
				}
				else if( readerCodeServiceRequestNo != null )
				{
					// Pulling the number back raises the change event on every such read, even
					// when the number is unchanged, and without marking the column dirty.
					_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = ((IServiceRequest)readerCodeServiceRequestNo).ServiceRequestNumber;
					this.InternalOnPropertyChanged("READERCODESERVICEREQUESTNO", _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO);
				}

				// Returns whatever GetChild placed in the ref variable, which is null when no
				// component was supplied and the result code is not 30.
				return (IServiceRequest)readerCodeServiceRequestNo;
			}
			set
			{
				if( this.CanAutoLoad("READERCODESERVICEREQUESTNO") ) 
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Dirty rules: null is a change whenever the stored number is not
				// NullDefault.IntDefault; a non-null value is a change when its
				// ServiceRequestNumber differs, for example stored 42 and value number 57.
				if( ((value == null) && (_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO != NullDefault.IntDefault)) || 
					((value != null) && (_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO != value.ServiceRequestNumber)) )
				{
					_waterMeterAnalysisBaseData.SetDirty("READERCODESERVICEREQUESTNO");
					valueChanged = true;
				}
				// A null value or one numbered 0 clears the relation and stores 1; for example
				// stored 42 and a value numbered 0 marks dirty, removes the child, stores 1 and
				// raises the event with 1.
				if( value == null || value.ServiceRequestNumber == 0 )
				{
					this.RemoveChild("Welririx.CRM.ServiceRequest", "ReaderCodeServiceRequestNo");
					_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = 1;
				}
				else
				{
					this.SetChild("Welririx.CRM.ServiceRequest", "ReaderCodeServiceRequestNo", value);
					_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = value.ServiceRequestNumber;
				}
				// Both branches leave the column flagged not-null, so this property never records
				// a null for the number.
				_waterMeterAnalysisBaseData.SetNotNull("READERCODESERVICEREQUESTNO");
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READERCODESERVICEREQUESTNO", _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO);
				}
			}
		}
		/// <summary>
		/// Follows the plain string pattern; it is stored independently of
		/// ReaderCodeServiceRequestNo, and the setters do not keep the two in step.
		/// </summary>
		public virtual string ReaderCodeServiceRequestType
		{
			get
			{
				if( this.CanAutoLoad("READERCODESERVICEREQUESTTYPE") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE;
			}
			set
			{
				if( this.CanAutoLoad("READERCODESERVICEREQUESTTYPE") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READERCODESERVICEREQUESTTYPE");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READERCODESERVICEREQUESTTYPE");
					_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READERCODESERVICEREQUESTTYPE");
					_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READERCODESERVICEREQUESTTYPE", _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE);
				}
			}
		}
		/// <summary>
		/// Plain string column with the same empty-to-placeholder normalization as
		/// ReaderCodeBackColor.
		/// </summary>
		public virtual string ReaderCodeTextColor
		{
			get
			{
				if( this.CanAutoLoad("READERCODETEXTCOLOR") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READERCODETEXTCOLOR;
			}
			set
			{
				if( this.CanAutoLoad("READERCODETEXTCOLOR") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READERCODETEXTCOLOR != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READERCODETEXTCOLOR");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READERCODETEXTCOLOR");
					_waterMeterAnalysisBaseData.READERCODETEXTCOLOR = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READERCODETEXTCOLOR");
					_waterMeterAnalysisBaseData.READERCODETEXTCOLOR = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READERCODETEXTCOLOR", _waterMeterAnalysisBaseData.READERCODETEXTCOLOR);
				}
			}
		}
		/// <summary>
		/// Mirrors ReaderCodeServiceRequestNo for a work order, using WorkOrderNumber and the
		/// READERCODEWORKORDERNO column.
		/// </summary>
		public virtual IWorkOrder ReaderCodeWorkOrderNo
		{
			get
			{
				if( this.CanAutoLoad("READERCODEWORKORDERNO") ) 
				{
					this.LoadByKey();
				}
				Result getChildResult = null;
				IComponent readerCodeWorkOrderNo = null;

				// Same rule as the service request reference: a null placeholder becomes 1 and
				// not-null before GetChild is called.
				if( _waterMeterAnalysisBaseData.READERCODEWORKORDERNO == NullDefault.IntDefault )
				{
					_waterMeterAnalysisBaseData.READERCODEWORKORDERNO = 1;
					_waterMeterAnalysisBaseData.SetNotNull("READERCODEWORKORDERNO");
				}
				getChildResult = this.GetChild("Welririx.WorkManagement.WorkOrder", "ReaderCodeWorkOrderNo", ref readerCodeWorkOrderNo, true);

				// Code 30 pushes the stored number into the work order; any other result with a
				// component pulls its number back and raises the event.
				if( getChildResult[0].Code == 30 )
				{
					((IWorkOrder)readerCodeWorkOrderNo).WorkOrderNumber = _waterMeterAnalysisBaseData.READERCODEWORKORDERNO;
				}
				else if( readerCodeWorkOrderNo != null )
				{
					_waterMeterAnalysisBaseData.READERCODEWORKORDERNO = ((IWorkOrder)readerCodeWorkOrderNo).WorkOrderNumber;
					this.InternalOnPropertyChanged("READERCODEWORKORDERNO", _waterMeterAnalysisBaseData.READERCODEWORKORDERNO);
				}

				return (IWorkOrder)readerCodeWorkOrderNo;
			}
			set
			{
				if( this.CanAutoLoad("READERCODEWORKORDERNO") ) 
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				if( ((value == null) && (_waterMeterAnalysisBaseData.READERCODEWORKORDERNO != NullDefault.IntDefault)) || 
					((value != null) && (_waterMeterAnalysisBaseData.READERCODEWORKORDERNO != value.WorkOrderNumber)) )
				{
					_waterMeterAnalysisBaseData.SetDirty("READERCODEWORKORDERNO");
					valueChanged = true;
				}
				// Null or a work order numbered 0 removes the child relation and leaves 1 in the
				// column rather than a null marker.
				if( value == null || value.WorkOrderNumber == 0 )
				{
					this.RemoveChild("Welririx.WorkManagement.WorkOrder", "ReaderCodeWorkOrderNo");
					_waterMeterAnalysisBaseData.READERCODEWORKORDERNO = 1;
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.WorkOrder", "ReaderCodeWorkOrderNo", value);
					_waterMeterAnalysisBaseData.READERCODEWORKORDERNO = value.WorkOrderNumber;
				}
				_waterMeterAnalysisBaseData.SetNotNull("READERCODEWORKORDERNO");
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READERCODEWORKORDERNO", _waterMeterAnalysisBaseData.READERCODEWORKORDERNO);
				}
			}
		}
		/// <summary>
		/// Plain string column, independent of ReaderCodeWorkOrderNo and of the WorkOrder string
		/// property.
		/// </summary>
		public virtual string ReaderCodeWorkOrderType
		{
			get
			{
				if( this.CanAutoLoad("READERCODEWORKORDERTYPE") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE;
			}
			set
			{
				if( this.CanAutoLoad("READERCODEWORKORDERTYPE") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READERCODEWORKORDERTYPE");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READERCODEWORKORDERTYPE");
					_waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READERCODEWORKORDERTYPE");
					_waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READERCODEWORKORDERTYPE", _waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE);
				}
			}
		}
		/// <summary>
		/// Integer column: IsEmptyValue decides which ints count as empty, and those are stored as
		/// NullDefault.IntDefault with the column flagged null.
		/// </summary>
		public virtual int ReadingCompKey
		{
			get
			{
				if( this.CanAutoLoad("READINGCOMPKEY") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READINGCOMPKEY;
			}
			set
			{
				if( this.CanAutoLoad("READINGCOMPKEY") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READINGCOMPKEY != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READINGCOMPKEY");
					valueChanged = true;	
				}
				// The dirty flag and event still depend on the raw int, so an empty int that
				// differs from the stored placeholder counts as a change.
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READINGCOMPKEY");
					_waterMeterAnalysisBaseData.READINGCOMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READINGCOMPKEY");
					_waterMeterAnalysisBaseData.READINGCOMPKEY = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READINGCOMPKEY", _waterMeterAnalysisBaseData.READINGCOMPKEY);
				}
			}
		}
		/// <summary>
		/// Plain string column with the standard empty-to-placeholder handling.
		/// </summary>
		public virtual string ReadingCycle
		{
			get
			{
				if( this.CanAutoLoad("READINGCYCLE") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READINGCYCLE;
			}
			set
			{
				if( this.CanAutoLoad("READINGCYCLE") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READINGCYCLE != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READINGCYCLE");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READINGCYCLE");
					_waterMeterAnalysisBaseData.READINGCYCLE = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READINGCYCLE");
					_waterMeterAnalysisBaseData.READINGCYCLE = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READINGCYCLE", _waterMeterAnalysisBaseData.READINGCYCLE);
				}
			}
		}
		/// <summary>
		/// Plain string column; the setters do not tie it to any other property.
		/// </summary>
		public virtual string ReadingMeterId
		{
			get
			{
				if( this.CanAutoLoad("READINGMETERID") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READINGMETERID;
			}
			set
			{
				if( this.CanAutoLoad("READINGMETERID") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READINGMETERID != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READINGMETERID");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READINGMETERID");
					_waterMeterAnalysisBaseData.READINGMETERID = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READINGMETERID");
					_waterMeterAnalysisBaseData.READINGMETERID = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READINGMETERID", _waterMeterAnalysisBaseData.READINGMETERID);
				}
			}
		}
		/// <summary>
		/// Enum property stored as a short in READINGTYPE; the getter casts the stored short
		/// straight back to ReadingType, so a null placeholder comes back as whatever enum value
		/// NullDefault.ShortDefault maps to.
		/// </summary>
		public virtual ReadingType ReadingType
		{
			get
			{
					
				if( this.CanAutoLoad("READINGTYPE") ) 
				{
					this.LoadByKey();
				}
				
				return (ReadingType)this._waterMeterAnalysisBaseData.READINGTYPE;
			}
			set
			{
			
				bool valueChanged = false;
								
				if( this.CanAutoLoad("READINGTYPE") ) 
				{
					this.LoadByKey();
				}

				// Values are compared as shorts, so the dirty test works on the same width that is
				// stored.
				if((short)this._waterMeterAnalysisBaseData.READINGTYPE != (((short)value)))
				{
					_waterMeterAnalysisBaseData.SetDirty("READINGTYPE");
					valueChanged = true;	
				}

				
				// The enum value 0 is treated as empty: it stores NullDefault.ShortDefault and
				// flags the column null, rather than going through IsEmptyValue.
				if( (int)value == 0)
				{
					_waterMeterAnalysisBaseData.SetNull("READINGTYPE");
					_waterMeterAnalysisBaseData.READINGTYPE = NullDefault.ShortDefault;
				}
				else{
					_waterMeterAnalysisBaseData.SetNotNull("READINGTYPE");
					// The double cast keeps only the low 16 bits, so an enum value outside the
					// short range is stored as a different number.
					_waterMeterAnalysisBaseData.READINGTYPE = (short)(int)value;
				}
			
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READINGTYPE", _waterMeterAnalysisBaseData.READINGTYPE);
				}
			}		
		}
		/// <summary>
		/// Plain string column with the standard null handling.
		/// </summary>
		public virtual string ReadingUnitType
		{
			get
			{
				if( this.CanAutoLoad("READINGUNITTYPE") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.READINGUNITTYPE;
			}
			set
			{
				if( this.CanAutoLoad("READINGUNITTYPE") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.READINGUNITTYPE != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("READINGUNITTYPE");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("READINGUNITTYPE");
					_waterMeterAnalysisBaseData.READINGUNITTYPE = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("READINGUNITTYPE");
					_waterMeterAnalysisBaseData.READINGUNITTYPE = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("READINGUNITTYPE", _waterMeterAnalysisBaseData.READINGUNITTYPE);
				}
			}
		}
		/// <summary>
		/// Plain string column; the code puts no format on its content.
		/// </summary>
		public virtual string ReRead
		{
			get
			{
				if( this.CanAutoLoad("REREAD") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.REREAD;
			}
			set
			{
				if( this.CanAutoLoad("REREAD") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.REREAD != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("REREAD");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("REREAD");
					_waterMeterAnalysisBaseData.REREAD = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("REREAD");
					_waterMeterAnalysisBaseData.REREAD = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("REREAD", _waterMeterAnalysisBaseData.REREAD);
				}
			}
		}
		/// <summary>
		/// Unlike ReaderCodeServiceRequestNo this is a bare int column with no child lookup, so
		/// assigning it loads or links nothing.
		/// </summary>
		public virtual int ReReadServiceRequestNo
		{
			get
			{
				if( this.CanAutoLoad("REREADSERVICEREQUESTNO") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO;
			}
			set
			{
				if( this.CanAutoLoad("REREADSERVICEREQUESTNO") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("REREADSERVICEREQUESTNO");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("REREADSERVICEREQUESTNO");
					_waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO = NullDefault.IntDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("REREADSERVICEREQUESTNO");
					_waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("REREADSERVICEREQUESTNO", _waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO);
				}
			}
		}
		/// <summary>
		/// String route identifier stored separately from RouteKey; neither setter updates the
		/// other.
		/// </summary>
		public virtual string RouteId
		{
			get
			{
				if( this.CanAutoLoad("ROUTEID") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.ROUTEID;
			}
			set
			{
				if( this.CanAutoLoad("ROUTEID") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.ROUTEID != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("ROUTEID");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("ROUTEID");
					_waterMeterAnalysisBaseData.ROUTEID = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("ROUTEID");
					_waterMeterAnalysisBaseData.ROUTEID = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("ROUTEID", _waterMeterAnalysisBaseData.ROUTEID);
				}
			}
		}
		/// <summary>
		/// Integer column following the IsEmptyValue rule for ints.
		/// </summary>
		public virtual int RouteKey
		{
			get
			{
				if( this.CanAutoLoad("ROUTEKEY") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.ROUTEKEY;
			}
			set
			{
				if( this.CanAutoLoad("ROUTEKEY") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.ROUTEKEY != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("ROUTEKEY");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("ROUTEKEY");
					_waterMeterAnalysisBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("ROUTEKEY");
					_waterMeterAnalysisBaseData.ROUTEKEY = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("ROUTEKEY", _waterMeterAnalysisBaseData.ROUTEKEY);
				}
			}
		}
		/// <summary>
		/// Integer column; no ordering or uniqueness is checked here, any int IsEmptyValue accepts
		/// is stored.
		/// </summary>
		public virtual int SequenceNo
		{
			get
			{
				if( this.CanAutoLoad("SEQUENCENO") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.SEQUENCENO;
			}
			set
			{
				if( this.CanAutoLoad("SEQUENCENO") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.SEQUENCENO != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("SEQUENCENO");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("SEQUENCENO");
					_waterMeterAnalysisBaseData.SEQUENCENO = NullDefault.IntDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("SEQUENCENO");
					_waterMeterAnalysisBaseData.SEQUENCENO = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("SEQUENCENO", _waterMeterAnalysisBaseData.SEQUENCENO);
				}
			}
		}
		/// <summary>
		/// Plain string column, independent of ReReadServiceRequestNo and
		/// ReaderCodeServiceRequestNo.
		/// </summary>
		public virtual string SerReq
		{
			get
			{
				if( this.CanAutoLoad("SERREQ") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.SERREQ;
			}
			set
			{
				if( this.CanAutoLoad("SERREQ") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.SERREQ != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("SERREQ");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("SERREQ");
					_waterMeterAnalysisBaseData.SERREQ = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("SERREQ");
					_waterMeterAnalysisBaseData.SERREQ = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("SERREQ", _waterMeterAnalysisBaseData.SERREQ);
				}
			}
		}
		/// <summary>
		/// Double column stored as given; no range check is made, so negative values or values
		/// above 100 are kept, and empty values become NullDefault.DoubleDefault.
		/// </summary>
		public virtual double UsagePercentage
		{
			get
			{
				if( this.CanAutoLoad("USAGEPERCENTAGE") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.USAGEPERCENTAGE;
			}
			set
			{
				if( this.CanAutoLoad("USAGEPERCENTAGE") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.USAGEPERCENTAGE != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("USAGEPERCENTAGE");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("USAGEPERCENTAGE");
					_waterMeterAnalysisBaseData.USAGEPERCENTAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("USAGEPERCENTAGE");
					_waterMeterAnalysisBaseData.USAGEPERCENTAGE = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("USAGEPERCENTAGE", _waterMeterAnalysisBaseData.USAGEPERCENTAGE);
				}
			}
		}
		/// <summary>
		/// Primary key property: neither accessor calls CanAutoLoad or LoadByKey, so reading or
		/// assigning the key never triggers a load.
		/// </summary>
		public virtual int WaterMeterAnalysisKey
		{
			get
			{
				return this._waterMeterAnalysisBaseData.WATERMETERANALYSISKEY;
			}
			set
			{
					
				bool valueChanged = false;
				bool currentKeyValueChanged = false;
								
				// A different key invalidates the current state: IsValid and IsLoaded are reset so
				// the record counts as not loaded for the new key.
				if(this._waterMeterAnalysisBaseData.WATERMETERANALYSISKEY != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("WATERMETERANALYSISKEY");
					currentKeyValueChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					valueChanged = true;	
				}

				
				// An empty key is stored as NullDefault.IntDefault with the column flagged null;
				// the reset above still applies if it differed.
				if( IsEmptyValue(value) )
				{
					this._waterMeterAnalysisBaseData.SetNull("WATERMETERANALYSISKEY");
					this._waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = NullDefault.IntDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("WATERMETERANALYSISKEY");
					this._waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = value;
				}
								
				// valueChanged and currentKeyValueChanged are set together, so NotifyParent and
				// the change event fire together, with the parent notified first.
				if ( valueChanged )
				{
					this.NotifyParent();
				}

				if( currentKeyValueChanged )
				{
					this.InternalOnPropertyChanged("WATERMETERANALYSISKEY", _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY);
				}
			}
		}
		/// <summary>
		/// String column held separately from the linked ReaderCodeWorkOrderNo component; assigning
		/// one does not change the other.
		/// </summary>
		public virtual string WorkOrder
		{
			get
			{
				if( this.CanAutoLoad("WORKORDER") ) 
				{
					this.LoadByKey();
				}
				return this._waterMeterAnalysisBaseData.WORKORDER;
			}
			set
			{
				if( this.CanAutoLoad("WORKORDER") ) 
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if(	this._waterMeterAnalysisBaseData.WORKORDER != value )
				{
					_waterMeterAnalysisBaseData.SetDirty("WORKORDER");
					valueChanged = true;	
				}
				if( IsEmptyValue(value) )
				{
					_waterMeterAnalysisBaseData.SetNull("WORKORDER");
					_waterMeterAnalysisBaseData.WORKORDER = NullDefault.StringDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("WORKORDER");
					_waterMeterAnalysisBaseData.WORKORDER = value;
				}
				if( valueChanged )
				{
					this.InternalOnPropertyChanged("WORKORDER", _waterMeterAnalysisBaseData.WORKORDER);
				}
			}
		}
		
			
		#endregion // Public Properties
		
		#region Public Overrides
		/// <summary>
		/// Returns a fixed license name for this component, the same for every instance.
		/// </summary>
		public override string SystemLicense {get{return "Water Meter Management";}}
		/// <summary>
		/// For more details, see <see cref="Welririx.Core.Business.Component.UnderlyingDataStore"/>.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			// Every property above reads and writes this same object, so callers using the store
			// see the dirty and null flags the setters recorded.
			get
			{
				return this._waterMeterAnalysisBaseData;
			}
		}
		
		#endregion // Public Overrides
		
		#region Protected Methods


		/// <summary>
		/// Checks the required fields by calling the parent implementation.
		/// <seealso cref="Component.CheckAllRequired"/>.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// The initial Success is always overwritten; the method returns the base check's
			// result unchanged and adds no checks of its own.
			Result result = Result.Success;

//******** START CALL PARENT SECTION PATTERN ****************************
			result = base.CheckAllRequired();
//******** END CALL PARENT SECTION PATTERN ******************************

			
			return result;
		}
		#endregion // Protected Methods
	}
}
