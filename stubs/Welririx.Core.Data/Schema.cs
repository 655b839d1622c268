// Stand-in for Welririx.Core.Data (framework): the table metadata that the generated GetSchemaTable methods
// fill, and the registry that finds a table by its common ID.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Data
{
	/// <summary>A column of a table's metadata.</summary>
	[Serializable]
	public partial class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		/// <summary>V varchar, I integer, T date-time, S small integer, F float, L/N long text.</summary>
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public dynamic DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }

		/// <summary>A primary key filled from its ZEQ_ sequence.</summary>
		public bool isSelfIncrementingKey { get { return Key == "PRIMARY" && !string.IsNullOrEmpty(RefTable); } }

		public bool IsPrimaryKey { get { return Key == "PRIMARY"; } }

		/// <summary>The column's type as a System.Data type code.</summary>
		public System.Data.DbType DbType
		{
			get
			{
				switch (DataType)
				{
					case "I": return System.Data.DbType.Int32;
					case "S": return System.Data.DbType.Int16;
					case "F": return System.Data.DbType.Double;
					case "T": return System.Data.DbType.DateTime;
					default: return System.Data.DbType.String;
				}
			}
		}
	}

	/// <summary>The columns of a table, in the order they were added.</summary>
	[Serializable]
	public partial class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly List<SchemaColumn> m_lColumns = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> m_dColumns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

		public void Add(string p_sName, SchemaColumn p_oColumn)
		{
			if (m_dColumns.ContainsKey(p_sName))
				m_lColumns.Remove(m_dColumns[p_sName]);
			m_dColumns[p_sName] = p_oColumn;
			m_lColumns.Add(p_oColumn);
		}

		public bool ContainsKey(string p_sName) { return m_dColumns.ContainsKey(p_sName); }

		/// <summary>The column with a common ID, or null.</summary>
		public SchemaColumn GetByCommonId(string p_sCommonID)
		{
			return m_lColumns.FirstOrDefault(c => string.Equals(c.CommonID, p_sCommonID, StringComparison.OrdinalIgnoreCase));
		}
		public SchemaColumn this[string p_sName] { get { SchemaColumn c; return m_dColumns.TryGetValue(p_sName, out c) ? c : null; } }
		public int Count { get { return m_lColumns.Count; } }
		public IEnumerator<SchemaColumn> GetEnumerator() { return m_lColumns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return m_lColumns.GetEnumerator(); }
	}

	/// <summary>The metadata of a table: owner (schema), name, common ID, moniker and columns.</summary>
	[Serializable]
	public partial class SchemaTable
	{
		public SchemaTable()
		{
			Columns = new SchemaColumnCollection();
			PrimaryKeyColl = new List<string>();
			UniqueConstraintColl = new List<string>();
		}

		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		public SchemaColumnCollection Columns { get; private set; }
		public List<string> PrimaryKeyColl { get; private set; }
		public List<string> UniqueConstraintColl { get; private set; }

		/// <summary>OWNER.NAME as the SQL names the table.</summary>
		public string QualifiedName { get { return Owner.ToUpperInvariant() + "." + Name.ToUpperInvariant(); } }

		/// <summary>The column with a common ID, or null.</summary>
		public SchemaColumn ColumnByCommonID(string p_sCommonID)
		{
			return Columns.GetByCommonId(p_sCommonID)
				?? Columns.FirstOrDefault(c => string.Equals(c.FKeyAsCommonID, p_sCommonID, StringComparison.OrdinalIgnoreCase))
				?? Columns[p_sCommonID];
		}
	}

	/// <summary>Finds the generated table metadata by common ID: every type with a static GetSchemaTable(out SchemaTable).</summary>
	public static partial class SchemaRegistry
	{
		private static Dictionary<string, SchemaTable> s_dByCommonID;
		private static readonly object s_oSync = new object();

		/// <summary>The tables by common ID, found the first time they are asked for.</summary>
		private static Dictionary<string, SchemaTable> Tables
		{
			get
			{
				lock (s_oSync)
					return s_dByCommonID ?? (s_dByCommonID = Build());
			}
		}

		public static SchemaTable Find(string p_sCommonID)
		{
			SchemaTable table;
			return Tables.TryGetValue(p_sCommonID, out table) ? table : null;
		}

		/// <summary>The table of a name OWNER.TABLE, or null.</summary>
		public static SchemaTable FindByName(string p_sQualifiedName)
		{
			return Tables.Values.FirstOrDefault(t => string.Equals(t.QualifiedName, p_sQualifiedName, StringComparison.OrdinalIgnoreCase));
		}

		private static Dictionary<string, SchemaTable> Build()
		{
			Dictionary<string, SchemaTable> tables = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
			foreach (Assembly assembly in Welririx.Core.ServerApplication.ComponentAssemblies())
			{
				Type[] types;
				try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
				foreach (Type type in types)
				{
					MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
					if (method == null || type.IsGenericTypeDefinition)
						continue;
					object[] args = new object[1];
					try { method.Invoke(null, args); } catch { continue; }
					SchemaTable table = args[0] as SchemaTable;
					if (table != null && table.CommonID != null && !tables.ContainsKey(table.CommonID))
						tables[table.CommonID] = table;
				}
			}
			return tables;
		}
	}

	/// <summary>A key column of a component: table and column.</summary>
	[Serializable]
	public partial class DBRef
	{
		public DBRef(string p_sTable, string p_sColumn) { Table = p_sTable; Column = p_sColumn; }
		public string Table { get; set; }
		public string Column { get; set; }
	}

	/// <summary>A link from a child component's column to its parent's key.</summary>
	[Serializable]
	public partial class DBParentLinkage
	{
		public DBParentLinkage(string p_sTable, string p_sColumn, string p_sParentColumn) { Table = p_sTable; Column = p_sColumn; ParentColumn = p_sParentColumn; }
		public string Table { get; set; }
		public string Column { get; set; }
		public string ParentColumn { get; set; }
	}

	/// <summary>A foreign-key relation of the generated metadata.</summary>
	[Serializable]
	public partial class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	/// <summary>The foreign-key relations of tables, by name.</summary>
	public partial class RelationPool : Dictionary<string, CRelation> { }

	/// <summary>Error codes of database checks.</summary>
	public static partial class DbError
	{
		public const long Range_CheckConstraint = 28012;
	}

	/// <summary>Messages of the operative layer.</summary>
	public enum DBOperativeMessages { SQL_E_NO_DATA_FOUND = 2030, SQL_E_DELETE_FAILED = 2033 }
}
