using System;

namespace Welririx.MeterManagement.Water {

	// Entity: UsageEstimateException.
	[Serializable()]
	public class UsageEstimateExceptionCollection : UsageEstimateExceptionCollectionBase, Welririx.MeterManagement.Water.IUsageEstimateExceptionCollection {
		
		///<Summary>
		/// UsageEstimateExceptionCollection instantiates the UsageEstimateExceptionCollectionBase class with default values.
		///</Summary>
		public UsageEstimateExceptionCollection() {
		}
		
		///<Summary>
		/// UsageEstimateExceptionCollection instantiates the UsageEstimateExceptionCollectionBase class with default values.
		///</Summary>
		public UsageEstimateExceptionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
		}
		
	}
}
