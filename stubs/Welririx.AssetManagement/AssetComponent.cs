// Stand-in helper for the Asset Management modules (Welririx.AssetManagement, Welririx.AssetManagement.Water):
// the plain component, code-table component and collection that their stand-in components share. Each is a
// TableComponent (framework stand-in) over one table of ASSETMANAGEMENT / ASSETMANAGEMENT_WATER; the components
// another record's foreign-key column names are held as linked components whose key is written back to the column.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>A component over one Asset Management table.</summary>
	[Serializable]
	public abstract partial class AssetComponent : TableComponent
	{
		private readonly Dictionary<string, IComponent> m_dLinked = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);

		protected AssetComponent(SchemaTable p_oTable) : base(p_oTable)
		{
			SetDefaultValues();
		}

		#region Schema

		/// <summary>A schema table from columns "NAME:CommonID:Type[:Length]" (the first is the key), plus ADDBY/ADDDTTM/MODBY/MODDTTM.</summary>
		protected static SchemaTable Table(string p_sOwner, string p_sName, string p_sCommonID, string p_sMoniker, params string[] p_aColumns)
		{
			string[] audit = { "ADDBY:AddedBy:V:30", "ADDDTTM:AddedDateTime:T", "MODBY:LastModifiedBy:V:30", "MODDTTM:LastModifiedDateTime:T" };
			return Define(p_sOwner, p_sName, p_sCommonID, p_sMoniker, p_aColumns.Concat(audit).ToArray());
		}

		#endregion

		#region Columns

		/// <summary>A column's value (reads the row first when it can).</summary>
		internal T ColumnValue<T>(string p_sColumn) { return Get<T>(p_sColumn); }

		/// <summary>Sets a column; a component linked by that column is let go.</summary>
		internal void SetColumn(string p_sColumn, object p_oValue)
		{
			m_dLinked.Remove(p_sColumn);
			Set(p_sColumn, p_oValue);
		}

		/// <summary>Stores a value as given, a zero too (Set stores an empty value as NULL).</summary>
		protected void SetStored(string p_sColumn, object p_oValue)
		{
			m_dLinked.Remove(p_sColumn);
			UnderlyingDataStore.SetValue(p_sColumn, p_oValue);
			UnderlyingDataStore.SetNotNull(p_sColumn);
			UnderlyingDataStore.SetDirty(p_sColumn);
		}

		/// <summary>A key column's integer value as it is held (never reads the row).</summary>
		protected int KeyValue(string p_sColumn) { return Converter.CastToInt(UnderlyingDataStore.GetValue(p_sColumn)); }

		/// <summary>Sets a column's value without marking it changed (a default).</summary>
		protected void Default(string p_sColumn, object p_oValue)
		{
			UnderlyingDataStore.SetValue(p_sColumn, p_oValue);
			UnderlyingDataStore.SetNotNull(p_sColumn);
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
			if (!SameValue(value, UnderlyingDataStore.GetValue(p_sColumn)))
				Set(p_sColumn, value);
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
			foreach (SchemaColumn column in GetTheSchemaTable().Columns)
			{
				UnderlyingDataStore.SetValue(column.Name, null);
				UnderlyingDataStore.SetNull(column.Name);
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
			SchemaTable table = GetTheSchemaTable();
			SchemaColumn key = table.Columns[table.PrimaryKeyColl[0]];
			return GetProvider().ExecuteScalarAsInt("SELECT " + table.Owner.ToUpperInvariant() + "." + key.RefTable + ".NEXTVAL FROM DUAL");
		}

		#endregion
	}

	/// <summary>A row of an Asset Management code table (CODE, DESCRIPT, EFFDATE, EXPDATE), keyed by its code.</summary>
	[Serializable]
	public abstract partial class AssetCodeComponent : AssetComponent, IComponentCode
	{
		protected AssetCodeComponent(SchemaTable p_oTable) : base(p_oTable) { }

		/// <summary>The columns of a code table followed by its own.</summary>
		protected static string[] CodeColumns(params string[] p_aColumns)
		{
			string[] code = { "CODE:Code:V:10", "DESCRIPT:Description:V:300", "EFFDATE:EffectiveDate:T", "EXPDATE:ExpireDate:T" };
			return code.Concat(p_aColumns).ToArray();
		}

		public virtual string Code { get { return Converter.CastToString(UnderlyingDataStore.GetValue("CODE")); } set { Set("CODE", value); } }
		public virtual string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public virtual DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public virtual DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		/// <summary>Effective today: not before its effective date, not after its expiry date.</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateToday();
				DateTime effective = EffectiveDate, expire = ExpireDate;
				return (effective == NullDefault.DateTimeDefault || effective.Date <= today)
					&& (expire == NullDefault.DateTimeDefault || expire.Date >= today);
			}
		}

		/// <summary>A code row needs its code.</summary>
		protected override Result CheckAllRequired()
		{
			if (string.IsNullOrWhiteSpace(Code))
				return new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", GetType().Name));
			return base.CheckAllRequired();
		}
	}

	/// <summary>A collection of the rows of one Asset Management table.</summary>
	[Serializable]
	public abstract partial class AssetCollection : ComponentCollection
	{
		private readonly SchemaTable m_oTable;
		private readonly RowData m_oFilter;
		private readonly string m_sChildMoniker;

		protected AssetCollection(SchemaTable p_oTable, string p_sChildMoniker)
		{
			m_oTable = p_oTable;
			m_oFilter = new RowData(p_oTable);
			m_sChildMoniker = p_sChildMoniker;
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
		protected int Execute(string p_sSql, params object[] p_aValues) { return GetProvider().NonQuery(p_sSql, AssetComponent.Parameters(p_aValues)); }

		/// <summary>The first value a query with the parameters @P0, @P1, ... returns (null when none).</summary>
		protected object Scalar(string p_sSql, params object[] p_aValues) { return GetProvider().Scalar(p_sSql, AssetComponent.Parameters(p_aValues)); }
	}
}
