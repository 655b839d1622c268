// Stand-in for Welririx.AssetManagement.Water.MeterReading and MeterReadingCollection (Asset Management - Water
// module): the readings of water meters (ASSETMANAGEMENT_WATER.METERREADING). A reading finds the previous
// reading of its meter, computes usage and billable usage from it and the meter type, and queues itself on an
// insert builder; the collection reads the readings at a location or of a meter's cycle and approves readings.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A reading of a water meter.</summary>
	[Serializable]
	public partial class MeterReading : TableComponent, IMeterReading
	{
		internal static readonly SchemaTable TheTable = DefineAudited("AssetManagement_Water", "METERREADING", "MeterReading", "Welririx.AssetManagement.Water.MeterReading",
			"READINGKEY:ReadingKey:I", "COMPKEY:WaterMeter:I", "READDTTM:ReadingDateTime:T", "READING:Reading:F", "HIGHREADING:HighReading:F",
			"USAGE:Usage:F", "BLUSAGE:BillableUsage:F", "HIGHUSAGE:HighUsage:F", "HIGHBLUSAGE:HighBillableUsage:F",
			"BLUSAGECUBICFT:BillableUsageInCubicFeet:F", "HIGHBLUSAGEINCUBICFEET:HighBillableUsageInCubicFeet:F",
			"ESTMFLAG:IsEstimate:V:1", "NOREADFLAG:IsNoRead:V:1", "CYCLE:IsCycle:V:1", "READYFLAG:IsReadyToBill:V:1", "AUDITFLAG:IsAudit:V:1",
			"FIELDNOTES:FieldNotes:V:300", "READERCODE:ReaderCode:V:10", "PROBLEMCODE:ProblemCode:V:10", "SOURCE:Source:V:10",
			"PROBCODESRVREQNO:ProblemCodeServiceRequest:I", "PROBBCODEWO:ProblemCodeWorkOrder:I", "RDRCODESRVREQNO:ReaderCodeServiceRequest:I",
			"READERCODEWO:ReaderCodeWorkOrder:I", "HISTKEY:WorkOrder:I");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TheTable; return Result.Success; }

		/// <summary>Cubic feet in one unit of the meter type's unit of measure.</summary>
		private static readonly Dictionary<string, double> s_dCubicFeet = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
		{
			{ "CF", 1 }, { "CUFT", 1 }, { "FT3", 1 }, { "CCF", 100 }, { "HCF", 100 }, { "MCF", 1000 },
			{ "GAL", 0.133680556 }, { "KGAL", 133.680556 }, { "M3", 35.3146667 }, { "CM", 35.3146667 }, { "L", 0.0353146667 }
		};

		public MeterReading() : base(TheTable) { }

		public override void SetDefaultValues()
		{
			foreach (string flag in new[] { "ESTMFLAG", "NOREADFLAG", "CYCLE", "READYFLAG", "AUDITFLAG" })
				Default(flag, "N");
		}

		#region Properties

		public virtual int ReadingKey { get { return KeyValue("READINGKEY"); } set { SetColumn("READINGKEY", value); } }
		public virtual IWaterMeter WaterMeter { get { return Linked<IWaterMeter>("COMPKEY", "Welririx.AssetManagement.Water.WaterMeter"); } }
		public virtual DateTime ReadingDateTime { get { return Get<DateTime>("READDTTM"); } set { SetColumn("READDTTM", value); } }
		public virtual double Reading { get { return Get<double>("READING"); } set { SetColumn("READING", value); } }
		public virtual double HighReading { get { return Get<double>("HIGHREADING"); } set { SetColumn("HIGHREADING", value); } }
		public virtual double Usage { get { return Get<double>("USAGE"); } set { SetColumn("USAGE", value); } }
		public virtual double BillableUsage { get { return Get<double>("BLUSAGE"); } set { SetColumn("BLUSAGE", value); } }
		public virtual double HighUsage { get { return Get<double>("HIGHUSAGE"); } set { SetColumn("HIGHUSAGE", value); } }
		public virtual double HighBillableUsage { get { return Get<double>("HIGHBLUSAGE"); } set { SetColumn("HIGHBLUSAGE", value); } }
		public virtual bool IsEstimate { get { return Get<bool>("ESTMFLAG"); } set { SetColumn("ESTMFLAG", value); } }
		public virtual bool IsNoRead { get { return Get<bool>("NOREADFLAG"); } set { SetColumn("NOREADFLAG", value); } }
		public virtual bool IsCycle { get { return Get<bool>("CYCLE"); } set { SetColumn("CYCLE", value); } }
		public virtual bool IsAudit { get { return Get<bool>("AUDITFLAG"); } set { SetColumn("AUDITFLAG", value); } }
		public virtual bool IsReadyToBill { get { return Get<bool>("READYFLAG"); } set { SetColumn("READYFLAG", value); } }
		public virtual string FieldNotes { get { return Get<string>("FIELDNOTES"); } set { SetColumn("FIELDNOTES", value); } }
		public virtual IMeterReaderCode ReaderCode { get { return Linked<IMeterReaderCode>("READERCODE", "Welririx.AssetManagement.Water.MeterReaderCode"); } }
		public virtual IMeterProblemCode ProblemCode { get { return Linked<IMeterProblemCode>("PROBLEMCODE", "Welririx.AssetManagement.Water.MeterProblemCode"); } }
		public virtual IMeterReadingSource Source { get { return Linked<IMeterReadingSource>("SOURCE", "Welririx.AssetManagement.Water.MeterReadingSource"); } }
		public virtual WorkOrderLink ReaderCodeWorkOrder { get { return new WorkOrderLink(this, "READERCODEWO"); } }
		public virtual WorkOrderLink ProblemCodeWorkOrder { get { return new WorkOrderLink(this, "PROBBCODEWO"); } }

		public virtual bool SkipAnalysis { get; set; }
		public virtual string ReadVal4 { get; set; }
		public virtual MeterAttibute MeterImportAttribute { get; set; }

		#endregion

		#region Methods

		public virtual Result CopyFrom(IMeterReading p_oSource)
		{
			if (p_oSource == null)
				return new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, "CopyFrom: no meter reading to copy.");
			if (ReferenceEquals(p_oSource, this))
				return Result.Success;
			if (p_oSource is MeterReading source)
				source.SyncLinked();
			Clear();
			foreach (SchemaColumn column in TheTable.Columns)
			{
				if (p_oSource.UnderlyingDataStore.IsNull(column.Name))
					continue;
				UnderlyingDataStore.SetValue(column.Name, p_oSource.UnderlyingDataStore.GetValue(column.Name));
				UnderlyingDataStore.SetNotNull(column.Name);
				UnderlyingDataStore.SetDirty(column.Name);
			}
			SkipAnalysis = p_oSource.SkipAnalysis;
			ReadVal4 = p_oSource.ReadVal4;
			MeterImportAttribute = p_oSource.MeterImportAttribute;
			return Result.Success;
		}

		public virtual Result GetPreviousReading(bool p_bExcludeNoReads)
		{
			try
			{
				SyncLinked();
				DataRow previous = PreviousRow(p_bExcludeNoReads);
				Clear();
				if (previous == null)
					return Result.NoDataFound;
				Fill(previous, false);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
		}

		public virtual Result AddMeterReadingToQueue(ISqlBuilderStorageService p_oStorage, bool p_bCalculateUsage, bool p_bCheckPriorReading, object p_oMeterAttribute)
		{
			if (p_oStorage == null)
				return new Result(this, ResultCodes.ADD_FAILED, ResultSeverity.Error, "AddMeterReadingToQueue: no SQL builder storage.");
			MeterImportAttribute = p_oMeterAttribute as MeterAttibute;
			try
			{
				SyncLinked();
				int meterKey = KeyValue("COMPKEY");
				if (meterKey <= 1)
				{
					meterKey = Converter.CastToInt(AttributeValue(p_oMeterAttribute, "MeterKey"));
					SetColumn("COMPKEY", meterKey);
				}
				if (meterKey <= 1)
					return new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "WaterMeter", GetType().Name));

				if (p_bCheckPriorReading && AttributeValue(p_oMeterAttribute, "IsRejectPriorMeterRead") is bool reject && reject
					&& Converter.CastToInt(GetProvider().Scalar("SELECT COUNT(*) FROM ASSETMANAGEMENT_WATER.METERREADING R WHERE R.COMPKEY = @P0 AND R.READDTTM >= @P1",
						Parameters(new object[] { meterKey, ReadingDateTime.Date }))) > 0)
					return new Result(this, ResultCodes.ADD_FAILED, ResultSeverity.Error, "Meter " + meterKey + " has a reading on or after " + ReadingDateTime.ToShortDateString() + ".");

				DataRow meterType = MeterTypeRow(meterKey);
				if (p_bCalculateUsage)
					CalculateUsage(meterType);
				SetCubicFeet(meterType);

				SetColumn("READINGKEY", NextKey());
				SetColumn("ADDBY", UserInfo.UserName);
				SetColumn("ADDDTTM", ServerApplication.GetDateNow());
				IInsertSqlBuilder builder = p_oStorage.CreateInsertBuilderFor<IMeterReading>(null);
				builder.AssociateWith(this);
				foreach (SchemaColumn column in TheTable.Columns)
					if (!UnderlyingDataStore.IsNull(column.Name))
						builder.SetValueFor(column.Name, UnderlyingDataStore.GetValue(column.Name));
				UnderlyingDataStore.ClearDirty();
				IsLoaded = true;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(this, ResultCodes.ADD_FAILED, ResultSeverity.Error, ex);
			}
		}

		/// <summary>A new reading gets its billable usage in cubic feet from its meter type's unit of measure.</summary>
		protected override Result AddInternal()
		{
			SyncLinked();
			SetCubicFeet(MeterTypeRow(KeyValue("COMPKEY")));
			return base.AddInternal();
		}

		#endregion

		#region Helpers

		/// <summary>The reading of the same meter just before this one (by date, then key), or null.</summary>
		private DataRow PreviousRow(bool p_bExcludeNoReads)
		{
			int meterKey = KeyValue("COMPKEY");
			if (meterKey <= 0)
				return null;
			DateTime date = ReadingDateTime == NullDefault.DateTimeDefault ? new DateTime(4000, 1, 1) : ReadingDateTime;
			string sql = "SELECT R.* FROM ASSETMANAGEMENT_WATER.METERREADING R WHERE R.COMPKEY = @P0"
				+ " AND (R.READDTTM < @P1 OR (R.READDTTM = @P1 AND R.READINGKEY < @P2))"
				+ (p_bExcludeNoReads ? " AND NVL(R.NOREADFLAG, 'N') <> 'Y'" : "")
				+ " ORDER BY R.READDTTM DESC, R.READINGKEY DESC";
			DataTable rows = GetProvider().Query(sql, Parameters(new object[] { meterKey, date, KeyValue("READINGKEY") }), 1);
			return rows.Rows.Count == 0 ? null : rows.Rows[0];
		}

		/// <summary>The type of a meter: multipliers, dials, unit of measure (null when the meter has no known type).</summary>
		private DataRow MeterTypeRow(int p_iMeterKey)
		{
			DataTable rows = Query("SELECT T.LOWREGMULTIPLIER, T.HIGHREGMULTIPLIER, T.LOWREGNUMBERDIALS, T.HIGHREGNUMBERDIALS, T.UNITOFMEASURE"
				+ " FROM ASSETMANAGEMENT_WATER.COMPWMTR W JOIN ASSETMANAGEMENT_WATER.WATERMETERTYPE T ON T.CODE = W.UNITTYPE WHERE W.COMPKEY = @P0", p_iMeterKey);
			return rows.Rows.Count == 0 ? null : rows.Rows[0];
		}

		/// <summary>Usage from the previous reading of the meter (rolled over by the dials), billable usage by the multipliers.</summary>
		private void CalculateUsage(DataRow p_oMeterType)
		{
			DataRow previous = PreviousRow(true);
			if (previous == null)
				return;
			double usage = Register(Reading, Converter.CastToDouble(previous["READING"]), TypeValue(p_oMeterType, "LOWREGNUMBERDIALS"));
			SetStored("USAGE", usage);
			SetStored("BLUSAGE", usage * Multiplier(p_oMeterType, "LOWREGMULTIPLIER"));
			double previousHigh = Converter.CastToDouble(previous["HIGHREADING"]);
			if (HighReading != 0 || previousHigh != 0)
			{
				double highUsage = Register(HighReading, previousHigh, TypeValue(p_oMeterType, "HIGHREGNUMBERDIALS"));
				SetStored("HIGHUSAGE", highUsage);
				SetStored("HIGHBLUSAGE", highUsage * Multiplier(p_oMeterType, "HIGHREGMULTIPLIER"));
			}
		}

		private static double Register(double p_dReading, double p_dPrevious, double p_dDials)
		{
			double usage = p_dReading - p_dPrevious;
			if (usage < 0 && p_dDials > 0)
				usage += Math.Pow(10, p_dDials);
			return usage;
		}

		private static double TypeValue(DataRow p_oMeterType, string p_sColumn) { return p_oMeterType == null ? 0 : Converter.CastToDouble(p_oMeterType[p_sColumn]); }

		private static double Multiplier(DataRow p_oMeterType, string p_sColumn)
		{
			double multiplier = TypeValue(p_oMeterType, p_sColumn);
			return multiplier > 0 ? multiplier : 1;
		}

		/// <summary>BLUSAGECUBICFT and HIGHBLUSAGEINCUBICFEET from the billable usages and the unit of measure (cubic feet when unknown).</summary>
		private void SetCubicFeet(DataRow p_oMeterType)
		{
			double factor;
			if (!s_dCubicFeet.TryGetValue(p_oMeterType == null ? "" : Converter.CastToString(p_oMeterType["UNITOFMEASURE"]).Trim(), out factor))
				factor = 1;
			SetStored("BLUSAGECUBICFT", Math.Round(BillableUsage * factor, 4));
			SetStored("HIGHBLUSAGEINCUBICFEET", Math.Round(HighBillableUsage * factor, 4));
		}

		/// <summary>A property of the module's meter attribute object (MeterAttibute), or null.</summary>
		private static object AttributeValue(object p_oAttribute, string p_sProperty)
		{
			if (p_oAttribute == null)
				return null;
			PropertyInfo property = p_oAttribute.GetType().GetProperty(p_sProperty);
			if (property != null)
				return property.GetValue(p_oAttribute);
			FieldInfo field = p_oAttribute.GetType().GetField(p_sProperty);
			return field == null ? null : field.GetValue(p_oAttribute);
		}

		#endregion
	}

	/// <summary>Meter readings.</summary>
	[Serializable]
	public partial class MeterReadingCollection : TableCollection, IMeterReadingCollection
	{
		private const string MR = "ASSETMANAGEMENT_WATER.METERREADING";

		/// <summary>The reading was taken by a meter while it was installed at the address {a} and position {p}.</summary>
		private const string AtLocation = "EXISTS (SELECT 1 FROM ASSETMANAGEMENT.ASSLOC L WHERE L.COMPKEY = " + MR + ".COMPKEY AND L.ADDRKEY = {a} AND L.POSITION = {p}"
			+ " AND (L.INSTDT IS NULL OR L.INSTDT <= " + MR + ".READDTTM) AND (L.REMDT IS NULL OR " + MR + ".READDTTM < L.REMDT + INTERVAL 1 DAY))";

		public MeterReadingCollection() : base(MeterReading.TheTable, "Welririx.AssetManagement.Water.MeterReading") { }

		public Result GetReadings(int p_iAddressKey, int p_iPosition, bool p_bNewestFirst)
		{
			string direction = p_bNewestFirst ? " DESC" : " ASC";
			return LoadWhere(AtLocation.Replace("{a}", "{0}").Replace("{p}", "{1}"),
				MR + ".READDTTM" + direction + ", " + MR + ".READINGKEY" + direction, p_iAddressKey, p_iPosition);
		}

		public Result GetCycleMeterReadings(int p_iMeterKey, int p_iAddressKey, int p_iPosition, bool p_bReadyToBillOnly)
		{
			string condition = MR + ".COMPKEY = {0} AND " + MR + ".CYCLE = 'Y'";
			if (p_bReadyToBillOnly)
				condition += " AND " + MR + ".READYFLAG = 'Y'";
			if (p_iAddressKey > 1)
				condition += " AND " + AtLocation.Replace("{a}", "{1}").Replace("{p}", "{2}");
			return LoadWhere(condition, MR + ".READDTTM DESC, " + MR + ".READINGKEY DESC", p_iMeterKey, p_iAddressKey, p_iPosition);
		}

		public Result ApproveMeterReadings(List<int[]> p_lReadings, bool p_bUpdateAnalysisRecordFlag)
		{
			const string name = "ApproveMeterReadings";
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				foreach (int[] reading in p_lReadings ?? new List<int[]>())
				{
					if (reading == null || reading.Length == 0 || reading[0] <= 1)
						continue;
					int rows = Execute("UPDATE " + MR + " SET READYFLAG = 'Y', MODBY = @P1, MODDTTM = SYSDATE WHERE READINGKEY = @P0", reading[0], UserInfo.UserName);
					if (rows == 0)
						result += new Result(this, ResultCodes.UPDATE_FAILED, ResultSeverity.Warning, "ApproveMeterReadings: no meter reading " + reading[0] + ".");
					else if (p_bUpdateAnalysisRecordFlag)
						Execute("UPDATE METERMANAGEMENT_WATER.WATERMETERANALYSIS SET ISREADINGAPPROVED = 'Y', MODBY = @P1, MODDTTM = SYSDATE WHERE CURRENTREADINGKEY = @P0",
							reading[0], UserInfo.UserName);
				}
				result += CommitTransaction(name);
			}
			catch (Exception ex)
			{
				result += RollBackTransaction(name);
				result += new Result(this, ResultCodes.UPDATE_FAILED, ResultSeverity.Error, ex);
			}
			return result;
		}
	}
}
