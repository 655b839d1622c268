using System;

namespace Welririx.MeterManagement.Water {

	// Entity: UsageEstimateException.
	[Serializable()]
	public class UsageEstimateException : UsageEstimateExceptionBase, Welririx.MeterManagement.Water.IUsageEstimateException {
		
		///<Summary>
		/// UsageEstimateExceptionBaseDefaults instantiates the UsageEstimateExceptionBase class with default values.
		///</Summary>
		public UsageEstimateException() {}
		
		///<Summary>
		/// UsageEstimateExceptionBaseDefaults instantiates the UsageEstimateExceptionBase class with default values.
		///</Summary>
		public UsageEstimateException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// This is kept for old callers and runs the same transactional Add.
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddUsageEstimateException() {
			return Add();
		}

		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateUsageEstimateException() {
			return Update();
		}
	
		///<Summary>
		/// This method adds a new record to the UsageEstimateException table/view. For explicit transaction handling in custom logic.
		/// After any data in a record has been changed, this method must be called to persist the data to the database.
		///</Summary>
		public override Welririx.Core.Result Add() {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			// The same name is passed to begin, commit and rollback so all three act on one
			// transaction.
			string sOperationName = "AddUsageEstimateException";
	
			oResult = BeginTransaction(sOperationName);
	
			// If the transaction cannot begin, nothing is written and that failure is returned as
			// is.
			if( oResult.IsSuccess ) {
				try {
					oResult = AddInternal();
					if( oResult.IsSuccess ) {
						// On success the commit result replaces the insert result, so a failed
						// commit is what the caller sees.
						oResult = CommitTransaction(sOperationName);
					} else {
						// The rollback result is appended, not assigned, so the original failure
						// stays in the Result.
						oResult += RollBackTransaction(sOperationName);
					}
				} catch( System.Exception eUnhandled ) {
					oResult += RollBackTransaction(sOperationName);
					// The exception is not rethrown. It is folded into the returned Result as code
					// 2031, after the rollback outcome, so callers must check IsSuccess.
					oResult += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Error, eUnhandled);

				}
			}
	
			return oResult;
		}
	
		///<Summary>
		/// This method updates the UsageEstimateException table/view. For explicit transaction handling in custom logic.
		/// After any data in a record has been changed, this method must be called to persist the data to the database.
		///</Summary>
		public override Welririx.Core.Result Update() {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string sOperationName = "UpdateUsageEstimateException";
	
			oResult = BeginTransaction(sOperationName);
	
			if( oResult.IsSuccess ) {
				try {
					oResult = UpdateInternal();
					if( oResult.IsSuccess ) {
						oResult = CommitTransaction(sOperationName);
					} else {
						oResult += RollBackTransaction(sOperationName);
					}
				} catch( System.Exception eUnhandled ) {
					oResult += RollBackTransaction(sOperationName);
					// This follows the same pattern as Add, with code 2032 for an unhandled error
					// in the update.
					oResult += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Error, eUnhandled);

				}
			}
	
			return oResult;
		}
	
		///<Summary>
		/// This method deletes a record from the UsageEstimateException table/view. To allow deletion of children, set the
		/// Transaction.DeleteChildrenFirst properly in the override of Transaction.OnBeforeDelete/OnBeforeDeleteCollection.
		///</Summary>
		public override Welririx.Core.Result Delete() {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string sOperationName = "DeleteUsageEstimateException";
	
			oResult = BeginTransaction(sOperationName);
	
			if( oResult.IsSuccess ) {
				try {
					oResult = DeleteInternal();
					if( oResult.IsSuccess ) {
						oResult = CommitTransaction(sOperationName);
					} else {
						oResult += RollBackTransaction(sOperationName);
					}
				} catch( System.Exception eUnhandled ) {
					oResult += RollBackTransaction(sOperationName);
					// Code 2033 marks an unhandled error in the delete.
					oResult += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Error, eUnhandled);
				}
			}
	
			return oResult;
		}
	}
}
