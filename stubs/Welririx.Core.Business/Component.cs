// Stand-in for Welririx.Core.Business.Component (framework): a business component over one table.
// From the generated GetTheSchemaTable metadata it adds, updates, deletes and loads its row in the
// database, stamps ADDBY/ADDDTTM and MODBY/MODDTTM, takes new keys from the table's ZEQ_ sequence,
// holds its child components, and runs named transactions on its user's connection.
// A component added with the null record's key (1, what a parent gives a new child) gets a new key; Load of a
// component whose key is empty reads it by its ID columns; a single component is also read by the operatives of a
// collection load. A child component created by GetChild tells its parent when its key changes (NotifyParent), and
// the parent takes the key into its foreign key (by reading the child property). A component takes the values of
// another of the same table, as read from the database (CopyFrom), and tells when its row was added (ADDDTTM).
// Also: message IDs turned into result codes (StringToID), cloning rules that name a column by its common ID path
// ("MeterType.Code": the METERTYPE column, set to a code of the table it refers to), and the checks a batch
// process asks the components to skip (ComponentBatchFlags).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>What every component offers.</summary>
	public partial interface IReadOnlyComponent
	{
		Result Load();
		Result LoadByKey();
		Result Clear();
		bool IsLoaded { get; }
	}

	public partial interface INonValidateComponent { }
	public partial interface IStateManager { }
	public partial interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	public partial interface IComponent : IReadOnlyComponent, ITransactable
	{
		Result Add();
		Result Update();
		Result Delete();
		Result CheckRequiredIDs();
		Result CheckInDatabase();
		bool IsNullRec { get; }
		bool IsEffective { get; }
		IAccessUser UserInfo { get; set; }
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		Result Load(DBOperativeCollection criteria);
		IComponentData UnderlyingDataStore { get; }
		Welririx.Core.Data.SchemaTable GetTheSchemaTable();
		Result Clone(CloningRule rule, ref IComponent clone);
		Result CopyFrom(IComponent p_oSource);
	}

	/// <summary>Checks a batch process asks the components to skip.</summary>
	[System.Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		Unlocked = 1,
		Unverified = 2,
		GplNoCurrentCheck = 4
	}

	/// <summary>Replacement values for a clone, by property name.</summary>
	public partial class CloningRule
	{
		public CloningRule(string p_sName) { Name = p_sName; m_oReplacementRules = new ReplacementRules(); }
		public string Name { get; private set; }
		public ReplacementRules m_oReplacementRules;

		public class ReplacementRules : Dictionary<string, object>
		{
			public new Result Add(string p_sProperty, object p_oValue) { this[p_sProperty] = p_oValue; return Result.Success; }
		}
	}

	/// <summary>Replacement rules named by a common ID path.</summary>
	public static partial class CloningRuleExtensions
	{
		/// <summary>A replacement of a property or common ID path (p_bIsProperty false: a path like "MeterType.Code").</summary>
		public static Result Add(this CloningRule.ReplacementRules p_oRules, string p_sName, object p_oValue, bool p_bIsProperty)
		{
			return p_oRules.Add(p_sName, p_oValue);
		}
	}

	/// <summary>A business component over one table.</summary>
	[Serializable]
	public abstract partial class Component : IComponent, INonValidateComponent, IStateManager, IDisposable, System.Xml.Serialization.IXmlSerializable
	{
		/// <summary>Code of the GetChild result when the child was created now (its key still to be set).</summary>
		public const long ChildCreated = 30;

		/// <summary>Code of a value of the wrong type handed to SetDataValue.</summary>
		protected const long msgDataTypeException = 28011;

		protected string m_sTableName;
		private readonly List<DBRef> m_lKeyColumns = new List<DBRef>();
		private readonly List<DBRef> m_lIDColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_lParentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> m_dChildren = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		/// <summary>The column values as read from or written to the database last.</summary>
		private readonly Dictionary<string, object> m_dStored = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private bool m_bIsLoaded;
		private bool m_bLoadAttempted;
		private bool m_bLoading;
		private IAccessUser m_oUser;
		/// <summary>The component this one is the child of, and the property it is held under.</summary>
		[NonSerialized] private Component m_oParentComponent;
		private string m_sParentProperty;

		protected Component() { }
		protected Component(SerializationInfo info, StreamingContext context) { }

		#region Properties

		public List<DBRef> KeyColumns { get { return m_lKeyColumns; } }
		public List<DBRef> IDColumns { get { return m_lIDColumns; } }
		public List<DBParentLinkage> ParentLinkages { get { return m_lParentLinkages; } }

		/// <summary>The user the component works for; the framework's default user when none was given.</summary>
		public IAccessUser UserInfo
		{
			get { return m_oUser ?? (m_oUser = ServerApplication.DefaultUser); }
			set { m_oUser = value; }
		}

		public virtual string TablesProductFamily { get { return "MeterManagement.Water"; } }
		public virtual string SystemLicense { get { return ""; } }
		public abstract IComponentData UnderlyingDataStore { get; }
		public virtual bool IsEffective { get { return true; } }
		public bool IsValid { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }
		public Welririx.Core.ConfigurationNew.ConfigContext ConfigContext { get { return ServerApplication.ConfigContext; } }
		public MessageIndex MI { get { return MessageIndex.Instance; } }

		public bool IsLoaded
		{
			get { return m_bIsLoaded; }
			set { m_bIsLoaded = value; if (!value) m_bLoadAttempted = false; }
		}

		/// <summary>When the row was added (ADDDTTM); the null date when it has none.</summary>
		public virtual DateTime AddedDateTime
		{
			get
			{
				if (!UnderlyingDataStore.HasColumn("ADDDTTM") || UnderlyingDataStore.IsNull("ADDDTTM"))
					return NullDefault.DateTimeDefault;
				return Convert.ToDateTime(UnderlyingDataStore.GetValue("ADDDTTM"));
			}
		}

		/// <summary>A component whose key is empty or names the null record (key 1, blank code).</summary>
		public virtual bool IsNullRec
		{
			get
			{
				foreach (DBRef key in KeyColumns)
				{
					object value = UnderlyingDataStore.GetValue(key.Column);
					if (value is string s) { if (s.Trim().Length > 0) return false; }
					else if (value != null && Convert.ToInt64(value) > 1) return false;
				}
				return true;
			}
		}

		#endregion

		#region Schema

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>The component's table metadata.</summary>
		public SchemaTable GetTheSchemaTable()
		{
			SchemaTable table; GetTheSchemaTable(out table); return table;
		}

		protected virtual Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }

		#endregion

		#region Values

		public static bool IsEmptyValue(object p_oValue)
		{
			if (p_oValue == null || p_oValue == DBNull.Value) return true;
			if (p_oValue is string s) return s.Length == 0;
			if (p_oValue is DateTime d) return d == NullDefault.DateTimeDefault;
			if (p_oValue is bool b) return !b;
			if (p_oValue is Enum) return Convert.ToInt64(p_oValue) == 0;
			if (p_oValue is IConvertible && !(p_oValue is char)) { try { return Convert.ToDouble(p_oValue) == 0; } catch { return false; } }
			return false;
		}

		/// <summary>The key of the null record (1): a component added with it gets a new key (a parent hands its new child key 1).</summary>
		private static bool IsNullRecordKey(object p_oValue)
		{
			return p_oValue != null && !(p_oValue is string) && p_oValue is IConvertible && Convert.ToDouble(p_oValue) == 1;
		}

		public virtual object GetDataValue(string name) { return UnderlyingDataStore.GetValue(name); }

		public virtual Result SetDataValue(string name, object value)
		{
			if (!UnderlyingDataStore.HasColumn(name))
				return new Result(this, 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "", Convert.ToString(value)));
			SetChanged(name, value);
			return Result.Success;
		}

		/// <summary>Sets a column's value, marked changed, null when the value is empty.</summary>
		private void SetChanged(string p_sColumn, object p_oValue)
		{
			UnderlyingDataStore.SetValue(p_sColumn, p_oValue);
			UnderlyingDataStore.SetDirty(p_sColumn);
			if (IsEmptyValue(p_oValue)) UnderlyingDataStore.SetNull(p_sColumn); else UnderlyingDataStore.SetNotNull(p_sColumn);
		}

		/// <summary>Sets a public property by name.</summary>
		public virtual Result SetProperty(string p_sProperty, object p_oValue)
		{
			System.Reflection.PropertyInfo property = GetType().GetProperty(p_sProperty);
			if (property == null || !property.CanWrite)
				return new Result(this, 28011, ResultSeverity.Error, "No property " + p_sProperty);
			property.SetValue(this, p_oValue);
			return Result.Success;
		}

		public virtual void SetDefaultValues() { }

		public bool IsDirty(string name) { return UnderlyingDataStore.IsDirty(name); }
		public bool IsNull(string name) { return UnderlyingDataStore.IsNull(name); }

		/// <summary>True when reading the column should first load the row: the key is set and the row was not yet read.</summary>
		public virtual bool CanAutoLoad(string name)
		{
			if (m_bIsLoaded || m_bLoadAttempted || m_bLoading || KeyColumns.Count == 0)
				return false;
			if (UnderlyingDataStore.IsDirty(name))
				return false;
			return KeyColumns.All(k => !IsEmptyValue(UnderlyingDataStore.GetValue(k.Column)));
		}

		/// <summary>A generated property set the column (a child's key taken into it): changed unless the database holds the value.</summary>
		protected void InternalOnPropertyChanged(string p_sColumn, object p_oValue)
		{
			object stored;
			if (!m_dStored.TryGetValue(p_sColumn, out stored) || !Equals(stored, p_oValue))
				UnderlyingDataStore.SetDirty(p_sColumn);
		}
		protected void NotifyParent() { SyncParent(); }

		#endregion

		#region Messages

		public string LoadLocalString(string p_sKey, params object[] p_aArgs) { return LocalStrings.Format(p_sKey, p_aArgs); }

		protected Result LoadErrorResult(string p_sKey, params object[] p_aArgs)
		{
			return new Result(this, 28011, ResultSeverity.Error, LoadLocalString(p_sKey, p_aArgs));
		}

		/// <summary>The result code of a message ID ("1105_9437_4", "BA.MEX.0356.0001"): its digits as a number.</summary>
		protected static long StringToID(string p_sMessageID)
		{
			string digits = new string((p_sMessageID ?? "").Where(char.IsDigit).ToArray());
			if (digits.Length > 18)
				digits = digits.Substring(digits.Length - 18);
			return digits.Length == 0 ? 0 : long.Parse(digits);
		}

		#endregion

		#region Checks

		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		/// <summary>Succeeds when the key is set.</summary>
		public virtual Result CheckRequiredIDs()
		{
			foreach (DBRef key in KeyColumns)
				if (IsEmptyValue(UnderlyingDataStore.GetValue(key.Column)))
					return new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", key.Column, GetType().Name));
			return Result.Success;
		}

		/// <summary>Loads the row by key; fails when it is not in the database.</summary>
		public virtual Result CheckInDatabase()
		{
			if (IsNullRec)
				return Result.Success;
			Result result = IsLoaded ? Result.Success : LoadByKey();
			if (result.IsSuccess && !IsLoaded)
				result += new Result(this, 2030, ResultSeverity.Error, InvalidRecordText());
			return result;
		}

		/// <summary>The text of a record that is not in the database: the component's type and key.</summary>
		private string InvalidRecordText()
		{
			return LoadLocalString("Component_ErrorInvalidRecord", GetType().Name + " " + string.Join(",", KeyColumns.Select(k => Convert.ToString(UnderlyingDataStore.GetValue(k.Column)))));
		}

		#endregion

		#region Provider and transactions

		public CDBProvider GetProvider() { return UserInfo.GetProvider(); }
		public virtual Result BeginTransaction(string name) { return GetProvider().BeginTransaction(name); }
		public virtual Result CommitTransaction(string name) { return GetProvider().CommitTransaction(name); }
		public virtual Result RollBackTransaction(string name) { return GetProvider().RollBackTransaction(name); }

		#endregion

		#region Add, Update, Delete

		public virtual Result Add() { return InTransaction("Add" + GetType().Name, AddInternal, ResultCodes.ADD_FAILED); }
		public virtual Result Update() { return InTransaction("Update" + GetType().Name, UpdateInternal, ResultCodes.UPDATE_FAILED); }
		public virtual Result Delete() { return InTransaction("Delete" + GetType().Name, DeleteInternal, ResultCodes.DELETE_FAILED); }

		private Result InTransaction(string p_sName, Func<Result> p_oWork, long p_lFailCode)
		{
			Result result = BeginTransaction(p_sName);
			if (!result.IsSuccess)
				return result;
			try
			{
				result += p_oWork();
				result += result.IsSuccess ? CommitTransaction(p_sName) : RollBackTransaction(p_sName);
			}
			catch (Exception ex)
			{
				result += RollBackTransaction(p_sName);
				result += new Result(this, p_lFailCode, ResultSeverity.Error, ex);
			}
			return result;
		}

		private void Stamp(SchemaTable p_oTable, string p_sByColumn, string p_sDateColumn)
		{
			if (p_oTable.Columns.ContainsKey(p_sByColumn))
				Put(p_sByColumn, UserInfo.UserName);
			if (p_oTable.Columns.ContainsKey(p_sDateColumn))
				Put(p_sDateColumn, ServerApplication.GetDateNow());
		}

		private void Put(string p_sColumn, object p_oValue)
		{
			UnderlyingDataStore.SetValue(p_sColumn, p_oValue);
			UnderlyingDataStore.SetDirty(p_sColumn);
			UnderlyingDataStore.SetNotNull(p_sColumn);
		}

		/// <summary>The value a column is written with: NULL for a null, empty column.</summary>
		private object DbValue(SchemaColumn p_oColumn)
		{
			object value = UnderlyingDataStore.GetValue(p_oColumn.Name);
			if (UnderlyingDataStore.IsNull(p_oColumn.Name) && IsEmptyValue(value))
				return DBNull.Value;
			if (value is DateTime d && d == NullDefault.DateTimeDefault)
				return DBNull.Value;
			return SelectBuilder.ToDbValue(value, p_oColumn);
		}

		/// <summary>Inserts the row: new key from the sequence, stamps, required-field and child checks.</summary>
		protected virtual Result AddInternal()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			foreach (SchemaColumn key in table.Columns.Where(c => c.isSelfIncrementingKey))
			{
				if (IsEmptyValue(UnderlyingDataStore.GetValue(key.Name)) || IsNullRecordKey(UnderlyingDataStore.GetValue(key.Name)))
				{
					Put(key.Name, GetProvider().ExecuteScalarAsInt("SELECT " + SqlDialect.Sequence(table, key) + ".NEXTVAL FROM DUAL"));
					NotifyParent();
				}
				m_bLoadAttempted = true;
			}
			Stamp(table, "ADDBY", "ADDDTTM");
			result += CheckAllRequired();
			if (result.IsSuccess)
				result += CheckChildrenInDatabase();
			if (!result.IsSuccess)
				return result;

			DBParameterCollection parameters = new DBParameterCollection();
			List<string> names = new List<string>();
			foreach (SchemaColumn column in table.Columns)
			{
				if (!UnderlyingDataStore.HasColumn(column.Name))
					continue;
				names.Add(column.Name);
				parameters.Add(new DBParameter("@P" + parameters.Count, DbValue(column)));
				m_dStored[column.Name] = UnderlyingDataStore.GetValue(column.Name);
			}
			string sql = "INSERT INTO " + table.QualifiedName + " (" + string.Join(", ", names) + ") VALUES ("
				+ string.Join(", ", parameters.Select(p => p.Name)) + ")";
			GetProvider().NonQuery(sql, parameters);
			UnderlyingDataStore.ClearDirty();
			m_bIsLoaded = true;
			return result;
		}

		/// <summary>Writes the changed columns of the row.</summary>
		protected virtual Result UpdateInternal()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			Stamp(table, "MODBY", "MODDTTM");
			result += CheckAllRequired();
			if (result.IsSuccess)
				result += CheckChildrenInDatabase();
			if (!result.IsSuccess)
				return result;

			DBParameterCollection parameters = new DBParameterCollection();
			List<string> sets = new List<string>();
			foreach (SchemaColumn column in table.Columns)
			{
				if (!UnderlyingDataStore.HasColumn(column.Name) || !UnderlyingDataStore.IsDirty(column.Name) || KeyColumns.Any(k => string.Equals(k.Column, column.Name, StringComparison.OrdinalIgnoreCase)))
					continue;
				sets.Add(column.Name + " = @P" + parameters.Count);
				parameters.Add(new DBParameter("@P" + parameters.Count, DbValue(column)));
				m_dStored[column.Name] = UnderlyingDataStore.GetValue(column.Name);
			}
			if (sets.Count > 0)
			{
				string sql = "UPDATE " + table.QualifiedName + " SET " + string.Join(", ", sets) + " WHERE " + KeyCondition(parameters);
				if (GetProvider().NonQuery(sql, parameters) == 0)
					return result + new Result(this, ResultCodes.UPDATE_FAILED, ResultSeverity.Error, InvalidRecordText());
			}
			UnderlyingDataStore.ClearDirty();
			return result;
		}

		/// <summary>Deletes the row.</summary>
		protected virtual Result DeleteInternal()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			DBParameterCollection parameters = new DBParameterCollection();
			string sql = "DELETE FROM " + table.QualifiedName + " WHERE " + KeyCondition(parameters);
			if (GetProvider().NonQuery(sql, parameters) == 0)
				result += new Result(this, (long)DBOperativeMessages.SQL_E_DELETE_FAILED, ResultSeverity.Error, InvalidRecordText());
			m_bIsLoaded = false;
			return result;
		}

		private string KeyCondition(DBParameterCollection p_oParameters)
		{
			List<string> parts = new List<string>();
			foreach (DBRef key in KeyColumns)
			{
				parts.Add(key.Column + " = @P" + p_oParameters.Count);
				p_oParameters.Add(new DBParameter("@P" + p_oParameters.Count, UnderlyingDataStore.GetValue(key.Column)));
			}
			return string.Join(" AND ", parts);
		}

		#endregion

		#region Load

		/// <summary>Fills the data from a row of the component's table; columns the caller changed stay as they are.</summary>
		public void Fill(DataRow p_oRow, bool p_bKeepDirty)
		{
			foreach (DataColumn column in p_oRow.Table.Columns)
			{
				string name = column.ColumnName;
				if (!UnderlyingDataStore.HasColumn(name) || (p_bKeepDirty && UnderlyingDataStore.IsDirty(name)))
					continue;
				object value = p_oRow[column];
				UnderlyingDataStore.SetValue(name, value);
				m_dStored[name] = UnderlyingDataStore.GetValue(name);
				if (IsEmptyValue(value)) UnderlyingDataStore.SetNull(name); else UnderlyingDataStore.SetNotNull(name);
			}
			if (!p_bKeepDirty)
				UnderlyingDataStore.ClearDirty();
			m_bIsLoaded = true;
			m_bLoadAttempted = true;
		}

		/// <summary>
		/// Takes every column value of a component of the same table, its key included, with its null flags;
		/// the component then counts as read (nothing to write).
		/// </summary>
		public virtual Result CopyFrom(IComponent p_oSource)
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (p_oSource == null || !string.Equals(p_oSource.GetTheSchemaTable().QualifiedName, table.QualifiedName, StringComparison.OrdinalIgnoreCase))
				return new Result(this, 28011, ResultSeverity.Error, "CopyFrom: not a " + table.Name);
			IComponentData source = p_oSource.UnderlyingDataStore;
			foreach (SchemaColumn column in table.Columns)
			{
				if (!UnderlyingDataStore.HasColumn(column.Name))
					continue;
				UnderlyingDataStore.SetValue(column.Name, source.GetValue(column.Name));
				if (source.IsNull(column.Name)) UnderlyingDataStore.SetNull(column.Name); else UnderlyingDataStore.SetNotNull(column.Name);
				m_dStored[column.Name] = UnderlyingDataStore.GetValue(column.Name);
			}
			UnderlyingDataStore.ClearDirty();
			m_dChildren.Clear();
			m_bIsLoaded = p_oSource.IsLoaded;
			m_bLoadAttempted = true;
			return Result.Success;
		}

		public virtual Result Load() { return KeyColumns.All(k => IsEmptyValue(UnderlyingDataStore.GetValue(k.Column))) && IDColumns.Count > 0 ? LoadByIDColumns() : LoadByKey(); }

		/// <summary>Reads the row with the component's key.</summary>
		public virtual Result LoadByKey()
		{
			m_bLoadAttempted = true;
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			try
			{
				m_bLoading = true;
				DBParameterCollection parameters = new DBParameterCollection();
				string sql = "SELECT * FROM " + table.QualifiedName + " WHERE " + KeyCondition(parameters);
				DataTable rows = GetProvider().Query(sql, parameters, 1);
				if (rows.Rows.Count == 0)
					return result + Result.NoDataFound;
				Fill(rows.Rows[0], true);
			}
			catch (Exception ex)
			{
				result += new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
			finally
			{
				m_bLoading = false;
			}
			return result;
		}

		/// <summary>Reads the row by the component's ID columns (Load of a component whose key is empty).</summary>
		protected Result LoadByIDColumns()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			DBParameterCollection parameters = new DBParameterCollection();
			List<string> conditions = new List<string>();
			foreach (DBRef id in IDColumns)
			{
				conditions.Add(id.Column + " = @P" + parameters.Count);
				parameters.Add(new DBParameter("@P" + parameters.Count, UnderlyingDataStore.GetValue(id.Column)));
			}
			try
			{
				DataTable rows = GetProvider().Query("SELECT * FROM " + table.QualifiedName + " WHERE " + string.Join(" AND ", conditions), parameters, 1);
				if (rows.Rows.Count == 0)
					return result + Result.NoDataFound;
				Fill(rows.Rows[0], true);
			}
			catch (Exception ex)
			{
				result += new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
			return result;
		}

		/// <summary>Reads the first row the operatives select.</summary>
		public virtual Result Load(params DBOperativeCollection[] p_aOperatives)
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			try
			{
				SelectBuilder builder = new SelectBuilder(table);
				builder.AddOperatives(p_aOperatives);
				DataTable rows = GetProvider().Query(builder.Build() + builder.OrderBy, builder.Parameters, 1);
				if (rows.Rows.Count == 0)
					return result + Result.NoDataFound;
				Fill(rows.Rows[0], false);
			}
			catch (Exception ex)
			{
				result += new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
			return result;
		}

		public Result Load(DBOperativeCollection criteria) { return Load(new[] { criteria }); }

		/// <summary>Loads by the operatives of the columns, conditions and order (a component its first row, a collection all).</summary>
		public virtual Result Load(DBOperativeCollection p_oColumns, DBOperativeCollection p_oWhere, DBOperativeCollection p_oOrder, bool p_bDistinct, bool p_bRecursive)
		{
			return Load(new[] { p_oColumns, p_oWhere, p_oOrder });
		}

		/// <summary>Empties the component: default values, no flags, not loaded, no children.</summary>
		public virtual Result Clear()
		{
			SetDefaultValues();
			if (UnderlyingDataStore != null)
			{
				UnderlyingDataStore.ClearDirty();
				foreach (System.Reflection.FieldInfo f in UnderlyingDataStore.GetType().GetFields())
					UnderlyingDataStore.SetNull(f.Name);
			}
			m_dChildren.Clear();
			m_dStored.Clear();
			IsLoaded = false;
			return Result.Success;
		}

		#endregion

		#region Children

		/// <summary>The child component held under a property name; created (code 30) when not held yet.</summary>
		protected Result GetChild(string p_sMoniker, string p_sProperty, ref IComponent p_oChild, bool p_bLoad)
		{
			IComponent child;
			if (m_dChildren.TryGetValue(p_sProperty, out child) && child != null)
			{
				p_oChild = child;
				return new Result(this, 0, ResultSeverity.Success, "");
			}
			p_oChild = ServerApplication.NewComponent(p_sMoniker, UserInfo) as IComponent;
			if (p_oChild == null)
				return new Result(this, 2043, ResultSeverity.Error, "Cannot create " + p_sMoniker);
			m_dChildren[p_sProperty] = p_oChild;
			LinkChild(p_oChild, p_sProperty, p_bLoad);
			return new Result(this, ChildCreated, ResultSeverity.Success, "");
		}

		protected Result GetChild(string p_sMoniker, string p_sProperty, out IComponent p_oChild)
		{
			p_oChild = null;
			return GetChild(p_sMoniker, p_sProperty, ref p_oChild, true);
		}

		protected Result GetChild(string p_sMoniker, string p_sProperty, out IComponent p_oChild, bool? p_bLoad)
		{
			p_oChild = null;
			return GetChild(p_sMoniker, p_sProperty, ref p_oChild, p_bLoad ?? true);
		}

		protected Result SetChild(string p_sMoniker, string p_sProperty, object p_oChild)
		{
			m_dChildren[p_sProperty] = p_oChild as IComponent;
			return Result.Success;
		}

		protected Result RemoveChild(string p_sMoniker, string p_sProperty)
		{
			m_dChildren.Remove(p_sProperty);
			return Result.Success;
		}

		/// <summary>Links a child created by GetChild to this component (a collection also reads its rows when first used).</summary>
		private void LinkChild(IComponent p_oChild, string p_sProperty, bool p_bLoad)
		{
			Component child = p_oChild as Component;
			if (child == null)
				return;
			child.m_oParentComponent = this;
			child.m_sParentProperty = p_sProperty;
			(child as ComponentCollection)?.SetParent(this, p_bLoad);
		}

		/// <summary>The child's key changed: the parent reads the child property again, which takes the key into its foreign key.</summary>
		private void SyncParent()
		{
			if (m_oParentComponent == null || m_sParentProperty == null)
				return;
			for (Type type = m_oParentComponent.GetType(); type != null; type = type.BaseType)
			{
				PropertyInfo property = type.GetProperty(m_sParentProperty, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property != null && property.GetIndexParameters().Length == 0)
				{
					property.GetValue(m_oParentComponent);
					return;
				}
			}
		}

		#endregion

		#region Clone

		/// <summary>A new component of the same kind with the same values, less its key, with the rule's replacements, added to the database.</summary>
		public virtual Result Clone(CloningRule rule, ref IComponent clone)
		{
			Component copy = (Component)ServerApplication.NewComponent(GetType().FullName, UserInfo);
			SchemaTable table;
			GetTheSchemaTable(out table);
			foreach (SchemaColumn column in table.Columns)
			{
				if (column.isSelfIncrementingKey || !UnderlyingDataStore.HasColumn(column.Name))
					continue;
				copy.UnderlyingDataStore.SetValue(column.Name, UnderlyingDataStore.GetValue(column.Name));
				copy.UnderlyingDataStore.SetDirty(column.Name);
				if (UnderlyingDataStore.IsNull(column.Name)) copy.UnderlyingDataStore.SetNull(column.Name); else copy.UnderlyingDataStore.SetNotNull(column.Name);
			}
			Result result = Result.Success;
			if (rule != null)
				foreach (KeyValuePair<string, object> replacement in rule.m_oReplacementRules)
					result += copy.ApplyCloningReplacement(replacement.Key, replacement.Value);
			if (result.IsSuccess) result += copy.Add();
			clone = copy;
			return result;
		}

		/// <summary>
		/// Applies a replacement of a cloning rule to this (the clone): a property by name, else the column whose
		/// common ID is the first segment of the path.
		/// </summary>
		internal Result ApplyCloningReplacement(string p_sName, object p_oValue)
		{
			if (GetType().GetProperty(p_sName) != null)
				return SetProperty(p_sName, p_oValue);
			SchemaTable table = GetTheSchemaTable();
			SchemaColumn column = table.ColumnByCommonID(p_sName.Split('.')[0]);
			if (column == null)
				return new Result(this, MessageCodes.ERROR_INVALID_PROPERTY_VALUE, ResultSeverity.Error, "No property " + p_sName);
			SetChanged(column.Name, p_oValue);
			return Result.Success;
		}

		#endregion

		#region IDisposable, IXmlSerializable

		public virtual void Dispose() { m_dChildren.Clear(); }

		public XmlSchema GetSchema() { return null; }
		public void ReadXml(XmlReader reader) { }

		/// <summary>Writes the columns as elements.</summary>
		public void WriteXml(XmlWriter writer)
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			foreach (SchemaColumn column in table.Columns)
				writer.WriteElementString(column.Name, Convert.ToString(UnderlyingDataStore.GetValue(column.Name), System.Globalization.CultureInfo.InvariantCulture));
		}

		#endregion
	}

	/// <summary>A component that links two others (a row of a link table).</summary>
	[Serializable]
	public abstract partial class LinkComponent : Component
	{
		protected LinkComponent() { }
		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Message codes reached through Component.MI.</summary>
	public partial class MessageIndex
	{
		public static readonly MessageIndex Instance = new MessageIndex();
		public WaterMessages MIWaterMessages { get; } = new WaterMessages();
		public GlobalMessages MIGlobal { get; } = new GlobalMessages();

		public class WaterMessages
		{
			public long FAILEDADD { get { return ResultCodes.ADD_FAILED; } }
			public long FAILEDUPDATE { get { return ResultCodes.UPDATE_FAILED; } }
			public long FAILEDDELETE { get { return ResultCodes.DELETE_FAILED; } }
		}

		public class GlobalMessages
		{
			/// <summary>A value of the wrong type handed to SetDataValue.</summary>
			public long INVALIDVALUE { get { return MessageCodes.ERROR_INVALID_PROPERTY_VALUE; } }
		}
	}
}
