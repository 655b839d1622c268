using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;
namespace Welririx.MeterManagement.Water {
	/// <summary>
	/// Provides access to data for the WM_Reading_Review_Setup table.
	/// </summary>
	public abstract partial class ReadingReviewSetupBase : Welririx.Core.Business.Component, Welririx.MeterManagement.Water.IReadingReviewSetupBase {

		/// <summary>
		/// Gets or sets the IServiceRequestType that specifies the reread service request.
		///
		/// If the index Request_Types_RDPROBKEY is set to a different value after a reread has been triggered, then any open rereads will not be closed.
		/// </summary>
		/// <value>The IServiceRequestType to get and set.</value>
		public virtual Welririx.CRM.IServiceRequestType RereadRequestType {
			get {
				// Before the key is read, LoadByKey may refresh it from the store, so every check
				// below sees loaded data.
				if (CanAutoLoad("RDPROBKEY")) { LoadByKey(); }
				Result lResult = null;
				IComponent ltmpResult = null;
				// A null key is replaced by 1 and marked not-null before the child is fetched, so
				// GetChild never resolves against the null placeholder.
				if (_readingReviewSetupBaseData.RDPROBKEY == NullDefault.IntDefault) {
					_readingReviewSetupBaseData.RDPROBKEY = 1;
					_readingReviewSetupBaseData.SetNotNull("RDPROBKEY");
				}
				lResult = GetChild("Welririx.CRM.ServiceRequestType", "RereadRequestType", out ltmpResult, true);
				// With code 30 the child takes its key from the stored column; otherwise the
				// column takes its key from the returned child and listeners are told.
				if (lResult[0].Code == 30) {
					((Welririx.CRM.IServiceRequestTypeBase)ltmpResult).RequestTypeKey = _readingReviewSetupBaseData.RDPROBKEY;
				} else if (ltmpResult!=null) {
					_readingReviewSetupBaseData.RDPROBKEY = ((Welririx.CRM.IServiceRequestTypeBase)ltmpResult).RequestTypeKey;
					InternalOnPropertyChanged("RDPROBKEY", _readingReviewSetupBaseData.RDPROBKEY);
				}

				// This can be null if GetChild gave no component, so callers must check for null.
				return ((Welririx.CRM.IServiceRequestType)ltmpResult);
			}
			set {
				if (CanAutoLoad("RDPROBKEY")) { LoadByKey(); }
				bool lChanged = false;
				// The change test compares against the value held before this set, so it has to
				// run before the column is overwritten below.
				if ((value == null && _readingReviewSetupBaseData.RDPROBKEY != NullDefault.IntDefault) || (value != null && _readingReviewSetupBaseData.RDPROBKEY != ((Welririx.CRM.IServiceRequestTypeBase)value).RequestTypeKey)) {
					_readingReviewSetupBaseData.SetDirty("RDPROBKEY");
					lChanged = true;
				}
				// A null request type, or one whose key is 0, drops the child link and stores 1
				// instead of a null column.
				if (value == null || ((Welririx.CRM.IServiceRequestTypeBase) value).RequestTypeKey == 0) {
					RemoveChild("Welririx.CRM.ServiceRequestType", "RereadRequestType");
					_readingReviewSetupBaseData.RDPROBKEY = 1;
				} else {
					SetChild("Welririx.CRM.ServiceRequestType", "RereadRequestType", value);
					_readingReviewSetupBaseData.RDPROBKEY = ((Welririx.CRM.IServiceRequestTypeBase) value).RequestTypeKey;
				}
				// The column is marked not-null on both branches, so this property never saves a
				// null key.
				_readingReviewSetupBaseData.SetNotNull("RDPROBKEY");
				// Listeners are told only after the new key is stored, and only when the change
				// test above found a difference.
				if (lChanged) {
					InternalOnPropertyChanged("RDPROBKEY", _readingReviewSetupBaseData.RDPROBKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the IEventHandler that the system calls when a meter is read which is marked as additional read ( Meter.METADDREAD = 'Y' ).
		/// It can populate a new reading either in Meter Extract (MREX/MRAV) or Meter (MREG/MRIV) table.
		///
		/// </summary>
		/// <value>The UponAdditionalEventHandler to get and set.</value>
		public virtual Welririx.Core.IEventHandler UponAdditionalReadApproval {
			get {
				if (CanAutoLoad("UPONADDIREADAPPROVAL")) { LoadByKey(); }
				Result lResult = null;
				IComponent ltmpResult = null;
				// Same defaulting as RereadRequestType: a null handler key becomes 1 before the
				// child lookup.
				if (_readingReviewSetupBaseData.UPONADDIREADAPPROVAL == NullDefault.IntDefault) {
					_readingReviewSetupBaseData.UPONADDIREADAPPROVAL = 1;
					_readingReviewSetupBaseData.SetNotNull("UPONADDIREADAPPROVAL");
				}
				lResult = GetChild("Welririx.Core.EventHandler", "UponAdditionalReadApproval", out ltmpResult, true);
				// With code 30 the handler takes the stored key; otherwise the stored key follows
				// the handler and a change is raised.
				if (lResult[0].Code == 30) {
					((Welririx.Core.IEventHandlerBase)ltmpResult).HandlerKey = _readingReviewSetupBaseData.UPONADDIREADAPPROVAL;
				} else if (ltmpResult!=null) {
					_readingReviewSetupBaseData.UPONADDIREADAPPROVAL = ((Welririx.Core.IEventHandlerBase)ltmpResult).HandlerKey;
					InternalOnPropertyChanged("UPONADDIREADAPPROVAL", _readingReviewSetupBaseData.UPONADDIREADAPPROVAL);
				}

				return ((Welririx.Core.IEventHandler)ltmpResult);
			}
			set {
				if (CanAutoLoad("UPONADDIREADAPPROVAL")) { LoadByKey(); }
				bool lChanged = false;
				if ((value == null && _readingReviewSetupBaseData.UPONADDIREADAPPROVAL != NullDefault.IntDefault) || (value != null && _readingReviewSetupBaseData.UPONADDIREADAPPROVAL != ((Welririx.Core.IEventHandlerBase)value).HandlerKey)) {
					_readingReviewSetupBaseData.SetDirty("UPONADDIREADAPPROVAL");
					lChanged = true;
				}
				// A null handler, or one whose key is 0, unlinks the child and stores 1, so the
				// column is never left null.
				if (value == null || ((Welririx.Core.IEventHandlerBase) value).HandlerKey == 0) {
					RemoveChild("Welririx.Core.EventHandler", "UponAdditionalReadApproval");
					_readingReviewSetupBaseData.UPONADDIREADAPPROVAL = 1;
				} else {
					SetChild("Welririx.Core.EventHandler", "UponAdditionalReadApproval", value);
					_readingReviewSetupBaseData.UPONADDIREADAPPROVAL = ((Welririx.Core.IEventHandlerBase) value).HandlerKey;
				}
				_readingReviewSetupBaseData.SetNotNull("UPONADDIREADAPPROVAL");
				if (lChanged) {
					InternalOnPropertyChanged("UPONADDIREADAPPROVAL", _readingReviewSetupBaseData.UPONADDIREADAPPROVAL);
				}
			}
		}

		/// <summary>
		/// Gets or sets the IEventHandler that the system calls when a meter is read which is not marked as additional read (Meter.METADDREAD != 'Y' ).
		/// It can populate a new reading either in Meter Extract (MREX/MRAV) or Meter (MREG/MRIV) table.
		///
		/// </summary>
		/// <value>The UponCycleReadApproval to get and set.</value>
		public virtual Welririx.Core.IEventHandler UponCycleReadApproval {
			get {
				if (CanAutoLoad("UPONCYREADAPPROVAL")) { LoadByKey(); }
				Result lResult = null;
				IComponent ltmpResult = null;
				// Same defaulting as the other handler: a null key becomes 1 before GetChild runs.
				if (_readingReviewSetupBaseData.UPONCYREADAPPROVAL == NullDefault.IntDefault) {
					_readingReviewSetupBaseData.UPONCYREADAPPROVAL = 1;
					_readingReviewSetupBaseData.SetNotNull("UPONCYREADAPPROVAL");
				}
				lResult = GetChild("Welririx.Core.EventHandler", "UponCycleReadApproval", out ltmpResult, true);
				if (lResult[0].Code == 30) {
					((Welririx.Core.IEventHandlerBase)ltmpResult).HandlerKey = _readingReviewSetupBaseData.UPONCYREADAPPROVAL;
				} else if (ltmpResult!=null) {
					_readingReviewSetupBaseData.UPONCYREADAPPROVAL = ((Welririx.Core.IEventHandlerBase)ltmpResult).HandlerKey;
					InternalOnPropertyChanged("UPONCYREADAPPROVAL", _readingReviewSetupBaseData.UPONCYREADAPPROVAL);
				}

				return ((Welririx.Core.IEventHandler)ltmpResult);
			}
			set {
				if (CanAutoLoad("UPONCYREADAPPROVAL")) { LoadByKey(); }
				bool lChanged = false;
				if ((value == null && _readingReviewSetupBaseData.UPONCYREADAPPROVAL != NullDefault.IntDefault) || (value != null && _readingReviewSetupBaseData.UPONCYREADAPPROVAL != ((Welririx.Core.IEventHandlerBase)value).HandlerKey)) {
					_readingReviewSetupBaseData.SetDirty("UPONCYREADAPPROVAL");
					lChanged = true;
				}
				// A null handler, or one with key 0, is stored as key 1 with no child link.
				if (value == null || ((Welririx.Core.IEventHandlerBase) value).HandlerKey == 0) {
					RemoveChild("Welririx.Core.EventHandler", "UponCycleReadApproval");
					_readingReviewSetupBaseData.UPONCYREADAPPROVAL = 1;
				} else {
					SetChild("Welririx.Core.EventHandler", "UponCycleReadApproval", value);
					_readingReviewSetupBaseData.UPONCYREADAPPROVAL = ((Welririx.Core.IEventHandlerBase) value).HandlerKey;
				}
				_readingReviewSetupBaseData.SetNotNull("UPONCYREADAPPROVAL");
				if (lChanged) {
					InternalOnPropertyChanged("UPONCYREADAPPROVAL", _readingReviewSetupBaseData.UPONCYREADAPPROVAL);
				}
			}
		}

		/// <summary>
		/// Gets or sets the background image index for an input that denotes that the reading given is zero usage.
		///
		/// This is used with the ZeroUsage operation. Refer to the on-line help for further information on ZeroUsage.
		/// </summary>
		/// <value>The bkg image index to ZeroUsageBackground to get and set.</value>
		public virtual int ZeroUsageBackground {
			get {
				if (CanAutoLoad("NOUSGBKG")) { LoadByKey(); }
				return _readingReviewSetupBaseData.NOUSGBKG;
			}
			set {
				if (CanAutoLoad("NOUSGBKG")) { LoadByKey(); }
				bool lChanged = false;
				if (_readingReviewSetupBaseData.NOUSGBKG != value) {
					_readingReviewSetupBaseData.SetDirty("NOUSGBKG");
					lChanged = true;
				}
				// A value that IsEmptyValue treats as empty is saved as a database null, with the
				// int placeholder kept in memory.
				if (IsEmptyValue(value)) {
					_readingReviewSetupBaseData.SetNull("NOUSGBKG");
					_readingReviewSetupBaseData.NOUSGBKG = NullDefault.IntDefault;
				} else {
					_readingReviewSetupBaseData.SetNotNull("NOUSGBKG");
					_readingReviewSetupBaseData.NOUSGBKG = value;
				}
				if (lChanged) {
					InternalOnPropertyChanged("NOUSGBKG", _readingReviewSetupBaseData.NOUSGBKG);
				}
			}
		}

		/// <summary>
		/// Gets or sets the default action taken when zero usage process is applied.
		///
		/// This is used with the ZeroUsage operation. Refer to the on-line help for further information on ZeroUsage.
		/// </summary>
		/// <value>The action to ZeroUsageDefaultAction to get and set.</value>
		public virtual ReadingDefaultAction ZeroUsageDefaultAction {
			get {
				if (CanAutoLoad("NOUSGDEFACTION")) { LoadByKey(); }
				return ((ReadingDefaultAction)(_readingReviewSetupBaseData.NOUSGDEFACTION));
			}
			set {
				bool lChanged = false;
				if (CanAutoLoad("NOUSGDEFACTION")) { LoadByKey(); }
				// The dirty test uses the raw short code of the enum, so two members with the same
				// code count as unchanged.
				if (_readingReviewSetupBaseData.NOUSGDEFACTION != ((short)(value))) {
					_readingReviewSetupBaseData.SetDirty("NOUSGDEFACTION");
					lChanged = true;
				}
				// None is saved as a database null, not as its numeric code.
				if (value == ReadingDefaultAction.None) {
					_readingReviewSetupBaseData.SetNull("NOUSGDEFACTION");
					_readingReviewSetupBaseData.NOUSGDEFACTION = NullDefault.ShortDefault;
				} else {
					_readingReviewSetupBaseData.SetNotNull("NOUSGDEFACTION");
					_readingReviewSetupBaseData.NOUSGDEFACTION = ((short)(value));
				}
				if (lChanged) {
					InternalOnPropertyChanged("NOUSGDEFACTION", _readingReviewSetupBaseData.NOUSGDEFACTION);
				}
			}
		}

		/// <summary>
		/// Gets or sets the process that zero usage will perform.
		/// [CREATE_RQST - Meter Reading that was deemed as Zero Usage will create a Concern Notification/Service Request,
		/// STATUS_RQST - Status request created with Meter Reading set to zero],
		/// 'ALL' - Creates both a status and a concern..
		///
		/// This is used with the ZeroUsage operation. Refer to the on-line help for further information on ZeroUsage.
		/// </summary>
		/// <value>The process to ZeroUsageProcess to get and set.</value>
		public virtual ReadingExceptionTypeProcess ZeroUsageProcess {
			get {
				if (CanAutoLoad("NOUSGPROCESS")) { LoadByKey(); }
				return ((ReadingExceptionTypeProcess)(_readingReviewSetupBaseData.NOUSGPROCESS));
			}
			set {
				bool lChanged = false;
				if (CanAutoLoad("NOUSGPROCESS")) { LoadByKey(); }
				if (_readingReviewSetupBaseData.NOUSGPROCESS != ((short)(value))) {
					_readingReviewSetupBaseData.SetDirty("NOUSGPROCESS");
					lChanged = true;
				}
				// None maps to a null column, as it does for ZeroUsageDefaultAction.
				if (value == ReadingExceptionTypeProcess.None) {
					_readingReviewSetupBaseData.SetNull("NOUSGPROCESS");
					_readingReviewSetupBaseData.NOUSGPROCESS = NullDefault.ShortDefault;
				} else {
					_readingReviewSetupBaseData.SetNotNull("NOUSGPROCESS");
					_readingReviewSetupBaseData.NOUSGPROCESS = ((short)(value));
				}
				if (lChanged) {
					InternalOnPropertyChanged("NOUSGPROCESS", _readingReviewSetupBaseData.NOUSGPROCESS);
				}
			}
		}

		/// <summary>
		/// Gets or sets the index of text that denotes that the reading given is zero usage.
		///
		/// This is used with the ZeroUsage operation. Refer to the on-line help for further information on ZeroUsage.
		/// </summary>
		/// <value>The index of the reading text to ZeroUsageText to get and set.</value>
		public virtual int ZeroUsageText {
			get {
				if (CanAutoLoad("NOUSGTXT")) { LoadByKey(); }
				return _readingReviewSetupBaseData.NOUSGTXT;
			}
			set {
				if (CanAutoLoad("NOUSGTXT")) { LoadByKey(); }
				bool lChanged = false;
				if (_readingReviewSetupBaseData.NOUSGTXT != value) {
					_readingReviewSetupBaseData.SetDirty("NOUSGTXT");
					lChanged = true;
				}
				// Empty values are saved as null, the same way as ZeroUsageBackground.
				if (IsEmptyValue(value)) {
					_readingReviewSetupBaseData.SetNull("NOUSGTXT");
					_readingReviewSetupBaseData.NOUSGTXT = NullDefault.IntDefault;
				} else {
					_readingReviewSetupBaseData.SetNotNull("NOUSGTXT");
					_readingReviewSetupBaseData.NOUSGTXT = value;
				}
				if (lChanged) {
					InternalOnPropertyChanged("NOUSGTXT", _readingReviewSetupBaseData.NOUSGTXT);
				}
			}
		}

		/// <summary>
		/// Indicates what system license the component is available under.
		/// </summary>
		/// <value>The current system license name.</value>
		public override string SystemLicense {
			get {
				return "Water Meter Management";
			}
		}

		/// <summary>
		/// Gets the data store (ComponentData instance) used by this Component instance.
		/// </summary>
		/// <value>The ComponentData instance used by this Component.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Published)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get {return _readingReviewSetupBaseData; } }

		/// <summary> Confirms that all the required values are available.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// Only the base checks apply; this component adds no required fields of its own.
			Result lReturnValue = Result.Success;
			Result lTempResult = Result.Success;
			// Check the fixed required values in this component.
			lReturnValue = base.CheckAllRequired();
			return lReturnValue;
		}

		/// <summary>
		/// This function checks that all child components of this component exist. The
		/// parent component may not be deleted if the child exists in the database, and
		/// the foreign key is not deferred.
		/// </summary>
		/// <returns>Result Success if all routines OK, otherwise it will return the error code.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result lReturnValue = Result.Success;
			Result lTempResult = Result.Success;

			// The base result is kept, and each child below adds its own errors, so all failing
			// links are reported together rather than only the first.
			lReturnValue = base.CheckChildrenInDatabase();
			// Reading a property here runs its getter, which may auto-load or default a null key
			// to 1 before the check.
			if (CancelRereadResolutionCode != null) {
				lTempResult = CancelRereadResolutionCode.CheckInDatabase();
				if (!lTempResult.IsSuccess) 
				{
					lReturnValue = lReturnValue.Add(new Result((long) ReadingReviewSetupErrors.ERRCRMCRMResolutionNotInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CancelRereadResolutionCode")));
					lReturnValue = lReturnValue.Add(lTempResult);
				}
				// we do not want to throw an error if the property value not changed
				// this is required because RDF always calls this method when saving record
				else if (IsDirty("CNCLREREADRESCODE") && !CancelRereadResolutionCode.IsEffective && CancelRereadResolutionCode.IsLoaded)
				{
					lReturnValue = lReturnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CancelRereadResolutionCode")));
				}
				else 
				{
					// Assigning the property to itself runs the setter, which writes the column
					// again from the child's key and registers the child again.
					CancelRereadResolutionCode = CancelRereadResolutionCode;
				}
			}
			if (MeterType != null) {
				lTempResult = MeterType.CheckInDatabase();
				if (!lTempResult.IsSuccess) 
				{
					lReturnValue = lReturnValue.Add(new Result((long) ReadingReviewSetupErrors.ERRWATWaterMeterTypeNotInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "MeterType")));
					lReturnValue = lReturnValue.Add(lTempResult);
				}
				// we do not want to throw an error if the property value not changed
				// this is required because RDF always calls this method when saving record
				else if (IsDirty("METERTYPE") && !MeterType.IsEffective && MeterType.IsLoaded)
				{
					lReturnValue = lReturnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "MeterType")));
				}
				else 
				{
					// The self-assignment runs the setter again to bring the METERTYPE column into
					// line with the loaded child.
					MeterType = MeterType;
				}
			}
			// This getter defaults a null RDPROBKEY to 1, so the check runs even when no request
			// type was set.
			if (RereadRequestType != null) {
				lTempResult = RereadRequestType.CheckInDatabase();
				if (!lTempResult.IsSuccess) 
				{
					lReturnValue = lReturnValue.Add(new Result((long) ReadingReviewSetupErrors.ERRCRMRequestTypesNotInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RereadRequestType")));
					lReturnValue = lReturnValue.Add(lTempResult);
				}
				// we do not want to throw an error if the property value not changed
				// this is required because RDF always calls this method when saving record
				else if (IsDirty("RDPROBKEY") && !RereadRequestType.IsEffective && RereadRequestType.IsLoaded)
				{
					lReturnValue = lReturnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RereadRequestType")));
				}
				else 
				{
					// Running the setter again keeps RDPROBKEY equal to the child's
					// RequestTypeKey, or 1 when that key is 0.
					RereadRequestType = RereadRequestType;
				}
			}
			if (UponAdditionalReadApproval != null) {
				lTempResult = UponAdditionalReadApproval.CheckInDatabase();
				if (!lTempResult.IsSuccess) 
				{
					lReturnValue = lReturnValue.Add(new Result((long) ReadingReviewSetupErrors.ERREvtHdrEventHandlerNotInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UponAdditionalReadApproval")));
					lReturnValue = lReturnValue.Add(lTempResult);
				}
				// we do not want to throw an error if the property value not changed
				// this is required because RDF always calls this method when saving record
				else if (IsDirty("UPONADDIREADAPPROVAL") && !UponAdditionalReadApproval.IsEffective && UponAdditionalReadApproval.IsLoaded)
				{
					lReturnValue = lReturnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UponAdditionalReadApproval")));
				}
				else 
				{
					UponAdditionalReadApproval = UponAdditionalReadApproval;
				}
			}
			if (UponCycleReadApproval != null) {
				lTempResult = UponCycleReadApproval.CheckInDatabase();
				if (!lTempResult.IsSuccess) 
				{
					// This error code differs from the additional-read handler's code, so callers
					// can tell which handler failed.
					lReturnValue = lReturnValue.Add(new Result((long) ReadingReviewSetupErrors.ERREvtHdrEventHandlerNotInDatabase1, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UponCycleReadApproval")));
					lReturnValue = lReturnValue.Add(lTempResult);
				}
				// we do not want to throw an error if the property value not changed
				// this is required because RDF always calls this method when saving record
				else if (IsDirty("UPONCYREADAPPROVAL") && !UponCycleReadApproval.IsEffective && UponCycleReadApproval.IsLoaded)
				{
					lReturnValue = lReturnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UponCycleReadApproval")));
				}
				else 
				{
					// The self-assignment runs the setter again, keeping UPONCYREADAPPROVAL in
					// step with the handler's key.
					UponCycleReadApproval = UponCycleReadApproval;
				}
			}
			// The result can carry several errors at once, one or more for each failing child
			// link.
			return lReturnValue;
		}
	}
}
