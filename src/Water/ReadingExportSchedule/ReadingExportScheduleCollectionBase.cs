using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Generated base of ReadingExportScheduleCollection: reading export schedules (table READINGEXPORTSCHEDULE).
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingExportScheduleCollectionBase : ComponentCollection
	{
		ReadingExportScheduleBase.ReadingExportScheduleBaseData _readingExportScheduleBaseData = new ReadingExportScheduleBase.ReadingExportScheduleBaseData();

		public ReadingExportScheduleCollectionBase()
		{
			m_sTableName = "READINGEXPORTSCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTSCHEDULEKEY"));
			SetDefaultValues();
		}

		public ReadingExportScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "READINGEXPORTSCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTSCHEDULEKEY"));
			SetDefaultValues();
		}

		protected override String ChildMoniker { get { return "Welririx.MeterManagement.Water.ReadingExportSchedule"; } }

		public override string SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _readingExportScheduleBaseData;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReadingExportScheduleBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
	}
}
