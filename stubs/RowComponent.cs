// Part of the stand-in for the framework's Welririx.Core.Business (the real framework is not available): a
// compact base for the stand-ins' own components, whose columns are the public fields of their row data.
using System;
using System.Reflection;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>Row data whose columns are its declared public fields, in order.</summary>
	[Serializable]
	public abstract class RowData<T> : ComponentData<T> where T : RowData<T>
	{
		private static readonly FieldInfo[] Fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

		protected RowData() : base(Fields.Length) { }

		public override int GetColumnIndex(string name)
		{
			return Array.FindIndex(Fields, f => f.Name == name.ToUpperInvariant());
		}

		protected override void Copy(T from, T to)
		{
			foreach (FieldInfo field in Fields)
				field.SetValue(to, field.GetValue(from));
		}

		/// <summary>The metadata of the table of these columns; the first column is the key, numbered from refTable if given.</summary>
		internal static SchemaTable Table(string owner, string family, string name, string commonId, string moniker, string refTable)
		{
			SchemaTable table = new SchemaTable { Name = name, Owner = owner, CommonID = commonId, ProductFamily = family, Moniker = moniker, HasNullRec = false, TableType = TableType.Transaction };
			foreach (FieldInfo field in Fields)
			{
				Type type = field.FieldType;
				SchemaColumn column = new SchemaColumn { Name = field.Name, CommonID = field.Name, ParentObject = table, DefaultValue = "",
					DataType = type == typeof(int) || type == typeof(short) ? "I" : type == typeof(decimal) ? "C" : type == typeof(DateTime) ? "T" : "V" };
				if (table.Columns.Count == 0)
				{
					column.Key = "PRIMARY";
					column.RefTable = refTable;
					table.PrimaryKeyColl.Add(field.Name);
				}
				table.Columns.Add(field.Name, column);
			}
			return table;
		}
	}

	/// <summary>A component of the stand-ins: one row of its table, keyed by its first column.</summary>
	[Serializable]
	public abstract class RowComponent<T> : Component where T : RowData<T>, new()
	{
		protected readonly T Data = new T();

		protected RowComponent(string table)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, Schema.PrimaryKeyColl[0]));
			SetDefaultValues();
		}

		public override string SystemLicense { get { return ""; } }

		public override IComponentData UnderlyingDataStore { get { return Data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TheTable;
			return Result.Success;
		}

		protected abstract SchemaTable TheTable { get; }

		protected object Get(string column) { return GetDataValue(column); }

		protected void Set(string column, object value) { SetDataValue(column, value); }
	}
}
