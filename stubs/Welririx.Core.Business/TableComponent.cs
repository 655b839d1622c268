// Stand-in helper of the framework stand-in: a plain component over one table for the stand-ins of the
// framework's and the other modules' components (the module's own components are the generated ones).
// Its data is a dictionary by column; it adds, updates, deletes and loads through Component.
using System;
using System.Collections.Generic;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>Column values by name with dirty and null flags.</summary>
	[Serializable]
	public partial class RowData : IComponentData
	{
		private readonly SchemaTable m_oTable;
		private readonly Dictionary<string, object> m_dValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> m_hDirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> m_hNotNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public RowData(SchemaTable p_oTable) { m_oTable = p_oTable; }

		public int GetColumnIndex(string name) { return m_oTable.Columns.ContainsKey(name) ? 0 : -1; }
		public bool HasColumn(string column) { return m_oTable.Columns.ContainsKey(column); }
		public void SetDirty(string name) { m_hDirty.Add(name); }
		public void SetNull(string name) { m_hNotNull.Remove(name); }
		public void SetNotNull(string name) { m_hNotNull.Add(name); }
		public bool IsDirty(string name) { return m_hDirty.Contains(name); }
		public bool IsNull(string name) { return !m_hNotNull.Contains(name); }
		public void ClearDirty() { m_hDirty.Clear(); }

		public object GetValue(string column) { object value; return m_dValues.TryGetValue(column, out value) ? value : null; }

		public void SetValue(string column, object value)
		{
			m_dValues[column] = value == DBNull.Value ? null : value is decimal d ? (object)Convert.ToDouble(d) : value;
		}
	}

	/// <summary>A plain component over one table, described by its schema table.</summary>
	[Serializable]
	public abstract partial class TableComponent : Component
	{
		private readonly RowData m_oData;
		private readonly SchemaTable m_oTable;

		protected TableComponent(SchemaTable p_oTable)
		{
			m_oTable = p_oTable;
			m_oData = new RowData(p_oTable);
			m_sTableName = p_oTable.Name;
			foreach (string key in p_oTable.PrimaryKeyColl)
				KeyColumns.Add(new DBRef(p_oTable.Name, key));
		}

		public override IComponentData UnderlyingDataStore { get { return m_oData; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = m_oTable; return Result.Success; }

		/// <summary>A column's value as T (the null default when empty); reads the row first when it can.</summary>
		protected T Get<T>(string p_sColumn)
		{
			if (CanAutoLoad(p_sColumn))
				LoadByKey();
			object value = m_oData.GetValue(p_sColumn);
			if (typeof(T) == typeof(string))
				return (T)(object)Converter.CastToString(value);
			if (typeof(T) == typeof(bool) && value is string s)
				return (T)(object)(s == "Y");
			if (value == null && typeof(T) == typeof(DateTime))
				return (T)(object)NullDefault.DateTimeDefault;
			return (T)ComponentData<DummyData>.ConvertTo(value, typeof(T));
		}

		/// <summary>Sets a column's value (flags as Y/N); a key column change makes the row unread.</summary>
		protected void Set(string p_sColumn, object p_oValue)
		{
			if (CanAutoLoad(p_sColumn))
				LoadByKey();
			object value = p_oValue is bool b ? (b ? "Y" : "N") : p_oValue;
			if (!Equals(m_oData.GetValue(p_sColumn), value))
			{
				m_oData.SetDirty(p_sColumn);
				if (m_oTable.PrimaryKeyColl.Contains(p_sColumn))
					IsLoaded = false;
			}
			m_oData.SetValue(p_sColumn, value);
			if (IsEmptyValue(value)) m_oData.SetNull(p_sColumn); else m_oData.SetNotNull(p_sColumn);
			if (m_oTable.PrimaryKeyColl.Contains(p_sColumn)) NotifyParent();
		}

		/// <summary>A schema table from columns "NAME:CommonID:Type[:Length]"; the first is the key, filled from ZEQ_NAME.</summary>
		public static SchemaTable Define(string p_sOwner, string p_sName, string p_sCommonID, string p_sMoniker, params string[] p_aColumns)
		{
			SchemaTable table = new SchemaTable { Owner = p_sOwner, Name = p_sName, CommonID = p_sCommonID, Moniker = p_sMoniker, ProductFamily = p_sOwner };
			for (int i = 0; i < p_aColumns.Length; i++)
			{
				string[] parts = p_aColumns[i].Split(':');
				SchemaColumn column = new SchemaColumn { Name = parts[0], CommonID = parts[1], DataType = parts[2], Length = parts.Length > 3 ? int.Parse(parts[3]) : 0, ParentObject = table, DefaultValue = "" };
				if (i == 0)
				{
					column.Key = "PRIMARY";
					if (parts[2] == "I")
						column.RefTable = SqlDialect.SequenceName(p_sName);
					table.PrimaryKeyColl.Add(parts[0]);
				}
				table.Columns.Add(parts[0], column);
			}
			return table;
		}

		/// <summary>Used only for its static conversion.</summary>
		public sealed class DummyData : ComponentData<DummyData>
		{
			public DummyData() : base(0) { }
			public override int GetColumnIndex(string name) { return -1; }
			protected override void Copy(DummyData from, DummyData to) { }
		}
	}
}
