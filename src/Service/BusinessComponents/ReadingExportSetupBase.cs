namespace Welririx.MeterManagement.Water
{
	using System;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

	/// <summary>
	/// An object representation of the READINGEXPORTSETUP table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingExportSetupBase : Welririx.Core.Business.Component, IReadingExportSetupBase, Welririx.Core.Business.ITransactable, System.Xml.Serialization.IXmlSerializable	
	{
		/// <summary>
		/// Basic constructor for a ReadingExportSetupBase object.
		/// </summary>
		public ReadingExportSetupBase()
			: base()
		{
			m_sTableName = "READINGEXPORTSETUP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "READINGEXPORTSETUPKEY"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor for a ReadingExportSetupBase object.
		/// </summary>
		public ReadingExportSetupBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "READINGEXPORTSETUP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "READINGEXPORTSETUPKEY"));
			this.SetDefaultValues();
		}
		
		private ReadingExportSetupBaseData _readingExportSetupBaseData = new ReadingExportSetupBaseData();

		#region Schema

        /// <summary>
        /// The schema table for this component, used internally
        /// to construct the component and generate SQL to work
        /// with the database.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Lock object guarding the creation of the schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Gets the schema table for this Component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			bool __lockTaken = false;

			if (m_SchemaTable == null)
			{
				try
				{
					System.Threading.Monitor.Enter(m_SchemaTableSync, ref __lockTaken);
					if (m_SchemaTable == null)
					{
						Welririx.Core.Data.SchemaTable t = new Welririx.Core.Data.SchemaTable();

						t.Name = "READINGEXPORTSETUP";
                        t.Owner = "MeterManagement_Water";				
						t.CommonID = "ReadingExportSetup";
						t.ProductFamily = "MeterManagement.Water";
						t.HasNullRec = true;
						t.Moniker = "Welririx.MeterManagement.Water.ReadingExportSetup";
						t.TableType = TableType.User | TableType.NoWFHistory | TableType.NotPlannable;

				
				
						Welririx.Core.Data.SchemaColumn col_14948622541cb2f8d82115045_98657808;

						col_14948622541cb2f8d82115045_98657808 = new Welririx.Core.Data.SchemaColumn();
						col_14948622541cb2f8d82115045_98657808.Name = "ADDBY";
						col_14948622541cb2f8d82115045_98657808.CommonID = "AddedBy";
						col_14948622541cb2f8d82115045_98657808.DataType = "V";
						col_14948622541cb2f8d82115045_98657808.ParentObject = t;
						col_14948622541cb2f8d82115045_98657808.Length = 30;
						col_14948622541cb2f8d82115045_98657808.UseSearchOrder = 0;
						col_14948622541cb2f8d82115045_98657808.ShowSearchOrder = 0;
						col_14948622541cb2f8d82115045_98657808.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_14948622541cb2f8d82115045_98657808.HasCheckConstraint = false;
						t.Columns.Add("ADDBY", col_14948622541cb2f8d82115045_98657808);
				
						Welririx.Core.Data.SchemaColumn col_14948622541ea529711181137_105854911;

						col_14948622541ea529711181137_105854911 = new Welririx.Core.Data.SchemaColumn();
						col_14948622541ea529711181137_105854911.Name = "ADDDTTM";
						col_14948622541ea529711181137_105854911.CommonID = "AddedDateTime";
						col_14948622541ea529711181137_105854911.DataType = "T";
						col_14948622541ea529711181137_105854911.ParentObject = t;
						col_14948622541ea529711181137_105854911.Length = 0;
						col_14948622541ea529711181137_105854911.UseSearchOrder = 0;
						col_14948622541ea529711181137_105854911.ShowSearchOrder = 0;
						col_14948622541ea529711181137_105854911.DefaultValue = System.Convert.ChangeType("GETDATE()", typeof(System.String));
						col_14948622541ea529711181137_105854911.HasCheckConstraint = false;
						t.Columns.Add("ADDDTTM", col_14948622541ea529711181137_105854911);
				
						Welririx.Core.Data.SchemaColumn col_1494775897254fbc8529118213_160353356;

						col_1494775897254fbc8529118213_160353356 = new Welririx.Core.Data.SchemaColumn();
						col_1494775897254fbc8529118213_160353356.Name = "DAYSBEFORENEXTREADINGDAY";
						col_1494775897254fbc8529118213_160353356.CommonID = "DaysBeforeNextReadingDay";
						col_1494775897254fbc8529118213_160353356.DataType = "I";
						col_1494775897254fbc8529118213_160353356.ParentObject = t;
						col_1494775897254fbc8529118213_160353356.Length = 0;
						col_1494775897254fbc8529118213_160353356.UseSearchOrder = 0;
						col_1494775897254fbc8529118213_160353356.ShowSearchOrder = 0;
						col_1494775897254fbc8529118213_160353356.DefaultValue = "";
						col_1494775897254fbc8529118213_160353356.HasCheckConstraint = false;
						t.Columns.Add("DAYSBEFORENEXTREADINGDAY", col_1494775897254fbc8529118213_160353356);
				
						Welririx.Core.Data.SchemaColumn col_14947758b7a21c478474018_51669607;

						col_14947758b7a21c478474018_51669607 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b7a21c478474018_51669607.Name = "EXCLBILLEDDAYS";
						col_14947758b7a21c478474018_51669607.CommonID = "ExcludeBilledBeforeDays";
						col_14947758b7a21c478474018_51669607.DataType = "I";
						col_14947758b7a21c478474018_51669607.ParentObject = t;
						col_14947758b7a21c478474018_51669607.Length = 0;
						col_14947758b7a21c478474018_51669607.UseSearchOrder = 0;
						col_14947758b7a21c478474018_51669607.ShowSearchOrder = 0;
						col_14947758b7a21c478474018_51669607.DefaultValue = "";
						col_14947758b7a21c478474018_51669607.HasCheckConstraint = false;
						t.Columns.Add("EXCLBILLEDDAYS", col_14947758b7a21c478474018_51669607);
				
						Welririx.Core.Data.SchemaColumn col_14947758b7a2ffc242518012_165666187;

						col_14947758b7a2ffc242518012_165666187 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b7a2ffc242518012_165666187.Name = "EXCLLASTREADDAYS";
						col_14947758b7a2ffc242518012_165666187.CommonID = "ExcludeLastReadBeforeDays";
						col_14947758b7a2ffc242518012_165666187.DataType = "I";
						col_14947758b7a2ffc242518012_165666187.ParentObject = t;
						col_14947758b7a2ffc242518012_165666187.Length = 0;
						col_14947758b7a2ffc242518012_165666187.UseSearchOrder = 0;
						col_14947758b7a2ffc242518012_165666187.ShowSearchOrder = 0;
						col_14947758b7a2ffc242518012_165666187.DefaultValue = "";
						col_14947758b7a2ffc242518012_165666187.HasCheckConstraint = false;
						t.Columns.Add("EXCLLASTREADDAYS", col_14947758b7a2ffc242518012_165666187);
				
						Welririx.Core.Data.SchemaColumn col_14947758b7a36e88c8273047_156218413;

						col_14947758b7a36e88c8273047_156218413 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b7a36e88c8273047_156218413.Name = "EXCLSRAFTERDAYS";
						col_14947758b7a36e88c8273047_156218413.CommonID = "ExcludeServiceRequestAfterDays";
						col_14947758b7a36e88c8273047_156218413.DataType = "I";
						col_14947758b7a36e88c8273047_156218413.ParentObject = t;
						col_14947758b7a36e88c8273047_156218413.Length = 0;
						col_14947758b7a36e88c8273047_156218413.UseSearchOrder = 0;
						col_14947758b7a36e88c8273047_156218413.ShowSearchOrder = 0;
						col_14947758b7a36e88c8273047_156218413.DefaultValue = "";
						col_14947758b7a36e88c8273047_156218413.HasCheckConstraint = false;
						t.Columns.Add("EXCLSRAFTERDAYS", col_14947758b7a36e88c8273047_156218413);
				
						Welririx.Core.Data.SchemaColumn col_14947758b7a4b8464f103050_96675911;

						col_14947758b7a4b8464f103050_96675911 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b7a4b8464f103050_96675911.Name = "EXCLSRBEFOREDAYS";
						col_14947758b7a4b8464f103050_96675911.CommonID = "ExcludeServiceRequestBeforeDays";
						col_14947758b7a4b8464f103050_96675911.DataType = "I";
						col_14947758b7a4b8464f103050_96675911.ParentObject = t;
						col_14947758b7a4b8464f103050_96675911.Length = 0;
						col_14947758b7a4b8464f103050_96675911.UseSearchOrder = 0;
						col_14947758b7a4b8464f103050_96675911.ShowSearchOrder = 0;
						col_14947758b7a4b8464f103050_96675911.DefaultValue = "";
						col_14947758b7a4b8464f103050_96675911.HasCheckConstraint = false;
						t.Columns.Add("EXCLSRBEFOREDAYS", col_14947758b7a4b8464f103050_96675911);
				
						Welririx.Core.Data.SchemaColumn col_149699404198e273e12192218_56939274;

						col_149699404198e273e12192218_56939274 = new Welririx.Core.Data.SchemaColumn();
						col_149699404198e273e12192218_56939274.Name = "EXPORTDIRPATH";
						col_149699404198e273e12192218_56939274.CommonID = "ExportDirectoryPath";
						col_149699404198e273e12192218_56939274.DataType = "V";
						col_149699404198e273e12192218_56939274.ParentObject = t;
						col_149699404198e273e12192218_56939274.Length = 200;
						col_149699404198e273e12192218_56939274.UseSearchOrder = 0;
						col_149699404198e273e12192218_56939274.ShowSearchOrder = 0;
						col_149699404198e273e12192218_56939274.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_149699404198e273e12192218_56939274.HasCheckConstraint = false;
						t.Columns.Add("EXPORTDIRPATH", col_149699404198e273e12192218_56939274);
				
						Welririx.Core.Data.SchemaColumn col_1496995eb3b03a921446015_219750900;

						col_1496995eb3b03a921446015_219750900 = new Welririx.Core.Data.SchemaColumn();
						col_1496995eb3b03a921446015_219750900.Name = "EXPORTRUNNUMBER";
						col_1496995eb3b03a921446015_219750900.CommonID = "ExportRunNumber";
						col_1496995eb3b03a921446015_219750900.DataType = "I";
						col_1496995eb3b03a921446015_219750900.ParentObject = t;
						col_1496995eb3b03a921446015_219750900.Length = 0;
						col_1496995eb3b03a921446015_219750900.UseSearchOrder = 0;
						col_1496995eb3b03a921446015_219750900.ShowSearchOrder = 0;
						col_1496995eb3b03a921446015_219750900.DefaultValue = "";
						col_1496995eb3b03a921446015_219750900.HasCheckConstraint = false;
						t.Columns.Add("EXPORTRUNNUMBER", col_1496995eb3b03a921446015_219750900);
				
						Welririx.Core.Data.SchemaColumn col_14947753643c18b12321595_216911047;

						col_14947753643c18b12321595_216911047 = new Welririx.Core.Data.SchemaColumn();
						col_14947753643c18b12321595_216911047.Name = "EXPORTTEMPLATEFILE";
						col_14947753643c18b12321595_216911047.CommonID = "ExportTemplateFile";
						col_14947753643c18b12321595_216911047.DataType = "V";
						col_14947753643c18b12321595_216911047.ParentObject = t;
						col_14947753643c18b12321595_216911047.Length = 200;
						col_14947753643c18b12321595_216911047.UseSearchOrder = 0;
						col_14947753643c18b12321595_216911047.ShowSearchOrder = 0;
						col_14947753643c18b12321595_216911047.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_14947753643c18b12321595_216911047.HasCheckConstraint = false;
						t.Columns.Add("EXPORTTEMPLATEFILE", col_14947753643c18b12321595_216911047);
				
						Welririx.Core.Data.SchemaColumn col_148d4f9c6fc8ac48c6394367_49318017;

						col_148d4f9c6fc8ac48c6394367_49318017 = new Welririx.Core.Data.SchemaColumn();
						col_148d4f9c6fc8ac48c6394367_49318017.Name = "EXPORTTYPE";
						col_148d4f9c6fc8ac48c6394367_49318017.CommonID = "ExportType";
						col_148d4f9c6fc8ac48c6394367_49318017.DataType = "I";
						col_148d4f9c6fc8ac48c6394367_49318017.ParentObject = t;
						col_148d4f9c6fc8ac48c6394367_49318017.Length = 0;
						col_148d4f9c6fc8ac48c6394367_49318017.UseSearchOrder = 0;
						col_148d4f9c6fc8ac48c6394367_49318017.ShowSearchOrder = 0;
						col_148d4f9c6fc8ac48c6394367_49318017.DefaultValue = "";
						col_148d4f9c6fc8ac48c6394367_49318017.HasCheckConstraint = true;
						t.Columns.Add("EXPORTTYPE", col_148d4f9c6fc8ac48c6394367_49318017);
				
						Welririx.Core.Data.SchemaColumn col_149699facd53e587c412015_248657135;

						col_149699facd53e587c412015_248657135 = new Welririx.Core.Data.SchemaColumn();
						col_149699facd53e587c412015_248657135.Name = "FILENUMBERCOUNTER";
						col_149699facd53e587c412015_248657135.CommonID = "FileNumberCounter";
						col_149699facd53e587c412015_248657135.DataType = "I";
						col_149699facd53e587c412015_248657135.ParentObject = t;
						col_149699facd53e587c412015_248657135.Length = 0;
						col_149699facd53e587c412015_248657135.UseSearchOrder = 0;
						col_149699facd53e587c412015_248657135.ShowSearchOrder = 0;
						col_149699facd53e587c412015_248657135.DefaultValue = "";
						col_149699facd53e587c412015_248657135.HasCheckConstraint = false;
						t.Columns.Add("FILENUMBERCOUNTER", col_149699facd53e587c412015_248657135);
				
						Welririx.Core.Data.SchemaColumn col_149550b066309f1343217523_224687720;

						col_149550b066309f1343217523_224687720 = new Welririx.Core.Data.SchemaColumn();
						col_149550b066309f1343217523_224687720.Name = "ALLOWOUTSTANDINGROUTESFLAG";
						col_149550b066309f1343217523_224687720.CommonID = "IsAllowOutstandingRoutes";
						col_149550b066309f1343217523_224687720.DataType = "V";
						col_149550b066309f1343217523_224687720.ParentObject = t;
						col_149550b066309f1343217523_224687720.Length = 1;
						col_149550b066309f1343217523_224687720.UseSearchOrder = 0;
						col_149550b066309f1343217523_224687720.ShowSearchOrder = 0;
						col_149550b066309f1343217523_224687720.DefaultValue = System.Convert.ChangeType("Y", typeof(System.String));
						col_149550b066309f1343217523_224687720.HasCheckConstraint = true;
						t.Columns.Add("ALLOWOUTSTANDINGROUTESFLAG", col_149550b066309f1343217523_224687720);
				
						Welririx.Core.Data.SchemaColumn col_1494775897275c47b299751018_162507186;

						col_1494775897275c47b299751018_162507186 = new Welririx.Core.Data.SchemaColumn();
						col_1494775897275c47b299751018_162507186.Name = "CONCATENATEFILEFLAG";
						col_1494775897275c47b299751018_162507186.CommonID = "IsConcatRoutesToOneFile";
						col_1494775897275c47b299751018_162507186.DataType = "V";
						col_1494775897275c47b299751018_162507186.ParentObject = t;
						col_1494775897275c47b299751018_162507186.Length = 1;
						col_1494775897275c47b299751018_162507186.UseSearchOrder = 0;
						col_1494775897275c47b299751018_162507186.ShowSearchOrder = 0;
						col_1494775897275c47b299751018_162507186.DefaultValue = System.Convert.ChangeType("N", typeof(System.String));
						col_1494775897275c47b299751018_162507186.HasCheckConstraint = true;
						t.Columns.Add("CONCATENATEFILEFLAG", col_1494775897275c47b299751018_162507186);
				
						Welririx.Core.Data.SchemaColumn col_1496994726c1bcdf5470136_66565203;

						col_1496994726c1bcdf5470136_66565203 = new Welririx.Core.Data.SchemaColumn();
						col_1496994726c1bcdf5470136_66565203.Name = "DELETEPREVFILEVERFLAG";
						col_1496994726c1bcdf5470136_66565203.CommonID = "IsDeletePreviousFileVersion";
						col_1496994726c1bcdf5470136_66565203.DataType = "V";
						col_1496994726c1bcdf5470136_66565203.ParentObject = t;
						col_1496994726c1bcdf5470136_66565203.Length = 1;
						col_1496994726c1bcdf5470136_66565203.UseSearchOrder = 0;
						col_1496994726c1bcdf5470136_66565203.ShowSearchOrder = 0;
						col_1496994726c1bcdf5470136_66565203.DefaultValue = System.Convert.ChangeType("N", typeof(System.String));
						col_1496994726c1bcdf5470136_66565203.HasCheckConstraint = true;
						t.Columns.Add("DELETEPREVFILEVERFLAG", col_1496994726c1bcdf5470136_66565203);
				
						Welririx.Core.Data.SchemaColumn col_14947753644779fe6361646_144583765;

						col_14947753644779fe6361646_144583765 = new Welririx.Core.Data.SchemaColumn();
						col_14947753644779fe6361646_144583765.Name = "EXCLBILLEDFLAG";
						col_14947753644779fe6361646_144583765.CommonID = "IsExcludeBilled";
						col_14947753644779fe6361646_144583765.DataType = "V";
						col_14947753644779fe6361646_144583765.ParentObject = t;
						col_14947753644779fe6361646_144583765.Length = 1;
						col_14947753644779fe6361646_144583765.UseSearchOrder = 0;
						col_14947753644779fe6361646_144583765.ShowSearchOrder = 0;
						col_14947753644779fe6361646_144583765.DefaultValue = System.Convert.ChangeType("N", typeof(System.String));
						col_14947753644779fe6361646_144583765.HasCheckConstraint = true;
						t.Columns.Add("EXCLBILLEDFLAG", col_14947753644779fe6361646_144583765);
				
						Welririx.Core.Data.SchemaColumn col_14947d2077bb79741873073_140342811;

						col_14947d2077bb79741873073_140342811 = new Welririx.Core.Data.SchemaColumn();
						col_14947d2077bb79741873073_140342811.Name = "EXCLEXCEPMETERS";
						col_14947d2077bb79741873073_140342811.CommonID = "IsExcludeExceptionMeters";
						col_14947d2077bb79741873073_140342811.DataType = "V";
						col_14947d2077bb79741873073_140342811.ParentObject = t;
						col_14947d2077bb79741873073_140342811.Length = 1;
						col_14947d2077bb79741873073_140342811.UseSearchOrder = 0;
						col_14947d2077bb79741873073_140342811.ShowSearchOrder = 0;
						col_14947d2077bb79741873073_140342811.DefaultValue = System.Convert.ChangeType("Y", typeof(System.String));
						col_14947d2077bb79741873073_140342811.HasCheckConstraint = true;
						t.Columns.Add("EXCLEXCEPMETERS", col_14947d2077bb79741873073_140342811);
				
						Welririx.Core.Data.SchemaColumn col_14947d2077c10ce3d1577054_262187050;

						col_14947d2077c10ce3d1577054_262187050 = new Welririx.Core.Data.SchemaColumn();
						col_14947d2077c10ce3d1577054_262187050.Name = "EXCLLASTREADFLAG";
						col_14947d2077c10ce3d1577054_262187050.CommonID = "IsExcludeLastReadMeters";
						col_14947d2077c10ce3d1577054_262187050.DataType = "V";
						col_14947d2077c10ce3d1577054_262187050.ParentObject = t;
						col_14947d2077c10ce3d1577054_262187050.Length = 1;
						col_14947d2077c10ce3d1577054_262187050.UseSearchOrder = 0;
						col_14947d2077c10ce3d1577054_262187050.ShowSearchOrder = 0;
						col_14947d2077c10ce3d1577054_262187050.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_14947d2077c10ce3d1577054_262187050.HasCheckConstraint = true;
						t.Columns.Add("EXCLLASTREADFLAG", col_14947d2077c10ce3d1577054_262187050);
				
						Welririx.Core.Data.SchemaColumn col_14947d2077c220884460066_160471974;

						col_14947d2077c220884460066_160471974 = new Welririx.Core.Data.SchemaColumn();
						col_14947d2077c220884460066_160471974.Name = "EXCLNOACCTMETERS";
						col_14947d2077c220884460066_160471974.CommonID = "IsExcludeMetersWithoutAccount";
						col_14947d2077c220884460066_160471974.DataType = "V";
						col_14947d2077c220884460066_160471974.ParentObject = t;
						col_14947d2077c220884460066_160471974.Length = 1;
						col_14947d2077c220884460066_160471974.UseSearchOrder = 0;
						col_14947d2077c220884460066_160471974.ShowSearchOrder = 0;
						col_14947d2077c220884460066_160471974.DefaultValue = System.Convert.ChangeType("Y", typeof(System.String));
						col_14947d2077c220884460066_160471974.HasCheckConstraint = true;
						t.Columns.Add("EXCLNOACCTMETERS", col_14947d2077c220884460066_160471974);
				
						Welririx.Core.Data.SchemaColumn col_14947d2077c30b16e510143_157637910;

						col_14947d2077c30b16e510143_157637910 = new Welririx.Core.Data.SchemaColumn();
						col_14947d2077c30b16e510143_157637910.Name = "EXCLZEROREADINGMETERS";
						col_14947d2077c30b16e510143_157637910.CommonID = "IsExcludeMetersWithZeroReading";
						col_14947d2077c30b16e510143_157637910.DataType = "V";
						col_14947d2077c30b16e510143_157637910.ParentObject = t;
						col_14947d2077c30b16e510143_157637910.Length = 1;
						col_14947d2077c30b16e510143_157637910.UseSearchOrder = 0;
						col_14947d2077c30b16e510143_157637910.ShowSearchOrder = 0;
						col_14947d2077c30b16e510143_157637910.DefaultValue = System.Convert.ChangeType("Y", typeof(System.String));
						col_14947d2077c30b16e510143_157637910.HasCheckConstraint = true;
						t.Columns.Add("EXCLZEROREADINGMETERS", col_14947d2077c30b16e510143_157637910);
				
						Welririx.Core.Data.SchemaColumn col_14947d2077c41e9546089043_157910763;

						col_14947d2077c41e9546089043_157910763 = new Welririx.Core.Data.SchemaColumn();
						col_14947d2077c41e9546089043_157910763.Name = "EXCLZEROUSAGEMETERS";
						col_14947d2077c41e9546089043_157910763.CommonID = "IsExcludeMetersWithZeroUsage";
						col_14947d2077c41e9546089043_157910763.DataType = "V";
						col_14947d2077c41e9546089043_157910763.ParentObject = t;
						col_14947d2077c41e9546089043_157910763.Length = 1;
						col_14947d2077c41e9546089043_157910763.UseSearchOrder = 0;
						col_14947d2077c41e9546089043_157910763.ShowSearchOrder = 0;
						col_14947d2077c41e9546089043_157910763.DefaultValue = System.Convert.ChangeType("Y", typeof(System.String));
						col_14947d2077c41e9546089043_157910763.HasCheckConstraint = true;
						t.Columns.Add("EXCLZEROUSAGEMETERS", col_14947d2077c41e9546089043_157910763);
				
						Welririx.Core.Data.SchemaColumn col_1494b5f8e85e8dac61241066_64563256;

						col_1494b5f8e85e8dac61241066_64563256 = new Welririx.Core.Data.SchemaColumn();
						col_1494b5f8e85e8dac61241066_64563256.Name = "EXCLNEWMETERS";
						col_1494b5f8e85e8dac61241066_64563256.CommonID = "IsExcludeNewMeters";
						col_1494b5f8e85e8dac61241066_64563256.DataType = "V";
						col_1494b5f8e85e8dac61241066_64563256.ParentObject = t;
						col_1494b5f8e85e8dac61241066_64563256.Length = 1;
						col_1494b5f8e85e8dac61241066_64563256.UseSearchOrder = 0;
						col_1494b5f8e85e8dac61241066_64563256.ShowSearchOrder = 0;
						col_1494b5f8e85e8dac61241066_64563256.DefaultValue = System.Convert.ChangeType("Y", typeof(System.String));
						col_1494b5f8e85e8dac61241066_64563256.HasCheckConstraint = true;
						t.Columns.Add("EXCLNEWMETERS", col_1494b5f8e85e8dac61241066_64563256);
				
						Welririx.Core.Data.SchemaColumn col_1494c7334back1fe214521064_192425563;

						col_1494c7334back1fe214521064_192425563 = new Welririx.Core.Data.SchemaColumn();
						col_1494c7334back1fe214521064_192425563.Name = "EXCLSRFLAG";
						col_1494c7334back1fe214521064_192425563.CommonID = "IsExcludeServiceRequest";
						col_1494c7334back1fe214521064_192425563.DataType = "V";
						col_1494c7334back1fe214521064_192425563.ParentObject = t;
						col_1494c7334back1fe214521064_192425563.Length = 1;
						col_1494c7334back1fe214521064_192425563.UseSearchOrder = 0;
						col_1494c7334back1fe214521064_192425563.ShowSearchOrder = 0;
						col_1494c7334back1fe214521064_192425563.DefaultValue = System.Convert.ChangeType("N", typeof(System.String));
						col_1494c7334back1fe214521064_192425563.HasCheckConstraint = true;
						t.Columns.Add("EXCLSRFLAG", col_1494c7334back1fe214521064_192425563);
				
						Welririx.Core.Data.SchemaColumn col_1494d9652e41223c71871230_96016320;

						col_1494d9652e41223c71871230_96016320 = new Welririx.Core.Data.SchemaColumn();
						col_1494d9652e41223c71871230_96016320.Name = "ALLOWARCHIVEFLAG";
						col_1494d9652e41223c71871230_96016320.CommonID = "IsFileArchivedFlag";
						col_1494d9652e41223c71871230_96016320.DataType = "V";
						col_1494d9652e41223c71871230_96016320.ParentObject = t;
						col_1494d9652e41223c71871230_96016320.Length = 1;
						col_1494d9652e41223c71871230_96016320.UseSearchOrder = 0;
						col_1494d9652e41223c71871230_96016320.ShowSearchOrder = 0;
						col_1494d9652e41223c71871230_96016320.DefaultValue = System.Convert.ChangeType("N", typeof(System.String));
						col_1494d9652e41223c71871230_96016320.HasCheckConstraint = true;
						t.Columns.Add("ALLOWARCHIVEFLAG", col_1494d9652e41223c71871230_96016320);
				
						Welririx.Core.Data.SchemaColumn col_1494f25a04203ce8c71620101_67041250;

						col_1494f25a04203ce8c71620101_67041250 = new Welririx.Core.Data.SchemaColumn();
						col_1494f25a04203ce8c71620101_67041250.Name = "MODBY";
						col_1494f25a04203ce8c71620101_67041250.CommonID = "LastModifiedBy";
						col_1494f25a04203ce8c71620101_67041250.DataType = "V";
						col_1494f25a04203ce8c71620101_67041250.ParentObject = t;
						col_1494f25a04203ce8c71620101_67041250.Length = 30;
						col_1494f25a04203ce8c71620101_67041250.UseSearchOrder = 0;
						col_1494f25a04203ce8c71620101_67041250.ShowSearchOrder = 0;
						col_1494f25a04203ce8c71620101_67041250.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_1494f25a04203ce8c71620101_67041250.HasCheckConstraint = false;
						t.Columns.Add("MODBY", col_1494f25a04203ce8c71620101_67041250);
				
						Welririx.Core.Data.SchemaColumn col_1494f25a04208b091372201_5169120;

						col_1494f25a04208b091372201_5169120 = new Welririx.Core.Data.SchemaColumn();
						col_1494f25a04208b091372201_5169120.Name = "MODDTTM";
						col_1494f25a04208b091372201_5169120.CommonID = "LastModifiedDateTime";
						col_1494f25a04208b091372201_5169120.DataType = "T";
						col_1494f25a04208b091372201_5169120.ParentObject = t;
						col_1494f25a04208b091372201_5169120.Length = 0;
						col_1494f25a04208b091372201_5169120.UseSearchOrder = 0;
						col_1494f25a04208b091372201_5169120.ShowSearchOrder = 0;
						col_1494f25a04208b091372201_5169120.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_1494f25a04208b091372201_5169120.HasCheckConstraint = false;
						t.Columns.Add("MODDTTM", col_1494f25a04208b091372201_5169120);
				
						Welririx.Core.Data.SchemaColumn col_14949af982dd51dab5729509_190122992;

						col_14949af982dd51dab5729509_190122992 = new Welririx.Core.Data.SchemaColumn();
						col_14949af982dd51dab5729509_190122992.Name = "READINGEXPORTSETUPKEY";
						col_14949af982dd51dab5729509_190122992.CommonID = "ReadingExportSetupKey";
						col_14949af982dd51dab5729509_190122992.DataType = "I";
						col_14949af982dd51dab5729509_190122992.ParentObject = t;
						col_14949af982dd51dab5729509_190122992.Length = 0;
						col_14949af982dd51dab5729509_190122992.UseSearchOrder = 0;
						col_14949af982dd51dab5729509_190122992.ShowSearchOrder = 0;
						col_14949af982dd51dab5729509_190122992.DefaultValue = "";
						col_14949af982dd51dab5729509_190122992.HasCheckConstraint = false;
						col_14949af982dd51dab5729509_190122992.Key = "PRIMARY";
						col_14949af982dd51dab5729509_190122992.RefTable = "ZEQ_READINGEXPORTSETUP";
						t.PrimaryKeyColl.Add("READINGEXPORTSETUPKEY");
						t.Columns.Add("READINGEXPORTSETUPKEY", col_14949af982dd51dab5729509_190122992);
				
						Welririx.Core.Data.SchemaColumn col_14947758b7883f4d7401840_125585204;

						col_14947758b7883f4d7401840_125585204 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b7883f4d7401840_125585204.Name = "RECEIVERCODE";
						col_14947758b7883f4d7401840_125585204.CommonID = "ReceiverCode";
						col_14947758b7883f4d7401840_125585204.DataType = "V";
						col_14947758b7883f4d7401840_125585204.ParentObject = t;
						col_14947758b7883f4d7401840_125585204.Length = 10;
						col_14947758b7883f4d7401840_125585204.UseSearchOrder = 0;
						col_14947758b7883f4d7401840_125585204.ShowSearchOrder = 0;
						col_14947758b7883f4d7401840_125585204.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_14947758b7883f4d7401840_125585204.HasCheckConstraint = false;
						t.Columns.Add("RECEIVERCODE", col_14947758b7883f4d7401840_125585204);

						Welririx.Core.Data.SchemaColumn col_14947758b78b81dfe363380_113951395;

						col_14947758b78b81dfe363380_113951395 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b78b81dfe363380_113951395.Name = "SENDERCODE";
						col_14947758b78b81dfe363380_113951395.CommonID = "SenderCode";
						col_14947758b78b81dfe363380_113951395.DataType = "V";
						col_14947758b78b81dfe363380_113951395.ParentObject = t;
						col_14947758b78b81dfe363380_113951395.Length = 10;
						col_14947758b78b81dfe363380_113951395.UseSearchOrder = 0;
						col_14947758b78b81dfe363380_113951395.ShowSearchOrder = 0;
						col_14947758b78b81dfe363380_113951395.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_14947758b78b81dfe363380_113951395.HasCheckConstraint = false;
						t.Columns.Add("SENDERCODE", col_14947758b78b81dfe363380_113951395);
				
						Welririx.Core.Data.SchemaColumn col_14947758b790618be5659043_134280536;

						col_14947758b790618be5659043_134280536 = new Welririx.Core.Data.SchemaColumn();
						col_14947758b790618be5659043_134280536.Name = "SORTBYCOLUMNS";
						col_14947758b790618be5659043_134280536.CommonID = "SortByColumns";
						col_14947758b790618be5659043_134280536.DataType = "V";
						col_14947758b790618be5659043_134280536.ParentObject = t;
						col_14947758b790618be5659043_134280536.Length = 200;
						col_14947758b790618be5659043_134280536.UseSearchOrder = 0;
						col_14947758b790618be5659043_134280536.ShowSearchOrder = 0;
						col_14947758b790618be5659043_134280536.DefaultValue = System.Convert.ChangeType("", typeof(System.String));
						col_14947758b790618be5659043_134280536.HasCheckConstraint = false;
						t.Columns.Add("SORTBYCOLUMNS", col_14947758b790618be5659043_134280536);


						m_SchemaTable = t;
					}
				}
				finally
				{
					if (__lockTaken)
					{
						System.Threading.Monitor.Exit(m_SchemaTableSync);
					}
				}
			}
			oTable = m_SchemaTable;

			return oRes;
		}
		
			/// <summary>
			/// Gets the schema table for this Component.
			/// </summary>
			/// <param name="oTable"></param>
			/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			
			// Returns a reference to a singleton so do not write to it
			oTable = null;

			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRes;
		}

		/// <summary>
		/// Relationship pool
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			return oRes;
		}

		/// <summary>
		/// Gets the name of the child collection, if one exists, given a FKs common id
		/// </summary>
		/// <param name="sFKCommonID">The common id of the FK we want to retreive</param>
		/// <returns>The name of the child collection, or null</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sChildCollection = null;
			return sChildCollection;
		}


		#endregion

		/// <summary>
		/// Set the instance values to their defaults, as supplied from the SchemaTable
		/// </summary>
		public override void SetDefaultValues()
		{

			_readingExportSetupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_readingExportSetupBaseData.ALLOWARCHIVEFLAG = "N";
			_readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG = "Y";
			_readingExportSetupBaseData.CONCATENATEFILEFLAG = "N";
			_readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.DELETEPREVFILEVERFLAG = "N";
			_readingExportSetupBaseData.EXCLBILLEDDAYS = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLBILLEDFLAG = "N";
			_readingExportSetupBaseData.EXCLEXCEPMETERS = "Y";
			_readingExportSetupBaseData.EXCLLASTREADDAYS = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLLASTREADFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.EXCLNEWMETERS = "Y";
			_readingExportSetupBaseData.EXCLNOACCTMETERS = "Y";
			_readingExportSetupBaseData.EXCLSRAFTERDAYS = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLSRBEFOREDAYS = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLSRFLAG = "N";
			_readingExportSetupBaseData.EXCLZEROREADINGMETERS = "Y";
			_readingExportSetupBaseData.EXCLZEROUSAGEMETERS = "Y";
			_readingExportSetupBaseData.EXPORTDIRPATH = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.EXPORTRUNNUMBER = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.EXPORTTEMPLATEFILE = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.EXPORTTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.FILENUMBERCOUNTER = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_readingExportSetupBaseData.READINGEXPORTSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_readingExportSetupBaseData.RECEIVERCODE = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.SENDERCODE = Welririx.Core.Business.NullDefault.StringDefault;
			_readingExportSetupBaseData.SORTBYCOLUMNS = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues();

		}

		/// <summary>
		/// Returns the value of the column with the given name
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object __value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.ADDDTTM;
					break;
				case "ALLOWARCHIVEFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.ALLOWARCHIVEFLAG;
					break;
				case "ALLOWOUTSTANDINGROUTESFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG;
					break;
				case "CONCATENATEFILEFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.CONCATENATEFILEFLAG;
					break;
				case "DAYSBEFORENEXTREADINGDAY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY;
					break;
				case "DELETEPREVFILEVERFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.DELETEPREVFILEVERFLAG;
					break;
				case "EXCLBILLEDDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLBILLEDDAYS;
					break;
				case "EXCLBILLEDFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLBILLEDFLAG;
					break;
				case "EXCLEXCEPMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLEXCEPMETERS;
					break;
				case "EXCLLASTREADDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLLASTREADDAYS;
					break;
				case "EXCLLASTREADFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLLASTREADFLAG;
					break;
				case "EXCLNEWMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLNEWMETERS;
					break;
				case "EXCLNOACCTMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLNOACCTMETERS;
					break;
				case "EXCLSRAFTERDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLSRAFTERDAYS;
					break;
				case "EXCLSRBEFOREDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLSRBEFOREDAYS;
					break;
				case "EXCLSRFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLSRFLAG;
					break;
				case "EXCLZEROREADINGMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLZEROREADINGMETERS;
					break;
				case "EXCLZEROUSAGEMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXCLZEROUSAGEMETERS;
					break;
				case "EXPORTDIRPATH":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXPORTDIRPATH;
					break;
				case "EXPORTRUNNUMBER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXPORTRUNNUMBER;
					break;
				case "EXPORTTEMPLATEFILE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXPORTTEMPLATEFILE;
					break;
				case "EXPORTTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.EXPORTTYPE;
					break;
				case "FILENUMBERCOUNTER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.FILENUMBERCOUNTER;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.MODDTTM;
					break;
				case "READINGEXPORTSETUPKEY":
					__value = _readingExportSetupBaseData.READINGEXPORTSETUPKEY;
					break;
				case "RECEIVERCODE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.RECEIVERCODE;
					break;
				case "SENDERCODE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.SENDERCODE;
					break;
				case "SORTBYCOLUMNS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					__value = _readingExportSetupBaseData.SORTBYCOLUMNS;
					break;
				default:
					__value =  base.GetDataValue(name);
					break;
			}
			return __value;
		}

		/// <summary>
		/// Sets the value of a column in the component, given the column name and a value to
		/// set the column's value to.  Values provided for this method should never be typed,
		/// they should always be of type Object.  If the value does not match the type of the
		/// column, an error result is returned.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.ADDBY)
						{
							_readingExportSetupBaseData.SetDirty("ADDBY");
							_readingExportSetupBaseData.ADDBY = (System.String)value;
							this.InternalOnPropertyChanged("ADDBY", _readingExportSetupBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("ADDBY"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("ADDBY"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime) 
					{ 
						if ((System.DateTime)value != _readingExportSetupBaseData.ADDDTTM)
						{
							_readingExportSetupBaseData.SetDirty("ADDDTTM");
							_readingExportSetupBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _readingExportSetupBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("ADDDTTM"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("ADDDTTM"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						return oRes;
					}
				case "ALLOWARCHIVEFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.ALLOWARCHIVEFLAG)
						{
							_readingExportSetupBaseData.SetDirty("ALLOWARCHIVEFLAG");
							_readingExportSetupBaseData.ALLOWARCHIVEFLAG = (System.String)value;
							this.InternalOnPropertyChanged("ALLOWARCHIVEFLAG", _readingExportSetupBaseData.ALLOWARCHIVEFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("ALLOWARCHIVEFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("ALLOWARCHIVEFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "ALLOWOUTSTANDINGROUTESFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG)
						{
							_readingExportSetupBaseData.SetDirty("ALLOWOUTSTANDINGROUTESFLAG");
							_readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG = (System.String)value;
							this.InternalOnPropertyChanged("ALLOWOUTSTANDINGROUTESFLAG", _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("ALLOWOUTSTANDINGROUTESFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("ALLOWOUTSTANDINGROUTESFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "CONCATENATEFILEFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.CONCATENATEFILEFLAG)
						{
							_readingExportSetupBaseData.SetDirty("CONCATENATEFILEFLAG");
							_readingExportSetupBaseData.CONCATENATEFILEFLAG = (System.String)value;
							this.InternalOnPropertyChanged("CONCATENATEFILEFLAG", _readingExportSetupBaseData.CONCATENATEFILEFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("CONCATENATEFILEFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("CONCATENATEFILEFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "DAYSBEFORENEXTREADINGDAY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY)
						{
							_readingExportSetupBaseData.SetDirty("DAYSBEFORENEXTREADINGDAY");
							_readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY = (System.Int32)value;
							this.InternalOnPropertyChanged("DAYSBEFORENEXTREADINGDAY", _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("DAYSBEFORENEXTREADINGDAY"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("DAYSBEFORENEXTREADINGDAY"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "DELETEPREVFILEVERFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.DELETEPREVFILEVERFLAG)
						{
							_readingExportSetupBaseData.SetDirty("DELETEPREVFILEVERFLAG");
							_readingExportSetupBaseData.DELETEPREVFILEVERFLAG = (System.String)value;
							this.InternalOnPropertyChanged("DELETEPREVFILEVERFLAG", _readingExportSetupBaseData.DELETEPREVFILEVERFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("DELETEPREVFILEVERFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("DELETEPREVFILEVERFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLBILLEDDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.EXCLBILLEDDAYS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLBILLEDDAYS");
							_readingExportSetupBaseData.EXCLBILLEDDAYS = (System.Int32)value;
							this.InternalOnPropertyChanged("EXCLBILLEDDAYS", _readingExportSetupBaseData.EXCLBILLEDDAYS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLBILLEDDAYS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLBILLEDDAYS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLBILLEDFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLBILLEDFLAG)
						{
							_readingExportSetupBaseData.SetDirty("EXCLBILLEDFLAG");
							_readingExportSetupBaseData.EXCLBILLEDFLAG = (System.String)value;
							this.InternalOnPropertyChanged("EXCLBILLEDFLAG", _readingExportSetupBaseData.EXCLBILLEDFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLBILLEDFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLBILLEDFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLEXCEPMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLEXCEPMETERS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLEXCEPMETERS");
							_readingExportSetupBaseData.EXCLEXCEPMETERS = (System.String)value;
							this.InternalOnPropertyChanged("EXCLEXCEPMETERS", _readingExportSetupBaseData.EXCLEXCEPMETERS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLEXCEPMETERS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLEXCEPMETERS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLLASTREADDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.EXCLLASTREADDAYS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLLASTREADDAYS");
							_readingExportSetupBaseData.EXCLLASTREADDAYS = (System.Int32)value;
							this.InternalOnPropertyChanged("EXCLLASTREADDAYS", _readingExportSetupBaseData.EXCLLASTREADDAYS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLLASTREADDAYS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLLASTREADDAYS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLLASTREADFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLLASTREADFLAG)
						{
							_readingExportSetupBaseData.SetDirty("EXCLLASTREADFLAG");
							_readingExportSetupBaseData.EXCLLASTREADFLAG = (System.String)value;
							this.InternalOnPropertyChanged("EXCLLASTREADFLAG", _readingExportSetupBaseData.EXCLLASTREADFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLLASTREADFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLLASTREADFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLNEWMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLNEWMETERS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLNEWMETERS");
							_readingExportSetupBaseData.EXCLNEWMETERS = (System.String)value;
							this.InternalOnPropertyChanged("EXCLNEWMETERS", _readingExportSetupBaseData.EXCLNEWMETERS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLNEWMETERS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLNEWMETERS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLNOACCTMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLNOACCTMETERS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLNOACCTMETERS");
							_readingExportSetupBaseData.EXCLNOACCTMETERS = (System.String)value;
							this.InternalOnPropertyChanged("EXCLNOACCTMETERS", _readingExportSetupBaseData.EXCLNOACCTMETERS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLNOACCTMETERS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLNOACCTMETERS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLSRAFTERDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.EXCLSRAFTERDAYS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLSRAFTERDAYS");
							_readingExportSetupBaseData.EXCLSRAFTERDAYS = (System.Int32)value;
							this.InternalOnPropertyChanged("EXCLSRAFTERDAYS", _readingExportSetupBaseData.EXCLSRAFTERDAYS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLSRAFTERDAYS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLSRAFTERDAYS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLSRBEFOREDAYS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.EXCLSRBEFOREDAYS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLSRBEFOREDAYS");
							_readingExportSetupBaseData.EXCLSRBEFOREDAYS = (System.Int32)value;
							this.InternalOnPropertyChanged("EXCLSRBEFOREDAYS", _readingExportSetupBaseData.EXCLSRBEFOREDAYS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLSRBEFOREDAYS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLSRBEFOREDAYS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLSRFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLSRFLAG)
						{
							_readingExportSetupBaseData.SetDirty("EXCLSRFLAG");
							_readingExportSetupBaseData.EXCLSRFLAG = (System.String)value;
							this.InternalOnPropertyChanged("EXCLSRFLAG", _readingExportSetupBaseData.EXCLSRFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLSRFLAG"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLSRFLAG"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLZEROREADINGMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLZEROREADINGMETERS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLZEROREADINGMETERS");
							_readingExportSetupBaseData.EXCLZEROREADINGMETERS = (System.String)value;
							this.InternalOnPropertyChanged("EXCLZEROREADINGMETERS", _readingExportSetupBaseData.EXCLZEROREADINGMETERS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLZEROREADINGMETERS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLZEROREADINGMETERS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXCLZEROUSAGEMETERS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXCLZEROUSAGEMETERS)
						{
							_readingExportSetupBaseData.SetDirty("EXCLZEROUSAGEMETERS");
							_readingExportSetupBaseData.EXCLZEROUSAGEMETERS = (System.String)value;
							this.InternalOnPropertyChanged("EXCLZEROUSAGEMETERS", _readingExportSetupBaseData.EXCLZEROUSAGEMETERS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXCLZEROUSAGEMETERS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXCLZEROUSAGEMETERS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXPORTDIRPATH":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXPORTDIRPATH)
						{
							_readingExportSetupBaseData.SetDirty("EXPORTDIRPATH");
							_readingExportSetupBaseData.EXPORTDIRPATH = (System.String)value;
							this.InternalOnPropertyChanged("EXPORTDIRPATH", _readingExportSetupBaseData.EXPORTDIRPATH);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXPORTDIRPATH"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXPORTDIRPATH"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXPORTRUNNUMBER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.EXPORTRUNNUMBER)
						{
							_readingExportSetupBaseData.SetDirty("EXPORTRUNNUMBER");
							_readingExportSetupBaseData.EXPORTRUNNUMBER = (System.Int32)value;
							this.InternalOnPropertyChanged("EXPORTRUNNUMBER", _readingExportSetupBaseData.EXPORTRUNNUMBER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXPORTRUNNUMBER"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXPORTRUNNUMBER"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXPORTTEMPLATEFILE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.EXPORTTEMPLATEFILE)
						{
							_readingExportSetupBaseData.SetDirty("EXPORTTEMPLATEFILE");
							_readingExportSetupBaseData.EXPORTTEMPLATEFILE = (System.String)value;
							this.InternalOnPropertyChanged("EXPORTTEMPLATEFILE", _readingExportSetupBaseData.EXPORTTEMPLATEFILE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXPORTTEMPLATEFILE"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXPORTTEMPLATEFILE"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "EXPORTTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is Welririx.MeterManagement.Water.ExportType)
					{
						this.SetProperty("ExportType", value);
						break;
					}
					else if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.EXPORTTYPE)
						{
							_readingExportSetupBaseData.SetDirty("EXPORTTYPE");
							_readingExportSetupBaseData.EXPORTTYPE = (System.Int32)value;
							this.InternalOnPropertyChanged("EXPORTTYPE", _readingExportSetupBaseData.EXPORTTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("EXPORTTYPE"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("EXPORTTYPE"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "FILENUMBERCOUNTER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.FILENUMBERCOUNTER)
						{
							_readingExportSetupBaseData.SetDirty("FILENUMBERCOUNTER");
							_readingExportSetupBaseData.FILENUMBERCOUNTER = (System.Int32)value;
							this.InternalOnPropertyChanged("FILENUMBERCOUNTER", _readingExportSetupBaseData.FILENUMBERCOUNTER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("FILENUMBERCOUNTER"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("FILENUMBERCOUNTER"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.MODBY)
						{
							_readingExportSetupBaseData.SetDirty("MODBY");
							_readingExportSetupBaseData.MODBY = (System.String)value;
							this.InternalOnPropertyChanged("MODBY", _readingExportSetupBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("MODBY"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("MODBY"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime) 
					{ 
						if ((System.DateTime)value != _readingExportSetupBaseData.MODDTTM)
						{
							_readingExportSetupBaseData.SetDirty("MODDTTM");
							_readingExportSetupBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _readingExportSetupBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("MODDTTM"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("MODDTTM"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						return oRes;
					}
				case "READINGEXPORTSETUPKEY":
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _readingExportSetupBaseData.READINGEXPORTSETUPKEY)
						{
							_readingExportSetupBaseData.SetDirty("READINGEXPORTSETUPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_readingExportSetupBaseData.READINGEXPORTSETUPKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("READINGEXPORTSETUPKEY", _readingExportSetupBaseData.READINGEXPORTSETUPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("READINGEXPORTSETUPKEY"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("READINGEXPORTSETUPKEY"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						return oRes;
					}
				case "RECEIVERCODE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.RECEIVERCODE)
						{
							_readingExportSetupBaseData.SetDirty("RECEIVERCODE");
							_readingExportSetupBaseData.RECEIVERCODE = (System.String)value;
							this.InternalOnPropertyChanged("RECEIVERCODE", _readingExportSetupBaseData.RECEIVERCODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("RECEIVERCODE"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("RECEIVERCODE"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "SENDERCODE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.SENDERCODE)
						{
							_readingExportSetupBaseData.SetDirty("SENDERCODE");
							_readingExportSetupBaseData.SENDERCODE = (System.String)value;
							this.InternalOnPropertyChanged("SENDERCODE", _readingExportSetupBaseData.SENDERCODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("SENDERCODE"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("SENDERCODE"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				case "SORTBYCOLUMNS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) 
					{ 
						if ((System.String)value != _readingExportSetupBaseData.SORTBYCOLUMNS)
						{
							_readingExportSetupBaseData.SetDirty("SORTBYCOLUMNS");
							_readingExportSetupBaseData.SORTBYCOLUMNS = (System.String)value;
							this.InternalOnPropertyChanged("SORTBYCOLUMNS", _readingExportSetupBaseData.SORTBYCOLUMNS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{ _readingExportSetupBaseData.SetNull("SORTBYCOLUMNS"); }
						else
							{ _readingExportSetupBaseData.SetNotNull("SORTBYCOLUMNS"); }
						break;
					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						return oRes;
					}
				default:
					oRes =  base.SetDataValue(name, value);
					break;
			}
			return oRes;
		}


		#region Column wrappers

		/// <summary>
		/// READINGEXPORTSETUPKEY primary key for the READINGEXPORTSETUP table.
		/// </summary>
		public virtual int ReadingExportSetupKey
		{
			get
			{
				return _readingExportSetupBaseData.READINGEXPORTSETUPKEY;
			}
			set
			{
				bool bIsPropChanged = false;
				bool bIsQuiet = false;

				if (_readingExportSetupBaseData.READINGEXPORTSETUPKEY != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("READINGEXPORTSETUPKEY");
					bIsQuiet = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("READINGEXPORTSETUPKEY"); _readingExportSetupBaseData.READINGEXPORTSETUPKEY = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("READINGEXPORTSETUPKEY"); _readingExportSetupBaseData.READINGEXPORTSETUPKEY = value; }
				if (bIsPropChanged) 
				{
					// notify any parent objects that this threw off
					this.NotifyParent();
				}
				if (bIsQuiet)
				{
					InternalOnPropertyChanged("READINGEXPORTSETUPKEY", _readingExportSetupBaseData.READINGEXPORTSETUPKEY);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Number of days before the meter's next reading day, this component can export the reading file.
		/// </summary>
		public virtual int DaysBeforeNextReadingDay
		{
			get
			{
				if (CanAutoLoad("DAYSBEFORENEXTREADINGDAY")) { LoadByKey(); }
				return _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY;
			}
			set
			{
				if (CanAutoLoad("DAYSBEFORENEXTREADINGDAY")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("DAYSBEFORENEXTREADINGDAY");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("DAYSBEFORENEXTREADINGDAY"); _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("DAYSBEFORENEXTREADINGDAY"); _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("DAYSBEFORENEXTREADINGDAY", _readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Exclude meters billed in or within last specified number of day(s).
		/// </summary>
		public virtual int ExcludeBilledBeforeDays
		{
			get
			{
				if (CanAutoLoad("EXCLBILLEDDAYS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLBILLEDDAYS;
			}
			set
			{
				if (CanAutoLoad("EXCLBILLEDDAYS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLBILLEDDAYS != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("EXCLBILLEDDAYS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLBILLEDDAYS"); _readingExportSetupBaseData.EXCLBILLEDDAYS = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLBILLEDDAYS"); _readingExportSetupBaseData.EXCLBILLEDDAYS = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLBILLEDDAYS", _readingExportSetupBaseData.EXCLBILLEDDAYS);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Exclude meters with last read in or within last specified number of day(s).
		/// </summary>
		public virtual int ExcludeLastReadBeforeDays
		{
			get
			{
				if (CanAutoLoad("EXCLLASTREADDAYS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLLASTREADDAYS;
			}
			set
			{
				if (CanAutoLoad("EXCLLASTREADDAYS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLLASTREADDAYS != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("EXCLLASTREADDAYS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLLASTREADDAYS"); _readingExportSetupBaseData.EXCLLASTREADDAYS = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLLASTREADDAYS"); _readingExportSetupBaseData.EXCLLASTREADDAYS = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLLASTREADDAYS", _readingExportSetupBaseData.EXCLLASTREADDAYS);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Exclude meters belongs to SR after or within last specified number of day(s).
		/// </summary>
		public virtual int ExcludeServiceRequestAfterDays
		{
			get
			{
				if (CanAutoLoad("EXCLSRAFTERDAYS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLSRAFTERDAYS;
			}
			set
			{
				if (CanAutoLoad("EXCLSRAFTERDAYS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLSRAFTERDAYS != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("EXCLSRAFTERDAYS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLSRAFTERDAYS"); _readingExportSetupBaseData.EXCLSRAFTERDAYS = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLSRAFTERDAYS"); _readingExportSetupBaseData.EXCLSRAFTERDAYS = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLSRAFTERDAYS", _readingExportSetupBaseData.EXCLSRAFTERDAYS);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Exclude meters belongs to SR before or within last specified number of day(s).
		/// </summary>
		public virtual int ExcludeServiceRequestBeforeDays
		{
			get
			{
				if (CanAutoLoad("EXCLSRBEFOREDAYS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLSRBEFOREDAYS;
			}
			set
			{
				if (CanAutoLoad("EXCLSRBEFOREDAYS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLSRBEFOREDAYS != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("EXCLSRBEFOREDAYS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLSRBEFOREDAYS"); _readingExportSetupBaseData.EXCLSRBEFOREDAYS = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLSRBEFOREDAYS"); _readingExportSetupBaseData.EXCLSRBEFOREDAYS = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLSRBEFOREDAYS", _readingExportSetupBaseData.EXCLSRBEFOREDAYS);
				}
			}
		}

		/// <summary>
		/// STRING 200.0 Directory the export files are written to.
		/// </summary>
		public virtual string ExportDirectoryPath
		{
			get
			{
				if (CanAutoLoad("EXPORTDIRPATH")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXPORTDIRPATH;
			}
			set
			{
				if (CanAutoLoad("EXPORTDIRPATH")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXPORTDIRPATH != (System.String)value)
				{
					_readingExportSetupBaseData.SetDirty("EXPORTDIRPATH");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXPORTDIRPATH"); _readingExportSetupBaseData.EXPORTDIRPATH = NullDefault.StringDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXPORTDIRPATH"); _readingExportSetupBaseData.EXPORTDIRPATH = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXPORTDIRPATH", _readingExportSetupBaseData.EXPORTDIRPATH);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Export run number
		/// </summary>
		public virtual int ExportRunNumber
		{
			get
			{
				if (CanAutoLoad("EXPORTRUNNUMBER")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXPORTRUNNUMBER;
			}
			set
			{
				if (CanAutoLoad("EXPORTRUNNUMBER")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXPORTRUNNUMBER != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("EXPORTRUNNUMBER");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXPORTRUNNUMBER"); _readingExportSetupBaseData.EXPORTRUNNUMBER = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXPORTRUNNUMBER"); _readingExportSetupBaseData.EXPORTRUNNUMBER = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXPORTRUNNUMBER", _readingExportSetupBaseData.EXPORTRUNNUMBER);
				}
			}
		}

		/// <summary>
		/// STRING 200.0 Export template file
		/// </summary>
		public virtual string ExportTemplateFile
		{
			get
			{
				if (CanAutoLoad("EXPORTTEMPLATEFILE")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXPORTTEMPLATEFILE;
			}
			set
			{
				if (CanAutoLoad("EXPORTTEMPLATEFILE")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXPORTTEMPLATEFILE != (System.String)value)
				{
					_readingExportSetupBaseData.SetDirty("EXPORTTEMPLATEFILE");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXPORTTEMPLATEFILE"); _readingExportSetupBaseData.EXPORTTEMPLATEFILE = NullDefault.StringDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXPORTTEMPLATEFILE"); _readingExportSetupBaseData.EXPORTTEMPLATEFILE = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXPORTTEMPLATEFILE", _readingExportSetupBaseData.EXPORTTEMPLATEFILE);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 Export type; a value of 0 is stored as null.
		/// </summary>
		public virtual MeterManagement.Water.ExportType ExportType
		{
			get
			{
				if (CanAutoLoad("EXPORTTYPE")) { LoadByKey(); }
				return (Welririx.MeterManagement.Water.ExportType) _readingExportSetupBaseData.EXPORTTYPE;
			}
			set
			{
				bool bIsPropChanged = false;

				if (CanAutoLoad("EXPORTTYPE")) { LoadByKey(); }

				if (_readingExportSetupBaseData.EXPORTTYPE != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("EXPORTTYPE");
					bIsPropChanged = true;
				}
				if ((int) value == 0)
					{ _readingExportSetupBaseData.SetNull("EXPORTTYPE"); _readingExportSetupBaseData.EXPORTTYPE = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXPORTTYPE"); _readingExportSetupBaseData.EXPORTTYPE = (int) value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXPORTTYPE", _readingExportSetupBaseData.EXPORTTYPE);
				}
			}
		}

		/// <summary>
		/// NUMBER 4.0 File number counter
		/// </summary>
		public virtual int FileNumberCounter
		{
			get
			{
				if (CanAutoLoad("FILENUMBERCOUNTER")) { LoadByKey(); }
				return _readingExportSetupBaseData.FILENUMBERCOUNTER;
			}
			set
			{
				if (CanAutoLoad("FILENUMBERCOUNTER")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.FILENUMBERCOUNTER != (System.Int32)value)
				{
					_readingExportSetupBaseData.SetDirty("FILENUMBERCOUNTER");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("FILENUMBERCOUNTER"); _readingExportSetupBaseData.FILENUMBERCOUNTER = NullDefault.IntDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("FILENUMBERCOUNTER"); _readingExportSetupBaseData.FILENUMBERCOUNTER = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("FILENUMBERCOUNTER", _readingExportSetupBaseData.FILENUMBERCOUNTER);
				}
			}
		}

		/// <summary>
		/// BOOL Y N Y: Generate File for Outstanding Route
		/// </summary>
		public virtual bool IsAllowOutstandingRoutes
		{
			get
			{
				if (CanAutoLoad("ALLOWOUTSTANDINGROUTESFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("ALLOWOUTSTANDINGROUTESFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("ALLOWOUTSTANDINGROUTESFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("ALLOWOUTSTANDINGROUTESFLAG"); _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("ALLOWOUTSTANDINGROUTESFLAG"); _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("ALLOWOUTSTANDINGROUTESFLAG", _readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG);
				}
			}
		}

		/// <summary>
		/// BOOL Y N N: Concatenate export files for all routes
		/// </summary>
		public virtual bool IsConcatRoutesToOneFile
		{
			get
			{
				if (CanAutoLoad("CONCATENATEFILEFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.CONCATENATEFILEFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("CONCATENATEFILEFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.CONCATENATEFILEFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("CONCATENATEFILEFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("CONCATENATEFILEFLAG"); _readingExportSetupBaseData.CONCATENATEFILEFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("CONCATENATEFILEFLAG"); _readingExportSetupBaseData.CONCATENATEFILEFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("CONCATENATEFILEFLAG", _readingExportSetupBaseData.CONCATENATEFILEFLAG);
				}
			}
		}

		/// <summary>
		/// BOOL Y N N: Delete Previous files version
		/// </summary>
		public virtual bool IsDeletePreviousFileVersion
		{
			get
			{
				if (CanAutoLoad("DELETEPREVFILEVERFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.DELETEPREVFILEVERFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("DELETEPREVFILEVERFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.DELETEPREVFILEVERFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("DELETEPREVFILEVERFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("DELETEPREVFILEVERFLAG"); _readingExportSetupBaseData.DELETEPREVFILEVERFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("DELETEPREVFILEVERFLAG"); _readingExportSetupBaseData.DELETEPREVFILEVERFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("DELETEPREVFILEVERFLAG", _readingExportSetupBaseData.DELETEPREVFILEVERFLAG);
				}
			}
		}

		/// <summary>
		/// BOOL Y N N: Exclude Billed Meters
		/// </summary>
		public virtual bool IsExcludeBilled
		{
			get
			{
				if (CanAutoLoad("EXCLBILLEDFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLBILLEDFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLBILLEDFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLBILLEDFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLBILLEDFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLBILLEDFLAG"); _readingExportSetupBaseData.EXCLBILLEDFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLBILLEDFLAG"); _readingExportSetupBaseData.EXCLBILLEDFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLBILLEDFLAG", _readingExportSetupBaseData.EXCLBILLEDFLAG);
				}
			}
		}

		/// <summary>
		/// BOOL Y N Y: Exclude Exception Meters
		/// </summary>
		public virtual bool IsExcludeExceptionMeters
		{
			get
			{
				if (CanAutoLoad("EXCLEXCEPMETERS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLEXCEPMETERS == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLEXCEPMETERS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLEXCEPMETERS != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLEXCEPMETERS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLEXCEPMETERS"); _readingExportSetupBaseData.EXCLEXCEPMETERS = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLEXCEPMETERS"); _readingExportSetupBaseData.EXCLEXCEPMETERS = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLEXCEPMETERS", _readingExportSetupBaseData.EXCLEXCEPMETERS);
				}
			}
		}

		/// <summary>
		/// BOOL Y N N: Exclude Last Read Meters
		/// </summary>
		public virtual bool IsExcludeLastReadMeters
		{
			get
			{
				if (CanAutoLoad("EXCLLASTREADFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLLASTREADFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLLASTREADFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLLASTREADFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLLASTREADFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLLASTREADFLAG"); _readingExportSetupBaseData.EXCLLASTREADFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLLASTREADFLAG"); _readingExportSetupBaseData.EXCLLASTREADFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLLASTREADFLAG", _readingExportSetupBaseData.EXCLLASTREADFLAG);
				}
			}
		}

		/// <summary>
		/// BOOL Y N Y: Exclude Meters without Account
		/// </summary>
		public virtual bool IsExcludeMetersWithoutAccount
		{
			get
			{
				if (CanAutoLoad("EXCLNOACCTMETERS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLNOACCTMETERS == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLNOACCTMETERS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLNOACCTMETERS != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLNOACCTMETERS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLNOACCTMETERS"); _readingExportSetupBaseData.EXCLNOACCTMETERS = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLNOACCTMETERS"); _readingExportSetupBaseData.EXCLNOACCTMETERS = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLNOACCTMETERS", _readingExportSetupBaseData.EXCLNOACCTMETERS);
				}
			}
		}

		/// <summary>
		/// BOOL Y N Y: Exclude Meters with Zero Readings
		/// </summary>
		public virtual bool IsExcludeMetersWithZeroReading
		{
			get
			{
				if (CanAutoLoad("EXCLZEROREADINGMETERS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLZEROREADINGMETERS == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLZEROREADINGMETERS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLZEROREADINGMETERS != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLZEROREADINGMETERS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLZEROREADINGMETERS"); _readingExportSetupBaseData.EXCLZEROREADINGMETERS = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLZEROREADINGMETERS"); _readingExportSetupBaseData.EXCLZEROREADINGMETERS = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLZEROREADINGMETERS", _readingExportSetupBaseData.EXCLZEROREADINGMETERS);
				}
			}
		}

		/// <summary>
		/// BOOL Y N Y: Exclude Meters with Zero Usage
		/// </summary>
		public virtual bool IsExcludeMetersWithZeroUsage
		{
			get
			{
				if (CanAutoLoad("EXCLZEROUSAGEMETERS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLZEROUSAGEMETERS == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLZEROUSAGEMETERS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLZEROUSAGEMETERS != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLZEROUSAGEMETERS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLZEROUSAGEMETERS"); _readingExportSetupBaseData.EXCLZEROUSAGEMETERS = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLZEROUSAGEMETERS"); _readingExportSetupBaseData.EXCLZEROUSAGEMETERS = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLZEROUSAGEMETERS", _readingExportSetupBaseData.EXCLZEROUSAGEMETERS);
				}
			}
		}

		/// <summary>
		/// BOOL Y N Y: Exclude New Meters
		/// </summary>
		public virtual bool IsExcludeNewMeters
		{
			get
			{
				if (CanAutoLoad("EXCLNEWMETERS")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLNEWMETERS == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLNEWMETERS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLNEWMETERS != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLNEWMETERS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLNEWMETERS"); _readingExportSetupBaseData.EXCLNEWMETERS = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLNEWMETERS"); _readingExportSetupBaseData.EXCLNEWMETERS = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLNEWMETERS", _readingExportSetupBaseData.EXCLNEWMETERS);
				}
			}
		}

		/// <summary>
		/// BOOL Y N N: Exclude Service Request
		/// </summary>
		public virtual bool IsExcludeServiceRequest
		{
			get
			{
				if (CanAutoLoad("EXCLSRFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.EXCLSRFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("EXCLSRFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.EXCLSRFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("EXCLSRFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("EXCLSRFLAG"); _readingExportSetupBaseData.EXCLSRFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("EXCLSRFLAG"); _readingExportSetupBaseData.EXCLSRFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("EXCLSRFLAG", _readingExportSetupBaseData.EXCLSRFLAG);
				}
			}
		}

		/// <summary>
		/// BOOL Y N N: File Will Be Archived
		/// </summary>
		public virtual bool IsFileArchivedFlag
		{
			get
			{
				if (CanAutoLoad("ALLOWARCHIVEFLAG")) { LoadByKey(); }
				return _readingExportSetupBaseData.ALLOWARCHIVEFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("ALLOWARCHIVEFLAG")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.ALLOWARCHIVEFLAG != (value ? "Y" : "N"))
				{
					_readingExportSetupBaseData.SetDirty("ALLOWARCHIVEFLAG");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("ALLOWARCHIVEFLAG"); _readingExportSetupBaseData.ALLOWARCHIVEFLAG = "N"; }
				else
					{ _readingExportSetupBaseData.SetNotNull("ALLOWARCHIVEFLAG"); _readingExportSetupBaseData.ALLOWARCHIVEFLAG = value ? "Y" : "N"; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("ALLOWARCHIVEFLAG", _readingExportSetupBaseData.ALLOWARCHIVEFLAG);
				}
			}
		}

		/// <summary>
		/// STRING 10.0 Receiver's Code
		/// </summary>
		public virtual string ReceiverCode
		{
			get
			{
				if (CanAutoLoad("RECEIVERCODE")) { LoadByKey(); }
				return _readingExportSetupBaseData.RECEIVERCODE;
			}
			set
			{
				if (CanAutoLoad("RECEIVERCODE")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.RECEIVERCODE != (System.String)value)
				{
					_readingExportSetupBaseData.SetDirty("RECEIVERCODE");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("RECEIVERCODE"); _readingExportSetupBaseData.RECEIVERCODE = NullDefault.StringDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("RECEIVERCODE"); _readingExportSetupBaseData.RECEIVERCODE = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("RECEIVERCODE", _readingExportSetupBaseData.RECEIVERCODE);
				}
			}
		}

		/// <summary>
		/// STRING 10.0 Sender's code
		/// </summary>
		public virtual string SenderCode
		{
			get
			{
				if (CanAutoLoad("SENDERCODE")) { LoadByKey(); }
				return _readingExportSetupBaseData.SENDERCODE;
			}
			set
			{
				if (CanAutoLoad("SENDERCODE")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.SENDERCODE != (System.String)value)
				{
					_readingExportSetupBaseData.SetDirty("SENDERCODE");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("SENDERCODE"); _readingExportSetupBaseData.SENDERCODE = NullDefault.StringDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("SENDERCODE"); _readingExportSetupBaseData.SENDERCODE = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("SENDERCODE", _readingExportSetupBaseData.SENDERCODE);
				}
			}
		}

		/// <summary>
		/// STRING 200.0 Sort data by the following Columns separated by ;
		/// </summary>
		public virtual string SortByColumns
		{
			get
			{
				if (CanAutoLoad("SORTBYCOLUMNS")) { LoadByKey(); }
				return _readingExportSetupBaseData.SORTBYCOLUMNS;
			}
			set
			{
				if (CanAutoLoad("SORTBYCOLUMNS")) { LoadByKey(); }

				bool bIsPropChanged = false;

				if (_readingExportSetupBaseData.SORTBYCOLUMNS != (System.String)value)
				{
					_readingExportSetupBaseData.SetDirty("SORTBYCOLUMNS");
					bIsPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{ _readingExportSetupBaseData.SetNull("SORTBYCOLUMNS"); _readingExportSetupBaseData.SORTBYCOLUMNS = NullDefault.StringDefault; }
				else
					{ _readingExportSetupBaseData.SetNotNull("SORTBYCOLUMNS"); _readingExportSetupBaseData.SORTBYCOLUMNS = value; }
				if (bIsPropChanged) 
				{
					InternalOnPropertyChanged("SORTBYCOLUMNS", _readingExportSetupBaseData.SORTBYCOLUMNS);
				}
			}
		}


		#endregion

		/// <summary>
		/// Runs all the data checks on required fields on this component.
		/// </summary>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oRetRes = Welririx.Core.Result.Success;
			Result oTempRes = Result.Success;

			oRetRes = base.CheckAllRequired();

			return oRetRes;
		}
		
		/// <summary>
		/// Runs the data checks on database existence for required foreign keys relationships
		/// on this component.
		/// </summary>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oRetRes = Welririx.Core.Result.Success;
			Result oTempRes = Result.Success;

			oRetRes = base.CheckChildrenInDatabase();
			return oRetRes;
		}

		/// <summary>
		/// The License Module for this component.  The framework uses this value
		/// to validate this components ability to be used from a licensing standpoint.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}



		/// <summary>  
		/// Exposes the underlying data store of this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Extension)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{ 
			get 
			{ 
				return _readingExportSetupBaseData;
			}
		}

		#region Data

		/// <summary>
		/// The underlying data object that contains the value of
		/// instance variables on this component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingExportSetupBaseData : Welririx.Core.Business.ComponentData<ReadingExportSetupBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ALLOWARCHIVEFLAG;
			public string ALLOWOUTSTANDINGROUTESFLAG;
			public string CONCATENATEFILEFLAG;
			public int DAYSBEFORENEXTREADINGDAY;
			public string DELETEPREVFILEVERFLAG;
			public int EXCLBILLEDDAYS;
			public string EXCLBILLEDFLAG;
			public string EXCLEXCEPMETERS;
			public int EXCLLASTREADDAYS;
			public string EXCLLASTREADFLAG;
			public string EXCLNEWMETERS;
			public string EXCLNOACCTMETERS;
			public int EXCLSRAFTERDAYS;
			public int EXCLSRBEFOREDAYS;
			public string EXCLSRFLAG;
			public string EXCLZEROREADINGMETERS;
			public string EXCLZEROUSAGEMETERS;
			public string EXPORTDIRPATH;
			public int EXPORTRUNNUMBER;
			public string EXPORTTEMPLATEFILE;
			public int EXPORTTYPE;
			public int FILENUMBERCOUNTER;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int READINGEXPORTSETUPKEY;
			public string RECEIVERCODE;
			public string SENDERCODE;
			public string SORTBYCOLUMNS;

			/// <summary>
			/// Creates the data object for the 30 columns of the table.
			/// </summary>
			public ReadingExportSetupBaseData()
				: base(30)
			{
			}

			/// <summary>
			/// Returns the column index based on given column name
			/// </summary>
			/// <param name="name"></param>
			/// <returns>The index, or -1 when the column is unknown</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ALLOWARCHIVEFLAG":
						iIndex = 2;
						break;
					case "ALLOWOUTSTANDINGROUTESFLAG":
						iIndex = 3;
						break;
					case "CONCATENATEFILEFLAG":
						iIndex = 4;
						break;
					case "DAYSBEFORENEXTREADINGDAY":
						iIndex = 5;
						break;
					case "DELETEPREVFILEVERFLAG":
						iIndex = 6;
						break;
					case "EXCLBILLEDDAYS":
						iIndex = 7;
						break;
					case "EXCLBILLEDFLAG":
						iIndex = 8;
						break;
					case "EXCLEXCEPMETERS":
						iIndex = 9;
						break;
					case "EXCLLASTREADDAYS":
						iIndex = 10;
						break;
					case "EXCLLASTREADFLAG":
						iIndex = 11;
						break;
					case "EXCLNEWMETERS":
						iIndex = 12;
						break;
					case "EXCLNOACCTMETERS":
						iIndex = 13;
						break;
					case "EXCLSRAFTERDAYS":
						iIndex = 14;
						break;
					case "EXCLSRBEFOREDAYS":
						iIndex = 15;
						break;
					case "EXCLSRFLAG":
						iIndex = 16;
						break;
					case "EXCLZEROREADINGMETERS":
						iIndex = 17;
						break;
					case "EXCLZEROUSAGEMETERS":
						iIndex = 18;
						break;
					case "EXPORTDIRPATH":
						iIndex = 19;
						break;
					case "EXPORTRUNNUMBER":
						iIndex = 20;
						break;
					case "EXPORTTEMPLATEFILE":
						iIndex = 21;
						break;
					case "EXPORTTYPE":
						iIndex = 22;
						break;
					case "FILENUMBERCOUNTER":
						iIndex = 23;
						break;
					case "MODBY":
						iIndex = 24;
						break;
					case "MODDTTM":
						iIndex = 25;
						break;
					case "READINGEXPORTSETUPKEY":
						iIndex = 26;
						break;
					case "RECEIVERCODE":
						iIndex = 27;
						break;
					case "SENDERCODE":
						iIndex = 28;
						break;
					case "SORTBYCOLUMNS":
						iIndex = 29;
						break;
				}
				return iIndex;
			}

			/// <summary>
			/// Copies all column values from one data object to another.
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(ReadingExportSetupBaseData from, ReadingExportSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ALLOWARCHIVEFLAG = from.ALLOWARCHIVEFLAG;
				to.ALLOWOUTSTANDINGROUTESFLAG = from.ALLOWOUTSTANDINGROUTESFLAG;
				to.CONCATENATEFILEFLAG = from.CONCATENATEFILEFLAG;
				to.DAYSBEFORENEXTREADINGDAY = from.DAYSBEFORENEXTREADINGDAY;
				to.DELETEPREVFILEVERFLAG = from.DELETEPREVFILEVERFLAG;
				to.EXCLBILLEDDAYS = from.EXCLBILLEDDAYS;
				to.EXCLBILLEDFLAG = from.EXCLBILLEDFLAG;
				to.EXCLEXCEPMETERS = from.EXCLEXCEPMETERS;
				to.EXCLLASTREADDAYS = from.EXCLLASTREADDAYS;
				to.EXCLLASTREADFLAG = from.EXCLLASTREADFLAG;
				to.EXCLNEWMETERS = from.EXCLNEWMETERS;
				to.EXCLNOACCTMETERS = from.EXCLNOACCTMETERS;
				to.EXCLSRAFTERDAYS = from.EXCLSRAFTERDAYS;
				to.EXCLSRBEFOREDAYS = from.EXCLSRBEFOREDAYS;
				to.EXCLSRFLAG = from.EXCLSRFLAG;
				to.EXCLZEROREADINGMETERS = from.EXCLZEROREADINGMETERS;
				to.EXCLZEROUSAGEMETERS = from.EXCLZEROUSAGEMETERS;
				to.EXPORTDIRPATH = from.EXPORTDIRPATH;
				to.EXPORTRUNNUMBER = from.EXPORTRUNNUMBER;
				to.EXPORTTEMPLATEFILE = from.EXPORTTEMPLATEFILE;
				to.EXPORTTYPE = from.EXPORTTYPE;
				to.FILENUMBERCOUNTER = from.FILENUMBERCOUNTER;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.READINGEXPORTSETUPKEY = from.READINGEXPORTSETUPKEY;
				to.RECEIVERCODE = from.RECEIVERCODE;
				to.SENDERCODE = from.SENDERCODE;
				to.SORTBYCOLUMNS = from.SORTBYCOLUMNS;
			}
		}

		#endregion

	}
}
