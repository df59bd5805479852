// Stand-in for the framework's Welririx.Adapter.Data (the real framework is not available): query schemas
// joined along common-ID paths, one flat select over them, and plain SQL, on the user's SQLite database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Adapter.Data
{
	/// <summary>A table of a query schema: its alias, and the prefix of the column common IDs below the node.</summary>
	public class CDBSchemaNode
	{
		public SchemaTable Table;
		public string Alias;
		public string Prefix;
	}

	/// <summary>A query schema: the root table and the nodes joined to it, by common-ID path.</summary>
	public class CDBSchema
	{
		public readonly Dictionary<string, CDBSchemaNode> Nodes = new Dictionary<string, CDBSchemaNode>();
		public readonly List<string> Joins = new List<string>();
		public string RootPath;

		/// <summary>The node and column named by a path: the longest node path it starts with, then the column's common ID.</summary>
		public bool Resolve(string path, out CDBSchemaNode node, out SchemaColumn column)
		{
			node = null;
			column = null;
			string[] parts = path.Split('.');
			for (int length = parts.Length - 1; length > 0 && node == null; length--)
			{
				if (!Nodes.TryGetValue(string.Join(".", parts, 0, length), out node))
					continue;
				string commonId = node.Prefix + string.Join(".", parts, length, parts.Length - length);
				foreach (SchemaColumn candidate in node.Table.Columns)
					if (candidate.CommonID == commonId)
						column = candidate;
			}
			return column != null;
		}
	}

	/// <summary>Builds query schemas from the components' metadata.</summary>
	public class SchemaLoader
	{
		private static SchemaTable TableOf(string family, string commonId)
		{
			foreach (Type type in typeof(SchemaLoader).Assembly.GetTypes())
			{
				MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
				if (method == null)
					continue;
				object[] args = new object[1];
				method.Invoke(null, args);
				SchemaTable table = (SchemaTable)args[0];
				if (table != null && table.ProductFamily == family && table.CommonID == commonId)
					return table;
			}
			return null;
		}

		/// <summary>A new schema rooted at the table of the family and common ID.</summary>
		public Result GenerateSchemaByCommonID(string family, string commonId, ref CDBSchema schema)
		{
			SchemaTable table = TableOf(family, commonId);
			if (table == null)
				return new Result(this, (long)ResultsCodes.InvalidParameter, ResultSeverity.Error, "No table for " + family + "." + commonId);
			schema = new CDBSchema { RootPath = commonId };
			schema.Nodes[commonId] = new CDBSchemaNode { Table = table, Alias = "t0", Prefix = "" };
			return Result.Success;
		}

		/// <summary>
		/// Adds the node of the path, and any node before it, each joined along the foreign-key column whose common ID
		/// is the path part; a part that only prefixes column common IDs is a node of the same table. A node that is
		/// there already is left as it is.
		/// </summary>
		public Result AddToSchemaByCommonID(string family, string path, ref CDBSchema schema)
		{
			string[] parts = path.Split('.');
			if (schema == null || parts[0] != schema.RootPath)
				return new Result(this, (long)ResultsCodes.InvalidParameter, ResultSeverity.Error, "Path not below the schema: " + path);
			CDBSchemaNode node = schema.Nodes[parts[0]];
			for (int i = 1; i < parts.Length; i++)
			{
				string nodePath = string.Join(".", parts, 0, i + 1);
				CDBSchemaNode next;
				if (!schema.Nodes.TryGetValue(nodePath, out next))
				{
					next = Join(schema, node, parts[i]);
					if (next == null)
						return new Result(this, (long)ResultsCodes.InvalidParameter, ResultSeverity.Error, "No node " + nodePath);
					schema.Nodes[nodePath] = next;
				}
				node = next;
			}
			return Result.Success;
		}

		private static CDBSchemaNode Join(CDBSchema schema, CDBSchemaNode from, string part)
		{
			string commonId = from.Prefix + part;
			foreach (SchemaColumn column in from.Table.Columns)
			{
				if (column.CommonID == commonId && !string.IsNullOrEmpty(column.FKeyAsCommonID))
				{
					string[] target = column.FKeyAsCommonID.Split(new[] { '.' }, 2);
					SchemaTable table = TableOf(target[0], target[1]);
					if (table == null)
						return null;
					string alias = "t" + schema.Nodes.Count;
					schema.Joins.Add("LEFT JOIN " + table.QualifiedName + " " + alias + " ON " + alias + "." + column.FKeyColName + " = " + from.Alias + "." + column.Name);
					return new CDBSchemaNode { Table = table, Alias = alias, Prefix = "" };
				}
				if (column.CommonID != null && column.CommonID.StartsWith(commonId + ".", StringComparison.Ordinal))
					return new CDBSchemaNode { Table = from.Table, Alias = from.Alias, Prefix = commonId + "." };
			}
			return null;
		}
	}

	/// <summary>Runs selects over a query schema.</summary>
	public class DataSource
	{
		private CDBSchema m_Schema;
		private DataProvider m_Provider;

		public Result Init(CDBSchema schema, DataProvider provider)
		{
			m_Schema = schema;
			m_Provider = provider;
			return Result.Success;
		}

		/// <summary>One flat table whose columns follow the select list; the where items are conditions on their paths.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, object orderBy, ref DataSetPager result)
		{
			List<string> columns = new List<string>();
			List<string> conditions = new List<string>();
			using (SqliteCommand command = m_Provider.CreateCommand(""))
			{
				foreach (IDOperativeByCommonID item in select)
				{
					CDBSchemaNode node;
					SchemaColumn column;
					if (!m_Schema.Resolve(item.QualifiedCommonID, out node, out column))
						return new Result(this, (long)ResultsCodes.InvalidParameter, ResultSeverity.Error, "Unknown path " + item.QualifiedCommonID);
					columns.Add(node.Alias + "." + column.Name);
				}
				foreach (IDOperativeByCommonID item in where)
				{
					CDBSchemaNode node;
					SchemaColumn column;
					if (!m_Schema.Resolve(item.QualifiedCommonID, out node, out column))
						return new Result(this, (long)ResultsCodes.InvalidParameter, ResultSeverity.Error, "Unknown path " + item.QualifiedCommonID);
					string parameter = "$w" + conditions.Count;
					conditions.Add(node.Alias + "." + column.Name + " " + ComponentCollection.SqlOperator(item.Operator) + " " + parameter);
					command.Parameters.AddWithValue(parameter, Component.ToDbValue(item.Value));
				}
				CDBSchemaNode root = m_Schema.Nodes[m_Schema.RootPath];
				command.CommandText = "SELECT " + string.Join(", ", columns) + " FROM " + root.Table.QualifiedName + " " + root.Alias + " "
					+ string.Join(" ", m_Schema.Joins) + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
				result = new DataSetPager();
				return DataServices.Fill(command, result);
			}
		}
	}

	/// <summary>Plain SQL on a provider.</summary>
	public static class DataServices
	{
		/// <summary>Runs the SQL as written, with the parameters (name to value) if any, and fills a new DataSet with a table per result set.</summary>
		public static Result ExecSQL(DataProvider provider, string sql, object parameters, ref DataSet ds)
		{
			ds = new DataSet();
			using (SqliteCommand command = provider.CreateCommand(sql))
			{
				if (parameters is IDictionary<string, object>)
					foreach (KeyValuePair<string, object> parameter in (IDictionary<string, object>)parameters)
						command.Parameters.AddWithValue(parameter.Key, Component.ToDbValue(parameter.Value));
				return Fill(command, ds);
			}
		}

		/// <summary>Fills the DataSet from the command; REAL cells come back as decimal.</summary>
		internal static Result Fill(SqliteCommand command, DataSet ds)
		{
			try
			{
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					do
					{
						DataTable table = ds.Tables.Add();
						for (int i = 0; i < reader.FieldCount; i++)
							table.Columns.Add(reader.GetName(i), typeof(object));
						while (reader.Read())
						{
							object[] cells = new object[reader.FieldCount];
							for (int i = 0; i < cells.Length; i++)
							{
								cells[i] = reader.GetValue(i);
								if (cells[i] is double)
									cells[i] = Convert.ToDecimal((double)cells[i]);
							}
							table.Rows.Add(cells);
						}
					}
					while (reader.NextResult());
				}
				return Result.Success;
			}
			catch (SqliteException e)
			{
				return new Result(null, 2035, ResultSeverity.Error, e.Message, e);
			}
		}
	}
}
