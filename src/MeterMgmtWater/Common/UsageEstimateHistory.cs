using System;

namespace Welririx.MeterManagement.Water {

	// Entity: UsageEstimateHistory.
	[Serializable()]
	public class UsageEstimateHistory : UsageEstimateHistoryBase, Welririx.MeterManagement.Water.IUsageEstimateHistory {

		///<Summary>
		/// UsageEstimateHistory instantiates the UsageEstimateHistoryBase class with default values.
		///</Summary>
		public UsageEstimateHistory() {}

		///<Summary>
		/// UsageEstimateHistory instantiates the UsageEstimateHistoryBase class from a serialization stream.
		///</Summary>
		public UsageEstimateHistory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		///<Summary>
		/// This method adds a new record to the UsageEstimateHistory table. For explicit transaction handling in custom logic.
		///</Summary>
		public override Welririx.Core.Result Add() {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string sOperationName = "AddUsageEstimateHistory";

			oResult = BeginTransaction(sOperationName);

			if( oResult.IsSuccess ) {
				try {
					oResult = AddInternal();
					if( oResult.IsSuccess ) {
						oResult = CommitTransaction(sOperationName);
					} else {
						oResult += RollBackTransaction(sOperationName);
					}
				} catch( System.Exception eUnhandled ) {
					oResult += RollBackTransaction(sOperationName);
					oResult += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Error, eUnhandled);
				}
			}

			return oResult;
		}

		///<Summary>
		/// This method updates the UsageEstimateHistory table. For explicit transaction handling in custom logic.
		///</Summary>
		public override Welririx.Core.Result Update() {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string sOperationName = "UpdateUsageEstimateHistory";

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
					oResult += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Error, eUnhandled);
				}
			}

			return oResult;
		}

		///<Summary>
		/// This method deletes a record from the UsageEstimateHistory table.
		///</Summary>
		public override Welririx.Core.Result Delete() {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string sOperationName = "DeleteUsageEstimateHistory";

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
					oResult += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Error, eUnhandled);
				}
			}

			return oResult;
		}
	}
}
