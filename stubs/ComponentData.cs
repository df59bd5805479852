// Stand-in for the framework's Welririx.Core.Business data classes (the real framework is not available):
// the row data of a component, with a null and a dirty flag per column.
using System;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>The row data of a component: column values and their flags.</summary>
	public interface IComponentData
	{
		bool IsDirty(string column);
		bool IsNull(string column);
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		void ClearDirty();
		/// <summary>True when the data class has a field for the column.</summary>
		bool HasColumn(string column);
		/// <summary>The type of the column's field; null when there is none.</summary>
		Type ColumnType(string column);
		object GetValue(string column);
		void SetValue(string column, object value);
		/// <summary>A copy of this data, flags included.</summary>
		IComponentData Clone();
	}

	/// <summary>Base of the data classes; their public fields are named like the columns.</summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private bool[] m_Dirty;
		private bool[] m_Null;

		protected ComponentData(int columnCount)
		{
			m_Dirty = new bool[columnCount];
			m_Null = new bool[columnCount];
		}

		/// <summary>Index of the column, -1 when unknown.</summary>
		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public bool IsDirty(string column) { int i = GetColumnIndex(column); return i >= 0 && m_Dirty[i]; }
		public bool IsNull(string column) { int i = GetColumnIndex(column); return i >= 0 && m_Null[i]; }
		public void SetDirty(string column) { int i = GetColumnIndex(column); if (i >= 0) m_Dirty[i] = true; }
		public void SetNull(string column) { int i = GetColumnIndex(column); if (i >= 0) m_Null[i] = true; }
		public void SetNotNull(string column) { int i = GetColumnIndex(column); if (i >= 0) m_Null[i] = false; }
		public void ClearDirty() { Array.Clear(m_Dirty, 0, m_Dirty.Length); }

		private FieldInfo Field(string column)
		{
			return GetType().GetField(column.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance);
		}

		public bool HasColumn(string column) { return Field(column) != null; }

		public Type ColumnType(string column) { FieldInfo field = Field(column); return field == null ? null : field.FieldType; }

		public object GetValue(string column)
		{
			FieldInfo field = Field(column);
			return field == null ? null : field.GetValue(this);
		}

		public void SetValue(string column, object value)
		{
			FieldInfo field = Field(column);
			if (field != null)
				field.SetValue(this, value);
		}

		public IComponentData Clone()
		{
			T copy = (T)MemberwiseClone();
			Copy((T)this, copy);
			copy.m_Dirty = (bool[])m_Dirty.Clone();
			copy.m_Null = (bool[])m_Null.Clone();
			return copy;
		}
	}
}
