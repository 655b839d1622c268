// Stand-in for Welririx.Core.ComponentCode (framework): a component over a code table (CODE, description,
// effective and expiry dates), keyed by its code.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>A row of a code table.</summary>
	[Serializable]
	public abstract partial class ComponentCode : Component, IComponentCode
	{
		/// <summary>The common columns of a code table's data.</summary>
		public interface IComponentCodeData
		{
			DateTime ADDDTTM { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		/// <summary>Base of the generated code-table data classes.</summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
		{
			protected ComponentCodeData(int p_iColumns) : base(p_iColumns) { }

			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string CODE;
			public string DESCRIPT;

			DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
			string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
			string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
			DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
			DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
			DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
			string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
			string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
		}

		protected IComponentCodeData _componentCodeData;
		private string m_sCodeColumn = "CODE", m_sDescriptionColumn = "DESCRIPT", m_sEffectiveColumn = "EFFDATE", m_sExpireColumn = "EXPDATE";

		protected ComponentCode() { }
		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Names the table and its code, description, effective and expiry columns.</summary>
		protected void Init(string p_sTable, string p_sCommonID, string p_sCode, string p_sDescription, string p_sEffective, string p_sExpire)
		{
			m_sTableName = p_sTable;
			m_sCodeColumn = p_sCode;
			m_sDescriptionColumn = p_sDescription;
			m_sEffectiveColumn = p_sEffective;
			m_sExpireColumn = p_sExpire;
			KeyColumns.Clear();
			KeyColumns.Add(new Welririx.Core.Data.DBRef(p_sTable, p_sCode));
		}

		private void Set(string p_sColumn, object p_oValue)
		{
			if (CanAutoLoad(p_sColumn)) LoadByKey();
			if (!Equals(UnderlyingDataStore.GetValue(p_sColumn), p_oValue))
			{
				UnderlyingDataStore.SetDirty(p_sColumn);
				if (p_sColumn == m_sCodeColumn) IsLoaded = false;
			}
			UnderlyingDataStore.SetValue(p_sColumn, p_oValue);
			if (IsEmptyValue(p_oValue)) UnderlyingDataStore.SetNull(p_sColumn); else UnderlyingDataStore.SetNotNull(p_sColumn);
		}

		private object Get(string p_sColumn)
		{
			if (p_sColumn != m_sCodeColumn && CanAutoLoad(p_sColumn)) LoadByKey();
			return UnderlyingDataStore.GetValue(p_sColumn);
		}

		public virtual string Code { get { return (string)Get(m_sCodeColumn) ?? ""; } set { Set(m_sCodeColumn, value); } }
		public virtual string Description { get { return (string)Get(m_sDescriptionColumn) ?? ""; } set { Set(m_sDescriptionColumn, value); } }
		public virtual DateTime EffectiveDate { get { return (DateTime)(Get(m_sEffectiveColumn) ?? DateTime.MinValue); } set { Set(m_sEffectiveColumn, value); } }
		public virtual DateTime ExpireDate { get { return (DateTime)(Get(m_sExpireColumn) ?? DateTime.MinValue); } set { Set(m_sExpireColumn, value); } }

		/// <summary>A code table row needs its code.</summary>
		protected override Result CheckAllRequired()
		{
			Result result = base.CheckAllRequired();
			if (string.IsNullOrWhiteSpace(Code))
				result += new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", GetType().Name));
			return result;
		}
	}
}

namespace Welririx.Core.Business
{
	/// <summary>A component keyed by a code.</summary>
	public partial interface IComponentCode : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}
}
