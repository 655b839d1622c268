// Stand-in for the generated component plumbing of the other product modules (Property, Billing, CRM,
// Work Management), in one compact form that all their stand-in components share: a data class whose
// public fields are the table's columns, the table's metadata built from a short column list, and a
// component and a collection that read and write that table through Welririx.Core.Business.Component.
// It lives in Property because the other modules all build on addresses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>
	/// The column values of a row: the public fields of T, named like the columns, plus the audit columns.
	/// Text columns start empty.
	/// </summary>
	[Serializable]
	public abstract partial class TableData<T> : ComponentData<T> where T : TableData<T>
	{
		private static readonly FieldInfo[] s_aFields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance);

		public string ADDBY;
		public DateTime ADDDTTM;
		public string MODBY;
		public DateTime MODDTTM;

		protected TableData() : base(s_aFields.Length)
		{
			foreach (FieldInfo field in s_aFields.Where(f => f.FieldType == typeof(string)))
				field.SetValue(this, "");
		}

		/// <summary>The index of a column's field, or -1.</summary>
		public override int GetColumnIndex(string name)
		{
			return Array.FindIndex(s_aFields, f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		protected override void Copy(T from, T to)
		{
			foreach (FieldInfo field in s_aFields)
				field.SetValue(to, field.GetValue(from));
		}

		/// <summary>The names of the columns.</summary>
		public static IEnumerable<string> ColumnNames { get { return s_aFields.Select(f => f.Name); } }
	}

	/// <summary>Builds a table's metadata in the generated GetSchemaTable form from a short column list.</summary>
	public static partial class TableSchema
	{
		private static readonly string[] s_aAuditColumns = { "ADDBY V AddedBy", "ADDDTTM T AddedDateTime", "MODBY V LastModifiedBy", "MODDTTM T LastModifiedDateTime" };

		/// <summary>
		/// The metadata of OWNER.TABLE. Each column is "NAME TYPE COMMONID" with the types of the generated
		/// metadata (I integer, V varchar, T date-time, F float, S small integer); the key's entry ends in
		/// " KEY", and an integer key takes its values from the sequence ZEQ_TABLE. ADDBY, ADDDTTM, MODBY and
		/// MODDTTM are added.
		/// </summary>
		public static SchemaTable Build(string p_sOwner, string p_sTable, string p_sCommonID, string p_sMoniker, params string[] p_aColumns)
		{
			SchemaTable table = new SchemaTable { Owner = p_sOwner, Name = p_sTable, CommonID = p_sCommonID, ProductFamily = p_sOwner, Moniker = p_sMoniker, TableType = TableType.Table };
			foreach (string spec in p_aColumns.Concat(s_aAuditColumns))
			{
				string[] part = spec.Split(' ');
				SchemaColumn column = new SchemaColumn { Name = part[0], DataType = part[1], CommonID = part[2], ParentObject = table, DefaultValue = "" };
				if (part.Length > 3 && part[3] == "KEY")
				{
					column.Key = "PRIMARY";
					if (column.DataType == "I")
						column.RefTable = SqlDialect.SequenceName(p_sTable);
					table.PrimaryKeyColl.Add(column.Name);
				}
				table.Columns.Add(column.Name, column);
			}
			return table;
		}
	}

	/// <summary>
	/// A component over one table: its properties read and write the columns of TData (reading the row first
	/// when the key is set and the row was not read yet); Add, Update, Delete and the loads are Component's.
	/// </summary>
	[Serializable]
	public abstract partial class TableComponent<TData> : Component where TData : TableData<TData>, new()
	{
		private readonly TData m_oData = new TData();
		private readonly SchemaTable m_oTable;
		/// <summary>Child components held, by property: their moniker and the foreign-key column.</summary>
		private readonly Dictionary<string, string[]> m_dChildren = new Dictionary<string, string[]>();

		protected TableComponent(SchemaTable p_oTable)
		{
			m_oTable = p_oTable;
			m_sTableName = p_oTable.Name;
			foreach (string key in p_oTable.PrimaryKeyColl)
				KeyColumns.Add(new DBRef(p_oTable.Name, key));
		}

		public override IComponentData UnderlyingDataStore { get { return m_oData; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_oTable;
			return Result.Success;
		}

		private bool IsKey(string p_sColumn)
		{
			return KeyColumns.Any(k => string.Equals(k.Column, p_sColumn, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The value of a column (text never null).</summary>
		protected T Get<T>(string p_sColumn)
		{
			if (!IsKey(p_sColumn) && CanAutoLoad(p_sColumn))
				LoadByKey();
			object value = m_oData.GetValue(p_sColumn);
			if (value == null && typeof(T) == typeof(string))
				value = "";
			return (T)ComponentData<TData>.ConvertTo(value, typeof(T));
		}

		/// <summary>Sets a column: dirty when changed (a changed key unloads the row, a changed foreign key drops its child).</summary>
		protected void Set(string p_sColumn, object p_oValue)
		{
			if (!IsKey(p_sColumn) && CanAutoLoad(p_sColumn))
				LoadByKey();
			Put(p_sColumn, p_oValue, true);
		}

		private void Put(string p_sColumn, object p_oValue, bool p_bDropChild)
		{
			FieldInfo field = m_oData.GetType().GetField(p_sColumn, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			object value = field == null ? p_oValue : ComponentData<TData>.ConvertTo(p_oValue, field.FieldType);
			if (!Equals(m_oData.GetValue(p_sColumn), value))
			{
				m_oData.SetDirty(p_sColumn);
				if (IsKey(p_sColumn))
					IsLoaded = false;
				if (p_bDropChild)
					foreach (KeyValuePair<string, string[]> child in m_dChildren.Where(c => c.Value[1] == p_sColumn).ToList())
					{
						RemoveChild(child.Value[0], child.Key);
						m_dChildren.Remove(child.Key);
					}
			}
			m_oData.SetValue(p_sColumn, value);
			if (IsEmptyValue(value)) m_oData.SetNull(p_sColumn); else m_oData.SetNotNull(p_sColumn);
		}

		/// <summary>
		/// The component a foreign-key column refers to, created by moniker with the column's value as its key;
		/// a key set on the child is copied back to the column (here, and before Add and Update).
		/// </summary>
		protected T Child<T>(string p_sMoniker, string p_sProperty, string p_sColumn) where T : class
		{
			if (CanAutoLoad(p_sColumn))
				LoadByKey();
			IComponent child = null;
			Result result = GetChild(p_sMoniker, p_sProperty, ref child, true);
			Component component = child as Component;
			if (component != null && component.KeyColumns.Count > 0)
			{
				m_dChildren[p_sProperty] = new[] { p_sMoniker, p_sColumn };
				string key = component.KeyColumns[0].Column;
				if (result.Code == ChildCreated)
					child.SetDataValue(key, m_oData.GetValue(p_sColumn));
				else
					Put(p_sColumn, child.GetDataValue(key), false);
			}
			return child as T;
		}

		private void SyncChildren()
		{
			foreach (KeyValuePair<string, string[]> child in m_dChildren.ToList())
				Child<IComponent>(child.Value[0], child.Key, child.Value[1]);
		}

		protected override Result AddInternal()
		{
			SyncChildren();
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			SyncChildren();
			return base.UpdateInternal();
		}

		public override Result Clear()
		{
			m_dChildren.Clear();
			return base.Clear();
		}

		/// <summary>A row with effective and expiry dates is effective today between them; others always.</summary>
		public override bool IsEffective
		{
			get
			{
				if (!m_oData.HasColumn("EFFDATE"))
					return true;
				DateTime today = ServerApplication.GetDateToday(), expires = Get<DateTime>("EXPDATE");
				return Get<DateTime>("EFFDATE") <= today && (expires == NullDefault.DateTimeDefault || expires >= today);
			}
		}

		/// <summary>Takes over the values and null flags of another component of the same table, as if loaded.</summary>
		protected Result CopyFromComponent(IComponent p_oOther)
		{
			TData other = p_oOther == null ? null : p_oOther.UnderlyingDataStore as TData;
			if (other == null)
				return new Result(this, MessageCodes.ERROR_INVALID_PROPERTY_VALUE, ResultSeverity.Error, "CopyFrom: not a " + GetType().Name);
			Clear();
			m_oData.SetMemento(other.CreateMemento());
			foreach (string column in TableData<TData>.ColumnNames)
				if (other.IsNull(column)) m_oData.SetNull(column); else m_oData.SetNotNull(column);
			IsLoaded = p_oOther.IsLoaded;
			return Result.Success;
		}
	}

	/// <summary>A collection of the components of one table (the members' moniker is the table's).</summary>
	[Serializable]
	public abstract partial class TableCollection<TData> : ComponentCollection where TData : TableData<TData>, new()
	{
		private readonly TData m_oData = new TData();
		private readonly SchemaTable m_oTable;

		protected TableCollection(SchemaTable p_oTable)
		{
			m_oTable = p_oTable;
			m_sTableName = p_oTable.Name;
		}

		protected override string ChildMoniker { get { return m_oTable.Moniker; } }

		public override IComponentData UnderlyingDataStore { get { return m_oData; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_oTable;
			return Result.Success;
		}

		/// <summary>Replaces the members with the rows a query selects (at most MaxRecords), each filled into a new member.</summary>
		protected Result LoadBySql(string p_sSql, DBParameterCollection p_oParameters)
		{
			Result result = Clear();
			try
			{
				foreach (DataRow row in GetProvider().Query(p_sSql, p_oParameters, MaxRecords).Rows)
				{
					Component member = ServerApplication.NewComponent(ChildMoniker, UserInfo) as Component;
					if (member == null)
						return result + new Result(this, 2043, ResultSeverity.Error, "Cannot create " + ChildMoniker);
					member.Fill(row, false);
					Add(member);
				}
				IsLoaded = true;
				if (Count == 0)
					result += Result.NoDataFound;
			}
			catch (Exception ex)
			{
				result += new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
			return result;
		}
	}
}
