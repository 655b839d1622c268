/*
 * Routes a named attribute write to the matching column of the backing data object,
 * _readingReviewSetupBaseData. The name is upper-cased to pick a case. Most cases first call
 * LoadByKey when CanAutoLoad allows it. Each case then checks that the boxed value has the exact
 * type the column holds, and writes it only if it differs from the stored value, marking the
 * column dirty and raising InternalOnPropertyChanged. Finally it sets the column's null flag from
 * IsEmptyValue. Action and process columns also accept enum values, which are passed to
 * SetProperty. A wrong-typed value leaves the data untouched and returns error Result 28011, and
 * unknown names go to the base class.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.MeterManagement.Water
{
	///<summary>
	/// The base class to user configurable reading review setup constraint entity.
	///</summary>
public abstract partial class ReadingReviewSetupBase : Component, IReadingReviewSetupBase
{
		/// <summary>
		/// Set the name parameter to the specified value.
		/// </summary>
		/// <description>
		/// <para>
		/// Returns the result of setting the name parameter to the specified value.</para>
		/// </description>
		/// <param name="name">
		/// The name of the data attribute to set.</param>
		/// <param name="value">
		/// Value to be set to the specified data attribute.</param>
		public override Result SetDataValue(string name, object value)
		{
			// Stays Success unless a case rejects the value's type or the base class returns
			// something else, so a wrong type reaches the caller through this Result rather than
			// as an exception.
			Result r = Result.Success;
			// Matching ignores case because the name is upper-cased before the switch, so "hi1pct"
			// and "HI1PCT" reach the same case. A null name throws NullReferenceException here
			// before any case runs. The name as the caller passed it, not the upper-cased copy,
			// goes on to CanAutoLoad, the error text and the base call.
			switch (name.ToUpper())
			{
				// String column. Every case keeps the same order: optional load, type check,
				// compare-and-write, then null flag. The load comes first so that the comparison
				// below runs against whatever LoadByKey has put into the data object.
				case "ADDBY":
					// CanAutoLoad receives the attribute name, so whether a load happens can
					// depend on which attribute is being written.
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					// The is test rejects null as well as other types, so passing null for ADDBY
					// yields the 28011 error, not a null column. The column can become null only
					// through a string value that IsEmptyValue reports as empty.
					if (value is string)
					{
						// String != compares contents ordinally, so "Smith" replacing "smith"
						// counts as a change and marks ADDBY dirty. Writing the identical text
						// again changes nothing and raises no notification.
						if ((string)value != _readingReviewSetupBaseData.ADDBY)
						{
							// SetDirty runs before the field is assigned and before the
							// notification, so any handler reached through
							// InternalOnPropertyChanged already finds ADDBY marked dirty.
							_readingReviewSetupBaseData.SetDirty("ADDBY");
							 	_readingReviewSetupBaseData.ADDBY = (string)value;
												// The notification carries the value read back from
												// the data object after assignment.
												InternalOnPropertyChanged("ADDBY", _readingReviewSetupBaseData.ADDBY);
						}
						// The null flag is updated even when the value equals the stored one. A
						// repeated write can therefore move the column between null and not-null
						// without marking it dirty.
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("ADDBY");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
							// Code 28011 with Error severity. The localized
							// Component_ErrorInvalidValue text gets three arguments: the name as
							// the caller passed it, the expected CLR type name, and the value as
							// text, which Convert.ToString turns into an empty string for null.
							// The data object is not touched on this path.
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// DateTime column. A boxed DateTime is required, so a date passed as a string is
				// rejected with System.DateTime in the message.
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is DateTime)
					{
						// DateTime inequality compares ticks only and ignores Kind. Writing the
						// same tick count with a different Kind is treated as no change, so the
						// stored Kind is kept and nothing is dirtied.
						if ((DateTime)value != _readingReviewSetupBaseData.ADDDTTM)
						{
							_readingReviewSetupBaseData.SetDirty("ADDDTTM");
							 	_readingReviewSetupBaseData.ADDDTTM = (DateTime)value;
												InternalOnPropertyChanged("ADDDTTM", _readingReviewSetupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				// String column handled like ADDBY, including the error for null input.
				case "CNCLREREADRESCODE":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.CNCLREREADRESCODE)
						{
							_readingReviewSetupBaseData.SetDirty("CNCLREREADRESCODE");
							 	_readingReviewSetupBaseData.CNCLREREADRESCODE = (string)value;
												InternalOnPropertyChanged("CNCLREREADRESCODE", _readingReviewSetupBaseData.CNCLREREADRESCODE);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("CNCLREREADRESCODE");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("CNCLREREADRESCODE");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// String column. An equal string leaves it clean, while an unequal one is dirtied
				// before assignment, and InternalOnPropertyChanged then receives the new text.
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.COMMENTS)
						{
							_readingReviewSetupBaseData.SetDirty("COMMENTS");
							 	_readingReviewSetupBaseData.COMMENTS = (string)value;
												InternalOnPropertyChanged("COMMENTS", _readingReviewSetupBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("COMMENTS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// Unlike its neighbours this case has no CanAutoLoad/LoadByKey step, so the
				// comparison uses whatever COMMENTS_SEARCH holds at the time of the call, loaded
				// or not.
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.COMMENTS_SEARCH)
						{
							_readingReviewSetupBaseData.SetDirty("COMMENTS_SEARCH");
							 	_readingReviewSetupBaseData.COMMENTS_SEARCH = (string)value;
												InternalOnPropertyChanged("COMMENTS", _readingReviewSetupBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// Int32 column. The value must be a boxed int exactly: a long 30 or a short 30
				// fails the is test and returns the System.Int32 error, even though the number
				// would fit.
				case "DAYSFORCURRD":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						// The unboxing casts cannot fail here because the is test above has
						// confirmed the type. Example: stored 30 and new 45 marks DAYSFORCURRD
						// dirty, stores 45 and notifies with 45.
						if ((int)value != _readingReviewSetupBaseData.DAYSFORCURRD)
						{
							_readingReviewSetupBaseData.SetDirty("DAYSFORCURRD");
							 	_readingReviewSetupBaseData.DAYSFORCURRD = (int)value;
												InternalOnPropertyChanged("DAYSFORCURRD", _readingReviewSetupBaseData.DAYSFORCURRD);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("DAYSFORCURRD");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("DAYSFORCURRD");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Int32 column with the same int-only rule and compare-then-flag order as
				// DAYSFORCURRD.
				case "ESTBKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.ESTBKG)
						{
							_readingReviewSetupBaseData.SetDirty("ESTBKG");
							 	_readingReviewSetupBaseData.ESTBKG = (int)value;
												InternalOnPropertyChanged("ESTBKG", _readingReviewSetupBaseData.ESTBKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("ESTBKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("ESTBKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Int32 column. Writing 0 when the stored value is 0 skips the dirty mark and the
				// notification, but the null flag is still set from IsEmptyValue(0), whatever that
				// reports.
				case "ESTTXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.ESTTXT)
						{
							_readingReviewSetupBaseData.SetDirty("ESTTXT");
							 	_readingReviewSetupBaseData.ESTTXT = (int)value;
												InternalOnPropertyChanged("ESTTXT", _readingReviewSetupBaseData.ESTTXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("ESTTXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("ESTTXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// First of the HI1 group. Each of the HI1, HI2, HI3, LO1, LO2 and LO3 groups has
				// three Int32 columns (BKG, PCT, TXT) and two Int16 columns (DEFACTION, PROCESS)
				// that also accept enum values.
				case "HI1BKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI1BKG)
						{
							_readingReviewSetupBaseData.SetDirty("HI1BKG");
							 	_readingReviewSetupBaseData.HI1BKG = (int)value;
												InternalOnPropertyChanged("HI1BKG", _readingReviewSetupBaseData.HI1BKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI1BKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI1BKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Int16 column that takes either a ReadingDefaultAction or a raw short. The enum
				// check runs first, and only a value that is not that enum falls through to the
				// short test.
				case "HI1DEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					// An enum value is not written here. It goes to SetProperty under
					// Hi1DefaultAction and the case then breaks, leaving dirty marking,
					// notification and the null flag to that property. r is not changed on this
					// path, so it stays Success.
					if (value is ReadingDefaultAction)
					{
						SetProperty("Hi1DefaultAction", value);
					}
					else if (value is short)
					{
						// Raw short path: the value must be a boxed Int16. A boxed int 2 is
						// rejected even though it fits, and the message names System.Int16.
						if ((short)value != _readingReviewSetupBaseData.HI1DEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("HI1DEFACTION");
							 	_readingReviewSetupBaseData.HI1DEFACTION = (short)value;
												InternalOnPropertyChanged("HI1DEFACTION", _readingReviewSetupBaseData.HI1DEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI1DEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI1DEFACTION");
						}
					}
					else
					{
							// The message names System.Int16 only, although a ReadingDefaultAction
							// would also have been accepted above.
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column with no range check, so negative values or values above 100 are
				// stored as given. Example: 150 over a stored 120 dirties HI1PCT and notifies with
				// 150, while 150 over 150 only refreshes the null flag.
				case "HI1PCT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI1PCT)
						{
							_readingReviewSetupBaseData.SetDirty("HI1PCT");
							 	_readingReviewSetupBaseData.HI1PCT = (int)value;
												InternalOnPropertyChanged("HI1PCT", _readingReviewSetupBaseData.HI1PCT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI1PCT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI1PCT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Int16 column paired with the ReadingExceptionTypeProcess enum. An enum value
				// goes to SetProperty under High1Process, while a short is written to HI1PROCESS
				// directly.
				case "HI1PROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					// The SetProperty names are passed exactly as written and differ in form
					// within a group, such as Hi1DefaultAction above and High1Process here.
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("High1Process", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.HI1PROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("HI1PROCESS");
							 	_readingReviewSetupBaseData.HI1PROCESS = (short)value;
												InternalOnPropertyChanged("HI1PROCESS", _readingReviewSetupBaseData.HI1PROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI1PROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI1PROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column closing the HI1 group; it accepts only a boxed int.
				case "HI1TXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI1TXT)
						{
							_readingReviewSetupBaseData.SetDirty("HI1TXT");
							 	_readingReviewSetupBaseData.HI1TXT = (int)value;
												InternalOnPropertyChanged("HI1TXT", _readingReviewSetupBaseData.HI1TXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI1TXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI1TXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// HI2 group. It repeats the HI1 handling column for column, and only the column
				// names and the SetProperty targets (High2DefaultAction, High2Process) differ.
				case "HI2BKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI2BKG)
						{
							_readingReviewSetupBaseData.SetDirty("HI2BKG");
							 	_readingReviewSetupBaseData.HI2BKG = (int)value;
												InternalOnPropertyChanged("HI2BKG", _readingReviewSetupBaseData.HI2BKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI2BKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI2BKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to High2DefaultAction, while raw Int16 values are compared
				// against HI2DEFACTION and stored.
				case "HI2DEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("High2DefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.HI2DEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("HI2DEFACTION");
							 	_readingReviewSetupBaseData.HI2DEFACTION = (short)value;
												InternalOnPropertyChanged("HI2DEFACTION", _readingReviewSetupBaseData.HI2DEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI2DEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI2DEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column. Example: new 25 over stored 20 marks HI2PCT dirty, assigns 25 and
				// raises the notification with the field's new value.
				case "HI2PCT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI2PCT)
						{
							_readingReviewSetupBaseData.SetDirty("HI2PCT");
							 	_readingReviewSetupBaseData.HI2PCT = (int)value;
												InternalOnPropertyChanged("HI2PCT", _readingReviewSetupBaseData.HI2PCT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI2PCT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI2PCT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Accepts a ReadingExceptionTypeProcess, which is sent to High2Process, or a
				// short, which is stored directly.
				case "HI2PROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("High2Process", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.HI2PROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("HI2PROCESS");
							 	_readingReviewSetupBaseData.HI2PROCESS = (short)value;
												InternalOnPropertyChanged("HI2PROCESS", _readingReviewSetupBaseData.HI2PROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI2PROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI2PROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column. A wrong type leaves the stored HI2TXT and its dirty and null flags
				// unchanged.
				case "HI2TXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI2TXT)
						{
							_readingReviewSetupBaseData.SetDirty("HI2TXT");
							 	_readingReviewSetupBaseData.HI2TXT = (int)value;
												InternalOnPropertyChanged("HI2TXT", _readingReviewSetupBaseData.HI2TXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI2TXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI2TXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// HI3 group, laid out like HI1 and HI2.
				case "HI3BKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI3BKG)
						{
							_readingReviewSetupBaseData.SetDirty("HI3BKG");
							 	_readingReviewSetupBaseData.HI3BKG = (int)value;
												InternalOnPropertyChanged("HI3BKG", _readingReviewSetupBaseData.HI3BKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI3BKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI3BKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to High3DefaultAction.
				case "HI3DEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("High3DefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.HI3DEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("HI3DEFACTION");
							 	_readingReviewSetupBaseData.HI3DEFACTION = (short)value;
												InternalOnPropertyChanged("HI3DEFACTION", _readingReviewSetupBaseData.HI3DEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI3DEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI3DEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column; as with the other PCT columns, no bounds are applied.
				case "HI3PCT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI3PCT)
						{
							_readingReviewSetupBaseData.SetDirty("HI3PCT");
							 	_readingReviewSetupBaseData.HI3PCT = (int)value;
												InternalOnPropertyChanged("HI3PCT", _readingReviewSetupBaseData.HI3PCT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI3PCT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI3PCT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to High3Process, and shorts are written to HI3PROCESS.
				case "HI3PROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("High3Process", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.HI3PROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("HI3PROCESS");
							 	_readingReviewSetupBaseData.HI3PROCESS = (short)value;
												InternalOnPropertyChanged("HI3PROCESS", _readingReviewSetupBaseData.HI3PROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI3PROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI3PROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the HI3 group.
				case "HI3TXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.HI3TXT)
						{
							_readingReviewSetupBaseData.SetDirty("HI3TXT");
							 	_readingReviewSetupBaseData.HI3TXT = (int)value;
												InternalOnPropertyChanged("HI3TXT", _readingReviewSetupBaseData.HI3TXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("HI3TXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("HI3TXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// LO1 group. Its columns mirror the HI groups, and its SetProperty targets use the
				// Low1 prefix.
				case "LO1BKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO1BKG)
						{
							_readingReviewSetupBaseData.SetDirty("LO1BKG");
							 	_readingReviewSetupBaseData.LO1BKG = (int)value;
												InternalOnPropertyChanged("LO1BKG", _readingReviewSetupBaseData.LO1BKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO1BKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO1BKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to Low1DefaultAction. A boxed byte or int is rejected, and only a
				// short reaches the column.
				case "LO1DEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("Low1DefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.LO1DEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("LO1DEFACTION");
							 	_readingReviewSetupBaseData.LO1DEFACTION = (short)value;
												InternalOnPropertyChanged("LO1DEFACTION", _readingReviewSetupBaseData.LO1DEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO1DEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO1DEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column. Example: stored 10 and new 10 raises nothing and stays clean.
				case "LO1PCT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO1PCT)
						{
							_readingReviewSetupBaseData.SetDirty("LO1PCT");
							 	_readingReviewSetupBaseData.LO1PCT = (int)value;
												InternalOnPropertyChanged("LO1PCT", _readingReviewSetupBaseData.LO1PCT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO1PCT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO1PCT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to Low1Process.
				case "LO1PROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("Low1Process", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.LO1PROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("LO1PROCESS");
							 	_readingReviewSetupBaseData.LO1PROCESS = (short)value;
												InternalOnPropertyChanged("LO1PROCESS", _readingReviewSetupBaseData.LO1PROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO1PROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO1PROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the LO1 group.
				case "LO1TXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO1TXT)
						{
							_readingReviewSetupBaseData.SetDirty("LO1TXT");
							 	_readingReviewSetupBaseData.LO1TXT = (int)value;
												InternalOnPropertyChanged("LO1TXT", _readingReviewSetupBaseData.LO1TXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO1TXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO1TXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// LO2 group, handled like LO1.
				case "LO2BKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO2BKG)
						{
							_readingReviewSetupBaseData.SetDirty("LO2BKG");
							 	_readingReviewSetupBaseData.LO2BKG = (int)value;
												InternalOnPropertyChanged("LO2BKG", _readingReviewSetupBaseData.LO2BKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO2BKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO2BKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to Low2DefaultAction.
				case "LO2DEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("Low2DefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.LO2DEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("LO2DEFACTION");
							 	_readingReviewSetupBaseData.LO2DEFACTION = (short)value;
												InternalOnPropertyChanged("LO2DEFACTION", _readingReviewSetupBaseData.LO2DEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO2DEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO2DEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column. Each unequal write raises one InternalOnPropertyChanged call with
				// the column name as its first argument.
				case "LO2PCT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO2PCT)
						{
							_readingReviewSetupBaseData.SetDirty("LO2PCT");
							 	_readingReviewSetupBaseData.LO2PCT = (int)value;
												InternalOnPropertyChanged("LO2PCT", _readingReviewSetupBaseData.LO2PCT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO2PCT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO2PCT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to Low2Process.
				case "LO2PROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("Low2Process", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.LO2PROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("LO2PROCESS");
							 	_readingReviewSetupBaseData.LO2PROCESS = (short)value;
												InternalOnPropertyChanged("LO2PROCESS", _readingReviewSetupBaseData.LO2PROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO2PROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO2PROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the LO2 group.
				case "LO2TXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO2TXT)
						{
							_readingReviewSetupBaseData.SetDirty("LO2TXT");
							 	_readingReviewSetupBaseData.LO2TXT = (int)value;
												InternalOnPropertyChanged("LO2TXT", _readingReviewSetupBaseData.LO2TXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO2TXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO2TXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// LO3 group, the last of the six HI/LO groups.
				case "LO3BKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO3BKG)
						{
							_readingReviewSetupBaseData.SetDirty("LO3BKG");
							 	_readingReviewSetupBaseData.LO3BKG = (int)value;
												InternalOnPropertyChanged("LO3BKG", _readingReviewSetupBaseData.LO3BKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO3BKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO3BKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to Low3DefaultAction.
				case "LO3DEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("Low3DefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.LO3DEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("LO3DEFACTION");
							 	_readingReviewSetupBaseData.LO3DEFACTION = (short)value;
												InternalOnPropertyChanged("LO3DEFACTION", _readingReviewSetupBaseData.LO3DEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO3DEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO3DEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column; no range check is made.
				case "LO3PCT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO3PCT)
						{
							_readingReviewSetupBaseData.SetDirty("LO3PCT");
							 	_readingReviewSetupBaseData.LO3PCT = (int)value;
												InternalOnPropertyChanged("LO3PCT", _readingReviewSetupBaseData.LO3PCT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO3PCT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO3PCT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to Low3Process.
				case "LO3PROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("Low3Process", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.LO3PROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("LO3PROCESS");
							 	_readingReviewSetupBaseData.LO3PROCESS = (short)value;
												InternalOnPropertyChanged("LO3PROCESS", _readingReviewSetupBaseData.LO3PROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO3PROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO3PROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the LO3 group.
				case "LO3TXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.LO3TXT)
						{
							_readingReviewSetupBaseData.SetDirty("LO3TXT");
							 	_readingReviewSetupBaseData.LO3TXT = (int)value;
												InternalOnPropertyChanged("LO3TXT", _readingReviewSetupBaseData.LO3TXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("LO3TXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("LO3TXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// String column. Like the other string columns it rejects null and any non-string
				// value, a bool included, with System.String in the message.
				case "MARKREREAD":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.MARKREREAD)
						{
							_readingReviewSetupBaseData.SetDirty("MARKREREAD");
							 	_readingReviewSetupBaseData.MARKREREAD = (string)value;
												InternalOnPropertyChanged("MARKREREAD", _readingReviewSetupBaseData.MARKREREAD);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("MARKREREAD");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("MARKREREAD");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// String column; comparison is ordinal, so a change in letter case alone counts as
				// a change.
				case "METERTYPE":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.METERTYPE)
						{
							_readingReviewSetupBaseData.SetDirty("METERTYPE");
							 	_readingReviewSetupBaseData.METERTYPE = (string)value;
												InternalOnPropertyChanged("METERTYPE", _readingReviewSetupBaseData.METERTYPE);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("METERTYPE");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("METERTYPE");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// String column, handled like ADDBY.
				case "MODBY":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.MODBY)
						{
							_readingReviewSetupBaseData.SetDirty("MODBY");
							 	_readingReviewSetupBaseData.MODBY = (string)value;
												InternalOnPropertyChanged("MODBY", _readingReviewSetupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("MODBY");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// DateTime column. DateTime.MinValue is still a DateTime, so it passes the type
				// test, and whether it counts as empty is left to IsEmptyValue.
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _readingReviewSetupBaseData.MODDTTM)
						{
							_readingReviewSetupBaseData.SetDirty("MODDTTM");
							 	_readingReviewSetupBaseData.MODDTTM = (DateTime)value;
												InternalOnPropertyChanged("MODDTTM", _readingReviewSetupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				// NEGUSG group: BKG and TXT are Int32, while DEFACTION and PROCESS are Int16 with
				// enum alternatives. Unlike the HI/LO groups it has no PCT column.
				case "NEGUSGBKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NEGUSGBKG)
						{
							_readingReviewSetupBaseData.SetDirty("NEGUSGBKG");
							 	_readingReviewSetupBaseData.NEGUSGBKG = (int)value;
												InternalOnPropertyChanged("NEGUSGBKG", _readingReviewSetupBaseData.NEGUSGBKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NEGUSGBKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NEGUSGBKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to NegativeUsageDefaultAction.
				case "NEGUSGDEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("NegativeUsageDefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NEGUSGDEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("NEGUSGDEFACTION");
							 	_readingReviewSetupBaseData.NEGUSGDEFACTION = (short)value;
												InternalOnPropertyChanged("NEGUSGDEFACTION", _readingReviewSetupBaseData.NEGUSGDEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NEGUSGDEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NEGUSGDEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Enum values go to NegativeUsageProcess.
				case "NEGUSGPROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("NegativeUsageProcess", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NEGUSGPROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("NEGUSGPROCESS");
							 	_readingReviewSetupBaseData.NEGUSGPROCESS = (short)value;
												InternalOnPropertyChanged("NEGUSGPROCESS", _readingReviewSetupBaseData.NEGUSGPROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NEGUSGPROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NEGUSGPROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the NEGUSG group.
				case "NEGUSGTXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NEGUSGTXT)
						{
							_readingReviewSetupBaseData.SetDirty("NEGUSGTXT");
							 	_readingReviewSetupBaseData.NEGUSGTXT = (int)value;
												InternalOnPropertyChanged("NEGUSGTXT", _readingReviewSetupBaseData.NEGUSGTXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NEGUSGTXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NEGUSGTXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// NOACCT group, laid out like NEGUSG.
				case "NOACCTBKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NOACCTBKG)
						{
							_readingReviewSetupBaseData.SetDirty("NOACCTBKG");
							 	_readingReviewSetupBaseData.NOACCTBKG = (int)value;
												InternalOnPropertyChanged("NOACCTBKG", _readingReviewSetupBaseData.NOACCTBKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOACCTBKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOACCTBKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to NoAccountDefaultAction.
				case "NOACCTDEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("NoAccountDefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NOACCTDEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("NOACCTDEFACTION");
							 	_readingReviewSetupBaseData.NOACCTDEFACTION = (short)value;
												InternalOnPropertyChanged("NOACCTDEFACTION", _readingReviewSetupBaseData.NOACCTDEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOACCTDEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOACCTDEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Enum values go to NoAccountProcess.
				case "NOACCTPROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("NoAccountProcess", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NOACCTPROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("NOACCTPROCESS");
							 	_readingReviewSetupBaseData.NOACCTPROCESS = (short)value;
												InternalOnPropertyChanged("NOACCTPROCESS", _readingReviewSetupBaseData.NOACCTPROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOACCTPROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOACCTPROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the NOACCT group.
				case "NOACCTTXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NOACCTTXT)
						{
							_readingReviewSetupBaseData.SetDirty("NOACCTTXT");
							 	_readingReviewSetupBaseData.NOACCTTXT = (int)value;
												InternalOnPropertyChanged("NOACCTTXT", _readingReviewSetupBaseData.NOACCTTXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOACCTTXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOACCTTXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// NORD has only BKG and DEFACTION cases here; any other NORD name reaches the
				// default branch.
				case "NORDBKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NORDBKG)
						{
							_readingReviewSetupBaseData.SetDirty("NORDBKG");
							 	_readingReviewSetupBaseData.NORDBKG = (int)value;
												InternalOnPropertyChanged("NORDBKG", _readingReviewSetupBaseData.NORDBKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NORDBKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NORDBKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Enum values go to NoReadingDefaultAction.
				case "NORDDEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("NoReadingDefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NORDDEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("NORDDEFACTION");
							 	_readingReviewSetupBaseData.NORDDEFACTION = (short)value;
												InternalOnPropertyChanged("NORDDEFACTION", _readingReviewSetupBaseData.NORDDEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NORDDEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NORDDEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Stand-alone Int16 process column; enum values go to NormalProcess.
				case "NORMALPROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("NormalProcess", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NORMALPROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("NORMALPROCESS");
							 	_readingReviewSetupBaseData.NORMALPROCESS = (short)value;
												InternalOnPropertyChanged("NORMALPROCESS", _readingReviewSetupBaseData.NORMALPROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NORMALPROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NORMALPROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// NOUSG group, laid out like NEGUSG.
				case "NOUSGBKG":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NOUSGBKG)
						{
							_readingReviewSetupBaseData.SetDirty("NOUSGBKG");
							 	_readingReviewSetupBaseData.NOUSGBKG = (int)value;
												InternalOnPropertyChanged("NOUSGBKG", _readingReviewSetupBaseData.NOUSGBKG);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOUSGBKG");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOUSGBKG");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// The SetProperty target here is ZeroUsageDefaultAction, so its name does not
				// follow the NOUSG spelling.
				case "NOUSGDEFACTION":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingDefaultAction)
					{
						SetProperty("ZeroUsageDefaultAction", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NOUSGDEFACTION)
						{
							_readingReviewSetupBaseData.SetDirty("NOUSGDEFACTION");
							 	_readingReviewSetupBaseData.NOUSGDEFACTION = (short)value;
												InternalOnPropertyChanged("NOUSGDEFACTION", _readingReviewSetupBaseData.NOUSGDEFACTION);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOUSGDEFACTION");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOUSGDEFACTION");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Enum values go to ZeroUsageProcess.
				case "NOUSGPROCESS":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is ReadingExceptionTypeProcess)
					{
						SetProperty("ZeroUsageProcess", value);
					}
					else if (value is short)
					{
						if ((short)value != _readingReviewSetupBaseData.NOUSGPROCESS)
						{
							_readingReviewSetupBaseData.SetDirty("NOUSGPROCESS");
							 	_readingReviewSetupBaseData.NOUSGPROCESS = (short)value;
												InternalOnPropertyChanged("NOUSGPROCESS", _readingReviewSetupBaseData.NOUSGPROCESS);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOUSGPROCESS");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOUSGPROCESS");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
					}
					break;

				// Int32 column ending the NOUSG group.
				case "NOUSGTXT":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.NOUSGTXT)
						{
							_readingReviewSetupBaseData.SetDirty("NOUSGTXT");
							 	_readingReviewSetupBaseData.NOUSGTXT = (int)value;
												InternalOnPropertyChanged("NOUSGTXT", _readingReviewSetupBaseData.NOUSGTXT);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("NOUSGTXT");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("NOUSGTXT");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// String column; null and non-string values return the System.String error.
				case "PRESELECTACCTFORBILL":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _readingReviewSetupBaseData.PRESELECTACCTFORBILL)
						{
							_readingReviewSetupBaseData.SetDirty("PRESELECTACCTFORBILL");
							 	_readingReviewSetupBaseData.PRESELECTACCTFORBILL = (string)value;
												InternalOnPropertyChanged("PRESELECTACCTFORBILL", _readingReviewSetupBaseData.PRESELECTACCTFORBILL);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("PRESELECTACCTFORBILL");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("PRESELECTACCTFORBILL");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				// Ordinary Int32 column despite its name: it auto-loads first and does not touch
				// IsValid or IsLoaded.
				case "RDPROBKEY":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.RDPROBKEY)
						{
							_readingReviewSetupBaseData.SetDirty("RDPROBKEY");
							 	_readingReviewSetupBaseData.RDPROBKEY = (int)value;
												InternalOnPropertyChanged("RDPROBKEY", _readingReviewSetupBaseData.RDPROBKEY);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("RDPROBKEY");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("RDPROBKEY");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Key column. It skips CanAutoLoad/LoadByKey, so the new value is compared with
				// the key currently held, before any load.
				case "RDREVIEWSUKEY":
					if (value is int)
					{
						// Only an actual change of key resets state; setting the same key again
						// keeps IsValid and IsLoaded as they were.
						if ((int)value != _readingReviewSetupBaseData.RDREVIEWSUKEY)
						{
							_readingReviewSetupBaseData.SetDirty("RDREVIEWSUKEY");
							 	// Clearing IsValid and IsLoaded before storing the new key means
							 	// previously loaded or validated data is no longer reported as
							 	// current. Example: changing 100 to 200 leaves both false until
							 	// something sets them again.
							 	IsValid = false;
								IsLoaded = false;
								_readingReviewSetupBaseData.RDREVIEWSUKEY = (int)value;
							 	// NotifyParent runs after the new key is stored, so anything it
							 	// triggers already sees 200, not 100; the property-change
							 	// notification follows it.
							 	NotifyParent();

							 	InternalOnPropertyChanged("RDREVIEWSUKEY", _readingReviewSetupBaseData.RDREVIEWSUKEY);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("RDREVIEWSUKEY");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("RDREVIEWSUKEY");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Int32 column; a boxed int is required.
				case "UPONADDIREADAPPROVAL":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.UPONADDIREADAPPROVAL)
						{
							_readingReviewSetupBaseData.SetDirty("UPONADDIREADAPPROVAL");
							 	_readingReviewSetupBaseData.UPONADDIREADAPPROVAL = (int)value;
												InternalOnPropertyChanged("UPONADDIREADAPPROVAL", _readingReviewSetupBaseData.UPONADDIREADAPPROVAL);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("UPONADDIREADAPPROVAL");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("UPONADDIREADAPPROVAL");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				// Int32 column handled like UPONADDIREADAPPROVAL.
				case "UPONCYREADAPPROVAL":
					if (CanAutoLoad(name))
					{
						 	LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _readingReviewSetupBaseData.UPONCYREADAPPROVAL)
						{
							_readingReviewSetupBaseData.SetDirty("UPONCYREADAPPROVAL");
							 	_readingReviewSetupBaseData.UPONCYREADAPPROVAL = (int)value;
												InternalOnPropertyChanged("UPONCYREADAPPROVAL", _readingReviewSetupBaseData.UPONCYREADAPPROVAL);
						}
						if (IsEmptyValue(value))
						{
						    _readingReviewSetupBaseData.SetNull("UPONCYREADAPPROVAL");
						}
						else
						{
						    _readingReviewSetupBaseData.SetNotNull("UPONCYREADAPPROVAL");
						}
					}
					else
					{
							r = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				// Names with no case above are handed to the base class, and its Result is
				// returned unchanged.
				default:
					r = base.SetDataValue(name, value);
					break;
			}
			// Either Success, the 28011 type error or the base class result; when it is the 28011
			// error, the data object is untouched.
			return r;
		}
}
}
