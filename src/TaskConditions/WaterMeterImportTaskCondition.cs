using System;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// The task condition of the meter reading import (ReadingImportSchedule run by the Batch Manager): a directory
	/// whose files are imported each by a new self-import schedule, or the import schedule to run again, and the
	/// options of the import. The Batch Manager keeps it with the task as XML (XmlSerializer).
	/// </summary>
	[Serializable]
	public class WaterMeterImportTaskCondition
	{
		#region private variables

		private bool m_bIsProcessing = NullDefault.BoolDefault;
		private string m_sImportDirectoryPath = NullDefault.StringDefault;
		private int m_iReadingImportScheduleKey = NullDefault.IntDefault;
		private bool m_bIsCycleBased = NullDefault.BoolDefault;
		private string m_sImportFileTemplate = NullDefault.StringDefault;
		private bool m_bRejectPriorMeterRead = NullDefault.BoolDefault;
		private bool m_bResolveServiceRequest = NullDefault.BoolDefault;

		#endregion private variables

		#region Public properties

		/// <summary>
		/// Whether an import is in progress.
		/// </summary>
		public bool IsProcessing
		{
			get { return m_bIsProcessing; }
			set { m_bIsProcessing = value; }
		}

		/// <summary>
		/// The directory of the files to import; empty to run the import schedules of the task's schedule.
		/// </summary>
		public string ImportDirectoryPath
		{
			get { return m_sImportDirectoryPath; }
			set { m_sImportDirectoryPath = value; }
		}

		/// <summary>
		/// The import schedule to run again on its file (with an import directory); 0 for a new import of the directory.
		/// </summary>
		public int ReadingImportScheduleKey
		{
			get { return m_iReadingImportScheduleKey; }
			set { m_iReadingImportScheduleKey = value; }
		}

		/// <summary>
		/// Whether the imported readings are cycle readings whose routes are rescheduled.
		/// </summary>
		public bool IsCycleBased
		{
			get { return m_bIsCycleBased; }
			set { m_bIsCycleBased = value; }
		}

		/// <summary>
		/// The import template (a value of the MeterManagement configuration element ImportTemplate).
		/// </summary>
		public string ImportFileTemplate
		{
			get { return m_sImportFileTemplate; }
			set { m_sImportFileTemplate = value; }
		}

		/// <summary>
		/// Whether a reading dated on or before the meter's last reading is rejected.
		/// </summary>
		public bool RejectPriorMeterRead
		{
			get { return m_bRejectPriorMeterRead; }
			set { m_bRejectPriorMeterRead = value; }
		}

		/// <summary>
		/// Whether service requests and work orders are raised for the reader and problem codes of the readings.
		/// </summary>
		public bool ResolveServiceRequest
		{
			get { return m_bResolveServiceRequest; }
			set { m_bResolveServiceRequest = value; }
		}

		#endregion Public properties
	}
}
