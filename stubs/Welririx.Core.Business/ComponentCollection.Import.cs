// Stand-in for Welririx.Core.Business.ComponentCollection (framework), what the meter reading import uses of
// collections: a collection held as the child of a component (by GetChild) reads its rows when it is first used,
// by the parent's key through its parent linkages; a member is found by key; a collection takes copies of
// another's members (members copied into a child collection get the parent's key).
using System;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public partial interface IComponentCollection
	{
		/// <summary>The member whose key is p_iKey (NoDataFound when there is none).</summary>
		Result FindByKey<T>(int p_iKey, ref T p_oComponent) where T : class;

		/// <summary>Replaces the members by copies of the source's members, keys included.</summary>
		Result CopyFrom(IComponentCollection p_oSource);

		/// <summary>Replaces the members by copies of the source's members; without p_bWithKeys the copies are new rows.</summary>
		Result CopyFrom(IComponentCollection p_oSource, bool p_bWithKeys);
	}

	public abstract partial class ComponentCollection
	{
		/// <summary>The component the collection is the child of, and whether it is read when first used.</summary>
		[NonSerialized] private Component m_oParent;
		private bool m_bLoadOnUse;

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
	}
}
