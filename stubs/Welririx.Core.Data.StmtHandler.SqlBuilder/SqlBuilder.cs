// Stand-in for Welririx.Core.Data.StmtHandler.SqlBuilder (framework): batched INSERT and UPDATE builders
// for a component's table. Each row is started by AssociateWith(object); Execute writes every row and
// reports the failed and the successful rows (by their associated objects) through AfterExecution.
// Also the failure of a row by its own name (FailedResult) and the order of the builders to execute (Swap).
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Business;

namespace Welririx.Core.Data.StmtHandler.SqlBuilder
{
	/// <summary>An associated object and what happened to its row.</summary>
	public partial class AssociatedObjectResult<T>
	{
		public T AssociatedObject { get; set; }
		public Result Result { get; set; }

		/// <summary>Why the row of the object failed.</summary>
		public Result FailedResult { get { return Result; } }
	}

	/// <summary>The outcome of an Execute, row by row.</summary>
	public partial class SqlBuilderExecutionResultArgs : EventArgs
	{
		internal readonly List<KeyValuePair<object, Result>> m_lRows = new List<KeyValuePair<object, Result>>();

		public IEnumerable<AssociatedObjectResult<T>> GetResultFailures<T>()
		{
			return m_lRows.Where(r => !r.Value.IsSuccess && r.Key is T).Select(r => new AssociatedObjectResult<T> { AssociatedObject = (T)r.Key, Result = r.Value }).ToList();
		}

		public IEnumerable<T> GetSuccessfulObjects<T>()
		{
			return m_lRows.Where(r => r.Value.IsSuccess && r.Key is T).Select(r => (T)r.Key).ToList();
		}
	}

	public delegate void SqlBuilderExecutionHandler(object source, SqlBuilderExecutionResultArgs args);

	/// <summary>A value or an SQL literal for a column.</summary>
	public partial class ColumnValue
	{
		public string Column;
		public object Value;
		public string Literal;
		public bool IsSet { get { return Literal != null || Value != null; } }
		public void ClearValue() { Value = null; Literal = null; }
	}

	/// <summary>The column values of the current row.</summary>
	public partial class RowData
	{
		internal readonly List<ColumnValue> m_lValues = new List<ColumnValue>();
		public object Associated;

		public ColumnValue GetColumnValue(string p_sColumn)
		{
			ColumnValue value = m_lValues.FirstOrDefault(v => string.Equals(v.Column, p_sColumn, StringComparison.OrdinalIgnoreCase));
			if (value == null)
				m_lValues.Add(value = new ColumnValue { Column = p_sColumn.ToUpperInvariant() });
			return value;
		}
	}

	/// <summary>The table a builder writes and its current row.</summary>
	public partial class TableInfo
	{
		internal TableInfo(TableBuilder p_oBuilder) { m_oBuilder = p_oBuilder; }
		private readonly TableBuilder m_oBuilder;
		public RowData Data { get { return m_oBuilder.Current; } }
	}

	/// <summary>What every builder offers.</summary>
	public partial interface ITableInfoSqlBuilder
	{
		string Schema { get; }
		string Table { get; }
		void AssociateWith(object p_oAssociated);
		void SetValueFor(string p_sColumn, object p_oValue, Type p_oType);
		void SetValueFor(string p_sColumn, object p_oValue);
		void SetLiteralValueFor(string p_sColumn, string p_sLiteral);
		Result Execute(ref int p_iCount);
		Result Execute(bool p_bInTransaction, ref int p_iCount);
		void ClearValues();
		event SqlBuilderExecutionHandler AfterExecution;
		TableInfo TableInfo { get; }
		IEnumerable<T> GetAssociatedObjects<T>();
	}

	public partial interface IInsertSqlBuilder : ITableInfoSqlBuilder { bool BindIdentity { get; set; } }
	public partial interface IUpdateSqlBuilder : ITableInfoSqlBuilder { WhereBuilder Where { get; } }

	/// <summary>The WHERE values of the current row of an update builder.</summary>
	public partial class WhereBuilder
	{
		private readonly TableBuilder m_oBuilder;
		internal WhereBuilder(TableBuilder p_oBuilder) { m_oBuilder = p_oBuilder; }
		public void SetValueFor(string p_sColumn, object p_oValue, Type p_oType) { m_oBuilder.CurrentWhere.GetColumnValue(p_sColumn).Value = p_oValue ?? DBNull.Value; }
		public void SetValueFor(string p_sColumn, object p_oValue, Type p_oType, bool p_bLiteral) { SetValueFor(p_sColumn, p_oValue, p_oType); }
	}

	/// <summary>Rows for one table, written by Execute.</summary>
	public abstract partial class TableBuilder : ITableInfoSqlBuilder
	{
		protected readonly CDBProvider m_oProvider;
		protected readonly SchemaTable m_oTable;
		internal readonly List<KeyValuePair<RowData, RowData>> m_lRows = new List<KeyValuePair<RowData, RowData>>();
		private int m_iCursor = -1;

		protected TableBuilder(CDBProvider p_oProvider, SchemaTable p_oTable) { m_oProvider = p_oProvider; m_oTable = p_oTable; }

		public string Schema { get { return m_oTable.Owner.ToUpperInvariant(); } }
		public string Table { get { return m_oTable.Name.ToUpperInvariant(); } }
		public event SqlBuilderExecutionHandler AfterExecution;
		public TableInfo TableInfo { get { return new TableInfo(this); } }

		internal RowData Current { get { if (m_lRows.Count == 0) AssociateWith(null); return m_lRows[m_iCursor >= 0 ? m_iCursor : m_lRows.Count - 1].Key; } }
		internal RowData CurrentWhere { get { if (m_lRows.Count == 0) AssociateWith(null); return m_lRows[m_lRows.Count - 1].Value; } }

		/// <summary>Starts a new row that belongs to the object.</summary>
		public void AssociateWith(object p_oAssociated)
		{
			m_iCursor = -1;
			m_lRows.Add(new KeyValuePair<RowData, RowData>(new RowData { Associated = p_oAssociated }, new RowData()));
		}

		public void SetValueFor(string p_sColumn, object p_oValue, Type p_oType) { Current.GetColumnValue(p_sColumn).Value = Convert(p_sColumn, p_oValue); }
		public void SetValueFor(string p_sColumn, object p_oValue) { SetValueFor(p_sColumn, p_oValue, null); }
		public void SetLiteralValueFor(string p_sColumn, string p_sLiteral) { Current.GetColumnValue(p_sColumn).Literal = p_sLiteral; }
		public void ClearValues() { m_lRows.Clear(); }
		/// <summary>The associated objects; while one is handed out, the values set are those of its row.</summary>
		public IEnumerable<T> GetAssociatedObjects<T>()
		{
			for (int i = 0; i < m_lRows.Count; i++)
				if (m_lRows[i].Key.Associated is T associated) { m_iCursor = i; yield return associated; }
			m_iCursor = -1;
		}

		private object Convert(string p_sColumn, object p_oValue)
		{
			if (p_oValue == null || p_oValue == DBNull.Value) return DBNull.Value;
			if (p_oValue is string s && s.Length == 0) return DBNull.Value;
			if (p_oValue is DateTime d && d == NullDefault.DateTimeDefault) return DBNull.Value;
			return SelectBuilder.ToDbValue(p_oValue, m_oTable.Columns[p_sColumn]);
		}

		protected abstract string Statement(RowData p_oRow, RowData p_oWhere, DBParameterCollection p_oParameters);

		public Result Execute(ref int p_iCount) { return Execute(false, ref p_iCount); }

		/// <summary>Writes every row; a failed row is reported and the others go on.</summary>
		public Result Execute(bool p_bInTransaction, ref int p_iCount)
		{
			Result result = Result.Success;
			SqlBuilderExecutionResultArgs args = new SqlBuilderExecutionResultArgs();
			foreach (KeyValuePair<RowData, RowData> row in m_lRows)
			{
				Result rowResult = Result.Success;
				try
				{
					DBParameterCollection parameters = new DBParameterCollection();
					string sql = Statement(row.Key, row.Value, parameters);
					if (sql != null)
						p_iCount += m_oProvider.NonQuery(sql, parameters);
				}
				catch (Exception ex)
				{
					rowResult = new Result(ResultCodes.UNEXPECTED_DATABASE_ERROR, ResultSeverity.Error, Schema + "." + Table + ": " + ex.Message, ex);
				}
				args.m_lRows.Add(new KeyValuePair<object, Result>(row.Key.Associated, rowResult));
				result += rowResult;
			}
			if (AfterExecution != null)
				AfterExecution(this, args);
			return result;
		}

		protected static string Value(ColumnValue p_oValue, DBParameterCollection p_oParameters)
		{
			if (p_oValue.Literal != null)
				return p_oValue.Literal;
			string name = "@P" + p_oParameters.Count;
			p_oParameters.Add(new DBParameter(name, p_oValue.Value));
			return name;
		}
	}

	/// <summary>INSERT rows; a missing sequence key is taken from the table's ZEQ_ sequence.</summary>
	public partial class InsertSqlBuilder : TableBuilder, IInsertSqlBuilder
	{
		public InsertSqlBuilder(CDBProvider p_oProvider, SchemaTable p_oTable) : base(p_oProvider, p_oTable) { }

		public bool BindIdentity { get; set; }

		protected override string Statement(RowData p_oRow, RowData p_oWhere, DBParameterCollection p_oParameters)
		{
			List<string> columns = new List<string>();
			List<string> values = new List<string>();
			foreach (SchemaColumn key in m_oTable.Columns.Where(c => c.isSelfIncrementingKey))
			{
				ColumnValue value = p_oRow.GetColumnValue(key.Name);
				if (!value.IsSet || value.Value == DBNull.Value || Component.IsEmptyValue(value.Value))
					value.Literal = SqlDialect.Sequence(m_oTable, key) + ".NEXTVAL";
			}
			foreach (ColumnValue value in p_oRow.m_lValues.Where(v => v.IsSet))
			{
				columns.Add(value.Column);
				values.Add(Value(value, p_oParameters));
			}
			return "INSERT INTO " + Schema + "." + Table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
		}
	}

	/// <summary>UPDATE rows by their WHERE values, or by the table's key when no WHERE was set.</summary>
	public partial class UpdateSqlBuilder : TableBuilder, IUpdateSqlBuilder
	{
		public UpdateSqlBuilder(CDBProvider p_oProvider, SchemaTable p_oTable) : base(p_oProvider, p_oTable) { Where = new WhereBuilder(this); }

		public WhereBuilder Where { get; private set; }

		protected override string Statement(RowData p_oRow, RowData p_oWhere, DBParameterCollection p_oParameters)
		{
			List<ColumnValue> where = p_oWhere.m_lValues.Where(v => v.IsSet).ToList();
			List<string> keys = where.Count > 0 ? where.Select(v => v.Column).ToList() : m_oTable.PrimaryKeyColl.Select(k => k.ToUpperInvariant()).ToList();
			List<string> sets = new List<string>();
			foreach (ColumnValue value in p_oRow.m_lValues.Where(v => v.IsSet && (where.Count > 0 || !keys.Contains(v.Column))))
				sets.Add(value.Column + " = " + Value(value, p_oParameters));
			if (sets.Count == 0)
				return null;
			List<string> conditions = new List<string>();
			foreach (string key in keys)
			{
				ColumnValue value = where.Count > 0 ? p_oWhere.GetColumnValue(key) : p_oRow.GetColumnValue(key);
				conditions.Add(key + " = " + Value(value, p_oParameters));
			}
			return "UPDATE " + Schema + "." + Table + " SET " + string.Join(", ", sets) + " WHERE " + string.Join(" AND ", conditions);
		}
	}

	/// <summary>Creates builders for the table of a component interface (IX -> component X).</summary>
	public partial class SqlBuilderFactory
	{
		private readonly CDBProvider m_oProvider;
		public SqlBuilderFactory(CDBProvider p_oProvider) { m_oProvider = p_oProvider; }

		public static SchemaTable TableOf(Type p_oInterface)
		{
			string name = p_oInterface.Name.StartsWith("I", StringComparison.Ordinal) ? p_oInterface.Name.Substring(1) : p_oInterface.Name;
			Type type = ServerApplication.ComponentType(p_oInterface.Namespace + "." + name);
			if (type == null)
				throw new ArgumentException("No component for " + p_oInterface.FullName);
			Component component = (Component)Activator.CreateInstance(type);
			return component.GetTheSchemaTable();
		}

		public IInsertSqlBuilder CreateInsertBuilder<T>() { return new InsertSqlBuilder(m_oProvider, TableOf(typeof(T))); }
		public IUpdateSqlBuilder CreateUpdateBuilder<T>() { return new UpdateSqlBuilder(m_oProvider, TableOf(typeof(T))); }
	}

	/// <summary>Keeps builders by type and name until they are executed.</summary>
	public partial interface ISqlBuilderStorageService
	{
		IInsertSqlBuilder CreateInsertBuilderFor<T>(string p_sName);
		UpdateSqlBuilder CreateUpdateBuilderFor<T>();
		ITableInfoSqlBuilder GetCreateBuilderFor<T>();
		ITableInfoSqlBuilder GetCreateBuilderFor<T>(string p_sName);
		IEnumerable<ITableInfoSqlBuilder> GetAll();
		void Remove(IEnumerable<ITableInfoSqlBuilder> p_oBuilders);
	}

	public partial class SqlBuilderStorageService : ISqlBuilderStorageService
	{
		private readonly CDBProvider m_oProvider;
		private readonly List<KeyValuePair<string, ITableInfoSqlBuilder>> m_lBuilders = new List<KeyValuePair<string, ITableInfoSqlBuilder>>();

		public SqlBuilderStorageService(CDBProvider p_oProvider) { m_oProvider = p_oProvider; }
		public SqlBuilderStorageService(Welririx.Core.AccessControl.IAccessUser p_oUser) : this(p_oUser.GetProvider()) { }

		private static string Key<T>(string p_sName) { return typeof(T).FullName + "|" + (p_sName ?? ""); }

		/// <summary>The insert builder of a type and name, created the first time.</summary>
		public IInsertSqlBuilder CreateInsertBuilderFor<T>(string p_sName)
		{
			ITableInfoSqlBuilder builder = GetCreateBuilderFor<T>(p_sName);
			if (builder == null)
			{
				builder = new InsertSqlBuilder(m_oProvider, SqlBuilderFactory.TableOf(typeof(T)));
				m_lBuilders.Add(new KeyValuePair<string, ITableInfoSqlBuilder>(Key<T>(p_sName), builder));
			}
			return (IInsertSqlBuilder)builder;
		}

		/// <summary>The update builder of a type (created the first time), at a new row.</summary>
		public UpdateSqlBuilder CreateUpdateBuilderFor<T>()
		{
			UpdateSqlBuilder builder = m_lBuilders.Where(b => b.Key == "update|" + typeof(T).FullName).Select(b => b.Value).FirstOrDefault() as UpdateSqlBuilder;
			if (builder != null)
			{
				builder.AssociateWith(null);
				return builder;
			}
			builder = new UpdateSqlBuilder(m_oProvider, SqlBuilderFactory.TableOf(typeof(T)));
			m_lBuilders.Add(new KeyValuePair<string, ITableInfoSqlBuilder>("update|" + typeof(T).FullName, builder));
			return builder;
		}

		public ITableInfoSqlBuilder GetCreateBuilderFor<T>() { return GetCreateBuilderFor<T>(null); }

		public ITableInfoSqlBuilder GetCreateBuilderFor<T>(string p_sName)
		{
			string key = Key<T>(p_sName);
			return m_lBuilders.Where(b => b.Key == key).Select(b => b.Value).FirstOrDefault();
		}

		public IEnumerable<ITableInfoSqlBuilder> GetAll() { return m_lBuilders.Select(b => b.Value).ToList(); }

		public void Remove(IEnumerable<ITableInfoSqlBuilder> p_oBuilders)
		{
			HashSet<ITableInfoSqlBuilder> remove = new HashSet<ITableInfoSqlBuilder>(p_oBuilders);
			m_lBuilders.RemoveAll(b => remove.Contains(b.Value));
		}
	}

	/// <summary>Ordering of builders.</summary>
	public static partial class SqlBuilderExtensions
	{
		/// <summary>The builders with the ones at two positions exchanged.</summary>
		public static IEnumerable<ITableInfoSqlBuilder> Swap(this IEnumerable<ITableInfoSqlBuilder> p_oBuilders, int p_iFirst, int p_iSecond)
		{
			ITableInfoSqlBuilder[] builders = p_oBuilders.ToArray();
			ITableInfoSqlBuilder first = builders[p_iFirst];
			builders[p_iFirst] = builders[p_iSecond];
			builders[p_iSecond] = first;
			return builders;
		}
	}
}
