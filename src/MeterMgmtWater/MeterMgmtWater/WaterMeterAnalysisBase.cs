/*
 * Writes one water meter analysis field, chosen by name, into the shared
 * _waterMeterAnalysisBaseData record. Each write checks the value's runtime type, marks the field
 * dirty if it changed, stores it, raises a property-changed notification and then sets the field's
 * null flag. Every recognised name except WATERMETERANALYSISKEY first calls CanAutoLoad and, when
 * that allows, LoadByKey, so this load always comes before the compare and the store. A value of
 * the wrong type leaves the field untouched and produces an error Result. Names the switch does
 * not know go to the base class. The two enum-backed fields hand enum values to SetProperty
 * instead of storing them directly.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water{
   /// <summary>
   /// Class WaterMeterAnalysisBase.
   /// </summary>
   public abstract partial class WaterMeterAnalysisBase : Component, IWaterMeterAnalysisBase
   {
      #region Methods

      /// <summary>WaterMeterAnalysisBase.SetDataValue(string, object) </summary>
      /// <param name="name">property name</param>      /// <param name="value">property value</param>
      public override Result SetDataValue(string name, object value)
      {
         // The method starts from Success, and only an invalid-type branch or the base class call
         // replaces it. A caller therefore sees either Success or the single error from the one
         // field that was handled. A write that stores a value never produces a warning or any
         // other status here, so callers can test the Result for the type error alone.
         Result result = Result.Success;
         // Matching uses the upper-cased name, so "addby", "AddBy" and "ADDBY" all reach the same
         // case. ToUpper uses the current culture and throws NullReferenceException on a null name
         // before any case runs. The caller's original, un-upper-cased name is what goes into
         // CanAutoLoad, into the error messages and to the base class.
         switch(name.ToUpper())
         {
            // Every field case below repeats one shape: optional load, exact-type check, dirty
            // mark on change, store, change notification, then the null flag. Only the tested
            // type, the expected type name in the error and the field name differ. The exceptions
            // are the two enum-backed cases and the analysis key case.
            case "ADDBY":
               // CanAutoLoad receives the caller's name as given. When it returns true, LoadByKey
               // runs before the comparison below, so the old value the new one is compared
               // against is whatever the data object holds after that call. The load also runs
               // before the type check, so even a rejected value can trigger it.
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               // The `is` test requires an actual string. A null value fails it, so null cannot be
               // written through this path and instead yields the invalid-value error. An empty
               // string passes and is stored.
               if (value is string)
               {
               // String inequality compares contents ordinally and case-sensitively. Replacing
               // "abc" with "ABC" marks the field dirty, while writing an equal string leaves the
               // dirty state as it was.
               if ((string)value != _waterMeterAnalysisBaseData.ADDBY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ADDBY");
               }
                  // The store happens whether or not the value changed, so after an accepted write
                  // the field always holds the caller's string, even when SetDirty was skipped
                  // above.
                  _waterMeterAnalysisBaseData.ADDBY = (string)value;
                  // The notification is raised on every accepted write, including writes of an
                  // unchanged value. It carries the value read back from the data object after the
                  // store, not the raw argument, so listeners see exactly what the record now
                  // holds.
                  InternalOnPropertyChanged("ADDBY", _waterMeterAnalysisBaseData.ADDBY);
                  // The null flag follows the written value every time: whatever
                  // Component.IsEmptyValue judges empty sets it, and anything else clears it. A
                  // later non-empty write therefore undoes an earlier empty one. The flag is
                  // decided separately from the dirty mark set above.
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ADDBY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ADDBY");
                  }
               }
               else
               {
                  // Builds error 28011 with Error severity. The localized
                  // Component_ErrorInvalidValue text is filled with the caller's name, the
                  // expected CLR type name and the value as text. Convert.ToString(null) returns
                  // an empty string, so a null value shows as blank in the message. Nothing on the
                  // data object changes in this branch and no notification is raised.
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            // Leaving the switch here keeps the result set in this case, so each call touches at
            // most one field of the data object.
            break;
            // DateTime field with the same steps and a DateTime type check. A boxed DateTime is
            // required: a date passed as text fails the test and returns the error rather than
            // being parsed, and so does a DateTimeOffset.
            case "ADDDTTM":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is DateTime)
               {
               // DateTime inequality compares only the tick count. Two values for the same clock
               // reading with different Kind labels compare equal and do not mark the field dirty,
               // yet the assignment below still replaces the stored value and its Kind.
               if ((DateTime)value != _waterMeterAnalysisBaseData.ADDDTTM)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ADDDTTM");
               }
                  _waterMeterAnalysisBaseData.ADDDTTM = (DateTime)value;
                  InternalOnPropertyChanged("ADDDTTM", _waterMeterAnalysisBaseData.ADDDTTM);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ADDDTTM");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ADDDTTM");
                  }
               }
               else
               {
                  // The expected type reported to the caller is System.DateTime, whatever type was
                  // actually passed, for example a string or a long tick count.
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
               }
            break;
            // String field handled exactly like ADDBY. A non-string value such as the int 42 is
            // rejected with the System.String error, even though it has an obvious text form,
            // because the method never converts values.
            case "ADDRESS":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ADDRESS)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ADDRESS");
               }
                  _waterMeterAnalysisBaseData.ADDRESS = (string)value;
                  InternalOnPropertyChanged("ADDRESS", _waterMeterAnalysisBaseData.ADDRESS);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ADDRESS");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ADDRESS");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. The `is int` test matches only a boxed Int32, so a boxed long 7L or
            // short 7 is rejected with error 28011 rather than converted, even though both would
            // fit in an int.
            case "ADDRESSKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               // Integer comparison is exact. Writing 15 over a stored 15 leaves the dirty state
               // as it was, while writing 15 over 16 calls SetDirty before the store.
               if ((int)value != _waterMeterAnalysisBaseData.ADDRESSKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ADDRESSKEY");
               }
                  _waterMeterAnalysisBaseData.ADDRESSKEY = (int)value;
                  InternalOnPropertyChanged("ADDRESSKEY", _waterMeterAnalysisBaseData.ADDRESSKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ADDRESSKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ADDRESSKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // Second Int32 key field, following the same rules as ADDRESSKEY. The two are stored
            // and flagged under their own names, so changing one never marks the other dirty or
            // null.
            case "ADDRESSKEY1":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.ADDRESSKEY1)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ADDRESSKEY1");
               }
                  _waterMeterAnalysisBaseData.ADDRESSKEY1 = (int)value;
                  InternalOnPropertyChanged("ADDRESSKEY1", _waterMeterAnalysisBaseData.ADDRESSKEY1);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ADDRESSKEY1");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ADDRESSKEY1");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. Writing the same text twice in a row calls SetDirty at most once, on
            // the write that differs, but raises the change notification on both writes.
            case "APPROVE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.APPROVE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("APPROVE");
               }
                  _waterMeterAnalysisBaseData.APPROVE = (string)value;
                  InternalOnPropertyChanged("APPROVE", _waterMeterAnalysisBaseData.APPROVE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("APPROVE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("APPROVE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field with no restriction on content in this method. Any string of any length
            // or casing is accepted and stored exactly as given.
            case "AUDITFLAG":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.AUDITFLAG)
               {
                  _waterMeterAnalysisBaseData.SetDirty("AUDITFLAG");
               }
                  _waterMeterAnalysisBaseData.AUDITFLAG = (string)value;
                  InternalOnPropertyChanged("AUDITFLAG", _waterMeterAnalysisBaseData.AUDITFLAG);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("AUDITFLAG");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("AUDITFLAG");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Zero and negative numbers pass the type test like any other int.
            // Whether such a value counts as empty for the null flag is decided only by
            // Component.IsEmptyValue.
            case "BATCHKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.BATCHKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("BATCHKEY");
               }
                  _waterMeterAnalysisBaseData.BATCHKEY = (int)value;
                  InternalOnPropertyChanged("BATCHKEY", _waterMeterAnalysisBaseData.BATCHKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("BATCHKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("BATCHKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. The dirty check and the null flag are separate steps. An empty string
            // that differs from the stored text both marks the field dirty and, if IsEmptyValue
            // judges it empty, marks it null.
            case "COLORASSIGNMENTNEEDED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COLORASSIGNMENTNEEDED");
               }
                  _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED = (string)value;
                  InternalOnPropertyChanged("COLORASSIGNMENTNEEDED", _waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COLORASSIGNMENTNEEDED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COLORASSIGNMENTNEEDED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field. The test needs a boxed Double, so a boxed int such as 3, a float 3.0f
            // or a decimal 3m is rejected with the System.Double error. Callers must pass 3.0 as a
            // double.
            case "COMPAREBILLABLE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               // Double inequality is exact. 0.1 + 0.2 is treated as different from 0.3 and marks
               // the field dirty. NaN never equals itself, so writing NaN marks the field dirty on
               // every call, even when NaN is already stored.
               if ((double)value != _waterMeterAnalysisBaseData.COMPAREBILLABLE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREBILLABLE");
               }
                  _waterMeterAnalysisBaseData.COMPAREBILLABLE = (double)value;
                  InternalOnPropertyChanged("COMPAREBILLABLE", _waterMeterAnalysisBaseData.COMPAREBILLABLE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREBILLABLE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREBILLABLE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // String field. The value goes straight into the data object with no trimming or
            // upper-casing, so " Y" and "Y" are different values and switching between them marks
            // the field dirty.
            case "COMPAREESTIMATEDFLAG":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREESTIMATEDFLAG");
               }
                  _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG = (string)value;
                  InternalOnPropertyChanged("COMPAREESTIMATEDFLAG", _waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREESTIMATEDFLAG");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREESTIMATEDFLAG");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field handled like COMPAREBILLABLE. Negative values and infinities pass the
            // type test and are stored, because this method only checks the type, never a range.
            case "COMPAREHIGHBILLABLE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREHIGHBILLABLE");
               }
                  _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE = (double)value;
                  InternalOnPropertyChanged("COMPAREHIGHBILLABLE", _waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREHIGHBILLABLE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREHIGHBILLABLE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. The type test comes after the optional load, so a value that is later
            // rejected may already have caused LoadByKey to run.
            case "COMPAREHIGHREADING":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPAREHIGHREADING)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREHIGHREADING");
               }
                  _waterMeterAnalysisBaseData.COMPAREHIGHREADING = (double)value;
                  InternalOnPropertyChanged("COMPAREHIGHREADING", _waterMeterAnalysisBaseData.COMPAREHIGHREADING);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREHIGHREADING");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREHIGHREADING");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. Writing 0.0 over a stored -0.0 counts as unchanged, because the two
            // compare equal, so no dirty mark is made even though the stored zero's sign changes.
            case "COMPAREHIGHUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREHIGHUSAGE");
               }
                  _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE = (double)value;
                  InternalOnPropertyChanged("COMPAREHIGHUSAGE", _waterMeterAnalysisBaseData.COMPAREHIGHUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREHIGHUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREHIGHUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Int16 field. Only a boxed short passes. An int literal such as 2 boxes as Int32 and
            // fails with error 28011 naming System.Int16; the caller must pass (short)2.
            case "COMPAREOPTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is short)
               {
               // Shorts are compared by value after unboxing, so (short)2 written over a stored 2
               // is treated as unchanged and SetDirty is not called.
               if ((short)value != _waterMeterAnalysisBaseData.COMPAREOPTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREOPTION");
               }
                  _waterMeterAnalysisBaseData.COMPAREOPTION = (short)value;
                  InternalOnPropertyChanged("COMPAREOPTION", _waterMeterAnalysisBaseData.COMPAREOPTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREOPTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREOPTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) } ) );
               }
            break;
            // Double field. The incoming value is compared with the stored one before the store,
            // so the dirty decision always uses the old value.
            case "COMPAREREADING":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPAREREADING)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREREADING");
               }
                  _waterMeterAnalysisBaseData.COMPAREREADING = (double)value;
                  InternalOnPropertyChanged("COMPAREREADING", _waterMeterAnalysisBaseData.COMPAREREADING);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREREADING");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREREADING");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // DateTime field. DateTime.MinValue, DateTime.MaxValue and any other DateTime pass the
            // type test. Only Component.IsEmptyValue decides whether the write sets the null flag.
            case "COMPAREREADINGDATE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is DateTime)
               {
               if ((DateTime)value != _waterMeterAnalysisBaseData.COMPAREREADINGDATE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREREADINGDATE");
               }
                  _waterMeterAnalysisBaseData.COMPAREREADINGDATE = (DateTime)value;
                  InternalOnPropertyChanged("COMPAREREADINGDATE", _waterMeterAnalysisBaseData.COMPAREREADINGDATE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREREADINGDATE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREREADINGDATE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Writing a key here only stores the number and raises the notification.
            // It does not touch IsValid or IsLoaded, which only the WATERMETERANALYSISKEY case
            // clears.
            case "COMPAREREADINGKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.COMPAREREADINGKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREREADINGKEY");
               }
                  _waterMeterAnalysisBaseData.COMPAREREADINGKEY = (int)value;
                  InternalOnPropertyChanged("COMPAREREADINGKEY", _waterMeterAnalysisBaseData.COMPAREREADINGKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREREADINGKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREREADINGKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // Double field. Nothing here links this total to COMPAREBILLABLE or COMPAREUSAGE. Each
            // must be set by its own call, and no value is recomputed when another changes.
            case "COMPARETOTALBILLABLEUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPARETOTALBILLABLEUSAGE");
               }
                  _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE = (double)value;
                  InternalOnPropertyChanged("COMPARETOTALBILLABLEUSAGE", _waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPARETOTALBILLABLEUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPARETOTALBILLABLEUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. Values such as 1e308 or double.PositiveInfinity are stored unchanged,
            // since the method checks type but never range.
            case "COMPARETOTALUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPARETOTALUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPARETOTALUSAGE");
               }
                  _waterMeterAnalysisBaseData.COMPARETOTALUSAGE = (double)value;
                  InternalOnPropertyChanged("COMPARETOTALUSAGE", _waterMeterAnalysisBaseData.COMPARETOTALUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPARETOTALUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPARETOTALUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. If the type is rejected, the previous value, its dirty mark and its
            // null flag all stay as they were. Only the returned Result reports the problem.
            case "COMPAREUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.COMPAREUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREUSAGE");
               }
                  _waterMeterAnalysisBaseData.COMPAREUSAGE = (double)value;
                  InternalOnPropertyChanged("COMPAREUSAGE", _waterMeterAnalysisBaseData.COMPAREUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // String field. The text is not split, parsed or checked here, so any content is
            // stored as given.
            case "COMPAREUSAGEREADINGKEYS":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS)
               {
                  _waterMeterAnalysisBaseData.SetDirty("COMPAREUSAGEREADINGKEYS");
               }
                  _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS = (string)value;
                  InternalOnPropertyChanged("COMPAREUSAGEREADINGKEYS", _waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("COMPAREUSAGEREADINGKEYS");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("COMPAREUSAGEREADINGKEYS");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field, with the same rules as COMPAREBILLABLE: the int 10 fails, while 10.0
            // or 10d passes.
            case "CURRENTBILLABLE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTBILLABLE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTBILLABLE");
               }
                  _waterMeterAnalysisBaseData.CURRENTBILLABLE = (double)value;
                  InternalOnPropertyChanged("CURRENTBILLABLE", _waterMeterAnalysisBaseData.CURRENTBILLABLE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTBILLABLE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTBILLABLE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. int.MinValue and int.MaxValue are both accepted. No overflow can occur,
            // because the value is unboxed, never converted.
            case "CURRENTCOMPKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.CURRENTCOMPKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTCOMPKEY");
               }
                  _waterMeterAnalysisBaseData.CURRENTCOMPKEY = (int)value;
                  InternalOnPropertyChanged("CURRENTCOMPKEY", _waterMeterAnalysisBaseData.CURRENTCOMPKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTCOMPKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTCOMPKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. A char such as 'Y' is not a string and is rejected, so
            // single-character values must be passed as one-character strings.
            case "CURRENTESTIMATEDFLAG":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTESTIMATEDFLAG");
               }
                  _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG = (string)value;
                  InternalOnPropertyChanged("CURRENTESTIMATEDFLAG", _waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTESTIMATEDFLAG");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTESTIMATEDFLAG");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. This method applies no length limit, so text of any length is accepted
            // and stored.
            case "CURRENTFIELDNOTES":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.CURRENTFIELDNOTES)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTFIELDNOTES");
               }
                  _waterMeterAnalysisBaseData.CURRENTFIELDNOTES = (string)value;
                  InternalOnPropertyChanged("CURRENTFIELDNOTES", _waterMeterAnalysisBaseData.CURRENTFIELDNOTES);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTFIELDNOTES");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTFIELDNOTES");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field. A boxed decimal such as 5.5m fails the Double test, and the error
            // message shows its text, 5.5, as the offending value.
            case "CURRENTHIGHBILLABLE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTHIGHBILLABLE");
               }
                  _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE = (double)value;
                  InternalOnPropertyChanged("CURRENTHIGHBILLABLE", _waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTHIGHBILLABLE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTHIGHBILLABLE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. On failure the message reports System.Double, whichever numeric type
            // was actually passed.
            case "CURRENTHIGHREADING":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTHIGHREADING)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTHIGHREADING");
               }
                  _waterMeterAnalysisBaseData.CURRENTHIGHREADING = (double)value;
                  InternalOnPropertyChanged("CURRENTHIGHREADING", _waterMeterAnalysisBaseData.CURRENTHIGHREADING);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTHIGHREADING");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTHIGHREADING");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. The notification fires even when SetDirty was skipped, so listeners
            // cannot treat every notification as a real change of value.
            case "CURRENTHIGHUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTHIGHUSAGE");
               }
                  _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE = (double)value;
                  InternalOnPropertyChanged("CURRENTHIGHUSAGE", _waterMeterAnalysisBaseData.CURRENTHIGHUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTHIGHUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTHIGHUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // String field. Identifiers are compared case-sensitively: writing "M1" over "m1"
            // counts as a change and marks the field dirty.
            case "CURRENTMETERID":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.CURRENTMETERID)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTMETERID");
               }
                  _waterMeterAnalysisBaseData.CURRENTMETERID = (string)value;
                  InternalOnPropertyChanged("CURRENTMETERID", _waterMeterAnalysisBaseData.CURRENTMETERID);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTMETERID");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTMETERID");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field. Writing 105.5 over a stored 100.0 calls SetDirty("CURRENTREADING"),
            // then stores and announces 105.5, then sets the null flag from IsEmptyValue(105.5).
            case "CURRENTREADING":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTREADING)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTREADING");
               }
                  _waterMeterAnalysisBaseData.CURRENTREADING = (double)value;
                  InternalOnPropertyChanged("CURRENTREADING", _waterMeterAnalysisBaseData.CURRENTREADING);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTREADING");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTREADING");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // DateTime field. The DateTime is compared and stored as given, with no conversion
            // between local and universal time.
            case "CURRENTREADINGDATE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is DateTime)
               {
               if ((DateTime)value != _waterMeterAnalysisBaseData.CURRENTREADINGDATE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTREADINGDATE");
               }
                  _waterMeterAnalysisBaseData.CURRENTREADINGDATE = (DateTime)value;
                  InternalOnPropertyChanged("CURRENTREADINGDATE", _waterMeterAnalysisBaseData.CURRENTREADINGDATE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTREADINGDATE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTREADINGDATE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Like the other key-named ints apart from the analysis key, a change
            // here leaves IsValid and IsLoaded as they were and does not call NotifyParent.
            case "CURRENTREADINGKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.CURRENTREADINGKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTREADINGKEY");
               }
                  _waterMeterAnalysisBaseData.CURRENTREADINGKEY = (int)value;
                  InternalOnPropertyChanged("CURRENTREADINGKEY", _waterMeterAnalysisBaseData.CURRENTREADINGKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTREADINGKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTREADINGKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // Double field. A change here is independent of CURRENTBILLABLE: nothing is summed or
            // checked against it.
            case "CURRENTTOTALBILLABLEUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTTOTALBILLABLEUSAGE");
               }
                  _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE = (double)value;
                  InternalOnPropertyChanged("CURRENTTOTALBILLABLEUSAGE", _waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTTOTALBILLABLEUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTTOTALBILLABLEUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Double field. The optional load runs before the type test, so a caller who retries
            // with the right type may trigger LoadByKey once per attempt, depending on what
            // CanAutoLoad returns each time.
            case "CURRENTTOTALUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTTOTALUSAGE");
               }
                  _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE = (double)value;
                  InternalOnPropertyChanged("CURRENTTOTALUSAGE", _waterMeterAnalysisBaseData.CURRENTTOTALUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTTOTALUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTTOTALUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // String field. The unit text is stored without any lookup or validation in this
            // method.
            case "CURRENTUNITTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.CURRENTUNITTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTUNITTYPE");
               }
                  _waterMeterAnalysisBaseData.CURRENTUNITTYPE = (string)value;
                  InternalOnPropertyChanged("CURRENTUNITTYPE", _waterMeterAnalysisBaseData.CURRENTUNITTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTUNITTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTUNITTYPE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field. The comparison reads the stored value through the data object's
            // property, so it uses whatever that property returns, including a value left from an
            // earlier write.
            case "CURRENTUSAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.CURRENTUSAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTUSAGE");
               }
                  _waterMeterAnalysisBaseData.CURRENTUSAGE = (double)value;
                  InternalOnPropertyChanged("CURRENTUSAGE", _waterMeterAnalysisBaseData.CURRENTUSAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTUSAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTUSAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // String field, parallel to COMPAREUSAGEREADINGKEYS. Each of the two is stored,
            // dirtied and null-flagged under its own name.
            case "CURRENTUSAGEREADINGKEYS":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS)
               {
                  _waterMeterAnalysisBaseData.SetDirty("CURRENTUSAGEREADINGKEYS");
               }
                  _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS = (string)value;
                  InternalOnPropertyChanged("CURRENTUSAGEREADINGKEYS", _waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("CURRENTUSAGEREADINGKEYS");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("CURRENTUSAGEREADINGKEYS");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. The name passed to SetDirty, InternalOnPropertyChanged, SetNull and
            // SetNotNull is the same literal as the case label. Keeping them identical keeps the
            // flags on the column that was actually stored.
            case "DEFAULTACTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.DEFAULTACTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("DEFAULTACTION");
               }
                  _waterMeterAnalysisBaseData.DEFAULTACTION = (string)value;
                  InternalOnPropertyChanged("DEFAULTACTION", _waterMeterAnalysisBaseData.DEFAULTACTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("DEFAULTACTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("DEFAULTACTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. It holds ordinary text and is unrelated to .NET exception objects in
            // this method.
            case "EXCEPTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.EXCEPTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("EXCEPTION");
               }
                  _waterMeterAnalysisBaseData.EXCEPTION = (string)value;
                  InternalOnPropertyChanged("EXCEPTION", _waterMeterAnalysisBaseData.EXCEPTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("EXCEPTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("EXCEPTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. It is not derived from EXCEPTION or EXCEPTIONTYPE here and must be
            // written by its own call.
            case "EXCEPTIONDESCRIPTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("EXCEPTIONDESCRIPTION");
               }
                  _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION = (string)value;
                  InternalOnPropertyChanged("EXCEPTIONDESCRIPTION", _waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("EXCEPTIONDESCRIPTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("EXCEPTIONDESCRIPTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Accepts two forms. A WaterMeterReadingExceptionType value is passed to SetProperty
            // under the name "ExceptionType". A raw Int16 goes through the usual compare, store
            // and flag steps.
            case "EXCEPTIONTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               // The enum test runs first, so enum values take the SetProperty route. In this
               // branch result is left at Success, and none of the dirty, notification or
               // null-flag calls in this case run directly.
               if (value is WaterMeterReadingExceptionType)
               {
                  SetProperty("ExceptionType", value);
               }
               else if (value is short)
               {
               // A raw short such as (short)3 is compared with the stored EXCEPTIONTYPE and stored
               // directly. It is not checked against the members of
               // WaterMeterReadingExceptionType.
               if ((short)value != _waterMeterAnalysisBaseData.EXCEPTIONTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("EXCEPTIONTYPE");
               }
                  _waterMeterAnalysisBaseData.EXCEPTIONTYPE = (short)value;
                  InternalOnPropertyChanged("EXCEPTIONTYPE", _waterMeterAnalysisBaseData.EXCEPTIONTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("EXCEPTIONTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("EXCEPTIONTYPE");
                  }
               }
               else
               {
                  // The error names System.Int16 even though the enum form is also accepted. An
                  // int or a value of some other enum type therefore gets this message.
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) } ) );
               }
            break;
            // Double field. A multiplier of 0.0 or a negative number is stored like any other
            // double; no range check is made.
            case "HIGHMULTIPLIER":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.HIGHMULTIPLIER)
               {
                  _waterMeterAnalysisBaseData.SetDirty("HIGHMULTIPLIER");
               }
                  _waterMeterAnalysisBaseData.HIGHMULTIPLIER = (double)value;
                  InternalOnPropertyChanged("HIGHMULTIPLIER", _waterMeterAnalysisBaseData.HIGHMULTIPLIER);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("HIGHMULTIPLIER");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("HIGHMULTIPLIER");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Duplicates across records are not checked here, since the method only
            // sees this one object.
            case "INDEXNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.INDEXNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("INDEXNO");
               }
                  _waterMeterAnalysisBaseData.INDEXNO = (int)value;
                  InternalOnPropertyChanged("INDEXNO", _waterMeterAnalysisBaseData.INDEXNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("INDEXNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("INDEXNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. Its content is not interpreted here, so any text is accepted.
            case "ISPBCODESRVREQRESOLVED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISPBCODESRVREQRESOLVED");
               }
                  _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED = (string)value;
                  InternalOnPropertyChanged("ISPBCODESRVREQRESOLVED", _waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISPBCODESRVREQRESOLVED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISPBCODESRVREQRESOLVED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field, handled like ISPBCODESRVREQRESOLVED. Setting one never updates the
            // other.
            case "ISPBCODEWORESOLVED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISPBCODEWORESOLVED");
               }
                  _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED = (string)value;
                  InternalOnPropertyChanged("ISPBCODEWORESOLVED", _waterMeterAnalysisBaseData.ISPBCODEWORESOLVED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISPBCODEWORESOLVED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISPBCODEWORESOLVED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. The write does not read or change PROBLEMCODE or any other field;
            // related fields change only through their own calls.
            case "ISPROBLEMCODEEXCEPTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISPROBLEMCODEEXCEPTION");
               }
                  _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION = (string)value;
                  InternalOnPropertyChanged("ISPROBLEMCODEEXCEPTION", _waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISPROBLEMCODEEXCEPTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISPROBLEMCODEEXCEPTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. A bool true is rejected because it is not a string, so such values
            // must be supplied as text.
            case "ISRDCODESRVREQRESOLVED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISRDCODESRVREQRESOLVED");
               }
                  _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED = (string)value;
                  InternalOnPropertyChanged("ISRDCODESRVREQRESOLVED", _waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISRDCODESRVREQRESOLVED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISRDCODESRVREQRESOLVED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. An accepted write always ends with exactly one of SetNull or
            // SetNotNull for this name.
            case "ISRDCODEWORESOLVED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISRDCODEWORESOLVED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISRDCODEWORESOLVED");
               }
                  _waterMeterAnalysisBaseData.ISRDCODEWORESOLVED = (string)value;
                  InternalOnPropertyChanged("ISRDCODEWORESOLVED", _waterMeterAnalysisBaseData.ISRDCODEWORESOLVED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISRDCODEWORESOLVED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISRDCODEWORESOLVED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. The notification uses the upper-case field name, not the caller's
            // spelling, so listeners always see "ISREADERCODEEXCEPTION".
            case "ISREADERCODEEXCEPTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISREADERCODEEXCEPTION");
               }
                  _waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION = (string)value;
                  InternalOnPropertyChanged("ISREADERCODEEXCEPTION", _waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISREADERCODEEXCEPTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISREADERCODEEXCEPTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. Changing it only records the new text; it does not affect APPROVE or
            // any other field in this method.
            case "ISREADINGAPPROVED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISREADINGAPPROVED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISREADINGAPPROVED");
               }
                  _waterMeterAnalysisBaseData.ISREADINGAPPROVED = (string)value;
                  InternalOnPropertyChanged("ISREADINGAPPROVED", _waterMeterAnalysisBaseData.ISREADINGAPPROVED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISREADINGAPPROVED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISREADINGAPPROVED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. A dirty mark set by an earlier differing write stays in place when an
            // equal value is written later, since nothing in this method clears it.
            case "ISREREADRESOLVED":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ISREREADRESOLVED)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ISREREADRESOLVED");
               }
                  _waterMeterAnalysisBaseData.ISREREADRESOLVED = (string)value;
                  InternalOnPropertyChanged("ISREREADRESOLVED", _waterMeterAnalysisBaseData.ISREREADRESOLVED);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ISREREADRESOLVED");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ISREREADRESOLVED");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. Unlike WATERMETERANALYSISKEY, changing it does not clear IsValid or
            // IsLoaded and does not call NotifyParent.
            case "KEYCOLUMN":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.KEYCOLUMN)
               {
                  _waterMeterAnalysisBaseData.SetDirty("KEYCOLUMN");
               }
                  _waterMeterAnalysisBaseData.KEYCOLUMN = (string)value;
                  InternalOnPropertyChanged("KEYCOLUMN", _waterMeterAnalysisBaseData.KEYCOLUMN);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("KEYCOLUMN");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("KEYCOLUMN");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field. It is not compared with HIGHMULTIPLIER, so a low value above the high
            // one is stored without complaint.
            case "LOWMULTIPLIER":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.LOWMULTIPLIER)
               {
                  _waterMeterAnalysisBaseData.SetDirty("LOWMULTIPLIER");
               }
                  _waterMeterAnalysisBaseData.LOWMULTIPLIER = (double)value;
                  InternalOnPropertyChanged("LOWMULTIPLIER", _waterMeterAnalysisBaseData.LOWMULTIPLIER);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("LOWMULTIPLIER");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("LOWMULTIPLIER");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // String field handled like the other text fields. The null-flag decision uses the raw
            // argument, which here is the same string just stored.
            case "MANUALREVIEWFLAG":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.MANUALREVIEWFLAG)
               {
                  _waterMeterAnalysisBaseData.SetDirty("MANUALREVIEWFLAG");
               }
                  _waterMeterAnalysisBaseData.MANUALREVIEWFLAG = (string)value;
                  InternalOnPropertyChanged("MANUALREVIEWFLAG", _waterMeterAnalysisBaseData.MANUALREVIEWFLAG);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("MANUALREVIEWFLAG");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("MANUALREVIEWFLAG");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. It changes only when a caller writes it; this method does no automatic
            // stamping.
            case "MODBY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.MODBY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("MODBY");
               }
                  _waterMeterAnalysisBaseData.MODBY = (string)value;
                  InternalOnPropertyChanged("MODBY", _waterMeterAnalysisBaseData.MODBY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("MODBY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("MODBY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // DateTime field. Like ADDDTTM, it is never filled in automatically here; the write
            // must supply the DateTime.
            case "MODDTTM":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is DateTime)
               {
               if ((DateTime)value != _waterMeterAnalysisBaseData.MODDTTM)
               {
                  _waterMeterAnalysisBaseData.SetDirty("MODDTTM");
               }
                  _waterMeterAnalysisBaseData.MODDTTM = (DateTime)value;
                  InternalOnPropertyChanged("MODDTTM", _waterMeterAnalysisBaseData.MODDTTM);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("MODDTTM");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("MODDTTM");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
               }
            break;
            // String field. A null or non-string value returns error 28011 and leaves the stored
            // text unchanged.
            case "NOREADFLAG":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.NOREADFLAG)
               {
                  _waterMeterAnalysisBaseData.SetDirty("NOREADFLAG");
               }
                  _waterMeterAnalysisBaseData.NOREADFLAG = (string)value;
                  InternalOnPropertyChanged("NOREADFLAG", _waterMeterAnalysisBaseData.NOREADFLAG);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("NOREADFLAG");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("NOREADFLAG");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. It is stored separately from OLDESTACCOUNTNO, so the two are not kept
            // in step here.
            case "OLDESTACCOUNTKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.OLDESTACCOUNTKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("OLDESTACCOUNTKEY");
               }
                  _waterMeterAnalysisBaseData.OLDESTACCOUNTKEY = (int)value;
                  InternalOnPropertyChanged("OLDESTACCOUNTKEY", _waterMeterAnalysisBaseData.OLDESTACCOUNTKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("OLDESTACCOUNTKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("OLDESTACCOUNTKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. A number such as 1001 must be passed as the string "1001"; an int
            // fails the type test.
            case "OLDESTACCOUNTNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.OLDESTACCOUNTNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("OLDESTACCOUNTNO");
               }
                  _waterMeterAnalysisBaseData.OLDESTACCOUNTNO = (string)value;
                  InternalOnPropertyChanged("OLDESTACCOUNTNO", _waterMeterAnalysisBaseData.OLDESTACCOUNTNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("OLDESTACCOUNTNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("OLDESTACCOUNTNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. No relationship with DEFAULTACTION is enforced; each is written only
            // by its own case.
            case "OTHERACTION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.OTHERACTION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("OTHERACTION");
               }
                  _waterMeterAnalysisBaseData.OTHERACTION = (string)value;
                  InternalOnPropertyChanged("OTHERACTION", _waterMeterAnalysisBaseData.OTHERACTION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("OTHERACTION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("OTHERACTION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Changing it does not call NotifyParent; only the WATERMETERANALYSISKEY
            // case does.
            case "PARENTKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.PARENTKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PARENTKEY");
               }
                  _waterMeterAnalysisBaseData.PARENTKEY = (int)value;
                  InternalOnPropertyChanged("PARENTKEY", _waterMeterAnalysisBaseData.PARENTKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PARENTKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PARENTKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // Int16 field. A value outside the short range cannot arrive through this path, since
            // only an already-boxed short passes: 40000 as an int is rejected, not truncated.
            case "POSITION":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is short)
               {
               if ((short)value != _waterMeterAnalysisBaseData.POSITION)
               {
                  _waterMeterAnalysisBaseData.SetDirty("POSITION");
               }
                  _waterMeterAnalysisBaseData.POSITION = (short)value;
                  InternalOnPropertyChanged("POSITION", _waterMeterAnalysisBaseData.POSITION);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("POSITION");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("POSITION");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) } ) );
               }
            break;
            // String field. The code text is stored as given, with no lookup of the colour,
            // service request or work order fields that follow.
            case "PROBLEMCODE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.PROBLEMCODE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODE");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODE = (string)value;
                  InternalOnPropertyChanged("PROBLEMCODE", _waterMeterAnalysisBaseData.PROBLEMCODE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. Colour text is not parsed or validated here, so any string is
            // accepted.
            case "PROBLEMCODEBACKCOLOR":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODEBACKCOLOR");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR = (string)value;
                  InternalOnPropertyChanged("PROBLEMCODEBACKCOLOR", _waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODEBACKCOLOR");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEBACKCOLOR");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. A number given as the string "12" fails; only a boxed Int32 passes.
            case "PROBLEMCODESERVICEREQUESTNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODESERVICEREQUESTNO");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO = (int)value;
                  InternalOnPropertyChanged("PROBLEMCODESERVICEREQUESTNO", _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODESERVICEREQUESTNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODESERVICEREQUESTNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field, paired by name with PROBLEMCODESERVICEREQUESTNO but written
            // independently of it.
            case "PROBLEMCODESERVICEREQUESTTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODESERVICEREQUESTTYPE");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE = (string)value;
                  InternalOnPropertyChanged("PROBLEMCODESERVICEREQUESTTYPE", _waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODESERVICEREQUESTTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODESERVICEREQUESTTYPE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field, independent of PROBLEMCODEBACKCOLOR. Each colour is compared, dirtied
            // and flagged on its own.
            case "PROBLEMCODETEXTCOLOR":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODETEXTCOLOR");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR = (string)value;
                  InternalOnPropertyChanged("PROBLEMCODETEXTCOLOR", _waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODETEXTCOLOR");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODETEXTCOLOR");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. A boxed uint or long holding the same number is still rejected, because
            // `is int` does not convert.
            case "PROBLEMCODEWORKORDERNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODEWORKORDERNO");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO = (int)value;
                  InternalOnPropertyChanged("PROBLEMCODEWORKORDERNO", _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODEWORKORDERNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEWORKORDERNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. An empty string passes the type test and is stored, and IsEmptyValue
            // then decides the null flag.
            case "PROBLEMCODEWORKORDERTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("PROBLEMCODEWORKORDERTYPE");
               }
                  _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE = (string)value;
                  InternalOnPropertyChanged("PROBLEMCODEWORKORDERTYPE", _waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("PROBLEMCODEWORKORDERTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("PROBLEMCODEWORKORDERTYPE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field, parallel to PROBLEMCODE. Each of the READERCODE-prefixed fields that
            // follow needs its own write.
            case "READERCODE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READERCODE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODE");
               }
                  _waterMeterAnalysisBaseData.READERCODE = (string)value;
                  InternalOnPropertyChanged("READERCODE", _waterMeterAnalysisBaseData.READERCODE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field, parallel to PROBLEMCODEBACKCOLOR. The text is stored without
            // interpretation, and a change marks only this name dirty.
            case "READERCODEBACKCOLOR":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READERCODEBACKCOLOR)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODEBACKCOLOR");
               }
                  _waterMeterAnalysisBaseData.READERCODEBACKCOLOR = (string)value;
                  InternalOnPropertyChanged("READERCODEBACKCOLOR", _waterMeterAnalysisBaseData.READERCODEBACKCOLOR);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODEBACKCOLOR");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODEBACKCOLOR");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field, parallel to PROBLEMCODESERVICEREQUESTNO. Writing 0 over a stored 5
            // marks it dirty, stores 0 and announces it. Whether the field is then flagged null
            // depends only on IsEmptyValue(0).
            case "READERCODESERVICEREQUESTNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODESERVICEREQUESTNO");
               }
                  _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = (int)value;
                  InternalOnPropertyChanged("READERCODESERVICEREQUESTNO", _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODESERVICEREQUESTNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODESERVICEREQUESTNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. It is not checked against READERCODESERVICEREQUESTNO, so the two can
            // be written in either order.
            case "READERCODESERVICEREQUESTTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODESERVICEREQUESTTYPE");
               }
                  _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE = (string)value;
                  InternalOnPropertyChanged("READERCODESERVICEREQUESTTYPE", _waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODESERVICEREQUESTTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODESERVICEREQUESTTYPE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field, paired with READERCODEBACKCOLOR and handled the same way.
            case "READERCODETEXTCOLOR":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READERCODETEXTCOLOR)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODETEXTCOLOR");
               }
                  _waterMeterAnalysisBaseData.READERCODETEXTCOLOR = (string)value;
                  InternalOnPropertyChanged("READERCODETEXTCOLOR", _waterMeterAnalysisBaseData.READERCODETEXTCOLOR);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODETEXTCOLOR");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODETEXTCOLOR");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. A rejected value returns the System.Int32 error, and the stored number,
            // its dirty mark and its null flag stay as they were.
            case "READERCODEWORKORDERNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.READERCODEWORKORDERNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODEWORKORDERNO");
               }
                  _waterMeterAnalysisBaseData.READERCODEWORKORDERNO = (int)value;
                  InternalOnPropertyChanged("READERCODEWORKORDERNO", _waterMeterAnalysisBaseData.READERCODEWORKORDERNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODEWORKORDERNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODEWORKORDERNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field, parallel to PROBLEMCODEWORKORDERTYPE.
            case "READERCODEWORKORDERTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READERCODEWORKORDERTYPE");
               }
                  _waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE = (string)value;
                  InternalOnPropertyChanged("READERCODEWORKORDERTYPE", _waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READERCODEWORKORDERTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READERCODEWORKORDERTYPE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Storing a new number here does not load anything for it beyond the
            // CanAutoLoad step above, and it does not clear IsValid or IsLoaded.
            case "READINGCOMPKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.READINGCOMPKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READINGCOMPKEY");
               }
                  _waterMeterAnalysisBaseData.READINGCOMPKEY = (int)value;
                  InternalOnPropertyChanged("READINGCOMPKEY", _waterMeterAnalysisBaseData.READINGCOMPKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READINGCOMPKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READINGCOMPKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. Cycle text is stored exactly as given, with no check on format.
            case "READINGCYCLE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READINGCYCLE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READINGCYCLE");
               }
                  _waterMeterAnalysisBaseData.READINGCYCLE = (string)value;
                  InternalOnPropertyChanged("READINGCYCLE", _waterMeterAnalysisBaseData.READINGCYCLE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READINGCYCLE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READINGCYCLE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field, separate from CURRENTMETERID. The two are compared and stored
            // independently, and case differences count as changes.
            case "READINGMETERID":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READINGMETERID)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READINGMETERID");
               }
                  _waterMeterAnalysisBaseData.READINGMETERID = (string)value;
                  InternalOnPropertyChanged("READINGMETERID", _waterMeterAnalysisBaseData.READINGMETERID);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READINGMETERID");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READINGMETERID");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Second enum-backed field. A ReadingType value is passed to SetProperty under
            // "ReadingType", and a raw Int16 is stored directly under READINGTYPE.
            case "READINGTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               // As with EXCEPTIONTYPE, the enum branch leaves result at Success and calls none of
               // the dirty, notification or null-flag methods itself.
               if (value is ReadingType)
               {
                  SetProperty("ReadingType", value);
               }
               else if (value is short)
               {
               // A raw short is not checked against the defined ReadingType members. For example,
               // (short)99 is stored as given if it differs from the current value.
               if ((short)value != _waterMeterAnalysisBaseData.READINGTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READINGTYPE");
               }
                  _waterMeterAnalysisBaseData.READINGTYPE = (short)value;
                  InternalOnPropertyChanged("READINGTYPE", _waterMeterAnalysisBaseData.READINGTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READINGTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READINGTYPE");
                  }
               }
               else
               {
                  // The message names System.Int16 even though a ReadingType value is also
                  // accepted, so an int such as 1 produces this error.
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) } ) );
               }
            break;
            // String field, separate from CURRENTUNITTYPE; neither is copied into the other here.
            case "READINGUNITTYPE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.READINGUNITTYPE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("READINGUNITTYPE");
               }
                  _waterMeterAnalysisBaseData.READINGUNITTYPE = (string)value;
                  InternalOnPropertyChanged("READINGUNITTYPE", _waterMeterAnalysisBaseData.READINGUNITTYPE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("READINGUNITTYPE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("READINGUNITTYPE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // String field. Its text is stored without any effect on ISREREADRESOLVED or
            // REREADSERVICEREQUESTNO.
            case "REREAD":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.REREAD)
               {
                  _waterMeterAnalysisBaseData.SetDirty("REREAD");
               }
                  _waterMeterAnalysisBaseData.REREAD = (string)value;
                  InternalOnPropertyChanged("REREAD", _waterMeterAnalysisBaseData.REREAD);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("REREAD");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("REREAD");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. A boxed short or long is rejected; only an Int32 is stored.
            case "REREADSERVICEREQUESTNO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("REREADSERVICEREQUESTNO");
               }
                  _waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO = (int)value;
                  InternalOnPropertyChanged("REREADSERVICEREQUESTNO", _waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("REREADSERVICEREQUESTNO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("REREADSERVICEREQUESTNO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field, stored independently of ROUTEKEY, so the text and the numeric key are
            // not kept in step by this method.
            case "ROUTEID":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.ROUTEID)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ROUTEID");
               }
                  _waterMeterAnalysisBaseData.ROUTEID = (string)value;
                  InternalOnPropertyChanged("ROUTEID", _waterMeterAnalysisBaseData.ROUTEID);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ROUTEID");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ROUTEID");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. Like the other key-named ints apart from the analysis key, it leaves
            // IsValid and IsLoaded untouched.
            case "ROUTEKEY":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.ROUTEKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("ROUTEKEY");
               }
                  _waterMeterAnalysisBaseData.ROUTEKEY = (int)value;
                  InternalOnPropertyChanged("ROUTEKEY", _waterMeterAnalysisBaseData.ROUTEKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("ROUTEKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("ROUTEKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // Int32 field. No ordering or uniqueness rule is applied here, so any int, including
            // repeats, is accepted.
            case "SEQUENCENO":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is int)
               {
               if ((int)value != _waterMeterAnalysisBaseData.SEQUENCENO)
               {
                  _waterMeterAnalysisBaseData.SetDirty("SEQUENCENO");
               }
                  _waterMeterAnalysisBaseData.SEQUENCENO = (int)value;
                  InternalOnPropertyChanged("SEQUENCENO", _waterMeterAnalysisBaseData.SEQUENCENO);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("SEQUENCENO");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("SEQUENCENO");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field. Its content is not interpreted here, so any text is stored as given.
            case "SERREQ":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.SERREQ)
               {
                  _waterMeterAnalysisBaseData.SetDirty("SERREQ");
               }
                  _waterMeterAnalysisBaseData.SERREQ = (string)value;
                  InternalOnPropertyChanged("SERREQ", _waterMeterAnalysisBaseData.SERREQ);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("SERREQ");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("SERREQ");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Double field. No range is enforced, so values below 0 or above 100, such as 250.0,
            // are stored as given; a boxed int such as 50 fails the Double test.
            case "USAGEPERCENTAGE":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is double)
               {
               if ((double)value != _waterMeterAnalysisBaseData.USAGEPERCENTAGE)
               {
                  _waterMeterAnalysisBaseData.SetDirty("USAGEPERCENTAGE");
               }
                  _waterMeterAnalysisBaseData.USAGEPERCENTAGE = (double)value;
                  InternalOnPropertyChanged("USAGEPERCENTAGE", _waterMeterAnalysisBaseData.USAGEPERCENTAGE);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("USAGEPERCENTAGE");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("USAGEPERCENTAGE");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
               }
            break;
            // This case skips CanAutoLoad and LoadByKey entirely, so writing the key never
            // triggers a load before the new key is stored.
            case "WATERMETERANALYSISKEY":
               if (value is int)
               {
               // When the key differs from the stored one, the field is marked dirty and IsValid
               // and IsLoaded are both cleared. Anything that checks those flags then sees the
               // object as neither valid nor loaded for the new key. Writing the same key leaves
               // both flags as they were.
               if ((int)value != _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY)
               {
                  _waterMeterAnalysisBaseData.SetDirty("WATERMETERANALYSISKEY");
                  IsValid = false;
                  IsLoaded = false;
               }
                  // The store happens on every accepted write, even when the key is unchanged.
                  _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = (int)value;
                  // NotifyParent runs on every accepted key write, changed or not, and before the
                  // property-changed notification, so the parent is told first.
                  NotifyParent();
                  InternalOnPropertyChanged("WATERMETERANALYSISKEY", _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("WATERMETERANALYSISKEY");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("WATERMETERANALYSISKEY");
                  }
               }
               else
               {
                  // A non-Int32 key, such as the string "5" or a boxed long, returns error 28011.
                  // The key stays as it was, IsValid and IsLoaded are untouched, and NotifyParent
                  // is not called.
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
               }
            break;
            // String field, the last named case. It follows the standard shape and is stored
            // independently of the work order number and type fields above.
            case "WORKORDER":
               if (CanAutoLoad(name))
               {
                  // Explicitly load.
                  LoadByKey();
               }
               if (value is string)
               {
               if ((string)value != _waterMeterAnalysisBaseData.WORKORDER)
               {
                  _waterMeterAnalysisBaseData.SetDirty("WORKORDER");
               }
                  _waterMeterAnalysisBaseData.WORKORDER = (string)value;
                  InternalOnPropertyChanged("WORKORDER", _waterMeterAnalysisBaseData.WORKORDER);
                  if (Component.IsEmptyValue(value))
                  {
                  _waterMeterAnalysisBaseData.SetNull("WORKORDER");
                  }
                  else
                  {
                     _waterMeterAnalysisBaseData.SetNotNull("WORKORDER");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
               }
            break;
            // Names that match no case are passed to base.SetDirtyValue's counterpart,
            // base.SetDataValue, with the caller's original spelling, and its Result is returned
            // unchanged. A name the base class also does not know is handled entirely there.
            default:
               result = base.SetDataValue(name, value);
            break;
         }
         // Returns Success for any accepted write or enum handoff, the 28011 error for a wrong
         // type, or the base class result for an unknown name.
         return result;
      }
      #endregion

   }

} // end namespace Welririx.MeterManagement.Water
