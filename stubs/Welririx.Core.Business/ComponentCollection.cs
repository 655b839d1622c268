// Stand-in for Welririx.Core.Business.ComponentCollection (framework): a list of components of one table,
// loaded by the filter properties the generated collection sets (every non-null column) or by operatives;
// each member is created by the collection's ChildMoniker through ServerApplication. A collection is an IPager
// (one MaxRecords; the paging switch AutoPage is kept, every row is loaded) and is asked to load in an order, also
// as pairs. A collection held as the child of a component (by GetChild) reads its rows when it is first used, by
// the parent's key through its parent linkages; a member is found by key; a collection takes copies of another's
// members (members copied into a child collection get the parent's key).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>What every collection offers.</summary>
	public partial interface IComponentCollection : IComponent, IEnumerable, IPager
	{
		int Count { get; }
		dynamic this[int index] { get; }
		int MaxRecords { get; set; }
		Result Add(IComponent component);
		Result Load(params DBOperativeCollection[] operatives);

		/// <summary>Orders the next Load: pairs of a property (common ID) and an OrderByDirection.</summary>
		Result SetOrderBy(params object[] p_aOrderBy);

		/// <summary>The member whose key is p_iKey (NoDataFound when there is none).</summary>
		Result FindByKey<T>(int p_iKey, ref T p_oComponent) where T : class;

		/// <summary>Replaces the members by copies of the source's members, keys included.</summary>
		Result CopyFrom(IComponentCollection p_oSource);

		/// <summary>Replaces the members by copies of the source's members; without p_bWithKeys the copies are new rows.</summary>
		Result CopyFrom(IComponentCollection p_oSource, bool p_bWithKeys);
	}

	public partial interface IComponentCodeCollection : IComponentCollection { }
	public partial interface ICollectionInitialize { }

	/// <summary>A collection of the components of one table.</summary>
	[Serializable]
	public abstract partial class ComponentCollection : Component, IComponentCollection, ICollection, IListSource, IPager
	{
		private readonly List<IComponent> m_lItems = new List<IComponent>();
		private readonly List<string> m_lOrderBy = new List<string>();
		/// <summary>The component the collection is the child of, and whether it is read when first used.</summary>
		[NonSerialized] private Component m_oParent;
		private bool m_bLoadOnUse;

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>The moniker of the members.</summary>
		protected abstract string ChildMoniker { get; }

		public int Count { get { EnsureLoaded(); return m_lItems.Count; } }
		public dynamic this[int index] { get { EnsureLoaded(); return m_lItems[index]; } }
		public int MaxRecords { get; set; }

		/// <summary>Whether the collection loads page by page. The stand-in always loads every row.</summary>
		public bool AutoPage { get; set; }

		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return m_lItems; } }
		public bool ContainsListCollection { get { return false; } }
		public IList GetList() { return m_lItems; }
		public void CopyTo(Array array, int index) { ((ICollection)m_lItems).CopyTo(array, index); }
		public IEnumerator GetEnumerator() { EnsureLoaded(); return m_lItems.GetEnumerator(); }

		/// <summary>A collection never loads itself from a key.</summary>
		public override bool CanAutoLoad(string name) { return false; }

		/// <summary>Adds a member to the list (not to the database).</summary>
		public virtual Result Add(IComponent component)
		{
			m_bLoadOnUse = false;
			if (component != null)
				m_lItems.Add(component);
			return Result.Success;
		}

		public void Remove(IComponent component) { m_lItems.Remove(component); }

		public Result FindByKey<T>(int p_iKey, ref T p_oComponent) where T : class
		{
			foreach (IComponent item in this)
			{
				Component component = item as Component;
				if (component != null && component.KeyColumns.Count > 0
					&& Converter.CastToInt(component.UnderlyingDataStore.GetValue(component.KeyColumns[0].Column)) == p_iKey)
				{
					p_oComponent = item as T;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}

		public Result CopyFrom(IComponentCollection p_oSource) { return CopyFrom(p_oSource, true); }

		public Result CopyFrom(IComponentCollection p_oSource, bool p_bWithKeys)
		{
			if (p_oSource == null)
				return new Result(this, 28011, ResultSeverity.Error, "CopyFrom: no collection to copy.");
			Result result = Result.Success;
			var members = p_oSource.Cast<IComponent>().ToList();
			m_lItems.Clear();
			m_bLoadOnUse = false;
			foreach (IComponent member in members)
			{
				Component copy = ServerApplication.NewComponent(member.GetType().FullName, UserInfo) as Component;
				if (copy == null)
					return result + new Result(this, 2043, ResultSeverity.Error, "Cannot create " + member.GetType().FullName);
				result += copy.CopyFrom(member);
				foreach (SchemaColumn column in member.GetTheSchemaTable().Columns)
					if (!copy.UnderlyingDataStore.IsNull(column.Name))
						copy.UnderlyingDataStore.SetDirty(column.Name);
				if (!p_bWithKeys)
				{
					foreach (DBRef key in copy.KeyColumns)
					{
						copy.UnderlyingDataStore.SetValue(key.Column, 0);
						copy.UnderlyingDataStore.SetNull(key.Column);
					}
					copy.IsLoaded = false;
				}
				if (m_oParent != null)
					foreach (DBParentLinkage linkage in ParentLinkages.Where(l => IsParentTable(l)))
					{
						object value = m_oParent.UnderlyingDataStore.GetValue(linkage.Column);
						if (!IsEmptyValue(value))
							copy.SetDataValue(linkage.Table, value);
					}
				m_lItems.Add(copy);
			}
			return result;
		}

		/// <summary>Loads the rows whose columns equal the collection's non-null filter properties.</summary>
		public override Result Load()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			return result + Fetch(table, FilterBuilder(table));
		}

		/// <summary>A select of the table with column = value for every non-null filter property.</summary>
		protected SelectBuilder FilterBuilder(SchemaTable p_oTable)
		{
			SelectBuilder builder = new SelectBuilder(p_oTable);
			foreach (SchemaColumn column in p_oTable.Columns)
			{
				if (!UnderlyingDataStore.HasColumn(column.Name) || UnderlyingDataStore.IsNull(column.Name))
					continue;
				builder.AddEquals(column.Name, SelectBuilder.ToDbValue(UnderlyingDataStore.GetValue(column.Name), column));
			}
			return builder;
		}

		public override Result LoadByKey() { return Load(); }

		/// <summary>Loads the rows the operatives select (tables, conditions, sorts in any of the lists).</summary>
		public override Result Load(params DBOperativeCollection[] operatives)
		{
			if (operatives == null || operatives.All(o => o == null || o.Count == 0))
				return Load();
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			SelectBuilder builder;
			try
			{
				builder = new SelectBuilder(table);
				builder.AddOperatives(operatives);
			}
			catch (Exception ex)
			{
				return result + new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
			return result + Fetch(table, builder);
		}

		/// <summary>Loads the rows a select builder selects, in its order, else the collection's, else by key.</summary>
		protected Result Fetch(SchemaTable p_oTable, SelectBuilder p_oBuilder)
		{
			string order = p_oBuilder.OrderBy;
			if (order.Length == 0 && m_lOrderBy.Count > 0)
				order = " ORDER BY " + string.Join(", ", m_lOrderBy);
			if (order.Length == 0 && p_oTable.PrimaryKeyColl.Count > 0)
				order = " ORDER BY " + p_oTable.QualifiedName + "." + p_oTable.PrimaryKeyColl[0];
			return LoadBySql(p_oBuilder.Build() + order, p_oBuilder.Parameters);
		}

		/// <summary>Replaces the members with the rows a query selects (at most MaxRecords), each filled into a new member.</summary>
		protected Result LoadBySql(string p_sSql, DBParameterCollection p_oParameters)
		{
			Result result = Result.Success;
			m_lItems.Clear();
			try
			{
				DataTable rows = GetProvider().Query(p_sSql, p_oParameters, MaxRecords);
				foreach (DataRow row in rows.Rows)
				{
					Component child = ServerApplication.NewComponent(ChildMoniker, UserInfo) as Component;
					if (child == null)
						return result + new Result(this, 2043, ResultSeverity.Error, "Cannot create " + ChildMoniker);
					child.Fill(row, false);
					m_lItems.Add(child);
				}
				IsLoaded = true;
				if (m_lItems.Count == 0)
					result += Result.NoDataFound;
			}
			catch (Exception ex)
			{
				result += new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, ex);
			}
			return result;
		}

		/// <summary>Sorts the next loads by a property (its column's common ID) in a direction.</summary>
		public Result SetOrderBy(string p_sProperty, OrderByDirection p_eDirection)
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			SchemaColumn column = table.ColumnByCommonID(p_sProperty);
			if (column == null)
				return new Result(this, ResultCodes.LOAD_FAILED, ResultSeverity.Error, "SetOrderBy: no property " + p_sProperty + " on " + table.CommonID);
			m_lOrderBy.Add(table.QualifiedName + "." + column.Name + (p_eDirection == OrderByDirection.Descending ? " DESC" : " ASC"));
			return result;
		}

		/// <summary>Orders the next loads by pairs of a property (common ID) and an OrderByDirection.</summary>
		public Result SetOrderBy(params object[] p_aOrderBy)
		{
			m_lOrderBy.Clear();
			Result result = Result.Success;
			for (int i = 0; p_aOrderBy != null && i + 1 < p_aOrderBy.Length; i += 2)
				result += SetOrderBy(Convert.ToString(p_aOrderBy[i]), (OrderByDirection)p_aOrderBy[i + 1]);
			return result;
		}

		/// <summary>Adds every member to the database.</summary>
		public override Result Add()
		{
			Result result = Result.Success;
			foreach (IComponent item in m_lItems)
				result += item.Add();
			return result;
		}

		/// <summary>Updates every member.</summary>
		public override Result Update()
		{
			Result result = Result.Success;
			foreach (IComponent item in m_lItems)
				result += item.Update();
			return result;
		}

		/// <summary>Deletes every member.</summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			foreach (IComponent item in m_lItems.ToList())
				result += item.Delete();
			return result;
		}

		/// <summary>Empties the list and the filter.</summary>
		public override Result Clear()
		{
			m_lItems.Clear();
			return base.Clear();
		}

		/// <summary>Makes the collection the child of a component (GetChild); with p_bLoad it reads its rows when first used.</summary>
		internal void SetParent(Component p_oParent, bool p_bLoad)
		{
			m_oParent = p_oParent;
			m_bLoadOnUse = p_bLoad;
		}

		/// <summary>
		/// Reads the rows of a child collection the first time it is used, unless it was loaded or given members:
		/// the filter takes the parent's key through the parent linkages; nothing is read while the parent has no key.
		/// </summary>
		private void EnsureLoaded()
		{
			if (!m_bLoadOnUse || IsLoaded || m_lItems.Count > 0 || m_oParent == null)
				return;
			m_bLoadOnUse = false;
			bool linked = false;
			foreach (DBParentLinkage linkage in ParentLinkages.Where(l => IsParentTable(l)))
			{
				object value = m_oParent.UnderlyingDataStore.GetValue(linkage.Column);
				if (IsEmptyValue(value) || (!(value is string) && Converter.CastToInt(value) <= 1))
					return;
				SetDataValue(linkage.Table, value);
				linked = true;
			}
			if (linked)
				Load();
		}

		private bool IsParentTable(DBParentLinkage p_oLinkage)
		{
			return string.Equals(p_oLinkage.ParentColumn, m_oParent.GetTheSchemaTable().Name, StringComparison.OrdinalIgnoreCase)
				&& UnderlyingDataStore.HasColumn(p_oLinkage.Table) && m_oParent.UnderlyingDataStore.HasColumn(p_oLinkage.Column);
		}
	}

	/// <summary>A collection of code-table rows.</summary>
	[Serializable]
	public abstract partial class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Loads by the filter properties; with p_bEffectiveOnly only the codes effective today.</summary>
		public Result Load(bool p_bEffectiveOnly)
		{
			if (!p_bEffectiveOnly)
				return Load();
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (!result.IsSuccess)
				return result;
			SelectBuilder builder = FilterBuilder(table);
			string name = table.QualifiedName;
			builder.AddCondition(name + ".EFFDATE IS NULL OR " + name + ".EFFDATE <= " + builder.Parameter(ServerApplication.GetDateToday()), "AND");
			builder.AddCondition(name + ".EXPDATE IS NULL OR " + name + ".EXPDATE >= " + builder.Parameter(ServerApplication.GetDateToday()), "AND");
			return result + Fetch(table, builder);
		}
	}

	/// <summary>A collection of link-table rows.</summary>
	[Serializable]
	public abstract partial class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}

namespace Welririx.Core.Data.Paging
{
	/// <summary>A list read in pages.</summary>
	public partial interface IPager
	{
		int MaxRecords { get; set; }
		bool AutoPage { get; set; }
	}

	/// <summary>Cuts a list into batches of at most MaxRecords.</summary>
	public partial class ListPager<T>
	{
		private readonly List<T> m_lItems;
		public ListPager(List<T> p_lItems) { m_lItems = p_lItems ?? new List<T>(); MaxRecords = 1000; }
		public int MaxRecords { get; set; }

		public IEnumerable<ICollection> Batches
		{
			get
			{
				int size = MaxRecords > 0 ? MaxRecords : Math.Max(1, m_lItems.Count);
				for (int i = 0; i < m_lItems.Count; i += size)
					yield return m_lItems.Skip(i).Take(size).ToList();
			}
		}
	}
}
