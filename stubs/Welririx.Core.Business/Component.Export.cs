// Stand-in for Welririx.Core.Business.Component.CopyFrom (framework): a component takes the values of
// another of the same table, as read from the database.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public partial interface IComponent
	{
		Result CopyFrom(IComponent p_oSource);
	}

	public abstract partial class Component
	{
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
			}
			UnderlyingDataStore.ClearDirty();
			m_dChildren.Clear();
			m_bIsLoaded = p_oSource.IsLoaded;
			m_bLoadAttempted = true;
			return Result.Success;
		}
	}
}
