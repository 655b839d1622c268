// Stand-in for Welririx.Core.Business (framework): the data store of a generated component, its dirty and
// null flags, and the interfaces the components implement.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>The column values of a component with a dirty and a null flag per column.</summary>
	public partial interface IComponentData
	{
		int GetColumnIndex(string name);
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		bool IsDirty(string name);
		bool IsNull(string name);
		void ClearDirty();
		object GetValue(string column);
		void SetValue(string column, object value);
		bool HasColumn(string column);
	}

	/// <summary>A saved copy of a component's data.</summary>
	[Serializable]
	public partial class ComponentDataMemento
	{
		internal object State;
	}

	/// <summary>Something whose state can be saved and restored.</summary>
	public partial interface IOriginator<T>
	{
		T CreateMemento();
		void SetMemento(T memento);
	}

	/// <summary>
	/// The generated data classes derive from this: public fields named like the columns, and the flags.
	/// A column is null until a value is set.
	/// </summary>
	[Serializable]
	public abstract partial class ComponentData<T> : IComponentData, IOriginator<ComponentDataMemento> where T : ComponentData<T>
	{
		private readonly bool[] m_aDirty;
		private readonly bool[] m_aNotNull;

		protected ComponentData(int p_iColumns)
		{
			m_aDirty = new bool[p_iColumns];
			m_aNotNull = new bool[p_iColumns];
		}

		public abstract int GetColumnIndex(string name);
		protected abstract void Copy(T from, T to);

		public void SetDirty(string name) { int i = GetColumnIndex(name); if (i >= 0) m_aDirty[i] = true; }
		public void SetNull(string name) { int i = GetColumnIndex(name); if (i >= 0) m_aNotNull[i] = false; }
		public void SetNotNull(string name) { int i = GetColumnIndex(name); if (i >= 0) m_aNotNull[i] = true; }
		public bool IsDirty(string name) { int i = GetColumnIndex(name); return i >= 0 && m_aDirty[i]; }
		public bool IsNull(string name) { int i = GetColumnIndex(name); return i < 0 || !m_aNotNull[i]; }
		public void ClearDirty() { Array.Clear(m_aDirty, 0, m_aDirty.Length); }
		public void ClearNotNull() { Array.Clear(m_aNotNull, 0, m_aNotNull.Length); }

		private FieldInfo Field(string p_sColumn)
		{
			return GetType().GetField(p_sColumn.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
		}

		public bool HasColumn(string column) { return Field(column) != null; }

		/// <summary>The value of a column's field.</summary>
		public object GetValue(string column)
		{
			FieldInfo field = Field(column);
			return field == null ? null : field.GetValue(this);
		}

		/// <summary>Sets a column's field from a database or plain value, converting it to the field's type.</summary>
		public void SetValue(string column, object value)
		{
			FieldInfo field = Field(column);
			if (field == null)
				return;
			field.SetValue(this, ConvertTo(value, field.FieldType));
		}

		/// <summary>A value as the type; a null or database NULL is the type's null default (a string: "").</summary>
		public static object ConvertTo(object p_oValue, Type p_oType)
		{
			if (p_oValue == null || p_oValue == DBNull.Value)
				return p_oType.IsValueType ? Activator.CreateInstance(p_oType) : p_oType == typeof(string) ? NullDefault.StringDefault : null;
			if (p_oType.IsInstanceOfType(p_oValue))
				return p_oValue;
			if (p_oType == typeof(string))
				return Convert.ToString(p_oValue, System.Globalization.CultureInfo.InvariantCulture);
			if (p_oType == typeof(bool))
			{
				string s = Convert.ToString(p_oValue);
				return s == "Y" || s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
			}
			if (p_oType.IsEnum)
				return Enum.ToObject(p_oType, Convert.ToInt32(p_oValue));
			if (p_oType == typeof(char))
				return Convert.ToString(p_oValue).Length > 0 ? Convert.ToString(p_oValue)[0] : '\0';
			return Convert.ChangeType(p_oValue, p_oType, System.Globalization.CultureInfo.InvariantCulture);
		}

		public ComponentDataMemento CreateMemento()
		{
			T copy = (T)MemberwiseClone();
			Copy((T)this, copy);
			return new ComponentDataMemento { State = copy };
		}

		public void SetMemento(ComponentDataMemento memento)
		{
			if (memento != null && memento.State is T state)
				Copy(state, (T)this);
		}
	}

	/// <summary>The null values of the properties: what an empty column reads as.</summary>
	public static partial class NullDefault
	{
		public const int IntDefault = 0;
		public const short ShortDefault = 0;
		public const double DoubleDefault = 0.0;
		public const string StringDefault = "";
		public const bool BoolDefault = false;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	/// <summary>An exception that carries a Result.</summary>
	public partial class ResultException : Exception
	{
		public ResultException(Result p_oResult) : base(p_oResult == null ? "" : p_oResult.Description) { Result = p_oResult; }
		public Result Result { get; private set; }
	}
}
