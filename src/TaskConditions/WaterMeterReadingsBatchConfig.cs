using System;
using System.Collections.Generic;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The condition of a reading review run (WaterMeterAnalysis) kept on its Batch Manager task: which routes are
	/// analysed (the routes imported in the last 24 hours, one route, or every route of a reading cycle) and with
	/// which comparison options.
	/// </summary>
	[Serializable]
	public class WaterMeterReadingsBatchConfig
	{
		#region Private member variables

		private bool m_bUseRoutesImportedLast24Hrs;
		private int m_iRouteKey;
		private string m_sMeterReadingCycle = string.Empty;
		private List<ReadingReviewComparisonOptions> m_lComparisonOptions = new List<ReadingReviewComparisonOptions>();
		private bool m_bExcludeMeters;
		private int m_iBillingCycleDays;
		private int m_iFormulaEventHandlerKey;

		#endregion

		#region Properties

		/// <summary>
		/// Analyse the routes whose readings were imported in the last 24 hours.
		/// </summary>
		public bool UseRoutesImportedLast24Hrs
		{
			get { return m_bUseRoutesImportedLast24Hrs; }
			set { m_bUseRoutesImportedLast24Hrs = value; }
		}

		/// <summary>
		/// The route to analyse; 1 or less: every route of the reading cycle.
		/// </summary>
		public int routeKey
		{
			get { return m_iRouteKey; }
			set { m_iRouteKey = value; }
		}

		/// <summary>
		/// The reading cycle (code) whose routes are analysed.
		/// </summary>
		public string MeterReadingCycle
		{
			get { return m_sMeterReadingCycle; }
			set { m_sMeterReadingCycle = value; }
		}

		/// <summary>
		/// The comparison options; the run makes one review batch per option.
		/// </summary>
		public List<ReadingReviewComparisonOptions> comparisonOptions
		{
			get { return m_lComparisonOptions; }
			set { m_lComparisonOptions = value; }
		}

		/// <summary>
		/// Kept on the review batch.
		/// </summary>
		public bool excludeMeters
		{
			get { return m_bExcludeMeters; }
			set { m_bExcludeMeters = value; }
		}

		/// <summary>
		/// Days of a billing cycle; more than 0: the latest off-cycle review batches are analysed again.
		/// </summary>
		public int BillingCycleDays
		{
			get { return m_iBillingCycleDays; }
			set { m_iBillingCycleDays = value; }
		}

		/// <summary>
		/// The formula event handler that selects further (conditional) meters to analyse; 1 or less: none.
		/// </summary>
		public int FormulaEventHandlerKey
		{
			get { return m_iFormulaEventHandlerKey; }
			set { m_iFormulaEventHandlerKey = value; }
		}

		#endregion
	}
}
