// Stand-in for Welririx.Core.Business.Component (framework), what the meter reading import also uses of a
// component: when its row was added (ADDDTTM); a child component created by GetChild tells its parent when its
// key changes (NotifyParent), and the parent takes the key into its foreign key (by reading the child property);
// Load of a component whose key is empty reads it by its ID columns; a component added with the null record's key
// (1, what a parent gives a new child) gets a new key; a single component read by the operatives of a collection load.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>The component this one is the child of, and the property it is held under.</summary>
		[NonSerialized] private Component m_oParentComponent;
		private string m_sParentProperty;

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

		/// <summary>The key of the null record (1): a component added with it gets a new key (a parent hands its new child key 1).</summary>
		private static bool IsNullRecordKey(object p_oValue)
		{
			return p_oValue != null && !(p_oValue is string) && p_oValue is IConvertible && Convert.ToDouble(p_oValue) == 1;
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

		/// <summary>Reads the first row the operatives select (columns, conditions, order), like a collection's load.</summary>
		public virtual Result Load(DBOperativeCollection p_oColumns, DBOperativeCollection p_oWhere, DBOperativeCollection p_oOrder, bool p_bDistinct, bool p_bRecursive)
		{
			return Load(new[] { p_oColumns, p_oWhere, p_oOrder });
		}
	}
}
