// Stand-in for the framework's Welririx.Core.Data (the real framework is not available): table metadata,
// column references, query operatives, and the database provider (a SQLite file with the module's
// database attached as Resources, in place of the product's SQL Server).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
	/// <summary>A column of a table.</summary>
	[Serializable]
	public class DBRef
	{
		public DBRef(string table, string column) { Table = table; Column = column; }
		public string Table { get; private set; }
		public string Column { get; private set; }
		public override bool Equals(object obj)
		{
			DBRef other = obj as DBRef;
			return other != null && string.Equals(Table, other.Table, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(Column, other.Column, StringComparison.OrdinalIgnoreCase);
		}
		public override int GetHashCode() { return (Table + "." + Column).ToUpperInvariant().GetHashCode(); }
	}

	/// <summary>Ordered column references; an equal reference is kept once.</summary>
	[Serializable]
	public class DBRefCollection : List<DBRef>
	{
		public new void Add(DBRef reference) { if (!Contains(reference)) base.Add(reference); }
	}

	/// <summary>The link of a child table's column to its parent table's column.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn; ParentColumn = parentColumn; ParentTable = parentTable;
		}
		public string ChildColumn { get; private set; }
		public string ParentColumn { get; private set; }
		public string ParentTable { get; private set; }
	}

	[Flags]
	public enum TableType
	{
		Regular = 1,
		Transaction = 2,
		Subfile = 4,
		Lookup = 8,
		Table = 16,
		TABLE = 32,
		Small = 64,
		Code = 128,
		IgnoreAuthentication = 256,
		ParameterWithAP = 512
	}

	/// <summary>A column of a SchemaTable.</summary>
	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public string DefaultValue;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
		public string Key;
		public string RefTable;
		public SchemaTable ParentObject;
		public short Length;
		public short UseSearchOrder;
		public short ShowSearchOrder;
		public bool HasCheckConstraint;
	}

	/// <summary>Columns by name, in the order they were added.</summary>
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly List<SchemaColumn> m_List = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> m_ByName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public void Add(string name, SchemaColumn column) { m_ByName.Add(name, column); m_List.Add(column); }
		public bool Contains(string name) { return m_ByName.ContainsKey(name); }
		public SchemaColumn this[string name] { get { SchemaColumn c; return m_ByName.TryGetValue(name, out c) ? c : null; } }
		public int Count { get { return m_List.Count; } }
		public IEnumerator<SchemaColumn> GetEnumerator() { return m_List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return m_List.GetEnumerator(); }
	}

	/// <summary>The metadata of a table as the framework understands it.</summary>
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public string Moniker;
		public bool HasNullRec;
		public TableType TableType;
		public readonly SchemaColumnCollection Columns = new SchemaColumnCollection();
		public readonly List<string> PrimaryKeyColl = new List<string>();
		public readonly List<string> UniqueConstraintColl = new List<string>();

		/// <summary>The table name as SQL writes it: owner.name.</summary>
		public string QualifiedName { get { return string.IsNullOrEmpty(Owner) ? Name : Owner + "." + Name; } }
	}

	/// <summary>A foreign-key relation.</summary>
	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	/// <summary>Foreign-key relations by pool key.</summary>
	public class RelationPool : Dictionary<string, CRelation> { }

	public enum ComparisonOperator
	{
		Equal,
		NotEqual,
		LessThan,
		LessThanOrEqual,
		GreaterThan,
		GreaterThanOrEqual,
		Like
	}

	/// <summary>An item of a select or where list.</summary>
	public abstract class DBOperative { }

	/// <summary>A select item, or a condition, named by a common-ID path such as EscrowAccount.AccountHolder.</summary>
	public class IDOperativeByCommonID : DBOperative
	{
		public IDOperativeByCommonID(string family, string commonIdPath) : this(family, commonIdPath, ComparisonOperator.Equal, null) { }

		public IDOperativeByCommonID(string family, string commonIdPath, ComparisonOperator op, object value)
		{
			Family = family; QualifiedCommonID = commonIdPath; Operator = op; Value = value;
		}

		public string Family { get; private set; }
		/// <summary>The path as given, without the family.</summary>
		public string QualifiedCommonID { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
	}

	/// <summary>A select list or a where list.</summary>
	public class DBOperativeCollection : IEnumerable
	{
		private readonly List<DBOperative> m_List = new List<DBOperative>();
		public int Add(DBOperative operative) { m_List.Add(operative); return m_List.Count - 1; }
		public int Count { get { return m_List.Count; } }
		public IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }
	}

	/// <summary>
	/// A user's database: a SQLite file (main) with the module's file attached as Resources. All components of
	/// one user share its connection and its stack of open transactions.
	/// </summary>
	public class DataProvider : IDisposable
	{
		private SqliteConnection m_Connection;
		private SqliteTransaction m_Transaction;
		private readonly List<string> m_OpenTransactions = new List<string>();

		public DataProvider(string databaseFile)
		{
			DatabaseFile = databaseFile;
		}

		/// <summary>The main database file; the Resources database is the file of the same name with ".resources" added.</summary>
		public string DatabaseFile { get; private set; }

		/// <summary>Creates the two database files from the schema scripts (the module's and the cashiering stand-in's) and returns their provider.</summary>
		public static DataProvider CreateDatabase(string databaseFile)
		{
			DataProvider provider = new DataProvider(databaseFile);
			foreach (string name in typeof(DataProvider).Assembly.GetManifestResourceNames())
			{
				if (!name.EndsWith(".Schema.sql", StringComparison.Ordinal))
					continue;
				using (Stream stream = typeof(DataProvider).Assembly.GetManifestResourceStream(name))
				using (StreamReader reader = new StreamReader(stream))
				using (SqliteCommand command = provider.CreateCommand(reader.ReadToEnd()))
					command.ExecuteNonQuery();
			}
			return provider;
		}

		public SqliteConnection Connection
		{
			get
			{
				if (m_Connection == null)
				{
					m_Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DatabaseFile }.ToString());
					m_Connection.Open();
					using (SqliteCommand attach = m_Connection.CreateCommand())
					{
						attach.CommandText = "ATTACH DATABASE $file AS Resources";
						attach.Parameters.AddWithValue("$file", DatabaseFile + ".resources");
						attach.ExecuteNonQuery();
					}
				}
				return m_Connection;
			}
		}

		/// <summary>A command on the connection, inside the open transaction if there is one.</summary>
		public SqliteCommand CreateCommand(string sql)
		{
			SqliteCommand command = Connection.CreateCommand();
			command.CommandText = sql;
			command.Transaction = m_Transaction;
			return command;
		}

		/// <summary>Names of the open transactions, outermost first.</summary>
		public IList<string> OpenTransactions { get { return m_OpenTransactions.AsReadOnly(); } }

		/// <summary>The outermost begin opens the database transaction; an inner one opens a savepoint.</summary>
		public Result BeginTransaction(string name)
		{
			try
			{
				if (m_OpenTransactions.Count == 0)
					m_Transaction = Connection.BeginTransaction();
				else
					Execute("SAVEPOINT \"" + Savepoint(name, m_OpenTransactions.Count) + "\"");
				m_OpenTransactions.Add(name);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(this, 2030, ResultSeverity.Error, e.Message, e);
			}
		}

		/// <summary>An inner commit releases its savepoint; the outermost commits the database transaction.</summary>
		public Result CommitTransaction(string name)
		{
			return EndTransaction(name, true);
		}

		/// <summary>An inner rollback undoes the work since its savepoint; the outermost rolls back everything.</summary>
		public Result RollBackTransaction(string name)
		{
			return EndTransaction(name, false);
		}

		private Result EndTransaction(string name, bool commit)
		{
			int level = m_OpenTransactions.LastIndexOf(name);
			if (level < 0)
				return new Result(this, 2030, ResultSeverity.Error, "Transaction " + name + " is not open.");
			try
			{
				// Transactions opened inside this one and left open end with it.
				while (m_OpenTransactions.Count > level + 1)
					EndTransaction(m_OpenTransactions[m_OpenTransactions.Count - 1], commit);
				if (level == 0)
				{
					if (commit)
						m_Transaction.Commit();
					else
						m_Transaction.Rollback();
					m_Transaction.Dispose();
					m_Transaction = null;
				}
				else
				{
					if (!commit)
						Execute("ROLLBACK TO \"" + Savepoint(name, level) + "\"");
					Execute("RELEASE \"" + Savepoint(name, level) + "\"");
				}
				m_OpenTransactions.RemoveAt(level);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(this, 2030, ResultSeverity.Error, e.Message, e);
			}
		}

		private static string Savepoint(string name, int level)
		{
			return name.Replace("\"", "") + "_" + level;
		}

		private void Execute(string sql)
		{
			using (SqliteCommand command = CreateCommand(sql))
				command.ExecuteNonQuery();
		}

		public void Dispose()
		{
			if (m_Transaction != null)
				m_Transaction.Dispose();
			if (m_Connection != null)
				m_Connection.Dispose();
			m_Transaction = null;
			m_Connection = null;
			m_OpenTransactions.Clear();
		}
	}
}

namespace Welririx.Core.Data.Paging
{
	/// <summary>Paging of a loaded list; the stand-in loads every row at once.</summary>
	public interface IPager
	{
	}

	/// <summary>The rows of a query, as a DataSet.</summary>
	public class DataSetPager : System.Data.DataSet
	{
	}
}
