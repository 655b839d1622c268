using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;
namespace Welririx.MeterManagement.Water
{
#pragma warning disable 1591

	/// <summary>
	/// Generated base class for ReadingReviewSetup.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class ReadingReviewSetupBase
		: Component, IReadingReviewSetupBase
	{
		#region Constructors

		public ReadingReviewSetupBase()
		{
			m_sTableName = "READINGREVIEWSETUP";

			KeyColumns.Add(new DBRef(m_sTableName, "RDREVIEWSUKEY"));

			//joins
			ParentLinkages.Add(new DBParentLinkage("UPONADDIREADAPPROVAL", "HANDLERKEY","EVENTHANDLER"));

			SetDefaultValues();
		}

		public ReadingReviewSetupBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "READINGREVIEWSETUP";

			KeyColumns.Add(new DBRef(m_sTableName, "RDREVIEWSUKEY"));

			//joins
			ParentLinkages.Add(new DBParentLinkage("UPONADDIREADAPPROVAL", "HANDLERKEY","EVENTHANDLER"));

			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Cancel Reread Resolution Code.
		/// </summary>
		public virtual Welririx.CRM.ICRMResolution CancelRereadResolutionCode
		{
			get
			{
				if (CanAutoLoad("CNCLREREADRESCODE"))
				{
					LoadByKey();
				}

				Result oResult;
				IComponent oComponent = null;

				if (_readingReviewSetupBaseData.CNCLREREADRESCODE == NullDefault.StringDefault)
				{
					_readingReviewSetupBaseData.CNCLREREADRESCODE = " ";
					_readingReviewSetupBaseData.SetNotNull("CNCLREREADRESCODE");
				}

				oResult = GetChild("Welririx.CRM.CRMResolution", "CancelRereadResolutionCode", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((Welririx.CRM.ICRMResolution)oComponent).Code = _readingReviewSetupBaseData.CNCLREREADRESCODE;
				}
				else
				{
					if (oComponent != null)
					{
						_readingReviewSetupBaseData.CNCLREREADRESCODE = ((Welririx.CRM.ICRMResolution)oComponent).Code;
						InternalOnPropertyChanged("CNCLREREADRESCODE", _readingReviewSetupBaseData.CNCLREREADRESCODE);
					}
				}

				return((Welririx.CRM.ICRMResolution)oComponent);
			}
			set
			{
				if (CanAutoLoad("CNCLREREADRESCODE"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (((value == null) && (_readingReviewSetupBaseData.CNCLREREADRESCODE != NullDefault.StringDefault)) ||
					((value != null) && (_readingReviewSetupBaseData.CNCLREREADRESCODE != value.Code)))
				{
					_readingReviewSetupBaseData.SetDirty("CNCLREREADRESCODE");
					bPropertyChanged = true;
				}

				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CRM.CRMResolution", "CancelRereadResolutionCode");
					_readingReviewSetupBaseData.CNCLREREADRESCODE = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResolution", "CancelRereadResolutionCode", value);
					_readingReviewSetupBaseData.CNCLREREADRESCODE = ((Welririx.CRM.ICRMResolution)value).Code;
				}

				_readingReviewSetupBaseData.SetNotNull("CNCLREREADRESCODE");

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CNCLREREADRESCODE", _readingReviewSetupBaseData.CNCLREREADRESCODE);
				}
			}
		}

		/// <summary>
		/// Comments.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.COMMENTS != value)
				{
					_readingReviewSetupBaseData.SetDirty("COMMENTS");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("COMMENTS");
					_readingReviewSetupBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("COMMENTS");
					_readingReviewSetupBaseData.COMMENTS = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _readingReviewSetupBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Days before reread defaults to current.
		/// </summary>
		public virtual int DaysBackForCurrentReading
		{
			get
			{
				if (CanAutoLoad("DAYSFORCURRD"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.DAYSFORCURRD;
			}
			set
			{
				if (CanAutoLoad("DAYSFORCURRD"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.DAYSFORCURRD != value)
				{
					_readingReviewSetupBaseData.SetDirty("DAYSFORCURRD");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("DAYSFORCURRD");
					_readingReviewSetupBaseData.DAYSFORCURRD = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("DAYSFORCURRD");
					_readingReviewSetupBaseData.DAYSFORCURRD = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("DAYSFORCURRD", _readingReviewSetupBaseData.DAYSFORCURRD);
				}
			}
		}

		/// <summary>
		/// Estimated background that validates to current.
		/// </summary>
		public virtual int EstimatedBackground
		{
			get
			{
				if (CanAutoLoad("ESTBKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.ESTBKG;
			}
			set
			{
				if (CanAutoLoad("ESTBKG"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.ESTBKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("ESTBKG");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("ESTBKG");
					_readingReviewSetupBaseData.ESTBKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("ESTBKG");
					_readingReviewSetupBaseData.ESTBKG = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ESTBKG", _readingReviewSetupBaseData.ESTBKG);
				}
			}
		}

		/// <summary>
		/// Estimated text.
		/// </summary>
		public virtual int EstimatedText
		{
			get
			{
				if (CanAutoLoad("ESTTXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.ESTTXT;
			}
			set
			{
				if (CanAutoLoad("ESTTXT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.ESTTXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("ESTTXT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("ESTTXT");
					_readingReviewSetupBaseData.ESTTXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("ESTTXT");
					_readingReviewSetupBaseData.ESTTXT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ESTTXT", _readingReviewSetupBaseData.ESTTXT);
				}
			}
		}

		/// <summary>
		/// High 1 default action.
		/// </summary>
		public virtual ReadingDefaultAction Hi1DefaultAction
		{
			get
			{
				if (CanAutoLoad("HI1DEFACTION"))
				{
					LoadByKey();
				}
				return (ReadingDefaultAction)(_readingReviewSetupBaseData.HI1DEFACTION);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("HI1DEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.HI1DEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("HI1DEFACTION");
					bPropertyChanged = true;
				}

				if (value == ReadingDefaultAction.Null)
				{
					_readingReviewSetupBaseData.SetNull("HI1DEFACTION");
					_readingReviewSetupBaseData.HI1DEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI1DEFACTION");
					_readingReviewSetupBaseData.HI1DEFACTION = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI1DEFACTION", _readingReviewSetupBaseData.HI1DEFACTION);
				}
			}
		}

		/// <summary>
		/// High 1 background start.
		/// </summary>
		public virtual int High1Background
		{
			get
			{
				if (CanAutoLoad("HI1BKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI1BKG;
			}
			set
			{
				if (CanAutoLoad("HI1BKG"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI1BKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI1BKG");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI1BKG");
					_readingReviewSetupBaseData.HI1BKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI1BKG");
					_readingReviewSetupBaseData.HI1BKG = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI1BKG", _readingReviewSetupBaseData.HI1BKG);
				}
			}
		}

		/// <summary>
		/// High 1 percentage.
		/// </summary>
		public virtual int High1Percentage
		{
			get
			{
				if (CanAutoLoad("HI1PCT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI1PCT;
			}
			set
			{
				if (CanAutoLoad("HI1PCT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI1PCT != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI1PCT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI1PCT");
					_readingReviewSetupBaseData.HI1PCT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI1PCT");
					_readingReviewSetupBaseData.HI1PCT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI1PCT", _readingReviewSetupBaseData.HI1PCT);
				}
			}
		}

		/// <summary>
		/// High 1 exception type process.
		/// </summary>
		public virtual ReadingExceptionTypeProcess High1Process
		{
			get
			{
				if (CanAutoLoad("HI1PROCESS"))
				{
					LoadByKey();
				}
				return (ReadingExceptionTypeProcess)(_readingReviewSetupBaseData.HI1PROCESS);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("HI1PROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.HI1PROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("HI1PROCESS");
					bPropertyChanged = true;
				}

				if ((int)value == 0)
				{
					_readingReviewSetupBaseData.SetNull("HI1PROCESS");
					_readingReviewSetupBaseData.HI1PROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI1PROCESS");
					_readingReviewSetupBaseData.HI1PROCESS = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI1PROCESS", _readingReviewSetupBaseData.HI1PROCESS);
				}
			}
		}

		/// <summary>
		/// High 1 text.
		/// </summary>
		public virtual int High1Text
		{
			get
			{
				if (CanAutoLoad("HI1TXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI1TXT;
			}
			set
			{
				if (CanAutoLoad("HI1TXT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI1TXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI1TXT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI1TXT");
					_readingReviewSetupBaseData.HI1TXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI1TXT");
					_readingReviewSetupBaseData.HI1TXT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI1TXT", _readingReviewSetupBaseData.HI1TXT);
				}
			}
		}

		/// <summary>
		/// High 2 background amount.
		/// </summary>
		public virtual int High2Background
		{
			get
			{
				if (CanAutoLoad("HI2BKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI2BKG;
			}
			set
			{
				if (CanAutoLoad("HI2BKG"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI2BKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI2BKG");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI2BKG");
					_readingReviewSetupBaseData.HI2BKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI2BKG");
					_readingReviewSetupBaseData.HI2BKG = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI2BKG", _readingReviewSetupBaseData.HI2BKG);
				}
			}
		}

		/// <summary>
		/// High 2 default action.
		/// </summary>
		public virtual ReadingDefaultAction High2DefaultAction
		{
			get
			{
				if (CanAutoLoad("HI2DEFACTION"))
				{
					LoadByKey();
				}
				return (ReadingDefaultAction)(_readingReviewSetupBaseData.HI2DEFACTION);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("HI2DEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.HI2DEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("HI2DEFACTION");
					bPropertyChanged = true;
				}

				if (value == ReadingDefaultAction.Null)
				{
					_readingReviewSetupBaseData.SetNull("HI2DEFACTION");
					_readingReviewSetupBaseData.HI2DEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI2DEFACTION");
					_readingReviewSetupBaseData.HI2DEFACTION = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI2DEFACTION", _readingReviewSetupBaseData.HI2DEFACTION);
				}
			}
		}

		/// <summary>
		/// High 2 percentage.
		/// </summary>
		public virtual int High2Percentage
		{
			get
			{
				if (CanAutoLoad("HI2PCT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI2PCT;
			}
			set
			{
				if (CanAutoLoad("HI2PCT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI2PCT != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI2PCT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI2PCT");
					_readingReviewSetupBaseData.HI2PCT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI2PCT");
					_readingReviewSetupBaseData.HI2PCT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI2PCT", _readingReviewSetupBaseData.HI2PCT);
				}
			}
		}

		/// <summary>
		/// High 2 exception type process.
		/// </summary>
		public virtual ReadingExceptionTypeProcess High2Process
		{
			get
			{
				if (CanAutoLoad("HI2PROCESS"))
				{
					LoadByKey();
				}
				return (ReadingExceptionTypeProcess)(_readingReviewSetupBaseData.HI2PROCESS);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("HI2PROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.HI2PROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("HI2PROCESS");
					bPropertyChanged = true;
				}

				if ((int)value == 0)
				{
					_readingReviewSetupBaseData.SetNull("HI2PROCESS");
					_readingReviewSetupBaseData.HI2PROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI2PROCESS");
					_readingReviewSetupBaseData.HI2PROCESS = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI2PROCESS", _readingReviewSetupBaseData.HI2PROCESS);
				}
			}
		}

		/// <summary>
		/// High 2 text.
		/// </summary>
		public virtual int High2Text
		{
			get
			{
				if (CanAutoLoad("HI2TXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI2TXT;
			}
			set
			{
				if (CanAutoLoad("HI2TXT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI2TXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI2TXT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI2TXT");
					_readingReviewSetupBaseData.HI2TXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI2TXT");
					_readingReviewSetupBaseData.HI2TXT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI2TXT", _readingReviewSetupBaseData.HI2TXT);
				}
			}
		}

		/// <summary>
		/// High 3 background amount.
		/// </summary>
		public virtual int High3Background
		{
			get
			{
				if (CanAutoLoad("HI3BKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI3BKG;
			}
			set
			{
				if (CanAutoLoad("HI3BKG"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI3BKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI3BKG");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI3BKG");
					_readingReviewSetupBaseData.HI3BKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI3BKG");
					_readingReviewSetupBaseData.HI3BKG = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI3BKG", _readingReviewSetupBaseData.HI3BKG);
				}
			}
		}

		/// <summary>
		/// High 3 default action.
		/// </summary>
		public virtual ReadingDefaultAction High3DefaultAction
		{
			get
			{
				if (CanAutoLoad("HI3DEFACTION"))
				{
					LoadByKey();
				}
				return (ReadingDefaultAction)(_readingReviewSetupBaseData.HI3DEFACTION);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("HI3DEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.HI3DEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("HI3DEFACTION");
					bPropertyChanged = true;
				}

				if (value == ReadingDefaultAction.Null)
				{
					_readingReviewSetupBaseData.SetNull("HI3DEFACTION");
					_readingReviewSetupBaseData.HI3DEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI3DEFACTION");
					_readingReviewSetupBaseData.HI3DEFACTION = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI3DEFACTION", _readingReviewSetupBaseData.HI3DEFACTION);
				}
			}
		}

		/// <summary>
		/// High 3 percentage.
		/// </summary>
		public virtual int High3Percentage
		{
			get
			{
				if (CanAutoLoad("HI3PCT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI3PCT;
			}
			set
			{
				if (CanAutoLoad("HI3PCT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI3PCT != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI3PCT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI3PCT");
					_readingReviewSetupBaseData.HI3PCT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI3PCT");
					_readingReviewSetupBaseData.HI3PCT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI3PCT", _readingReviewSetupBaseData.HI3PCT);
				}
			}
		}

		/// <summary>
		/// High 3 exception type process.
		/// </summary>
		public virtual ReadingExceptionTypeProcess High3Process
		{
			get
			{
				if (CanAutoLoad("HI3PROCESS"))
				{
					LoadByKey();
				}
				return (ReadingExceptionTypeProcess)(_readingReviewSetupBaseData.HI3PROCESS);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("HI3PROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.HI3PROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("HI3PROCESS");
					bPropertyChanged = true;
				}

				if ((int)value == 0)
				{
					_readingReviewSetupBaseData.SetNull("HI3PROCESS");
					_readingReviewSetupBaseData.HI3PROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI3PROCESS");
					_readingReviewSetupBaseData.HI3PROCESS = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI3PROCESS", _readingReviewSetupBaseData.HI3PROCESS);
				}
			}
		}

		/// <summary>
		/// High 3 text.
		/// </summary>
		public virtual int High3Text
		{
			get
			{
				if (CanAutoLoad("HI3TXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.HI3TXT;
			}
			set
			{
				if (CanAutoLoad("HI3TXT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.HI3TXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("HI3TXT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("HI3TXT");
					_readingReviewSetupBaseData.HI3TXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("HI3TXT");
					_readingReviewSetupBaseData.HI3TXT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("HI3TXT", _readingReviewSetupBaseData.HI3TXT);
				}
			}
		}

		/// <summary>
		/// Low 1 background start.
		/// </summary>
		public virtual int Low1Background
		{
			get
			{
				if (CanAutoLoad("LO1BKG"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO1BKG;
			}
			set
			{
				if (CanAutoLoad("LO1BKG"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.LO1BKG != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO1BKG");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO1BKG");
					_readingReviewSetupBaseData.LO1BKG = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO1BKG");
					_readingReviewSetupBaseData.LO1BKG = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LO1BKG", _readingReviewSetupBaseData.LO1BKG);
				}
			}
		}

		/// <summary>
		/// Low 1 default action.
		/// </summary>
		public virtual ReadingDefaultAction Low1DefaultAction
		{
			get
			{
				if (CanAutoLoad("LO1DEFACTION"))
				{
					LoadByKey();
				}
				return (ReadingDefaultAction)(_readingReviewSetupBaseData.LO1DEFACTION);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("LO1DEFACTION"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.LO1DEFACTION != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("LO1DEFACTION");
					bPropertyChanged = true;
				}

				if (value == ReadingDefaultAction.Null)
				{
					_readingReviewSetupBaseData.SetNull("LO1DEFACTION");
					_readingReviewSetupBaseData.LO1DEFACTION = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO1DEFACTION");
					_readingReviewSetupBaseData.LO1DEFACTION = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LO1DEFACTION", _readingReviewSetupBaseData.LO1DEFACTION);
				}
			}
		}

		/// <summary>
		/// Low 1 percentage.
		/// </summary>
		public virtual int Low1Percentage
		{
			get
			{
				if (CanAutoLoad("LO1PCT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO1PCT;
			}
			set
			{
				if (CanAutoLoad("LO1PCT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.LO1PCT != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO1PCT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO1PCT");
					_readingReviewSetupBaseData.LO1PCT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO1PCT");
					_readingReviewSetupBaseData.LO1PCT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LO1PCT", _readingReviewSetupBaseData.LO1PCT);
				}
			}
		}

		/// <summary>
		/// Low 1 exception type process.
		/// </summary>
		public virtual ReadingExceptionTypeProcess Low1Process
		{
			get
			{
				if (CanAutoLoad("LO1PROCESS"))
				{
					LoadByKey();
				}
				return (ReadingExceptionTypeProcess)(_readingReviewSetupBaseData.LO1PROCESS);
			}
			set
			{
				bool bPropertyChanged = false;

				if (CanAutoLoad("LO1PROCESS"))
				{
					LoadByKey();
				}

				if (_readingReviewSetupBaseData.LO1PROCESS != (short)value)
				{
					_readingReviewSetupBaseData.SetDirty("LO1PROCESS");
					bPropertyChanged = true;
				}

				if ((int)value == 0)
				{
					_readingReviewSetupBaseData.SetNull("LO1PROCESS");
					_readingReviewSetupBaseData.LO1PROCESS = NullDefault.ShortDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO1PROCESS");
					_readingReviewSetupBaseData.LO1PROCESS = (short)value;
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LO1PROCESS", _readingReviewSetupBaseData.LO1PROCESS);
				}
			}
		}

		/// <summary>
		/// Low 1 text.
		/// </summary>
		public virtual int Low1Text
		{
			get
			{
				if (CanAutoLoad("LO1TXT"))
				{
					LoadByKey();
				}
				return _readingReviewSetupBaseData.LO1TXT;
			}
			set
			{
				if (CanAutoLoad("LO1TXT"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_readingReviewSetupBaseData.LO1TXT != value)
				{
					_readingReviewSetupBaseData.SetDirty("LO1TXT");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingReviewSetupBaseData.SetNull("LO1TXT");
					_readingReviewSetupBaseData.LO1TXT = NullDefault.IntDefault;
				}
				else
				{
					_readingReviewSetupBaseData.SetNotNull("LO1TXT");
					_readingReviewSetupBaseData.LO1TXT = (value);
				}
						
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LO1TXT", _readingReviewSetupBaseData.LO1TXT);
				}
			}
		}

		#endregion

		#region Db Bound Members

		protected static SchemaTable m_SchemaTable = null;


		private ReadingReviewSetupBaseData _readingReviewSetupBaseData = new ReadingReviewSetupBaseData();
		
		#endregion
	} // End of Class

#pragma warning restore 1591
} // End of namespace
