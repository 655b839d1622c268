namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// <para>Represents a collection of UsageEstimateSetup objects.</para>
	/// </summary>
	[Serializable]
	public class UsageEstimateSetupCollection : UsageEstimateSetupCollectionBase, IUsageEstimateSetupCollection
	{
		/// <summary>
		/// Initializes a new instance of the UsageEstimateSetupCollection class.
		/// </summary>
		public UsageEstimateSetupCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the UsageEstimateSetupCollection class.
		/// </summary>
		public UsageEstimateSetupCollection(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

		public Result LoadUsageEstimateSetups()
		{
			Result result = Result.Success;
			// Set before Load so the rows come back by CalculationOrder, lowest first.
			result += SetOrderBy("CalculationOrder", OrderByDirection.Ascending);
			// Load runs even if SetOrderBy failed; both results are combined.
			result += this.Load();

			return result;
		}
	}
}
