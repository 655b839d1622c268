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
	}
}
