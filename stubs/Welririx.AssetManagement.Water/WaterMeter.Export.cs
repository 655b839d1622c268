// Stand-in for Welririx.AssetManagement.Water.WaterMeter (Asset Management - Water module): the meter's last
// reading, which the meter reading export template writes for each exported meter.
using System;
using System.Data;
using Welririx.Core;

namespace Welririx.AssetManagement.Water
{
	public partial class WaterMeter
	{
		/// <summary>The meter's newest reading that is not a no-read (by reading date, then key); an empty reading when it has none.</summary>
		public virtual IMeterReading LastReading
		{
			get
			{
				MeterReading reading = (MeterReading)ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReading", UserInfo);
				DataTable rows = Query("SELECT R.* FROM ASSETMANAGEMENT_WATER.METERREADING R WHERE R.COMPKEY = @P0 AND NVL(R.NOREADFLAG, 'N') <> 'Y' ORDER BY R.READDTTM DESC, R.READINGKEY DESC", AssetKey);
				if (rows.Rows.Count > 0)
					reading.Fill(rows.Rows[0], false);
				return reading;
			}
		}
	}
}
