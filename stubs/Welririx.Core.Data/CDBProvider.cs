// Stand-in for Welririx.Core.Data.CDBProvider (framework): one database connection of a user, on MariaDB.
// MariaDB runs with sql_mode=ORACLE, so the provider reports PlatformVendor.Oracle and the module takes
// its Oracle branches; the few Oracle forms MariaDB does not take are rewritten in Rewrite().
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Welririx.Core.Data
{
	/// <summary>SQL fragments of the provider's dialect.</summary>
	public partial class SqlDialect
	{
		public string RenderCurrentDateFunction() { return "SYSDATE"; }
		public string RenderUpperFunction(string p_sExpression) { return "UPPER(" + p_sExpression + ")"; }

		/// <summary>The next value of the key sequence of a table (ZEQ_TABLE, cut at 30 characters).</summary>
		public string RenderIdentityNextValueExpression(string p_sOwner, string p_sTable)
		{
			return p_sOwner + "." + SequenceName(p_sTable) + ".NEXTVAL";
		}

		/// <summary>The sequence of a key column: its RefTable, in the table's schema unless it names its own.</summary>
		public static string Sequence(SchemaTable p_oTable, SchemaColumn p_oKey)
		{
			return p_oKey.RefTable.Contains(".") ? p_oKey.RefTable : p_oTable.Owner.ToUpperInvariant() + "." + p_oKey.RefTable;
		}

		public static string SequenceName(string p_sTable)
		{
			string name = "ZEQ_" + p_sTable;
			return name.Length > 30 ? name.Substring(0, 30) : name;
		}
	}

	/// <summary>A transaction handler as the module reads it.</summary>
	public partial class TransactionHandler
	{
		private readonly CDBProvider m_oProvider;
		internal TransactionHandler(CDBProvider p_oProvider) { m_oProvider = p_oProvider; }
		public bool IsOpen { get { return m_oProvider.InTransaction; } }
	}

	/// <summary>A connection to the database with named, nested transactions.</summary>
	public partial class CDBProvider : IDisposable
	{
		/// <summary>Environment variable holding the connection string.</summary>
		public const string ConnectionSetting = "WELRIRIX_DB";

		private MySqlConnection m_oConnection;
		private MySqlTransaction m_oTransaction;
		private readonly List<string> m_lTransactionNames = new List<string>();

		public CDBProvider() { CommandTimeout = 600; Dialect = new SqlDialect(); }

		/// <summary>The connection string: the setting, else the loopback server that stubs/db/start runs.</summary>
		public static string ConnectionString
		{
			get
			{
				string value = Environment.GetEnvironmentVariable(ConnectionSetting);
				if (!string.IsNullOrEmpty(value))
					return value;
				string port = Environment.GetEnvironmentVariable("WELRIRIX_DB_PORT");
				return "Server=127.0.0.1;Port=" + (string.IsNullOrEmpty(port) ? "33306" : port)
					+ ";User ID=welririx;Password=welririx;Database=METERMANAGEMENT_WATER;AllowUserVariables=true;DefaultCommandTimeout=600";
			}
		}

		public PlatformVendor PlatformVendor { get { return PlatformVendor.Oracle; } }
		public ProviderType DBProviderType { get; set; } = ProviderType.Direct;
		public int CommandTimeout { get; set; }
		public SqlDialect Dialect { get; private set; }
		public TransactionHandler TransactionHandler { get { return new TransactionHandler(this); } }
		public bool InTransaction { get { return m_oTransaction != null; } }

		/// <summary>The insert and update builders of this provider.</summary>
		public Welririx.Core.Data.StmtHandler.SqlBuilder.SqlBuilderFactory SqlBuilder
		{
			get { return new Welririx.Core.Data.StmtHandler.SqlBuilder.SqlBuilderFactory(this); }
		}

		private MySqlConnection Connection
		{
			get
			{
				if (m_oConnection == null)
				{
					m_oConnection = new MySqlConnection(ConnectionString);
					m_oConnection.Open();
					using (MySqlCommand cmd = new MySqlCommand("SET SESSION sql_mode='ORACLE'", m_oConnection))
						cmd.ExecuteNonQuery();
				}
				return m_oConnection;
			}
		}

		#region Transactions

		/// <summary>Starts a transaction, or a save point inside the open one.</summary>
		public Result BeginTransaction(string p_sName)
		{
			try
			{
				if (m_oTransaction == null)
					m_oTransaction = Connection.BeginTransaction();
				else
					Execute("SAVEPOINT " + SavePoint(p_sName, m_lTransactionNames.Count));
				m_lTransactionNames.Add(p_sName);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2040, ResultSeverity.Error, "BeginTransaction " + p_sName + ": " + ex.Message, ex);
			}
		}

		/// <summary>Commits the named transaction: the outermost commits, an inner one keeps its work in the outer.</summary>
		public Result CommitTransaction(string p_sName)
		{
			try
			{
				int index = m_lTransactionNames.LastIndexOf(p_sName);
				if (index < 0)
					return Result.Success;
				if (index == 0)
				{
					m_oTransaction.Commit();
					m_oTransaction.Dispose();
					m_oTransaction = null;
				}
				else
					Execute("RELEASE SAVEPOINT " + SavePoint(p_sName, index));
				m_lTransactionNames.RemoveRange(index, m_lTransactionNames.Count - index);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2041, ResultSeverity.Error, "CommitTransaction " + p_sName + ": " + ex.Message, ex);
			}
		}

		/// <summary>Rolls back the named transaction, or back to its save point.</summary>
		public Result RollBackTransaction(string p_sName)
		{
			try
			{
				int index = m_lTransactionNames.LastIndexOf(p_sName);
				if (index < 0)
					return Result.Success;
				if (index == 0)
				{
					m_oTransaction.Rollback();
					m_oTransaction.Dispose();
					m_oTransaction = null;
				}
				else
					Execute("ROLLBACK TO SAVEPOINT " + SavePoint(p_sName, index));
				m_lTransactionNames.RemoveRange(index, m_lTransactionNames.Count - index);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2042, ResultSeverity.Error, "RollBackTransaction " + p_sName + ": " + ex.Message, ex);
			}
		}

		private static string SavePoint(string p_sName, int p_iLevel)
		{
			return "SP" + p_iLevel + "_" + Regex.Replace(p_sName ?? "", @"\W", "");
		}

		#endregion

		#region Execution

		private MySqlCommand Command(string p_sSql, DBParameterCollection p_oParameters)
		{
			MySqlCommand cmd = new MySqlCommand(Rewrite(p_sSql), Connection, m_oTransaction);
			if (Environment.GetEnvironmentVariable("WELRIRIX_SQL_TRACE") == "1")
				Console.Error.WriteLine("SQL: " + cmd.CommandText);
			cmd.CommandTimeout = CommandTimeout;
			if (p_oParameters != null)
			{
				foreach (DBParameter p in p_oParameters)
				{
					object value = p.Value;
					if (value == null || (value is string s && s.Length == 0))
						value = DBNull.Value;
					else if (value is Enum)
						value = Convert.ToInt32(value);
					else if (value is char c)
						value = c.ToString();
					cmd.Parameters.AddWithValue(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, value);
				}
			}
			return cmd;
		}

		private int Execute(string p_sSql)
		{
			using (MySqlCommand cmd = new MySqlCommand(p_sSql, Connection, m_oTransaction))
				return cmd.ExecuteNonQuery();
		}

		/// <summary>Runs a query and fills a table with at most p_iMaxRows rows (0: all).</summary>
		public DataTable Query(string p_sSql, DBParameterCollection p_oParameters, int p_iMaxRows = 0)
		{
			DataTable table = new DataTable("Table");
			using (MySqlCommand cmd = Command(p_sSql, p_oParameters))
			using (MySqlDataReader reader = cmd.ExecuteReader())
			{
				if (p_iMaxRows <= 0)
				{
					table.Load(reader);
					foreach (DataColumn column in table.Columns)
						column.MaxLength = -1;
				}
				else
				{
					for (int i = 0; i < reader.FieldCount; i++)
						table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
					int count = 0;
					while (count++ < p_iMaxRows && reader.Read())
					{
						object[] values = new object[reader.FieldCount];
						reader.GetValues(values);
						table.Rows.Add(values);
					}
				}
			}
			return AsOracleNumbers(table);
		}

		/// <summary>
		/// The table with its integer columns as decimal: Oracle's client gives every NUMBER, a literal included,
		/// as decimal, and the module's Oracle branches read them so (MariaDB gives a literal or a count as an integer).
		/// </summary>
		private static DataTable AsOracleNumbers(DataTable p_oTable)
		{
			DataTable table = p_oTable.Clone();
			bool converted = false;
			foreach (DataColumn column in table.Columns)
			{
				TypeCode code = Type.GetTypeCode(column.DataType);
				if (code >= TypeCode.SByte && code <= TypeCode.UInt64)
				{
					column.DataType = typeof(decimal);
					converted = true;
				}
			}
			if (!converted)
				return p_oTable;
			foreach (DataRow row in p_oTable.Rows)
				table.LoadDataRow(row.ItemArray, true);
			return table;
		}

		/// <summary>Runs a statement and returns the rows it touched.</summary>
		public int NonQuery(string p_sSql, DBParameterCollection p_oParameters)
		{
			using (MySqlCommand cmd = Command(p_sSql, p_oParameters))
				return cmd.ExecuteNonQuery();
		}

		/// <summary>Runs a query and returns its first value.</summary>
		public object Scalar(string p_sSql, DBParameterCollection p_oParameters)
		{
			using (MySqlCommand cmd = Command(p_sSql, p_oParameters))
			{
				object value = cmd.ExecuteScalar();
				return value == DBNull.Value ? null : value;
			}
		}

		public int ExecuteScalarAsInt(string p_sSql) { return ExecuteScalarAsInt(p_sSql, null); }
		public int ExecuteScalarAsInt(string p_sSql, DBParameterCollection p_oParameters)
		{
			object value = Scalar(p_sSql, p_oParameters);
			return value == null ? 0 : Convert.ToInt32(value);
		}

		public bool ExecuteScalarAsBool(string p_sSql) { return ExecuteScalarAsBool(p_sSql, null); }
		public bool ExecuteScalarAsBool(string p_sSql, DBParameterCollection p_oParameters)
		{
			object value = Scalar(p_sSql, p_oParameters);
			return value != null && Convert.ToInt32(value) != 0;
		}

		#endregion

		#region Rewrites

		private static readonly Regex s_oUpdateOfJoinView = new Regex(
			@"^\s*UPDATE\s*\(\s*SELECT\s+.*?\s+FROM\s+(.*?)\s+WHERE\s+(.*)\)\s*SET\s+(.*)$",
			RegexOptions.IgnoreCase | RegexOptions.Singleline);

		private static readonly Regex s_oEmptyStringColumn = new Regex(@"(?<!')''(?!')(\s+AS\s)", RegexOptions.IgnoreCase);

		private static readonly Regex s_oMergeByRowid = new Regex(
			@"^\s*MERGE\s+INTO\s+([\w\.]+)\s+USING\s+\(\s*SELECT\s+rowid\s+(\w+)\s*,(.*)\)\s*(\w+)\s+on\s+\(\s*\1\.rowid\s*=\s*\4\.\2\s*\)\s+when\s+matched\s+then\s+update\s+set\s+(.*)$",
			RegexOptions.IgnoreCase | RegexOptions.Singleline);

		/// <summary>
		/// The generic rewrites that let MariaDB (sql_mode=ORACLE) run the module's Oracle SQL:
		/// DELETE without FROM, SYSDATE minus a number of days, the reserved word USAGE, the empty string of a
		/// select list (NULL in Oracle; in MariaDB a text column of length 0), Oracle's UPDATE of an inline join view
		/// (not updatable in MariaDB) as a multi-table UPDATE, and the MERGE over ROWID (MariaDB has neither) as an
		/// UPDATE joined on the table's primary key.
		/// </summary>
		public static string Rewrite(string p_sSql)
		{
			string sql = p_sSql;
			Match merge = s_oMergeByRowid.Match(sql);
			if (merge.Success)
			{
				SchemaTable table = SchemaRegistry.FindByName(merge.Groups[1].Value);
				string key = table == null ? "ROWID" : table.PrimaryKeyColl[0];
				sql = "UPDATE " + merge.Groups[1].Value + " JOIN (SELECT " + key + " " + merge.Groups[2].Value + "," + merge.Groups[3].Value + ") "
					+ merge.Groups[4].Value + " ON " + merge.Groups[1].Value + "." + key + " = " + merge.Groups[4].Value + "." + merge.Groups[2].Value
					+ " SET " + merge.Groups[5].Value;
			}
			sql = Regex.Replace(sql, @"^(\s*)DELETE\s+(?!FROM\b)", "$1DELETE FROM ", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bSYSDATE\s*-\s*(?!INTERVAL\b)([\w\.]+)", "SYSDATE - INTERVAL $1 DAY", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"(?<![\w\.`""@])USAGE(?![\w`""])", "`$0`", RegexOptions.IgnoreCase);
			sql = s_oEmptyStringColumn.Replace(sql, "NULL$1");
			Match update = s_oUpdateOfJoinView.Match(sql);
			if (update.Success)
				sql = "UPDATE " + update.Groups[1].Value.Trim() + " SET " + update.Groups[3].Value.Trim() + " WHERE " + update.Groups[2].Value.Trim();
			return sql;
		}

		#endregion

		public void Dispose()
		{
			if (m_oTransaction != null) { m_oTransaction.Dispose(); m_oTransaction = null; }
			if (m_oConnection != null) { m_oConnection.Dispose(); m_oConnection = null; }
			m_lTransactionNames.Clear();
		}
	}

	/// <summary>A named parameter of a statement.</summary>
	public partial class DBParameter
	{
		public DBParameter(string p_sName, object p_oValue, DbType p_eType) { Name = p_sName; Value = p_oValue; DbType = p_eType; }
		public DBParameter(string p_sName, object p_oValue) : this(p_sName, p_oValue, DbType.Object) { }
		public string Name { get; set; }
		public object Value { get; set; }
		public DbType DbType { get; set; }
	}

	/// <summary>The parameters of a statement.</summary>
	public partial class DBParameterCollection : List<DBParameter> { }
}
