/*
 * Exposes the columns of a water meter analysis record as virtual properties that read and write
 * the _waterMeterAnalysisBaseData object they all share. Each accessor first asks CanAutoLoad for
 * its column name and, when allowed, calls LoadByKey, so values are fetched lazily before they are
 * read or compared. The plain setters follow one fixed sequence: flag the column dirty when the
 * value differs, record it as null or not null with a default substituted for empty input, then
 * raise InternalOnPropertyChanged only if it differed. The two number-keyed references, to a
 * service request and to a work order, also keep a child component in step with the stored number
 * through GetChild, SetChild and RemoveChild.
 */
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	public abstract partial class WaterMeterAnalysisBase : Welririx.Core.Business.Component, IWaterMeterAnalysisBase
	{
		#region BusinessDataObject

		/// <summary>
		/// Text flag column ISRDCODEWORESOLVED; it serves as the model for every plain property
		/// below, which repeat its steps with only the column name, type and default changed.
		/// </summary>
		public virtual string IsRdCodeWOResolved
		{
			get
			{
				// Loads the record first when CanAutoLoad allows it, so the getter returns the
				// stored value rather than the unloaded field.
				if (this.CanAutoLoad("ISRDCODEWORESOLVED")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.ISRDCODEWORESOLVED;
			}
			set
			{
				// The load must come before the comparison below; otherwise the new value would be
				// compared against, and later overwritten by, data that LoadByKey had not yet
				// fetched.
				if (this.CanAutoLoad("ISRDCODEWORESOLVED")) this.LoadByKey();
				var valueChanged = false;

				// Compares the raw incoming value with the stored one before any default is
				// substituted, so dirtiness reflects what the caller passed, not what ends up
				// stored.
				if (this._waterMeterAnalysisBaseData.ISRDCODEWORESOLVED != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("ISRDCODEWORESOLVED");
					valueChanged = true;
				}

				// When IsEmptyValue judges the value empty, the column is marked null and
				// NullDefault.StringDefault is stored in its place, so the null flag rather than
				// the field content records that the column is empty.
				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("ISRDCODEWORESOLVED");
					this._waterMeterAnalysisBaseData.ISRDCODEWORESOLVED = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("ISRDCODEWORESOLVED");
					this._waterMeterAnalysisBaseData.ISRDCODEWORESOLVED = value;
				}

				// The notification carries the stored value, which for empty input is the
				// substituted default rather than the value the caller passed; nothing is raised
				// when the value was unchanged, though the null marking above still ran.
				if (valueChanged) this.InternalOnPropertyChanged("ISRDCODEWORESOLVED", this._waterMeterAnalysisBaseData.ISRDCODEWORESOLVED);
			}
		}

		/// <summary>
		/// Same load, dirty, null and notify sequence as IsRdCodeWOResolved, applied to
		/// ISREADERCODEEXCEPTION.
		/// </summary>
		public virtual string IsReaderCodeException
		{
			get
			{
				if (this.CanAutoLoad("ISREADERCODEEXCEPTION")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION;
			}
			set
			{
				if (this.CanAutoLoad("ISREADERCODEEXCEPTION")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("ISREADERCODEEXCEPTION");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("ISREADERCODEEXCEPTION");
					this._waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("ISREADERCODEEXCEPTION");
					this._waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("ISREADERCODEEXCEPTION", this._waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION);
			}
		}

		/// <summary>
		/// Same sequence for ISREADINGAPPROVED; an empty value is stored as
		/// NullDefault.StringDefault with the column marked null.
		/// </summary>
		public virtual string IsReadingApproved
		{
			get
			{
				if (this.CanAutoLoad("ISREADINGAPPROVED")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.ISREADINGAPPROVED;
			}
			set
			{
				if (this.CanAutoLoad("ISREADINGAPPROVED")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.ISREADINGAPPROVED != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("ISREADINGAPPROVED");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("ISREADINGAPPROVED");
					this._waterMeterAnalysisBaseData.ISREADINGAPPROVED = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("ISREADINGAPPROVED");
					this._waterMeterAnalysisBaseData.ISREADINGAPPROVED = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("ISREADINGAPPROVED", this._waterMeterAnalysisBaseData.ISREADINGAPPROVED);
			}
		}

		/// <summary>
		/// Same sequence for ISREREADRESOLVED.
		/// </summary>
		public virtual string IsRereadResolved
		{
			get
			{
				if (this.CanAutoLoad("ISREREADRESOLVED")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.ISREREADRESOLVED;
			}
			set
			{
				if (this.CanAutoLoad("ISREREADRESOLVED")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.ISREREADRESOLVED != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("ISREREADRESOLVED");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("ISREREADRESOLVED");
					this._waterMeterAnalysisBaseData.ISREREADRESOLVED = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("ISREREADRESOLVED");
					this._waterMeterAnalysisBaseData.ISREREADRESOLVED = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("ISREREADRESOLVED", this._waterMeterAnalysisBaseData.ISREREADRESOLVED);
			}
		}

		/// <summary>
		/// Same sequence for KEYCOLUMN; being a string, its dirty check is an ordinal value
		/// comparison through the string inequality operator.
		/// </summary>
		public virtual string KeyColumn
		{
			get
			{
				if (this.CanAutoLoad("KEYCOLUMN")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.KEYCOLUMN;
			}
			set
			{
				if (this.CanAutoLoad("KEYCOLUMN")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.KEYCOLUMN != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("KEYCOLUMN");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("KEYCOLUMN");
					this._waterMeterAnalysisBaseData.KEYCOLUMN = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("KEYCOLUMN");
					this._waterMeterAnalysisBaseData.KEYCOLUMN = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("KEYCOLUMN", this._waterMeterAnalysisBaseData.KEYCOLUMN);
			}
		}

		/// <summary>
		/// Numeric variant of the pattern: empty input is replaced with NullDefault.DoubleDefault
		/// instead of the string default.
		/// </summary>
		public virtual double LowMultiplier
		{
			get
			{
				if (this.CanAutoLoad("LOWMULTIPLIER")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.LOWMULTIPLIER;
			}
			set
			{
				if (this.CanAutoLoad("LOWMULTIPLIER")) this.LoadByKey();
				var valueChanged = false;

				// Doubles are compared exactly, so 1.0 against 1.0000001 counts as a change;
				// because NaN is unequal to every value, setting NaN marks the column dirty and
				// notifies on every call.
				if (this._waterMeterAnalysisBaseData.LOWMULTIPLIER != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("LOWMULTIPLIER");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("LOWMULTIPLIER");
					this._waterMeterAnalysisBaseData.LOWMULTIPLIER = NullDefault.DoubleDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("LOWMULTIPLIER");
					this._waterMeterAnalysisBaseData.LOWMULTIPLIER = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("LOWMULTIPLIER", this._waterMeterAnalysisBaseData.LOWMULTIPLIER);
			}
		}

		/// <summary>
		/// Same sequence for MANUALREVIEWFLAG.
		/// </summary>
		public virtual string ManualReviewFlag
		{
			get
			{
				if (this.CanAutoLoad("MANUALREVIEWFLAG")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.MANUALREVIEWFLAG;
			}
			set
			{
				if (this.CanAutoLoad("MANUALREVIEWFLAG")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.MANUALREVIEWFLAG != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("MANUALREVIEWFLAG");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("MANUALREVIEWFLAG");
					this._waterMeterAnalysisBaseData.MANUALREVIEWFLAG = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("MANUALREVIEWFLAG");
					this._waterMeterAnalysisBaseData.MANUALREVIEWFLAG = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("MANUALREVIEWFLAG", this._waterMeterAnalysisBaseData.MANUALREVIEWFLAG);
			}
		}

		/// <summary>
		/// Same sequence for NOREADFLAG.
		/// </summary>
		public virtual string NoReadFlag
		{
			get
			{
				if (this.CanAutoLoad("NOREADFLAG")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.NOREADFLAG;
			}
			set
			{
				if (this.CanAutoLoad("NOREADFLAG")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.NOREADFLAG != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("NOREADFLAG");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("NOREADFLAG");
					this._waterMeterAnalysisBaseData.NOREADFLAG = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("NOREADFLAG");
					this._waterMeterAnalysisBaseData.NOREADFLAG = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("NOREADFLAG", this._waterMeterAnalysisBaseData.NOREADFLAG);
			}
		}

		/// <summary>
		/// Integer variant: whatever IsEmptyValue treats as empty for an int is stored as
		/// NullDefault.IntDefault with the column marked null.
		/// </summary>
		public virtual int OldestAccountKey
		{
			get
			{
				if (this.CanAutoLoad("OLDESTACCOUNTKEY")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.OLDESTACCOUNTKEY;
			}
			set
			{
				if (this.CanAutoLoad("OLDESTACCOUNTKEY")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.OLDESTACCOUNTKEY != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("OLDESTACCOUNTKEY");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("OLDESTACCOUNTKEY");
					this._waterMeterAnalysisBaseData.OLDESTACCOUNTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("OLDESTACCOUNTKEY");
					this._waterMeterAnalysisBaseData.OLDESTACCOUNTKEY = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("OLDESTACCOUNTKEY", this._waterMeterAnalysisBaseData.OLDESTACCOUNTKEY);
			}
		}

		/// <summary>
		/// Same string sequence for OLDESTACCOUNTNO, kept independently of OldestAccountKey;
		/// setting one does not touch the other.
		/// </summary>
		public virtual string OldestAccountNo
		{
			get
			{
				if (this.CanAutoLoad("OLDESTACCOUNTNO")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.OLDESTACCOUNTNO;
			}
			set
			{
				if (this.CanAutoLoad("OLDESTACCOUNTNO")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.OLDESTACCOUNTNO != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("OLDESTACCOUNTNO");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("OLDESTACCOUNTNO");
					this._waterMeterAnalysisBaseData.OLDESTACCOUNTNO = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("OLDESTACCOUNTNO");
					this._waterMeterAnalysisBaseData.OLDESTACCOUNTNO = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("OLDESTACCOUNTNO", this._waterMeterAnalysisBaseData.OLDESTACCOUNTNO);
			}
		}

		/// <summary>
		/// Same sequence for OTHERACTION.
		/// </summary>
		public virtual string OtherAction
		{
			get
			{
				if (this.CanAutoLoad("OTHERACTION")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.OTHERACTION;
			}
			set
			{
				if (this.CanAutoLoad("OTHERACTION")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.OTHERACTION != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("OTHERACTION");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("OTHERACTION");
					this._waterMeterAnalysisBaseData.OTHERACTION = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("OTHERACTION");
					this._waterMeterAnalysisBaseData.OTHERACTION = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("OTHERACTION", this._waterMeterAnalysisBaseData.OTHERACTION);
			}
		}

		/// <summary>
		/// Integer variant for PARENTKEY, with NullDefault.IntDefault substituted for empty input.
		/// </summary>
		public virtual int ParentKey
		{
			get
			{
				if (this.CanAutoLoad("PARENTKEY")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.PARENTKEY;
			}
			set
			{
				if (this.CanAutoLoad("PARENTKEY")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.PARENTKEY != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PARENTKEY");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("PARENTKEY");
					this._waterMeterAnalysisBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("PARENTKEY");
					this._waterMeterAnalysisBaseData.PARENTKEY = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("PARENTKEY", this._waterMeterAnalysisBaseData.PARENTKEY);
			}
		}

		/// <summary>
		/// Short variant for POSITION, substituting NullDefault.ShortDefault for empty input.
		/// </summary>
		public virtual short Position
		{
			get
			{
				if (this.CanAutoLoad("POSITION")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.POSITION;
			}
			set
			{
				if (this.CanAutoLoad("POSITION")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.POSITION != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("POSITION");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("POSITION");
					this._waterMeterAnalysisBaseData.POSITION = NullDefault.ShortDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("POSITION");
					this._waterMeterAnalysisBaseData.POSITION = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("POSITION", this._waterMeterAnalysisBaseData.POSITION);
			}
		}

		/// <summary>
		/// Same string sequence for PROBLEMCODE.
		/// </summary>
		public virtual string ProblemCode
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODE")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.PROBLEMCODE;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODE")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.PROBLEMCODE != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODE");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("PROBLEMCODE");
					this._waterMeterAnalysisBaseData.PROBLEMCODE = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODE");
					this._waterMeterAnalysisBaseData.PROBLEMCODE = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODE", this._waterMeterAnalysisBaseData.PROBLEMCODE);
			}
		}

		/// <summary>
		/// Same sequence for PROBLEMCODEBACKCOLOR; the value is stored as given, with no parsing or
		/// checking of its content.
		/// </summary>
		public virtual string ProblemCodeBackColor
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODEBACKCOLOR")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODEBACKCOLOR")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODEBACKCOLOR");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("PROBLEMCODEBACKCOLOR");
					this._waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEBACKCOLOR");
					this._waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODEBACKCOLOR", this._waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR);
			}
		}

		/// <summary>
		/// Reference to a service request whose stored form is only its number in
		/// PROBLEMCODESERVICEREQUESTNO; the getter resolves that number to a child component and
		/// the setter stores the child and copies its number back.
		/// </summary>
		public virtual Welririx.CRM.IServiceRequest ProblemCodeServiceRequestNo
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODESERVICEREQUESTNO")) this.LoadByKey();
				Welririx.Core.Result r;
				Welririx.Core.Business.IComponent c = null;
				// A stored number equal to NullDefault.IntDefault is replaced with 1 and marked
				// not null before the lookup, so the getter can change the data even when only
				// reading; SetDirty is not called here.
				if (this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO = 1;
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODESERVICEREQUESTNO");
				}
				// Asks the base component for the child registered under this type name and
				// property name, passing c by reference so the component comes back through it.
				r = this.GetChild("Welririx.CRM.ServiceRequest", "ProblemCodeServiceRequestNo", ref c, true);
				// When the first result entry has code 30, the stored number is pushed onto the
				// child and the data field itself is left as it is.
				if (r[0].Code == 30)
					((Welririx.CRM.IServiceRequest)c).ServiceRequestNumber = this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO;
				else
				{
					// Otherwise the child's ServiceRequestNumber wins: it is copied into the data
					// and a change is raised, even if the number was already the same, so reading
					// the property can fire InternalOnPropertyChanged.
					if(c != null)
					{
						this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO = ((Welririx.CRM.IServiceRequest)c).ServiceRequestNumber;
						this.InternalOnPropertyChanged("PROBLEMCODESERVICEREQUESTNO", this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO);
					}
				}
				// Returns c cast to the interface; if GetChild left c null, the caller receives
				// null.
				return (Welririx.CRM.IServiceRequest)c;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODESERVICEREQUESTNO")) this.LoadByKey();
				bool valueChanged = false;

				// Dirty when clearing a reference whose stored number is not IntDefault, or when
				// the new request's number differs; for example stored 57 and a request numbered
				// 57 is not dirty, while stored 57 and a request numbered 90 is.
				if (
					(value == null && this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO != ((Welririx.CRM.IServiceRequest)value).ServiceRequestNumber)
				)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODESERVICEREQUESTNO");
					valueChanged = true;
				}

				// A null value or a request numbered 0 both detach the child and store 1 as the
				// number, the same placeholder the getter uses for a null default.
				if (value == null || ((Welririx.CRM.IServiceRequest)value).ServiceRequestNumber == 0)
				{
					this.RemoveChild("Welririx.CRM.ServiceRequest", "ProblemCodeServiceRequestNo");
					this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO = 1;
				}
				else
				{
					// Registers the given request as the child before copying its number, so a
					// later get can resolve the same component through GetChild.
					this.SetChild("Welririx.CRM.ServiceRequest", "ProblemCodeServiceRequestNo", (IComponent)((Welririx.CRM.IServiceRequest)value));
					this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO =  ((Welririx.CRM.IServiceRequest)value).ServiceRequestNumber;
				}
				// Runs on both branches, so this setter never leaves the column marked null,
				// unlike the plain properties with empty input.
				this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODESERVICEREQUESTNO");

				// The notification reports the number now stored, which is 1 after a clear, not
				// the cleared request's number.
				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODESERVICEREQUESTNO", this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO);
			}
		}

		/// <summary>
		/// Same string sequence for PROBLEMCODESERVICEREQUESTTYPE, independent of the
		/// ProblemCodeServiceRequestNo reference.
		/// </summary>
		public virtual string ProblemCodeServiceRequestType
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODESERVICEREQUESTTYPE")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODESERVICEREQUESTTYPE")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODESERVICEREQUESTTYPE");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("PROBLEMCODESERVICEREQUESTTYPE");
					this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODESERVICEREQUESTTYPE");
					this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODESERVICEREQUESTTYPE", this._waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE);
			}
		}

		/// <summary>
		/// Same sequence for PROBLEMCODETEXTCOLOR, stored as given.
		/// </summary>
		public virtual string ProblemCodeTextColor
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODETEXTCOLOR")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODETEXTCOLOR")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODETEXTCOLOR");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("PROBLEMCODETEXTCOLOR");
					this._waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODETEXTCOLOR");
					this._waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODETEXTCOLOR", this._waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR);
			}
		}

		/// <summary>
		/// Work order counterpart of ProblemCodeServiceRequestNo, with the same steps keyed on
		/// PROBLEMCODEWORKORDERNO and WorkOrderNumber.
		/// </summary>
		public virtual Welririx.WorkManagement.IWorkOrder ProblemCodeWorkOrderNo
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODEWORKORDERNO")) this.LoadByKey();
				Welririx.Core.Result r;
				Welririx.Core.Business.IComponent c = null;
				// As with the service request, a default number becomes 1 and is marked not null
				// during a read, without being flagged dirty.
				if (this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO = 1;
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEWORKORDERNO");
				}
				r = this.GetChild("Welririx.WorkManagement.WorkOrder", "ProblemCodeWorkOrderNo", ref c, true);
				// Code 30 pushes the stored number onto the work order; any other result with a
				// non-null child pulls the child's WorkOrderNumber into the data and raises a
				// change.
				if (r[0].Code == 30)
					((Welririx.WorkManagement.IWorkOrder)c).WorkOrderNumber = this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO;
				else
				{
					if(c != null)
					{
						this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO = ((Welririx.WorkManagement.IWorkOrder)c).WorkOrderNumber;
						this.InternalOnPropertyChanged("PROBLEMCODEWORKORDERNO", this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO);
					}
				}
				return (Welririx.WorkManagement.IWorkOrder)c;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODEWORKORDERNO")) this.LoadByKey();
				bool valueChanged = false;

				// Example: stored 120 and a work order numbered 120 leaves valueChanged false, yet
				// SetChild below still runs and replaces the registered child with the new
				// instance.
				if (
					(value == null && this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO != ((Welririx.WorkManagement.IWorkOrder)value).WorkOrderNumber)
				)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODEWORKORDERNO");
					valueChanged = true;
				}

				// A work order numbered 0 is handled like null: the child is removed and 1 is
				// stored, and it counts as a change when the stored number was not 0.
				if (value == null || ((Welririx.WorkManagement.IWorkOrder)value).WorkOrderNumber == 0)
				{
					this.RemoveChild("Welririx.WorkManagement.WorkOrder", "ProblemCodeWorkOrderNo");
					this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO = 1;
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.WorkOrder", "ProblemCodeWorkOrderNo", (IComponent)((Welririx.WorkManagement.IWorkOrder)value));
					this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO =  ((Welririx.WorkManagement.IWorkOrder)value).WorkOrderNumber;
				}
				// Always marks the column not null, whichever branch ran.
				this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEWORKORDERNO");

				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODEWORKORDERNO", this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO);
			}
		}

		/// <summary>
		/// Same string sequence for PROBLEMCODEWORKORDERTYPE.
		/// </summary>
		public virtual string ProblemCodeWorkOrderType
		{
			get
			{
				if (this.CanAutoLoad("PROBLEMCODEWORKORDERTYPE")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEMCODEWORKORDERTYPE")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("PROBLEMCODEWORKORDERTYPE");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("PROBLEMCODEWORKORDERTYPE");
					this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEWORKORDERTYPE");
					this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("PROBLEMCODEWORKORDERTYPE", this._waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE);
			}
		}

		/// <summary>
		/// Same string sequence for READERCODE, held separately from the IsReaderCodeException
		/// flag; neither setter updates the other.
		/// </summary>
		public virtual string ReaderCode
		{
			get
			{
				if (this.CanAutoLoad("READERCODE")) this.LoadByKey();
				return this._waterMeterAnalysisBaseData.READERCODE;
			}
			set
			{
				if (this.CanAutoLoad("READERCODE")) this.LoadByKey();
				var valueChanged = false;

				if (this._waterMeterAnalysisBaseData.READERCODE != value)
				{
					this._waterMeterAnalysisBaseData.SetDirty("READERCODE");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					this._waterMeterAnalysisBaseData.SetNull("READERCODE");
					this._waterMeterAnalysisBaseData.READERCODE = NullDefault.StringDefault;
				}
				else
				{
					this._waterMeterAnalysisBaseData.SetNotNull("READERCODE");
					this._waterMeterAnalysisBaseData.READERCODE = value;
				}

				if (valueChanged) this.InternalOnPropertyChanged("READERCODE", this._waterMeterAnalysisBaseData.READERCODE);
			}
		}

		#endregion  // BusinessDataObject
	}
}
