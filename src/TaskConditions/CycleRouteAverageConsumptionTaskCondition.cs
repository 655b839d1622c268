using System;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The task condition of the cycle and route average consumption run: which accounts and reading cycles,
	/// over which period. The Batch Manager keeps it with the task as XML (XmlSerializer).
	/// </summary>
	[Serializable]
	public class CycleRouteAverageConsumptionTaskCondition
	{
		#region private variables

		private string m_sAccountClass = NullDefault.StringDefault;
		private string m_sMeterReadingCycle = NullDefault.StringDefault;
		private DateTime m_dtPeriodFrom = NullDefault.DateTimeDefault;
		private DateTime m_dtPeriodTo = NullDefault.DateTimeDefault;
		private int m_iCycleRouteAvgConsumptionRunKey = NullDefault.IntDefault;
		private bool m_bIsProcessing = NullDefault.BoolDefault;

		#endregion private variables

		#region Public properties

		/// <summary>
		/// The account class whose addresses are counted; empty for every address.
		/// </summary>
		public string AccountClass
		{
			get { return m_sAccountClass; }
			set { m_sAccountClass = value; }
		}

		/// <summary>
		/// The reading cycle to evaluate; empty for every effective reading cycle.
		/// </summary>
		public string MeterReadingCycle
		{
			get { return m_sMeterReadingCycle; }
			set { m_sMeterReadingCycle = value; }
		}

		/// <summary>
		/// The first day of the period whose readings are counted.
		/// </summary>
		public DateTime periodFrom
		{
			get { return m_dtPeriodFrom; }
			set { m_dtPeriodFrom = value; }
		}

		/// <summary>
		/// The last day of the period whose readings are counted.
		/// </summary>
		public DateTime periodTo
		{
			get { return m_dtPeriodTo; }
			set { m_dtPeriodTo = value; }
		}

		/// <summary>
		/// The key of the run in progress.
		/// </summary>
		public int CycleRouteAvgConsumptionRunKey
		{
			get { return m_iCycleRouteAvgConsumptionRunKey; }
			set { m_iCycleRouteAvgConsumptionRunKey = value; }
		}

		/// <summary>
		/// Whether a run is in progress.
		/// </summary>
		public bool IsProcessing
		{
			get { return m_bIsProcessing; }
			set { m_bIsProcessing = value; }
		}

		#endregion Public properties
	}
}
