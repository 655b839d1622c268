// Stand-in for Welririx.Core.Data (framework): the operatives a component or collection is loaded by
// (table, where, nested where, order by), each naming a column by its common ID "Table.Column[.Key]",
// and the SQL they make. A condition "equal to a value" may be given without its operator; IsNull/IsNotNull on a
// number column count the null default 0 as null (components store it as NULL, batched builders write it as 0).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Welririx.Core.Data
{
	/// <summary>One operative: a table, a condition or a sort.</summary>
	[Serializable]
	public partial class IDOperative
	{
		public IDOperative() { }
		/// <summary>A table of a product family, by table name or common ID.</summary>
		public IDOperative(object p_oProductFamily, object p_oTable) { ProductFamily = Convert.ToString(p_oProductFamily); QualifiedCommonID = Convert.ToString(p_oTable); }

		public string ProductFamily { get; protected set; }
		public string QualifiedCommonID { get; protected set; }
		public ComparisonOperator? Operator { get; protected set; }
		public object Value { get; protected set; }
		public OrderByDirection? Direction { get; protected set; }

		public bool IsCondition { get { return Operator.HasValue; } }
		public bool IsSort { get { return Direction.HasValue; } }

		/// <summary>The table the operative names (its first segment).</summary>
		public SchemaTable ResolveTable()
		{
			string first = QualifiedCommonID.Split('.')[0];
			SchemaTable table = SchemaRegistry.Find(first);
			if (table == null)
				throw new ArgumentException("Unknown table common ID '" + first + "' in " + QualifiedCommonID);
			return table;
		}

		/// <summary>The column the operative names: the second segment; further segments name the key of the table it refers to.</summary>
		public SchemaColumn ResolveColumn()
		{
			string[] parts = QualifiedCommonID.Split('.');
			if (parts.Length < 2)
				return null;
			SchemaTable table = ResolveTable();
			SchemaColumn column = table.ColumnByCommonID(parts[1]);
			if (column == null)
				throw new ArgumentException("Unknown column common ID '" + parts[1] + "' of " + table.CommonID);
			return column;
		}
	}

	/// <summary>An operative naming its table or column by common ID.</summary>
	[Serializable]
	public partial class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(object p_oProductFamily, string p_sCommonID) : base(p_oProductFamily, p_sCommonID) { }

		public IDOperativeByCommonID(object p_oProductFamily, string p_sCommonID, ComparisonOperator p_eOperator, object p_oValue)
			: base(p_oProductFamily, p_sCommonID)
		{
			Operator = p_eOperator;
			Value = p_oValue;
		}

		/// <summary>A condition "equal to a value", given without its operator.</summary>
		public IDOperativeByCommonID(object p_oProductFamily, string p_sCommonID, object p_oValue)
			: this(p_oProductFamily, p_sCommonID, ComparisonOperator.Equal, p_oValue) { }

		public IDOperativeByCommonID(object p_oProductFamily, string p_sCommonID, OrderByDirection p_eDirection)
			: base(p_oProductFamily, p_sCommonID)
		{
			Direction = p_eDirection;
		}
	}

	/// <summary>A nested group of conditions: joined inside by one concatenator, to the conditions before by another.</summary>
	[Serializable]
	public partial class IDOpNestCollection : IDOperative
	{
		public IDOpNestCollection(DBOperativeCollection p_oOperatives, Concatinator p_eInner, Concatinator p_eOuter)
		{
			Operatives = p_oOperatives;
			Inner = p_eInner;
			Outer = p_eOuter;
			QualifiedCommonID = "";
		}

		public DBOperativeCollection Operatives { get; private set; }
		public Concatinator Inner { get; private set; }
		public Concatinator Outer { get; private set; }
	}

	/// <summary>A list of operatives.</summary>
	[Serializable]
	public partial class DBOperativeCollection : IEnumerable<IDOperative>
	{
		private readonly List<IDOperative> m_lOperatives = new List<IDOperative>();

		public void Add(IDOperative p_oOperative) { if (p_oOperative != null) m_lOperatives.Add(p_oOperative); }
		public int Count { get { return m_lOperatives.Count; } }
		public bool IsDistinctSelection { get; set; }
		public IDOperative this[int p_iIndex] { get { return m_lOperatives[p_iIndex]; } }
		public IEnumerator<IDOperative> GetEnumerator() { return m_lOperatives.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return m_lOperatives.GetEnumerator(); }
	}

	/// <summary>Builds a SELECT from a main table and operatives.</summary>
	public partial class SelectBuilder
	{
		private readonly SchemaTable m_oMain;
		private readonly List<KeyValuePair<SchemaTable, string>> m_lJoined = new List<KeyValuePair<SchemaTable, string>>();
		private readonly List<string> m_lColumns = new List<string>();
		private readonly StringBuilder m_oWhere = new StringBuilder();
		private readonly List<string> m_lOrder = new List<string>();
		private int m_iParameter;

		public SelectBuilder(SchemaTable p_oMain) { m_oMain = p_oMain; Parameters = new DBParameterCollection(); }

		public DBParameterCollection Parameters { get; private set; }
		public bool Distinct { get; set; }

		/// <summary>Adds every operative of the collections: tables and columns to select, conditions, sorts.</summary>
		public void AddOperatives(params DBOperativeCollection[] p_aCollections)
		{
			foreach (DBOperativeCollection collection in p_aCollections)
			{
				if (collection == null)
					continue;
				if (collection.IsDistinctSelection)
					Distinct = true;
				foreach (IDOperative op in collection)
				{
					if (op is IDOpNestCollection nest)
						AddCondition(Nested(nest.Operatives, nest.Inner), nest.Outer == Concatinator.Or ? "OR" : "AND");
					else if (op.IsCondition)
						AddCondition(Condition(op), "AND");
					else if (op.IsSort)
						m_lOrder.Add(Column(op) + (op.Direction == OrderByDirection.Descending ? " DESC" : " ASC"));
					else if (op.QualifiedCommonID.Contains("."))
						m_lColumns.Add(Column(op));
				}
			}
		}

		/// <summary>Adds a condition column = value on the main table.</summary>
		public void AddEquals(string p_sColumn, object p_oValue)
		{
			AddCondition(m_oMain.QualifiedName + "." + p_sColumn + " = " + Parameter(p_oValue), "AND");
		}

		public void AddCondition(string p_sCondition, string p_sConcat)
		{
			if (string.IsNullOrEmpty(p_sCondition))
				return;
			if (m_oWhere.Length > 0)
				m_oWhere.Append(" " + p_sConcat + " ");
			m_oWhere.Append("(" + p_sCondition + ")");
		}

		public void AddOrder(string p_sOrder) { m_lOrder.Add(p_sOrder); }

		private string Nested(DBOperativeCollection p_oOperatives, Concatinator p_eInner)
		{
			List<string> parts = new List<string>();
			foreach (IDOperative op in p_oOperatives)
			{
				if (op is IDOpNestCollection nest)
					parts.Add("(" + Nested(nest.Operatives, nest.Inner) + ")");
				else if (op.IsCondition)
					parts.Add("(" + Condition(op) + ")");
			}
			return string.Join(p_eInner == Concatinator.Or ? " OR " : " AND ", parts);
		}

		/// <summary>
		/// OWNER.TABLE.COLUMN of an operative "Table.Column[.Column...]": its table is joined to the main table when it
		/// differs; a foreign-key column followed by a column of the table it refers to joins that table too, unless
		/// the last segment only names the referred key (then the foreign key itself is the column).
		/// </summary>
		private string Column(IDOperative p_oOperative)
		{
			string[] parts = p_oOperative.QualifiedCommonID.Split('.');
			SchemaTable table = p_oOperative.ResolveTable();
			SchemaColumn column = p_oOperative.ResolveColumn();
			if (!string.Equals(table.QualifiedName, m_oMain.QualifiedName, StringComparison.OrdinalIgnoreCase))
				Join(table, MainJoinCondition(table));
			for (int i = 2; i < parts.Length; i++)
			{
				SchemaTable referred = Referred(column);
				SchemaColumn next = referred == null ? null : referred.ColumnByCommonID(parts[i]);
				if (next == null || (i == parts.Length - 1 && referred.PrimaryKeyColl.Contains(next.Name)))
					break;
				Join(referred, table.QualifiedName + "." + column.Name + " = " + referred.QualifiedName + "." + referred.PrimaryKeyColl[0]);
				table = referred;
				column = next;
			}
			return table.QualifiedName + "." + column.Name;
		}

		/// <summary>The table a foreign-key column refers to, or null.</summary>
		private static SchemaTable Referred(SchemaColumn p_oColumn)
		{
			string commonID = p_oColumn.FKeyAsCommonID ?? p_oColumn.CommonID;
			return commonID == null ? null : SchemaRegistry.Find(commonID.Substring(commonID.LastIndexOf('.') + 1));
		}

		private void Join(SchemaTable p_oTable, string p_sCondition)
		{
			if (!m_lJoined.Any(j => j.Key.QualifiedName == p_oTable.QualifiedName))
				m_lJoined.Add(new KeyValuePair<SchemaTable, string>(p_oTable, p_sCondition));
		}

		private string Condition(IDOperative p_oOperative)
		{
			SchemaColumn column = p_oOperative.ResolveColumn();
			string name = Column(p_oOperative);
			object value = ToDbValue(p_oOperative.Value, column);
			switch (p_oOperative.Operator.Value)
			{
				case ComparisonOperator.Equal: return name + " = " + Parameter(value);
				case ComparisonOperator.NotEqual: return name + " <> " + Parameter(value);
				case ComparisonOperator.GreaterThan: return name + " > " + Parameter(value);
				case ComparisonOperator.GreaterThanOrEqual: return name + " >= " + Parameter(value);
				case ComparisonOperator.LessThan: return name + " < " + Parameter(value);
				case ComparisonOperator.LesserThanEqual: return name + " <= " + Parameter(value);
				case ComparisonOperator.IsNull: return IsNumber(column) ? "(" + name + " IS NULL OR " + name + " = 0)" : name + " IS NULL";
				case ComparisonOperator.IsNotNull: return IsNumber(column) ? "(" + name + " IS NOT NULL AND " + name + " <> 0)" : name + " IS NOT NULL";
				case ComparisonOperator.IN:
				case ComparisonOperator.DoesNotContainIn:
					List<string> items = new List<string>();
					foreach (object item in Items(p_oOperative.Value))
						items.Add(Parameter(ToDbValue(item, column)));
					if (items.Count == 0)
						return p_oOperative.Operator == ComparisonOperator.IN ? "1 = 0" : "1 = 1";
					return name + (p_oOperative.Operator == ComparisonOperator.IN ? " IN (" : " NOT IN (") + string.Join(", ", items) + ")";
			}
			throw new ArgumentException("Unsupported operator " + p_oOperative.Operator);
		}

		/// <summary>Whether a column holds numbers (its null default is 0).</summary>
		private static bool IsNumber(SchemaColumn p_oColumn)
		{
			if (p_oColumn == null)
				return false;
			System.Data.DbType type = p_oColumn.DbType;
			return type == System.Data.DbType.Int32 || type == System.Data.DbType.Int16 || type == System.Data.DbType.Double;
		}

		private static IEnumerable Items(object p_oValue)
		{
			if (p_oValue is string s)
				return s.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => (object)x.Trim().Trim('\''));
			if (p_oValue is IEnumerable e)
				return e;
			return new[] { p_oValue };
		}

		/// <summary>A value as the column stores it: flags as Y/N, enums of character codes as their character.</summary>
		public static object ToDbValue(object p_oValue, SchemaColumn p_oColumn)
		{
			if (p_oValue is bool b)
				return b ? "Y" : "N";
			if (p_oValue is char c)
				return c.ToString();
			if (p_oValue is Enum)
			{
				int i = Convert.ToInt32(p_oValue);
				if (p_oColumn != null && p_oColumn.DataType == "V")
					return ((char)i).ToString();
				return i;
			}
			return p_oValue;
		}

		public string Parameter(object p_oValue)
		{
			string name = "@P" + (m_iParameter++);
			Parameters.Add(new DBParameter(name, p_oValue));
			return name;
		}

		/// <summary>The SELECT of the given expression (default: all columns of the main table).</summary>
		public string Build(string p_sSelect = null)
		{
			StringBuilder sql = new StringBuilder("SELECT ");
			if (Distinct)
				sql.Append("DISTINCT ");
			sql.Append(p_sSelect ?? (m_oMain.QualifiedName + ".*"));
			sql.Append(" FROM " + m_oMain.QualifiedName);
			foreach (KeyValuePair<SchemaTable, string> joined in m_lJoined)
				sql.Append(" JOIN " + joined.Key.QualifiedName + " ON " + joined.Value);
			if (m_oWhere.Length > 0)
				sql.Append(" WHERE " + m_oWhere);
			return sql.ToString();
		}

		public string OrderBy { get { return m_lOrder.Count == 0 ? "" : " ORDER BY " + string.Join(", ", m_lOrder); } }

		public IList<string> SelectedColumns { get { return m_lColumns; } }

		private string MainJoinCondition(SchemaTable p_oJoined)
		{
			string key = p_oJoined.PrimaryKeyColl.FirstOrDefault();
			SchemaColumn fk = m_oMain.Columns.FirstOrDefault(c => string.Equals(c.CommonID, p_oJoined.CommonID, StringComparison.OrdinalIgnoreCase)
				|| (c.FKeyAsCommonID != null && Referred(c) == p_oJoined))
				?? m_oMain.Columns.FirstOrDefault(c => string.Equals(c.Name, key, StringComparison.OrdinalIgnoreCase));
			if (fk == null || key == null)
				throw new ArgumentException("No link from " + m_oMain.CommonID + " to " + p_oJoined.CommonID);
			return m_oMain.QualifiedName + "." + fk.Name + " = " + p_oJoined.QualifiedName + "." + key;
		}
	}

	/// <summary>A schema of one main table and the tables added to it.</summary>
	public partial class CDBSchema
	{
		public SchemaTable MainTable { get; set; }
		public List<SchemaTable> Tables { get; } = new List<SchemaTable>();
	}

	/// <summary>Makes a schema from common IDs.</summary>
	public partial class SchemaLoader
	{
		public SchemaLoader() { }
		public SchemaLoader(object p_oProvider) { }

		public Result GenerateSchemaByCommonID(string p_sProductFamily, string p_sCommonID, ref CDBSchema p_oSchema)
		{
			SchemaTable table = SchemaRegistry.Find(p_sCommonID.Split('.')[0]);
			if (table == null)
				return new Result(2038, ResultSeverity.Error, "Unknown table common ID " + p_sCommonID);
			p_oSchema = new CDBSchema { MainTable = table };
			p_oSchema.Tables.Add(table);
			return Result.Success;
		}

		public Result AddToSchemaByCommonID(string p_sProductFamily, string p_sCommonID, ref CDBSchema p_oSchema)
		{
			if (p_oSchema == null)
				return GenerateSchemaByCommonID(p_sProductFamily, p_sCommonID, ref p_oSchema);
			string[] parts = p_sCommonID.Split('.');
			SchemaTable table = SchemaRegistry.Find(parts[parts.Length - 1]);
			if (table == null)
				return new Result(2038, ResultSeverity.Error, "Unknown table common ID " + p_sCommonID);
			p_oSchema.Tables.Add(table);
			return Result.Success;
		}
	}

	/// <summary>Counts, maxima and minima over a schema.</summary>
	public partial class DataSource
	{
		private CDBSchema m_oSchema;
		private CDBProvider m_oProvider;

		public int MaxRecords { get; set; }

		public Result Init(CDBSchema p_oSchema, CDBProvider p_oProvider)
		{
			m_oSchema = p_oSchema;
			m_oProvider = p_oProvider;
			return Result.Success;
		}

		private Result Aggregate(string p_sFunction, DBOperativeCollection p_oSelect, DBOperativeCollection p_oWhere, out object p_oValue)
		{
			p_oValue = null;
			try
			{
				SelectBuilder builder = new SelectBuilder(m_oSchema.MainTable);
				builder.AddOperatives(p_oSelect, p_oWhere);
				string column = builder.SelectedColumns.FirstOrDefault() ?? "*";
				string sql = builder.Build(p_sFunction + "(" + column + ")");
				p_oValue = m_oProvider.Scalar(sql, builder.Parameters);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2036, ResultSeverity.Error, p_sFunction + " on " + m_oSchema.MainTable.Name + ": " + ex.Message, ex);
			}
		}

		public Result SelectCount(DBOperativeCollection p_oSelect, DBOperativeCollection p_oWhere, ref int p_iCount)
		{
			object value;
			Result result = Aggregate("COUNT", p_oSelect, p_oWhere, out value);
			p_iCount = value == null ? 0 : Convert.ToInt32(value);
			return result;
		}

		public Result SelectMax(DBOperativeCollection p_oSelect, DBOperativeCollection p_oWhere, ref object p_oValue)
		{
			object value;
			Result result = Aggregate("MAX", p_oSelect, p_oWhere, out value);
			p_oValue = value;
			return result;
		}

		public Result SelectMin(DBOperativeCollection p_oSelect, DBOperativeCollection p_oWhere, ref object p_oValue)
		{
			object value;
			Result result = Aggregate("MIN", p_oSelect, p_oWhere, out value);
			p_oValue = value;
			return result;
		}

		public Result Select_AsSingleTable(DBOperativeCollection p_oSelect, DBOperativeCollection p_oWhere, DBOperativeCollection p_oOrder, out IDataReader p_oReader)
		{
			p_oReader = null;
			try
			{
				SelectBuilder builder = new SelectBuilder(m_oSchema.MainTable);
				builder.AddOperatives(p_oSelect, p_oWhere, p_oOrder);
				string select = builder.SelectedColumns.Count > 0 ? string.Join(", ", builder.SelectedColumns) : null;
				DataTable table = m_oProvider.Query(builder.Build(select) + builder.OrderBy, builder.Parameters, MaxRecords);
				p_oReader = table.CreateDataReader();
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2036, ResultSeverity.Error, "Select on " + m_oSchema.MainTable.Name + ": " + ex.Message, ex);
			}
		}
	}
}
