// Stand-in for Welririx.AssetManagement.Water.MeterReaderCode (Asset Management - Water module), the member the
// ready-to-bill run of the meter reading import reads: the hours a reading of the reader code is held before it
// is ready to bill (METERREADERCODE.RDYTOBILLHRS).
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Water
{
	public partial interface IMeterReaderCode
	{
		int ReadyToBillAfterHours { get; set; }
	}

	public partial class MeterReaderCode
	{
		static MeterReaderCode()
		{
			TheTable.Columns.Add("RDYTOBILLHRS", new SchemaColumn { Name = "RDYTOBILLHRS", CommonID = "ReadyToBillAfterHours", DataType = "I", ParentObject = TheTable, DefaultValue = "" });
		}

		public virtual int ReadyToBillAfterHours { get { return Get<int>("RDYTOBILLHRS"); } set { Set("RDYTOBILLHRS", value); } }
	}
}
