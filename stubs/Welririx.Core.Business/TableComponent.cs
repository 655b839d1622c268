// Stand-in helper of the framework stand-in: a plain component over one table for the stand-ins of the
// framework's and the other modules' components (the module's own components are the generated ones).
// Its data is a dictionary by column; it adds, updates, deletes and loads through Component. The tables get the
// audit columns; the components a foreign-key column names are held as linked components whose key is written
// back to the column. Also here: the code-table component and the collection over one table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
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
		private static readonly string[] s_aAuditColumns = { "ADDBY:AddedBy:V:30", "ADDDTTM:AddedDateTime:T", "MODBY:LastModifiedBy:V:30", "MODDTTM:LastModifiedDateTime:T" };

		private readonly RowData m_oData;
		private readonly SchemaTable m_oTable;
		/// <summary>The components linked by a foreign-key column, by column.</summary>
		private readonly Dictionary<string, IComponent> m_dLinked = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);

		protected TableComponent(SchemaTable p_oTable)
		{
			m_oTable = p_oTable;
			m_oData = new RowData(p_oTable);
			m_sTableName = p_oTable.Name;
			foreach (string key in p_oTable.PrimaryKeyColl)
				KeyColumns.Add(new DBRef(p_oTable.Name, key));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return m_oData; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = m_oTable; return Result.Success; }

		#region Schema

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

		/// <summary>As Define, followed by the audit columns ADDBY, ADDDTTM, MODBY and MODDTTM.</summary>
		public static SchemaTable DefineAudited(string p_sOwner, string p_sName, string p_sCommonID, string p_sMoniker, params string[] p_aColumns)
		{
			return Define(p_sOwner, p_sName, p_sCommonID, p_sMoniker, p_aColumns.Concat(s_aAuditColumns).ToArray());
		}

		#endregion

		#region Columns

		private bool IsKey(string p_sColumn) { return m_oTable.PrimaryKeyColl.Exists(k => string.Equals(k, p_sColumn, StringComparison.OrdinalIgnoreCase)); }

		/// <summary>A column's value as T (the null default when empty); reads the row first when it can (never for a key).</summary>
		protected T Get<T>(string p_sColumn)
		{
			if (!IsKey(p_sColumn) && CanAutoLoad(p_sColumn))
				LoadByKey();
			object value = m_oData.GetValue(p_sColumn);
			if (typeof(T) == typeof(string))
				return (T)(object)Converter.CastToString(value);
			if (typeof(T) == typeof(bool) && value is string s)
				return (T)(object)(s == "Y");
			return (T)ComponentData<DummyData>.ConvertTo(value, typeof(T));
		}

		/// <summary>Sets a column's value (flags as Y/N); a component linked by that column is let go.</summary>
		protected void Set(string p_sColumn, object p_oValue)
		{
			m_dLinked.Remove(p_sColumn);
			Put(p_sColumn, p_oValue);
		}

		/// <summary>Sets a column's value; a key column change makes the row unread and tells the parent.</summary>
		private void Put(string p_sColumn, object p_oValue)
		{
			if (!IsKey(p_sColumn) && CanAutoLoad(p_sColumn))
				LoadByKey();
			object value = p_oValue is bool b ? (b ? "Y" : "N") : p_oValue;
			if (!Equals(m_oData.GetValue(p_sColumn), value))
			{
				m_oData.SetDirty(p_sColumn);
				if (IsKey(p_sColumn))
					IsLoaded = false;
			}
			m_oData.SetValue(p_sColumn, value);
			if (IsEmptyValue(value)) m_oData.SetNull(p_sColumn); else m_oData.SetNotNull(p_sColumn);
			if (IsKey(p_sColumn))
				NotifyParent();
		}

		/// <summary>Get and Set for the records a column names (ColumnLink).</summary>
		internal T ColumnValue<T>(string p_sColumn) { return Get<T>(p_sColumn); }
		internal void SetColumn(string p_sColumn, object p_oValue) { Set(p_sColumn, p_oValue); }

		/// <summary>Stores a value as given, a zero too (Set stores an empty value as NULL).</summary>
		protected void SetStored(string p_sColumn, object p_oValue)
		{
			m_dLinked.Remove(p_sColumn);
			m_oData.SetValue(p_sColumn, p_oValue);
			m_oData.SetNotNull(p_sColumn);
			m_oData.SetDirty(p_sColumn);
		}

		/// <summary>A key column's integer value as it is held (never reads the row).</summary>
		protected int KeyValue(string p_sColumn) { return Converter.CastToInt(m_oData.GetValue(p_sColumn)); }

		/// <summary>Sets a column's value without marking it changed (a default).</summary>
		protected void Default(string p_sColumn, object p_oValue)
		{
			m_oData.SetValue(p_sColumn, p_oValue);
			m_oData.SetNotNull(p_sColumn);
		}

		/// <summary>True when two column values are the same value (numbers by value, text trimmed, empties alike).</summary>
		internal static bool SameValue(object p_oLeft, object p_oRight)
		{
			if (IsEmptyValue(p_oLeft) && IsEmptyValue(p_oRight))
				return true;
			if (p_oLeft == null || p_oRight == null)
				return false;
			if (p_oLeft is string || p_oRight is string)
				return string.Equals(Convert.ToString(p_oLeft, CultureInfo.InvariantCulture).Trim(), Convert.ToString(p_oRight, CultureInfo.InvariantCulture).Trim(), StringComparison.Ordinal);
			if (p_oLeft is DateTime || p_oRight is DateTime)
				return Equals(p_oLeft, p_oRight);
			return Converter.CastToDouble(p_oLeft) == Converter.CastToDouble(p_oRight);
		}

		#endregion

		#region Linked components

		/// <summary>
		/// The component a foreign-key column names, created by moniker with the column's value as its key.
		/// A key the caller sets on it is written back to the column when the row is saved or copied.
		/// </summary>
		protected T Linked<T>(string p_sColumn, string p_sMoniker) where T : class
		{
			IComponent child;
			if (m_dLinked.TryGetValue(p_sColumn, out child))
			{
				WriteBack(p_sColumn, child);
				return child as T;
			}
			object key = Get<object>(p_sColumn);
			child = ServerApplication.NewComponent(p_sMoniker, UserInfo) as IComponent;
			if (child == null)
				return null;
			string keyColumn = child.GetTheSchemaTable().PrimaryKeyColl[0];
			child.UnderlyingDataStore.SetValue(keyColumn, key);
			if (IsEmptyValue(key)) child.UnderlyingDataStore.SetNull(keyColumn); else child.UnderlyingDataStore.SetNotNull(keyColumn);
			m_dLinked[p_sColumn] = child;
			return child as T;
		}

		private void WriteBack(string p_sColumn, IComponent p_oChild)
		{
			object value = p_oChild.UnderlyingDataStore.GetValue(p_oChild.GetTheSchemaTable().PrimaryKeyColl[0]);
			if (!SameValue(value, m_oData.GetValue(p_sColumn)))
				Put(p_sColumn, value);
		}

		/// <summary>Writes the keys set on the linked components to their columns.</summary>
		protected void SyncLinked()
		{
			foreach (KeyValuePair<string, IComponent> linked in m_dLinked.ToList())
				WriteBack(linked.Key, linked.Value);
		}

		/// <summary>Lets the linked components go (after the row was read anew).</summary>
		protected void ReleaseLinked() { m_dLinked.Clear(); }

		#endregion

		#region Component

		protected override Result AddInternal()
		{
			SyncLinked();
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			SyncLinked();
			return base.UpdateInternal();
		}

		public override Result LoadByKey()
		{
			Result result = base.LoadByKey();
			ReleaseLinked();
			return result;
		}

		public override Result Load(params DBOperativeCollection[] p_aOperatives)
		{
			Result result = base.Load(p_aOperatives);
			ReleaseLinked();
			return result;
		}

		/// <summary>Empties every column (defaults set again), lets the linked components go, marks the row unread.</summary>
		public override Result Clear()
		{
			foreach (SchemaColumn column in m_oTable.Columns)
			{
				m_oData.SetValue(column.Name, null);
				m_oData.SetNull(column.Name);
			}
			ReleaseLinked();
			return base.Clear();
		}

		/// <summary>Replaces the values by a row read by SQL (its column names those of the table).</summary>
		protected void FillFrom(DataRow p_oRow)
		{
			Clear();
			Fill(p_oRow, false);
		}

		/// <summary>Takes over the values and null flags of another component of the same table, as if loaded (CopyFrom); lets the linked components go.</summary>
		protected Result CopyFromComponent(IComponent p_oOther)
		{
			ReleaseLinked();
			return CopyFrom(p_oOther);
		}

		/// <summary>A row with effective and expiry dates is effective today between them (either may be empty); others always.</summary>
		public override bool IsEffective
		{
			get
			{
				if (!m_oTable.Columns.ContainsKey("EFFDATE"))
					return true;
				DateTime today = ServerApplication.GetDateToday(), effective = Get<DateTime>("EFFDATE"), expire = Get<DateTime>("EXPDATE");
				return (effective == NullDefault.DateTimeDefault || effective.Date <= today)
					&& (expire == NullDefault.DateTimeDefault || expire.Date >= today);
			}
		}

		#endregion

		#region SQL

		/// <summary>The parameters @P0, @P1, ... of a statement.</summary>
		internal static DBParameterCollection Parameters(object[] p_aValues)
		{
			DBParameterCollection parameters = new DBParameterCollection();
			for (int i = 0; i < p_aValues.Length; i++)
				parameters.Add(new DBParameter("@P" + i, p_aValues[i]));
			return parameters;
		}

		/// <summary>Runs a query with the parameters @P0, @P1, ... on the user's connection.</summary>
		protected DataTable Query(string p_sSql, params object[] p_aValues) { return GetProvider().Query(p_sSql, Parameters(p_aValues)); }

		/// <summary>Runs a statement with the parameters @P0, @P1, ...; the rows it touched.</summary>
		protected int Execute(string p_sSql, params object[] p_aValues) { return GetProvider().NonQuery(p_sSql, Parameters(p_aValues)); }

		/// <summary>The first value a query with one parameter @P0 returns, as text ("" when none).</summary>
		internal string LookUp(string p_sSql, object p_oValue) { return Converter.CastToString(GetProvider().Scalar(p_sSql, Parameters(new[] { p_oValue }))); }

		/// <summary>The next key from the table's ZEQ_ sequence.</summary>
		protected int NextKey()
		{
			return GetProvider().ExecuteScalarAsInt("SELECT " + SqlDialect.Sequence(m_oTable, m_oTable.Columns[m_oTable.PrimaryKeyColl[0]]) + ".NEXTVAL FROM DUAL");
		}

		#endregion

		/// <summary>Used only for its static conversion.</summary>
		public sealed class DummyData : ComponentData<DummyData>
		{
			public DummyData() : base(0) { }
			public override int GetColumnIndex(string name) { return -1; }
			protected override void Copy(DummyData from, DummyData to) { }
		}
	}

	/// <summary>A row of a code table (CODE, DESCRIPT, EFFDATE, EXPDATE), keyed by its code.</summary>
	[Serializable]
	public abstract partial class CodeTableComponent : TableComponent, IComponentCode
	{
		protected CodeTableComponent(SchemaTable p_oTable) : base(p_oTable) { }

		/// <summary>The columns of a code table followed by its own.</summary>
		protected static string[] CodeColumns(params string[] p_aColumns)
		{
			string[] code = { "CODE:Code:V:10", "DESCRIPT:Description:V:300", "EFFDATE:EffectiveDate:T", "EXPDATE:ExpireDate:T" };
			return code.Concat(p_aColumns).ToArray();
		}

		public virtual string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
		public virtual string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public virtual DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public virtual DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		/// <summary>A code row needs its code.</summary>
		protected override Result CheckAllRequired()
		{
			if (string.IsNullOrWhiteSpace(Code))
				return new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", GetType().Name));
			return base.CheckAllRequired();
		}
	}

	/// <summary>A collection of the rows of one table; its members are created by the given moniker, else the table's.</summary>
	[Serializable]
	public abstract partial class TableCollection : ComponentCollection
	{
		private readonly SchemaTable m_oTable;
		private readonly RowData m_oFilter;
		private readonly string m_sChildMoniker;

		protected TableCollection(SchemaTable p_oTable, string p_sChildMoniker = null)
		{
			m_oTable = p_oTable;
			m_oFilter = new RowData(p_oTable);
			m_sChildMoniker = p_sChildMoniker ?? p_oTable.Moniker;
			m_sTableName = p_oTable.Name;
		}

		protected override string ChildMoniker { get { return m_sChildMoniker; } }
		public override IComponentData UnderlyingDataStore { get { return m_oFilter; } }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = m_oTable; return Result.Success; }

		/// <summary>
		/// Loads the members a condition on the member table selects, in the given order. The condition names the
		/// table in full (OWNER.TABLE.COLUMN) and its values as {0}, {1}, ...
		/// </summary>
		protected Result LoadWhere(string p_sCondition, string p_sOrder, params object[] p_aValues)
		{
			SelectBuilder builder = new SelectBuilder(m_oTable);
			object[] names = p_aValues.Select(v => (object)builder.Parameter(v)).ToArray();
			builder.AddCondition(string.Format(CultureInfo.InvariantCulture, p_sCondition, names), "AND");
			if (!string.IsNullOrEmpty(p_sOrder))
				builder.AddOrder(p_sOrder);
			return Fetch(m_oTable, builder);
		}

		/// <summary>Runs a statement with the parameters @P0, @P1, ...; the rows it touched.</summary>
		protected int Execute(string p_sSql, params object[] p_aValues) { return GetProvider().NonQuery(p_sSql, TableComponent.Parameters(p_aValues)); }

		/// <summary>The first value a query with the parameters @P0, @P1, ... returns (null when none).</summary>
		protected object Scalar(string p_sSql, params object[] p_aValues) { return GetProvider().Scalar(p_sSql, TableComponent.Parameters(p_aValues)); }
	}
}
