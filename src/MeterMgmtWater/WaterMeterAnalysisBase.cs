using System;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	///<summary>
	///		Abstract class representing a <see cref="WaterMeterAnalysis"/> object in the system.
	///</summary>
	public abstract partial class WaterMeterAnalysisBase : Component, IWaterMeterAnalysisBase
	{
		///<summary>
		/// <para>
		///Gets/Sets the CURRENTESTIMATEDFLAG property.  This property maps to the CURRENTESTIMATEDFLAG column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  1
		/// </para>
		///</summary>
		///<remarks>
		///<para>
		/// This property maps to the CURRENTESTIMATEDFLAG column in the database.
		/// </para>
		///</remarks>
		public virtual string CurrentEstimatedFlag
		{
			// Every accessor in this class follows one pattern: load on first access if allowed,
			// compare, mark dirty, turn empty input into null, then notify. A change to one
			// accessor usually belongs in all of them, or the columns will behave differently.
			get
			{
				// This column name string must match the one passed to SetDirty, SetNull,
				// SetNotNull and InternalOnPropertyChanged below. Each accessor repeats it
				// literally, so a rename has to touch every occurrence.
				if (CanAutoLoad("CURRENTESTIMATEDFLAG"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG;
			}
			set
			{
				// Loading first means the comparison below runs against the persisted value.
				// Without it, the comparison would run against the field's unloaded contents.
				if (CanAutoLoad("CURRENTESTIMATEDFLAG"))
					LoadByKey();
				bool isDirty = false;
				// The dirty check uses the raw incoming value, before empty input is replaced by
				// the null default. So the dirty flag and the change event follow the caller's
				// value even when the stored result ends up the same as before.
				if (_waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG != value)
				{
					// SetDirty is never undone here, so assigning the original value back still
					// leaves the column marked dirty.
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTESTIMATEDFLAG");
					isDirty = true;
				}
				// Empty input is recorded as null, and the field then holds
				// NullDefault.StringDefault instead of the caller's value. The getter returns that
				// default, not what was assigned.
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTESTIMATEDFLAG");
					_waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTESTIMATEDFLAG");
					// The column holds at most 1 character, and the length is not checked here.
					_waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG = value;
				}
				if (isDirty)
				{
					// Listeners receive the stored value, which is the null default when the input
					// was empty, not the raw argument. The event fires only when the dirty check
					// found a difference, so assigning the same value again raises nothing.
					InternalOnPropertyChanged("CURRENTESTIMATEDFLAG", _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTFIELDNOTES property.  This property maps to the CURRENTFIELDNOTES column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  2000
		/// </para>
		///</summary>
		public virtual string CurrentFieldNotes
		{
			get
			{
				if (CanAutoLoad("CURRENTFIELDNOTES"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTFIELDNOTES;
			}
			set
			{
				if (CanAutoLoad("CURRENTFIELDNOTES"))
					LoadByKey();
				bool isDirty = false;
				// String != is ordinal and case-sensitive, so a change of case alone marks the
				// column dirty.
				if (_waterMeterAnalysisBaseData.CURRENTFIELDNOTES != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTFIELDNOTES");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTFIELDNOTES");
					_waterMeterAnalysisBaseData.CURRENTFIELDNOTES = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTFIELDNOTES");
					// The column holds up to 2000 characters, and the length is not checked here.
					_waterMeterAnalysisBaseData.CURRENTFIELDNOTES = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTFIELDNOTES", _waterMeterAnalysisBaseData.CURRENTFIELDNOTES);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTHIGHBILLABLE property.  This property maps to the CURRENTHIGHBILLABLE column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentHighBillable
		{
			get
			{
				if (CanAutoLoad("CURRENTHIGHBILLABLE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE;
			}
			set
			{
				if (CanAutoLoad("CURRENTHIGHBILLABLE"))
					LoadByKey();
				bool isDirty = false;
				// Double != is exact, so any difference in the last bit marks the column dirty.
				// NaN never equals itself, so assigning NaN marks the column dirty on every set.
				if (_waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTHIGHBILLABLE");
					isDirty = true;
				}
				// Any double that Component.IsEmptyValue treats as empty is stored as null and
				// reads back as NullDefault.DoubleDefault, not as the number assigned.
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTHIGHBILLABLE");
					_waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTHIGHBILLABLE");
					_waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTHIGHBILLABLE", _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTHIGHREADING property.  This property maps to the CURRENTHIGHREADING column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentHighReading
		{
			get
			{
				if (CanAutoLoad("CURRENTHIGHREADING"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTHIGHREADING;
			}
			set
			{
				if (CanAutoLoad("CURRENTHIGHREADING"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.CURRENTHIGHREADING != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTHIGHREADING");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTHIGHREADING");
					_waterMeterAnalysisBaseData.CURRENTHIGHREADING = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTHIGHREADING");
					_waterMeterAnalysisBaseData.CURRENTHIGHREADING = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTHIGHREADING", _waterMeterAnalysisBaseData.CURRENTHIGHREADING);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTHIGHUSAGE property.  This property maps to the CURRENTHIGHUSAGE column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentHighUsage
		{
			get
			{
				if (CanAutoLoad("CURRENTHIGHUSAGE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE;
			}
			set
			{
				if (CanAutoLoad("CURRENTHIGHUSAGE"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.CURRENTHIGHUSAGE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTHIGHUSAGE");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTHIGHUSAGE");
					_waterMeterAnalysisBaseData.CURRENTHIGHUSAGE = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTHIGHUSAGE");
					_waterMeterAnalysisBaseData.CURRENTHIGHUSAGE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTHIGHUSAGE", _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTMETERID property.  This property maps to the CURRENTMETERID column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  40
		/// </para>
		///</summary>
		public virtual string CurrentMeterId
		{
			get
			{
				if (CanAutoLoad("CURRENTMETERID"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTMETERID;
			}
			set
			{
				if (CanAutoLoad("CURRENTMETERID"))
					LoadByKey();
				bool isDirty = false;
				// A meter id longer than 40 characters is passed through unchanged, because the
				// length is not checked here.
				if (_waterMeterAnalysisBaseData.CURRENTMETERID != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTMETERID");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTMETERID");
					_waterMeterAnalysisBaseData.CURRENTMETERID = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTMETERID");
					_waterMeterAnalysisBaseData.CURRENTMETERID = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTMETERID", _waterMeterAnalysisBaseData.CURRENTMETERID);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTREADING property.  This property maps to the CURRENTREADING column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentReading
		{
			get
			{
				if (CanAutoLoad("CURRENTREADING"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTREADING;
			}
			set
			{
				if (CanAutoLoad("CURRENTREADING"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.CURRENTREADING != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTREADING");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTREADING");
					_waterMeterAnalysisBaseData.CURRENTREADING = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTREADING");
					_waterMeterAnalysisBaseData.CURRENTREADING = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTREADING", _waterMeterAnalysisBaseData.CURRENTREADING);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTREADINGDATE property.  This property maps to the CURRENTREADINGDATE column in the database.
		/// </para>
		/// <para>
		///Column Type: DATETIME
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual System.DateTime CurrentReadingDate
		{
			get
			{
				if (CanAutoLoad("CURRENTREADINGDATE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTREADINGDATE;
			}
			set
			{
				if (CanAutoLoad("CURRENTREADINGDATE"))
					LoadByKey();
				bool isDirty = false;
				// DateTime != compares ticks and ignores Kind, so a UTC value and a local value
				// with the same ticks count as unchanged.
				if (_waterMeterAnalysisBaseData.CURRENTREADINGDATE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTREADINGDATE");
					isDirty = true;
				}
				// A date that Component.IsEmptyValue treats as empty is stored as null and reads
				// back as NullDefault.DateTimeDefault.
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTREADINGDATE");
					_waterMeterAnalysisBaseData.CURRENTREADINGDATE = NullDefault.DateTimeDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTREADINGDATE");
					_waterMeterAnalysisBaseData.CURRENTREADINGDATE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTREADINGDATE", _waterMeterAnalysisBaseData.CURRENTREADINGDATE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTREADINGKEY property.  This property maps to the CURRENTREADINGKEY column in the database.
		/// </para>
		/// <para>
		///Column Type: INT
		/// </para>
		/// <para>
		///Max Length:  4
		/// </para>
		///</summary>
		public virtual int CurrentReadingKey
		{
			get
			{
				if (CanAutoLoad("CURRENTREADINGKEY"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTREADINGKEY;
			}
			set
			{
				if (CanAutoLoad("CURRENTREADINGKEY"))
					LoadByKey();
				bool isDirty = false;
				// Only a change in the integer value marks this key dirty. Assigning the same key
				// again raises no event.
				if (_waterMeterAnalysisBaseData.CURRENTREADINGKEY != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTREADINGKEY");
					isDirty = true;
				}
				// A key that Component.IsEmptyValue treats as empty is stored as null, and the
				// getter then returns NullDefault.IntDefault.
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTREADINGKEY");
					_waterMeterAnalysisBaseData.CURRENTREADINGKEY = NullDefault.IntDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTREADINGKEY");
					_waterMeterAnalysisBaseData.CURRENTREADINGKEY = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTREADINGKEY", _waterMeterAnalysisBaseData.CURRENTREADINGKEY);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTTOTALBILLABLEUSAGE property.  This property maps to the CURRENTTOTALBILLABLEUSAGE column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentTotalBillableUsage
		{
			get
			{
				if (CanAutoLoad("CURRENTTOTALBILLABLEUSAGE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE;
			}
			set
			{
				if (CanAutoLoad("CURRENTTOTALBILLABLEUSAGE"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTTOTALBILLABLEUSAGE");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTTOTALBILLABLEUSAGE");
					_waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTTOTALBILLABLEUSAGE");
					_waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTTOTALBILLABLEUSAGE", _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTTOTALUSAGE property.  This property maps to the CURRENTTOTALUSAGE column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentTotalUsage
		{
			get
			{
				if (CanAutoLoad("CURRENTTOTALUSAGE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE;
			}
			set
			{
				if (CanAutoLoad("CURRENTTOTALUSAGE"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.CURRENTTOTALUSAGE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTTOTALUSAGE");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTTOTALUSAGE");
					_waterMeterAnalysisBaseData.CURRENTTOTALUSAGE = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTTOTALUSAGE");
					_waterMeterAnalysisBaseData.CURRENTTOTALUSAGE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTTOTALUSAGE", _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTUNITTYPE property.  This property maps to the CURRENTUNITTYPE column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  30
		/// </para>
		///</summary>
		public virtual string CurrentUnitType
		{
			get
			{
				if (CanAutoLoad("CURRENTUNITTYPE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTUNITTYPE;
			}
			set
			{
				if (CanAutoLoad("CURRENTUNITTYPE"))
					LoadByKey();
				bool isDirty = false;
				// Unit type strings compare case-sensitively, and the 30-character column limit is
				// not checked here.
				if (_waterMeterAnalysisBaseData.CURRENTUNITTYPE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTUNITTYPE");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTUNITTYPE");
					_waterMeterAnalysisBaseData.CURRENTUNITTYPE = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTUNITTYPE");
					_waterMeterAnalysisBaseData.CURRENTUNITTYPE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTUNITTYPE", _waterMeterAnalysisBaseData.CURRENTUNITTYPE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTUSAGE property.  This property maps to the CURRENTUSAGE column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double CurrentUsage
		{
			get
			{
				if (CanAutoLoad("CURRENTUSAGE"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTUSAGE;
			}
			set
			{
				if (CanAutoLoad("CURRENTUSAGE"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.CURRENTUSAGE != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTUSAGE");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTUSAGE");
					_waterMeterAnalysisBaseData.CURRENTUSAGE = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTUSAGE");
					_waterMeterAnalysisBaseData.CURRENTUSAGE = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTUSAGE", _waterMeterAnalysisBaseData.CURRENTUSAGE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the CURRENTUSAGEREADINGKEYS property.  This property maps to the CURRENTUSAGEREADINGKEYS column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  1000
		/// </para>
		///</summary>
		public virtual string CurrentUsageReadingKeys
		{
			get
			{
				if (CanAutoLoad("CURRENTUSAGEREADINGKEYS"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS;
			}
			set
			{
				if (CanAutoLoad("CURRENTUSAGEREADINGKEYS"))
					LoadByKey();
				bool isDirty = false;
				// The column holds up to 1000 characters. The string is stored as given, with no
				// parsing or length check here.
				if (_waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "CURRENTUSAGEREADINGKEYS");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "CURRENTUSAGEREADINGKEYS");
					_waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "CURRENTUSAGEREADINGKEYS");
					_waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CURRENTUSAGEREADINGKEYS", _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the DEFAULTACTION property.  This property maps to the DEFAULTACTION column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  2
		/// </para>
		///</summary>
		public virtual string DefaultAction
		{
			get
			{
				if (CanAutoLoad("DEFAULTACTION"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.DEFAULTACTION;
			}
			set
			{
				if (CanAutoLoad("DEFAULTACTION"))
					LoadByKey();
				bool isDirty = false;
				// The column holds at most 2 characters, and the length is not checked here.
				if (_waterMeterAnalysisBaseData.DEFAULTACTION != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "DEFAULTACTION");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "DEFAULTACTION");
					_waterMeterAnalysisBaseData.DEFAULTACTION = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "DEFAULTACTION");
					_waterMeterAnalysisBaseData.DEFAULTACTION = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("DEFAULTACTION", _waterMeterAnalysisBaseData.DEFAULTACTION);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the EXCEPTION property.  This property maps to the EXCEPTION column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual string Exception
		{
			get
			{
				if (CanAutoLoad("EXCEPTION"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.EXCEPTION;
			}
			set
			{
				if (CanAutoLoad("EXCEPTION"))
					LoadByKey();
				bool isDirty = false;
				// This property is named Exception and hides nothing from System, but inside this
				// class a bare Exception refers to this property, not to System.Exception.
				if (_waterMeterAnalysisBaseData.EXCEPTION != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "EXCEPTION");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "EXCEPTION");
					_waterMeterAnalysisBaseData.EXCEPTION = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "EXCEPTION");
					_waterMeterAnalysisBaseData.EXCEPTION = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("EXCEPTION", _waterMeterAnalysisBaseData.EXCEPTION);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the EXCEPTIONDESCRIPTION property.  This property maps to the EXCEPTIONDESCRIPTION column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  50
		/// </para>
		///</summary>
		public virtual string ExceptionDescription
		{
			get
			{
				if (CanAutoLoad("EXCEPTIONDESCRIPTION"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("EXCEPTIONDESCRIPTION"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "EXCEPTIONDESCRIPTION");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "EXCEPTIONDESCRIPTION");
					_waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "EXCEPTIONDESCRIPTION");
					_waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("EXCEPTIONDESCRIPTION", _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the EXCEPTIONTYPE property.  This property maps to the EXCEPTIONTYPE column in the database.
		/// </para>
		/// <para>
		///Column Type: INT
		/// </para>
		/// <para>
		///Max Length:  2
		/// </para>
		///</summary>
		public virtual WaterMeterReadingExceptionType ExceptionType
		{
			get
			{
				if (CanAutoLoad("EXCEPTIONTYPE"))
					LoadByKey();
				// The stored short is cast straight back to the enum. After None was assigned,
				// this returns NullDefault.ShortDefault cast to the enum, which is None only if
				// the two numbers are equal.
				return (WaterMeterReadingExceptionType)_waterMeterAnalysisBaseData.EXCEPTIONTYPE;
			}
			set
			{
				bool isDirty = false;
				if (CanAutoLoad("EXCEPTIONTYPE"))
					LoadByKey();
				// The comparison is made on the short form of the enum. Two members that differ
				// only above 16 bits would compare equal, so enum members must fit in a short for
				// this column to round-trip.
				if (_waterMeterAnalysisBaseData.EXCEPTIONTYPE != (short)value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "EXCEPTIONTYPE");
					isDirty = true;
				}
				// None, not Component.IsEmptyValue, decides null for this column, so None is
				// stored as null with NullDefault.ShortDefault in the field.
				if (value == WaterMeterReadingExceptionType.None)
				{
					_waterMeterAnalysisBaseData.SetNull( "EXCEPTIONTYPE");
					_waterMeterAnalysisBaseData.EXCEPTIONTYPE = NullDefault.ShortDefault;;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "EXCEPTIONTYPE");
					// The value is kept as a short even though the column type is listed as INT.
					_waterMeterAnalysisBaseData.EXCEPTIONTYPE = (short)value;
				}
				if (isDirty)
				{
					// The event carries the stored short, not the enum value.
					InternalOnPropertyChanged("EXCEPTIONTYPE", _waterMeterAnalysisBaseData.EXCEPTIONTYPE);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the HIGHMULTIPLIER property.  This property maps to the HIGHMULTIPLIER column in the database.
		/// </para>
		/// <para>
		///Column Type: FLOAT
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual double HighMultiplier
		{
			get
			{
				if (CanAutoLoad("HIGHMULTIPLIER"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.HIGHMULTIPLIER;
			}
			set
			{
				if (CanAutoLoad("HIGHMULTIPLIER"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.HIGHMULTIPLIER != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "HIGHMULTIPLIER");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "HIGHMULTIPLIER");
					_waterMeterAnalysisBaseData.HIGHMULTIPLIER = NullDefault.DoubleDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "HIGHMULTIPLIER");
					_waterMeterAnalysisBaseData.HIGHMULTIPLIER = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("HIGHMULTIPLIER", _waterMeterAnalysisBaseData.HIGHMULTIPLIER);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the INDEXNO property.  This property maps to the INDEXNO column in the database.
		/// </para>
		/// <para>
		///Column Type: INT
		/// </para>
		/// <para>
		///Max Length:  4
		/// </para>
		///</summary>
		public virtual int IndexNo
		{
			get
			{
				if (CanAutoLoad("INDEXNO"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.INDEXNO;
			}
			set
			{
				if (CanAutoLoad("INDEXNO"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.INDEXNO != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "INDEXNO");
					isDirty = true;
				}
				// Whether an index number is stored as null depends only on
				// Component.IsEmptyValue. Such a value reads back as NullDefault.IntDefault.
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "INDEXNO");
					_waterMeterAnalysisBaseData.INDEXNO = NullDefault.IntDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "INDEXNO");
					_waterMeterAnalysisBaseData.INDEXNO = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("INDEXNO", _waterMeterAnalysisBaseData.INDEXNO);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the ISPBCODESRVREQRESOLVED property.  This property maps to the ISPBCODESRVREQRESOLVED column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual string IsPbCodeSrvReqResolved
		{
			get
			{
				if (CanAutoLoad("ISPBCODESRVREQRESOLVED"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED;
			}
			set
			{
				if (CanAutoLoad("ISPBCODESRVREQRESOLVED"))
					LoadByKey();
				bool isDirty = false;
				// These flag strings compare case-sensitively, so a change of case alone raises
				// the change event.
				if (_waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "ISPBCODESRVREQRESOLVED");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "ISPBCODESRVREQRESOLVED");
					_waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "ISPBCODESRVREQRESOLVED");
					_waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("ISPBCODESRVREQRESOLVED", _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the ISPBCODEWORESOLVED property.  This property maps to the ISPBCODEWORESOLVED column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual string IsPbCodeWOResolved
		{
			get
			{
				if (CanAutoLoad("ISPBCODEWORESOLVED"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED;
			}
			set
			{
				if (CanAutoLoad("ISPBCODEWORESOLVED"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.ISPBCODEWORESOLVED != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "ISPBCODEWORESOLVED");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "ISPBCODEWORESOLVED");
					_waterMeterAnalysisBaseData.ISPBCODEWORESOLVED = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "ISPBCODEWORESOLVED");
					_waterMeterAnalysisBaseData.ISPBCODEWORESOLVED = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("ISPBCODEWORESOLVED", _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the ISPROBLEMCODEEXCEPTION property.  This property maps to the ISPROBLEMCODEEXCEPTION column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual string IsProblemCodeException
		{
			get
			{
				if (CanAutoLoad("ISPROBLEMCODEEXCEPTION"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION;
			}
			set
			{
				if (CanAutoLoad("ISPROBLEMCODEEXCEPTION"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "ISPROBLEMCODEEXCEPTION");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "ISPROBLEMCODEEXCEPTION");
					_waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "ISPROBLEMCODEEXCEPTION");
					_waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("ISPROBLEMCODEEXCEPTION", _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION);
				}
			}
		}

		///<summary>
		/// <para>
		///Gets/Sets the ISRDCODESRVREQRESOLVED property.  This property maps to the ISRDCODESRVREQRESOLVED column in the database.
		/// </para>
		/// <para>
		///Column Type: NVARCHAR
		/// </para>
		/// <para>
		///Max Length:  8
		/// </para>
		///</summary>
		public virtual string IsRdCodeSrvReqResolved
		{
			get
			{
				if (CanAutoLoad("ISRDCODESRVREQRESOLVED"))
					LoadByKey();
				return _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED;
			}
			set
			{
				if (CanAutoLoad("ISRDCODESRVREQRESOLVED"))
					LoadByKey();
				bool isDirty = false;
				if (_waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED != value)
				{
					_waterMeterAnalysisBaseData.SetDirty( "ISRDCODESRVREQRESOLVED");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull( "ISRDCODESRVREQRESOLVED");
					_waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED = NullDefault.StringDefault; ;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull( "ISRDCODESRVREQRESOLVED");
					_waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("ISRDCODESRVREQRESOLVED", _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED);
				}
			}
		}
	}
}
