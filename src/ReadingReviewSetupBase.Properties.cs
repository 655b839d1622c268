/*
 * Exposes each column of a reading review setup record, held in _readingReviewSetupBaseData, as a
 * typed property. Each getter except the key's first asks CanAutoLoad whether the named column
 * needs loading and calls LoadByKey if so. It then converts the stored value: integers pass
 * through, short columns are cast to enums, and "Y"/"N" strings become booleans. Setters follow a
 * fixed order: auto-load, compare with the stored value and call SetDirty on a difference, store
 * the value or flag the column null with a default, then raise InternalOnPropertyChanged only if
 * something changed. MeterType links a child meter type component through GetChild, SetChild and
 * RemoveChild and keeps that component's code in METERTYPE.
 */
using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.MeterManagement.Water;



namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <p>Component definition for ReadingReviewSetup and its relation:</p>
    /// <pre>
    ///    READINGREVIEWSETUP 1:1:M METERTYPE  
    /// </pre>
    ///
	///<p/><p>The primary key has the following member:</p>
    /// <B>RDREVIEWSUKEY - READINGREVIEWSETUP</B>
    /// <p/>
	///<p/><p>The foreign key has the following member:</p>
    /// <B>METERTYPE - MeterType</B>
    /// <p/>
	///<p/><p>The constraint key has the following member:</p>
    /// <B>_MeterType     - class   Welririx.AssetManagement.Water.WaterMeterType</B>
    /// <p/>
	/// </summary>
	public abstract partial class ReadingReviewSetupBase : Component, Welririx.MeterManagement.Water.IReadingReviewSetupBase
	{
		/// <summary>
		/// Integer column LO2BKG, exposed through the integer pattern that every int property below
		/// repeats: auto-load, dirty check, IsEmptyValue null mapping, then a conditional change
		/// event.
		/// </summary>
		public virtual int Low2Background
		{
			get
			{
				// LoadByKey runs before the field is read, so the returned value is whatever the
				// data object holds after loading rather than before it.
				if (CanAutoLoad("LO2BKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO2BKG;
			}
			set
			{
				// Loading comes before the comparison below, so the new value is compared against
				// loaded contents and the dirty flag reflects a real difference from the loaded
				// record.
				if (CanAutoLoad("LO2BKG"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				// The dirty check uses the raw incoming value before any null substitution.
				// Example: stored 7, set 7 gives no SetDirty and no change event, yet SetNotNull
				// and the assignment still run.
				if (_readingReviewSetupBaseData.LO2BKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO2BKG");
					isChanged = true;
				}

				// When IsEmptyValue reports the value as empty, the column is flagged null and
				// holds NullDefault.IntDefault, so the getter later returns that default instead
				// of the value passed in.
				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO2BKG");
					_readingReviewSetupBaseData.LO2BKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO2BKG");
					_readingReviewSetupBaseData.LO2BKG = value;
				}

				// The event carries the stored value, which is NullDefault.IntDefault when the
				// empty branch ran, not necessarily the value the caller supplied.
				if (isChanged)
				{
					InternalOnPropertyChanged("LO2BKG", _readingReviewSetupBaseData.LO2BKG);
				}
			}
		}

		/// <summary>
		/// Short column LO2DEFACTION exposed as ReadingDefaultAction. The getter casts whatever
		/// short is stored, so a column flagged null reads back as the enum value whose number is
		/// NullDefault.ShortDefault.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingDefaultAction Low2DefaultAction
		{
			get
			{
				if (CanAutoLoad("LO2DEFACTION"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingDefaultAction)_readingReviewSetupBaseData.LO2DEFACTION;
			}
			set
			{
				// isChanged is declared before the auto-load here, unlike the integer setters; the
				// order has no effect because the flag is only set after loading.
				Boolean isChanged = false;
				if (CanAutoLoad("LO2DEFACTION"))
				{
					LoadByKey();
				}

				// Comparison is done on the short form of the enum, so the check is purely
				// numeric.
				if (_readingReviewSetupBaseData.LO2DEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("LO2DEFACTION");
					isChanged = true;
				}

				// Zero is the only empty value here; IsEmptyValue is not consulted. Example: the
				// enum value 0 flags the column null and stores NullDefault.ShortDefault, while 3
				// is stored as (short)3 and flagged not null.
				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("LO2DEFACTION");
					_readingReviewSetupBaseData.LO2DEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO2DEFACTION");
					_readingReviewSetupBaseData.LO2DEFACTION = (short)value;
				}

				// The change event passes the stored short, not the enum value.
				if (isChanged)
				{
					InternalOnPropertyChanged("LO2DEFACTION", _readingReviewSetupBaseData.LO2DEFACTION);
				}
			}
		}

		/// <summary>
		/// Integer column LO2PCT, handled like Low2Background: auto-load, dirty check, IsEmptyValue
		/// null mapping, conditional event.
		/// </summary>
		public virtual int Low2Percentage
		{
			get
			{
				if (CanAutoLoad("LO2PCT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO2PCT;
			}
			set
			{
				if (CanAutoLoad("LO2PCT"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.LO2PCT != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO2PCT");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO2PCT");
					_readingReviewSetupBaseData.LO2PCT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO2PCT");
					_readingReviewSetupBaseData.LO2PCT = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO2PCT", _readingReviewSetupBaseData.LO2PCT);
				}
			}
		}

		/// <summary>
		/// Short column LO2PROCESS exposed as ReadingExceptionTypeProcess; a zero enum value maps
		/// to a null column exactly as in the default-action properties.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingExceptionTypeProcess Low2Process
		{
			get
			{
				if (CanAutoLoad("LO2PROCESS"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingExceptionTypeProcess)_readingReviewSetupBaseData.LO2PROCESS;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("LO2PROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.LO2PROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("LO2PROCESS");
					isChanged = true;
				}

				// Setting the zero member leaves NullDefault.ShortDefault in the column, so a
				// later get returns that number cast to the enum rather than zero.
				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("LO2PROCESS");
					_readingReviewSetupBaseData.LO2PROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO2PROCESS");
					_readingReviewSetupBaseData.LO2PROCESS = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO2PROCESS", _readingReviewSetupBaseData.LO2PROCESS);
				}
			}
		}

		/// <summary>
		/// Integer column LO2TXT, handled with the same integer pattern, including
		/// NullDefault.IntDefault for empty values.
		/// </summary>
		public virtual int Low2Text
		{
			get
			{
				if (CanAutoLoad("LO2TXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO2TXT;
			}
			set
			{
				if (CanAutoLoad("LO2TXT"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.LO2TXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO2TXT");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO2TXT");
					_readingReviewSetupBaseData.LO2TXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO2TXT");
					_readingReviewSetupBaseData.LO2TXT = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO2TXT", _readingReviewSetupBaseData.LO2TXT);
				}
			}
		}

		/// <summary>
		/// The LO3 group repeats the LO2 group column for column: background, default action,
		/// percentage, process and text, each with the same load, dirty, null and notify steps.
		/// </summary>
		public virtual int Low3Background
		{
			get
			{
				if (CanAutoLoad("LO3BKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO3BKG;
			}
			set
			{
				if (CanAutoLoad("LO3BKG"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.LO3BKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO3BKG");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO3BKG");
					_readingReviewSetupBaseData.LO3BKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO3BKG");
					_readingReviewSetupBaseData.LO3BKG = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO3BKG", _readingReviewSetupBaseData.LO3BKG);
				}
			}
		}

		/// <summary>
		/// Short column LO3DEFACTION as ReadingDefaultAction; zero means null, any other value is
		/// stored as its short number.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingDefaultAction Low3DefaultAction
		{
			get
			{
				if (CanAutoLoad("LO3DEFACTION"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingDefaultAction)_readingReviewSetupBaseData.LO3DEFACTION;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("LO3DEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.LO3DEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("LO3DEFACTION");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("LO3DEFACTION");
					_readingReviewSetupBaseData.LO3DEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO3DEFACTION");
					_readingReviewSetupBaseData.LO3DEFACTION = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO3DEFACTION", _readingReviewSetupBaseData.LO3DEFACTION);
				}
			}
		}

		/// <summary>
		/// Integer column LO3PCT; IsEmptyValue decides whether it is flagged null.
		/// </summary>
		public virtual int Low3Percentage
		{
			get
			{
				if (CanAutoLoad("LO3PCT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO3PCT;
			}
			set
			{
				if (CanAutoLoad("LO3PCT"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.LO3PCT != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO3PCT");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO3PCT");
					_readingReviewSetupBaseData.LO3PCT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO3PCT");
					_readingReviewSetupBaseData.LO3PCT = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO3PCT", _readingReviewSetupBaseData.LO3PCT);
				}
			}
		}

		/// <summary>
		/// Short column LO3PROCESS as ReadingExceptionTypeProcess, with the zero-to-null rule of
		/// the other enum columns.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingExceptionTypeProcess Low3Process
		{
			get
			{
				if (CanAutoLoad("LO3PROCESS"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingExceptionTypeProcess)_readingReviewSetupBaseData.LO3PROCESS;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("LO3PROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.LO3PROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("LO3PROCESS");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("LO3PROCESS");
					_readingReviewSetupBaseData.LO3PROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO3PROCESS");
					_readingReviewSetupBaseData.LO3PROCESS = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO3PROCESS", _readingReviewSetupBaseData.LO3PROCESS);
				}
			}
		}

		/// <summary>
		/// Integer column LO3TXT, last of the LO3 group.
		/// </summary>
		public virtual int Low3Text
		{
			get
			{
				if (CanAutoLoad("LO3TXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO3TXT;
			}
			set
			{
				if (CanAutoLoad("LO3TXT"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.LO3TXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO3TXT");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO3TXT");
					_readingReviewSetupBaseData.LO3TXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO3TXT");
					_readingReviewSetupBaseData.LO3TXT = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("LO3TXT", _readingReviewSetupBaseData.LO3TXT);
				}
			}
		}

		/// <summary>
		/// Boolean stored as a one-character string. The getter returns true only for exactly "Y",
		/// so "N" or any other stored text reads as false.
		/// </summary>
		public virtual Boolean MarkRereadAsCycle
		{
			get
			{
				if (CanAutoLoad("MARKREREAD"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.MARKREREAD == "Y";
			}
			set
			{
				if (CanAutoLoad("MARKREREAD"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
                // Comparison uses the string the value would be stored as. Example: stored "N",
                // set false gives no dirty flag; stored "y", set true is marked dirty because only
                // "Y" matches.
                if (_readingReviewSetupBaseData.MARKREREAD != (value ? "Y" : "N"))
                {
                    _readingReviewSetupBaseData.SetDirty("MARKREREAD");
                    isChanged = true;
                }

                // On the empty branch the column is flagged null yet still holds "N", so the
                // getter reads false.
                if (IsEmptyValue(value))
                {
                    _readingReviewSetupBaseData.SetNull("MARKREREAD");
                    _readingReviewSetupBaseData.MARKREREAD = "N";
                }
                else
                {
                    _readingReviewSetupBaseData.SetNotNull("MARKREREAD");
                    _readingReviewSetupBaseData.MARKREREAD = value ? "Y" : "N";
                }

                if (isChanged)
                {
                    // The event carries the stored "Y" or "N" string rather than the boolean.
                    InternalOnPropertyChanged("MARKREREAD", _readingReviewSetupBaseData.MARKREREAD);
                }
			}
		}

		/// <summary>
		/// Child component reference whose identity is kept as the code string in METERTYPE;
		/// reading it may write to the column and raise a change event.
		/// </summary>
		public virtual Welririx.AssetManagement.Water.IWaterMeterType MeterType
		{
			get
			{
				if (CanAutoLoad("METERTYPE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// A column still holding NullDefault.StringDefault is replaced with a single space
				// and flagged not null before GetChild runs; this write does not call SetDirty.
				if (_readingReviewSetupBaseData.METERTYPE == NullDefault.StringDefault)
				{
					_readingReviewSetupBaseData.METERTYPE = " ";
					_readingReviewSetupBaseData.SetNotNull("METERTYPE");
				}

				// GetChild fills component by reference for the WaterMeterType child registered
				// under the MeterType name, and its returned Result decides which side is copied
				// below.
				result = GetChild("Welririx.AssetManagement.Water.WaterMeterType", "MeterType", ref component, true);

				// When the first result code is 30, the stored column code is pushed into the
				// component; otherwise a non-null component's code is copied back into the column.
				if (result[0].Code == 30L)
				{
					((Welririx.AssetManagement.Water.IWaterMeterType)component).Code = _readingReviewSetupBaseData.METERTYPE;
				}
				else if (component != null)
				{
					// This branch raises a change event on every get that reaches it, even when
					// the code is unchanged, and does not mark the column dirty.
					_readingReviewSetupBaseData.METERTYPE = ((Welririx.AssetManagement.Water.IWaterMeterType)component).Code;
					InternalOnPropertyChanged("METERTYPE", _readingReviewSetupBaseData.METERTYPE);
				}

				// Returns null when component is still null after GetChild and the result code was
				// not 30.
				return (Welririx.AssetManagement.Water.IWaterMeterType)component;
			}
			set
			{
				if (CanAutoLoad("METERTYPE"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				// Null is compared with the null-default string and a non-null value by its Code.
				// Example: stored "M1", value with Code "M2" is marked dirty; Code "M1" is not.
				if ((value == null && _readingReviewSetupBaseData.METERTYPE != NullDefault.StringDefault) || (value != null && _readingReviewSetupBaseData.METERTYPE != value.Code))
				{
					_readingReviewSetupBaseData.SetDirty("METERTYPE");
					isChanged = true;
				}

				// A null value or one whose Code is an empty string detaches the child and leaves
				// a single space in the column rather than a null flag.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Water.WaterMeterType", "MeterType");
					_readingReviewSetupBaseData.METERTYPE = " ";
				}
				else
				{
					// The child is attached before the code is copied, so the column and the
					// attached component refer to the same code once the setter finishes.
					SetChild("Welririx.AssetManagement.Water.WaterMeterType", "MeterType", (IComponent)value);
					_readingReviewSetupBaseData.METERTYPE = value.Code;
				}

				// The column is flagged not null on both branches, so this setter never leaves
				// METERTYPE marked null.
				_readingReviewSetupBaseData.SetNotNull("METERTYPE");

				if (isChanged)
				{
					InternalOnPropertyChanged("METERTYPE", _readingReviewSetupBaseData.METERTYPE);
				}
			}
		}

		/// <summary>
		/// The NEGUSG group has four columns, background, default action, process and text, with no
		/// percentage column, each following the pattern of its LO counterpart.
		/// </summary>
		public virtual int NegativeUsageBackground
		{
			get
			{
				if (CanAutoLoad("NEGUSGBKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.NEGUSGBKG;
			}
			set
			{
				if (CanAutoLoad("NEGUSGBKG"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.NEGUSGBKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("NEGUSGBKG");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("NEGUSGBKG");
					_readingReviewSetupBaseData.NEGUSGBKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NEGUSGBKG");
					_readingReviewSetupBaseData.NEGUSGBKG = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NEGUSGBKG", _readingReviewSetupBaseData.NEGUSGBKG);
				}
			}
		}

		/// <summary>
		/// Short column NEGUSGDEFACTION as ReadingDefaultAction; zero maps to null and
		/// NullDefault.ShortDefault.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingDefaultAction NegativeUsageDefaultAction
		{
			get
			{
				if (CanAutoLoad("NEGUSGDEFACTION"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingDefaultAction)_readingReviewSetupBaseData.NEGUSGDEFACTION;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("NEGUSGDEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.NEGUSGDEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("NEGUSGDEFACTION");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("NEGUSGDEFACTION");
					_readingReviewSetupBaseData.NEGUSGDEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NEGUSGDEFACTION");
					_readingReviewSetupBaseData.NEGUSGDEFACTION = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NEGUSGDEFACTION", _readingReviewSetupBaseData.NEGUSGDEFACTION);
				}
			}
		}

		/// <summary>
		/// Short column NEGUSGPROCESS as ReadingExceptionTypeProcess with the same zero-to-null
		/// rule.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingExceptionTypeProcess NegativeUsageProcess
		{
			get
			{
				if (CanAutoLoad("NEGUSGPROCESS"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingExceptionTypeProcess)_readingReviewSetupBaseData.NEGUSGPROCESS;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("NEGUSGPROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.NEGUSGPROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("NEGUSGPROCESS");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("NEGUSGPROCESS");
					_readingReviewSetupBaseData.NEGUSGPROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NEGUSGPROCESS");
					_readingReviewSetupBaseData.NEGUSGPROCESS = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NEGUSGPROCESS", _readingReviewSetupBaseData.NEGUSGPROCESS);
				}
			}
		}

		/// <summary>
		/// Integer column NEGUSGTXT using the IsEmptyValue null rule.
		/// </summary>
		public virtual int NegativeUsageText
		{
			get
			{
				if (CanAutoLoad("NEGUSGTXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.NEGUSGTXT;
			}
			set
			{
				if (CanAutoLoad("NEGUSGTXT"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.NEGUSGTXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("NEGUSGTXT");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("NEGUSGTXT");
					_readingReviewSetupBaseData.NEGUSGTXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NEGUSGTXT");
					_readingReviewSetupBaseData.NEGUSGTXT = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NEGUSGTXT", _readingReviewSetupBaseData.NEGUSGTXT);
				}
			}
		}

		/// <summary>
		/// The NOACCT group has the same four columns as the NEGUSG group: background, default
		/// action, process and text.
		/// </summary>
		public virtual int NoAccountBackground
		{
			get
			{
				if (CanAutoLoad("NOACCTBKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.NOACCTBKG;
			}
			set
			{
				if (CanAutoLoad("NOACCTBKG"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.NOACCTBKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("NOACCTBKG");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("NOACCTBKG");
					_readingReviewSetupBaseData.NOACCTBKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NOACCTBKG");
					_readingReviewSetupBaseData.NOACCTBKG = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NOACCTBKG", _readingReviewSetupBaseData.NOACCTBKG);
				}
			}
		}

		/// <summary>
		/// Short column NOACCTDEFACTION as ReadingDefaultAction; zero maps to null.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingDefaultAction NoAccountDefaultAction
		{
			get
			{
				if (CanAutoLoad("NOACCTDEFACTION"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingDefaultAction)_readingReviewSetupBaseData.NOACCTDEFACTION;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("NOACCTDEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.NOACCTDEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("NOACCTDEFACTION");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("NOACCTDEFACTION");
					_readingReviewSetupBaseData.NOACCTDEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NOACCTDEFACTION");
					_readingReviewSetupBaseData.NOACCTDEFACTION = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NOACCTDEFACTION", _readingReviewSetupBaseData.NOACCTDEFACTION);
				}
			}
		}

		/// <summary>
		/// Short column NOACCTPROCESS as ReadingExceptionTypeProcess; zero maps to null.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingExceptionTypeProcess NoAccountProcess
		{
			get
			{
				if (CanAutoLoad("NOACCTPROCESS"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingExceptionTypeProcess)_readingReviewSetupBaseData.NOACCTPROCESS;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("NOACCTPROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.NOACCTPROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("NOACCTPROCESS");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("NOACCTPROCESS");
					_readingReviewSetupBaseData.NOACCTPROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NOACCTPROCESS");
					_readingReviewSetupBaseData.NOACCTPROCESS = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NOACCTPROCESS", _readingReviewSetupBaseData.NOACCTPROCESS);
				}
			}
		}

		/// <summary>
		/// Integer column NOACCTTXT with the usual integer handling.
		/// </summary>
		public virtual int NoAccountText
		{
			get
			{
				if (CanAutoLoad("NOACCTTXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.NOACCTTXT;
			}
			set
			{
				if (CanAutoLoad("NOACCTTXT"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.NOACCTTXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("NOACCTTXT");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("NOACCTTXT");
					_readingReviewSetupBaseData.NOACCTTXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NOACCTTXT");
					_readingReviewSetupBaseData.NOACCTTXT = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NOACCTTXT", _readingReviewSetupBaseData.NOACCTTXT);
				}
			}
		}

		/// <summary>
		/// The NORD group has two columns in this class, background and default action.
		/// </summary>
		public virtual int NoReadingBackground
		{
			get
			{
				if (CanAutoLoad("NORDBKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.NORDBKG;
			}
			set
			{
				if (CanAutoLoad("NORDBKG"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
				if (_readingReviewSetupBaseData.NORDBKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("NORDBKG");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("NORDBKG");
					_readingReviewSetupBaseData.NORDBKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NORDBKG");
					_readingReviewSetupBaseData.NORDBKG = value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NORDBKG", _readingReviewSetupBaseData.NORDBKG);
				}
			}
		}

		/// <summary>
		/// Short column NORDDEFACTION as ReadingDefaultAction; zero maps to null and
		/// NullDefault.ShortDefault.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingDefaultAction NoReadingDefaultAction
		{
			get
			{
				if (CanAutoLoad("NORDDEFACTION"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingDefaultAction)_readingReviewSetupBaseData.NORDDEFACTION;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("NORDDEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.NORDDEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("NORDDEFACTION");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("NORDDEFACTION");
					_readingReviewSetupBaseData.NORDDEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NORDDEFACTION");
					_readingReviewSetupBaseData.NORDDEFACTION = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NORDDEFACTION", _readingReviewSetupBaseData.NORDDEFACTION);
				}
			}
		}

		/// <summary>
		/// Short column NORMALPROCESS as ReadingExceptionTypeProcess; it stands alone, with no
		/// matching background, text or action column here.
		/// </summary>
		public virtual Welririx.MeterManagement.Water.ReadingExceptionTypeProcess NormalProcess
		{
			get
			{
				if (CanAutoLoad("NORMALPROCESS"))
				{
					LoadByKey();
				}
				return (Welririx.MeterManagement.Water.ReadingExceptionTypeProcess)_readingReviewSetupBaseData.NORMALPROCESS;
			}
			set
			{
				Boolean isChanged = false;
				if (CanAutoLoad("NORMALPROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.NORMALPROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("NORMALPROCESS");
					isChanged = true;
				}

				if (value == 0)
				{
					_readingReviewSetupBaseData.SetNull("NORMALPROCESS");
					_readingReviewSetupBaseData.NORMALPROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("NORMALPROCESS");
					_readingReviewSetupBaseData.NORMALPROCESS = (short)value;
				}

				if (isChanged)
				{
					InternalOnPropertyChanged("NORMALPROCESS", _readingReviewSetupBaseData.NORMALPROCESS);
				}
			}
		}

		/// <summary>
		/// Boolean stored as "Y"/"N" in PRESELECTACCTFORBILL; the getter reports true only for
		/// exactly "Y".
		/// </summary>
		public virtual Boolean PreSelectAccountForBilling
		{
			get
			{
				if (CanAutoLoad("PRESELECTACCTFORBILL"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.PRESELECTACCTFORBILL == "Y";
			}
			set
			{
				if (CanAutoLoad("PRESELECTACCTFORBILL"))
				{
					LoadByKey();
				}

				Boolean isChanged = false;
                // The dirty check compares against the string form. Example: stored "Y", set true
                // gives no dirty flag and no event.
                if (_readingReviewSetupBaseData.PRESELECTACCTFORBILL != (value ? "Y" : "N"))
                {
                    _readingReviewSetupBaseData.SetDirty("PRESELECTACCTFORBILL");
                    isChanged = true;
                }

                // An empty value is flagged null but stored as "N", so reading it back gives
                // false.
                if (IsEmptyValue(value))
                {
                    _readingReviewSetupBaseData.SetNull("PRESELECTACCTFORBILL");
                    _readingReviewSetupBaseData.PRESELECTACCTFORBILL = "N";
                }
                else
                {
                    _readingReviewSetupBaseData.SetNotNull("PRESELECTACCTFORBILL");
                    _readingReviewSetupBaseData.PRESELECTACCTFORBILL = value ? "Y" : "N";
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("PRESELECTACCTFORBILL", _readingReviewSetupBaseData.PRESELECTACCTFORBILL);
                }
			}
		}

		/// <summary>
		/// Primary key column RDREVIEWSUKEY. Its getter skips CanAutoLoad and returns the in-memory
		/// key directly, so reading the key never calls LoadByKey.
		/// </summary>
		public virtual Int32 ReadingReviewSUKey
		{
			get
			{
				return _readingReviewSetupBaseData.RDREVIEWSUKEY;
			}
			set
			{

				Boolean isChanged = false;
				Boolean isLoadedKeyChanged = false;

				// A different key marks the column dirty and clears IsValid and IsLoaded, so the
				// object is no longer marked loaded or valid once it points at another record.
				if (_readingReviewSetupBaseData.RDREVIEWSUKEY != value)
				{
					_readingReviewSetupBaseData.SetDirty("RDREVIEWSUKEY");
					isLoadedKeyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;

					isChanged = true;
				}

				// Empty keys go through IsEmptyValue like other integers and become
				// NullDefault.IntDefault with a null flag.
				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("RDREVIEWSUKEY");
					_readingReviewSetupBaseData.RDREVIEWSUKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("RDREVIEWSUKEY");
					_readingReviewSetupBaseData.RDREVIEWSUKEY = value;
				}

				// NotifyParent runs before the change event; both fire only when the key differs,
				// because isChanged and isLoadedKeyChanged are always set together.
				if (isChanged)
				{
					NotifyParent();
				}

				if (isLoadedKeyChanged)
				{
					InternalOnPropertyChanged("RDREVIEWSUKEY", _readingReviewSetupBaseData.RDREVIEWSUKEY);
				}
			}
		}
	}
}
