// Stand-in for Welririx.AssetManagement.Water.MeterAttibute (Asset Management - Water module): what the meter
// reading import knows of a meter of a route (its location, route sequence, type and last export) while it
// imports a reading; a meter reading queued by AddMeterReadingToQueue keeps it (MeterImportAttribute).
using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Water
{
	/// <summary>The import's attributes of a meter of a route.</summary>
	[Serializable]
	public partial class MeterAttibute
	{
		public int MeterKey { get; set; }
		public string MeterId { get; set; } = NullDefault.StringDefault;
		public int AddressKey { get; set; }
		public int Position { get; set; }
		public int SequenceNo { get; set; }
		public string LocationCode { get; set; } = NullDefault.StringDefault;
		public DateTime RemoveDate { get; set; } = NullDefault.DateTimeDefault;
		public int LastExportScheduleKey { get; set; }
		/// <summary>The register configuration of the meter type (WATERMETERTYPE.CONFIGURATION).</summary>
		public string UnitConfiguration { get; set; } = NullDefault.StringDefault;
		/// <summary>The meter type code.</summary>
		public string UNITTYPE { get; set; } = NullDefault.StringDefault;
		public string UNITOFMEASURE { get; set; } = NullDefault.StringDefault;
		public int LOWREGMULTIPLIER { get; set; }
		public int HIGHREGMULTIPLIER { get; set; }
		public int LowRegisterDials { get; set; }
		public int HighRegisterDials { get; set; }
		/// <summary>Whether a reading of the meter dated on or before its last reading is refused.</summary>
		public bool IsRejectPriorMeterRead { get; set; }
	}
}
