// Stand-in for the framework's Welririx.Core.Business.ComponentCollection and ComponentList (the real
// framework is not available): a list of components loaded by the filter row or by common-ID conditions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The rows of the element table that the filter row selects (each column set in it, and the parent's key when
	/// the collection is a child), as elements created from ChildMoniker. Loaded on first access to the elements.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IPager, IEnumerable
	{
		protected string globalLicense = "";
		private readonly List<IComponent> m_Items = new List<IComponent>();

		protected ComponentCollection() { }

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Moniker of the element class.</summary>
		protected abstract string ChildMoniker { get; }

		/// <summary>The loaded elements; the first access loads them.</summary>
		private IList<IComponent> Items
		{
			get
			{
				if (!IsLoaded)
					LoadByKey();
				return m_Items.AsReadOnly();
			}
		}

		public int Count { get { return Items.Count; } }

		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

		/// <summary>Loads the rows that the filter row (and the parent linkage) select.</summary>
		public override Result LoadByKey()
		{
			SchemaTable table = Schema;
			List<string> conditions = new List<string>();
			using (SqliteCommand command = Provider.CreateCommand(""))
			{
				foreach (SchemaColumn column in table.Columns)
				{
					if (!UnderlyingDataStore.HasColumn(column.Name) || UnderlyingDataStore.IsNull(column.Name))
						continue;
					AddCondition(command, conditions, column.Name, "=", UnderlyingDataStore.GetValue(column.Name));
				}
				if (Parent != null)
				{
					SchemaTable parentTable = Parent.Schema;
					foreach (DBParentLinkage link in ParentLinkages)
						if (string.Equals(link.ParentTable, parentTable.Name, StringComparison.OrdinalIgnoreCase))
							AddCondition(command, conditions, link.ChildColumn, "=", Parent.GetDataValue(link.ParentColumn));
				}
				return LoadRows(command, table, conditions);
			}
		}

		/// <summary>Loads the rows that the where list selects; each condition names a column by its common-ID path.</summary>
		public Result Load(DBOperativeCollection select, DBOperativeCollection where, object orderBy, bool distinct, bool clear)
		{
			SchemaTable table = Schema;
			List<string> conditions = new List<string>();
			using (SqliteCommand command = Provider.CreateCommand(""))
			{
				foreach (DBOperative operative in where)
				{
					IDOperativeByCommonID condition = operative as IDOperativeByCommonID;
					if (condition == null)
						continue;
					SchemaColumn column = FindColumn(table, condition.QualifiedCommonID);
					if (column == null)
						return new Result(this, (long)ResultsCodes.InvalidParameter, ResultSeverity.Error, "Unknown path " + condition.QualifiedCommonID);
					AddCondition(command, conditions, column.Name, SqlOperator(condition.Operator), condition.Value);
				}
				return LoadRows(command, table, conditions);
			}
		}

		/// <summary>The column of the table named by a path Table.Column in common IDs.</summary>
		private static SchemaColumn FindColumn(SchemaTable table, string path)
		{
			string[] parts = path.Split('.');
			if (parts.Length != 2 || parts[0] != table.CommonID)
				return null;
			foreach (SchemaColumn column in table.Columns)
				if (column.CommonID == parts[1])
					return column;
			return null;
		}

		internal static string SqlOperator(ComparisonOperator op)
		{
			switch (op)
			{
				case ComparisonOperator.NotEqual: return "<>";
				case ComparisonOperator.LessThan: return "<";
				case ComparisonOperator.LessThanOrEqual: return "<=";
				case ComparisonOperator.GreaterThan: return ">";
				case ComparisonOperator.GreaterThanOrEqual: return ">=";
				case ComparisonOperator.Like: return "LIKE";
				default: return "=";
			}
		}

		private static void AddCondition(SqliteCommand command, List<string> conditions, string column, string op, object value)
		{
			string parameter = "$w" + conditions.Count;
			conditions.Add(column + " " + op + " " + parameter);
			command.Parameters.AddWithValue(parameter, ToDbValue(value));
		}

		private Result LoadRows(SqliteCommand command, SchemaTable table, List<string> conditions)
		{
			command.CommandText = "SELECT * FROM " + table.QualifiedName + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
			m_Items.Clear();
			try
			{
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						Component element = ServerApplication.NewComponent(ChildMoniker, this, UserInfo) as Component;
						if (element == null)
							return new Result(this, 2036, ResultSeverity.Error, "Cannot create " + ChildMoniker);
						element.Fill(reader);
						AdoptElement(element);
						m_Items.Add(element);
					}
				}
			}
			catch (SqliteException e)
			{
				return new Result(this, 2035, ResultSeverity.Error, e.Message, e);
			}
			IsLoaded = true;
			return m_Items.Count == 0 ? Result.NoDataFound : Result.Success;
		}
	}

	/// <summary>Components by ID, enumerated as DictionaryEntry in the order they were added.</summary>
	public class ComponentList : IEnumerable
	{
		private readonly List<DictionaryEntry> m_Entries = new List<DictionaryEntry>();

		public void Add(IComponent component, string id)
		{
			m_Entries.Add(new DictionaryEntry(id, component));
		}

		public IComponent GetByID(string id)
		{
			foreach (DictionaryEntry entry in m_Entries)
				if ((string)entry.Key == id)
					return (IComponent)entry.Value;
			return null;
		}

		public int Count { get { return m_Entries.Count; } }

		public IEnumerator GetEnumerator()
		{
			foreach (DictionaryEntry entry in m_Entries)
				yield return entry;
		}
	}
}
