// Stand-in for the framework's Welririx.Core.Business.Component (the real framework is not available): the
// base of every business component. Its persistence is SQL built from the component's SchemaTable and run on
// the user's SQLite database, every value a parameter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>Holds the out forms of GetChild; the ref forms are on Component.</summary>
	[Serializable]
	public abstract class ComponentBase
	{
		internal abstract Result ResolveChild(string moniker, string childName, out IComponent child);

		protected Result GetChild(string moniker, string childName, out IComponent child, bool load)
		{
			return ResolveChild(moniker, childName, out child);
		}

		protected Result GetChild(string moniker, string childName, out IComponent child)
		{
			return ResolveChild(moniker, childName, out child);
		}
	}

	/// <summary>The base of every business component: one row of its table, its children and its persistence.</summary>
	[Serializable]
	public abstract class Component : ComponentBase, IComponent, IReadOnlyComponent, INonValidateComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		/// <summary>Code of the item that GetChild returns for a child that it just created.</summary>
		public const long NewChildCode = (long)MessageCode.NewChildItemCreated;

		protected string m_sTableName;
		private bool m_IsLoaded;
		private bool m_Loading;
		private bool m_Saving;
		private bool m_LoadTried;
		private bool m_Notifying;
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();

		protected Component()
		{
			KeyColumns = new DBRefCollection();
			IDColumns = new DBRefCollection();
			ParentLinkages = new List<DBParentLinkage>();
			ComponentStatus = ComponentProcessStatus.None;
		}

		protected Component(SerializationInfo info, StreamingContext context) : this() { }

		// ------------------------------------------------------------------ state

		public DBRefCollection KeyColumns { get; private set; }
		public DBRefCollection IDColumns { get; private set; }
		public List<DBParentLinkage> ParentLinkages { get; private set; }

		/// <summary>The user whose database and transactions this component uses.</summary>
		public UserInfo UserInfo { get; set; }

		/// <summary>The component that holds this one as a child or an element.</summary>
		public Component Parent { get; private set; }

		/// <summary>The name under which the parent holds this child.</summary>
		public string ChildName { get; private set; }

		public ComponentProcessStatus ComponentStatus { get; protected set; }

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		public bool IsValid { get; set; }

		/// <summary>True once the row of the current key was read or written.</summary>
		public bool IsLoaded
		{
			get { return m_IsLoaded; }
			set { m_IsLoaded = value; if (!value) m_LoadTried = false; }
		}

		public virtual bool IsEffective { get { return true; } }

		/// <summary>Raised with the column name when a value changes.</summary>
		public event EventHandler<ColumnChangedEventArgs> ColumnChanged;

		protected void InternalOnPropertyChanged(string column, object value)
		{
			if (ColumnChanged != null)
				ColumnChanged(this, new ColumnChangedEventArgs(column, value));
		}

		// ------------------------------------------------------------------ values

		public bool IsNull(string column) { return UnderlyingDataStore.IsNull(column); }

		public bool IsDirty(string column) { return UnderlyingDataStore.IsDirty(column); }

		/// <summary>True for the values that stand for NULL; " " (a null-record key) and every bool are values.</summary>
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull)
				return true;
			if (value is string)
				return ((string)value).Length == 0;
			if (value is int || value is short || value is long)
				return Convert.ToInt64(value) == 0;
			if (value is decimal)
				return (decimal)value == 0m;
			if (value is double)
				return (double)value == 0d;
			if (value is DateTime)
				return (DateTime)value == DateTime.MinValue;
			if (value is Enum)
				return Convert.ToInt64(value) == 0;
			return false;
		}

		public virtual object GetDataValue(string name)
		{
			if (CanAutoLoad(name))
				LoadByKey();
			return UnderlyingDataStore.GetValue(name);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			IComponentData data = UnderlyingDataStore;
			Type type = data.ColumnType(name);
			if (type == null || (value == null ? type.IsValueType : !type.IsInstanceOfType(value)))
				return new Result(this, (long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, type == null ? "" : type.ToString(), Convert.ToString(value)));
			bool isKey = IsKeyColumn(name);
			if (!isKey && CanAutoLoad(name))
				LoadByKey();
			if (!Equals(data.GetValue(name), value))
			{
				data.SetDirty(name);
				data.SetValue(name, value);
				if (isKey)
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(name.ToUpperInvariant(), value);
			}
			if (IsEmptyValue(value))
				data.SetNull(name);
			else
				data.SetNotNull(name);
			return Result.Success;
		}

		/// <summary>Sets each column's null flag from its value and clears the dirty flags.</summary>
		public virtual void SetDefaultValues()
		{
			IComponentData data = UnderlyingDataStore;
			SchemaTable table;
			if (data == null || !GetTheSchemaTable(out table).IsSuccess || table == null)
				return;
			foreach (SchemaColumn column in table.Columns)
			{
				if (!data.HasColumn(column.Name))
					continue;
				if (IsEmptyValue(data.GetValue(column.Name)))
					data.SetNull(column.Name);
				else
					data.SetNotNull(column.Name);
			}
			data.ClearDirty();
		}

		/// <summary>Sets the public property of that name.</summary>
		protected Result SetProperty(string property, object value)
		{
			PropertyInfo info = GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
			if (info == null || !info.CanWrite)
				return new Result(this, (long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, "No property " + property);
			info.SetValue(this, value);
			return Result.Success;
		}

		/// <summary>Copies the source's non-key column values into this component.</summary>
		public virtual Result CopyFrom(IComponent source)
		{
			Component from = source as Component;
			if (from == null)
				return new Result(this, 2034, ResultSeverity.Error, "Nothing to copy from.");
			SchemaTable table;
			GetTheSchemaTable(out table);
			foreach (SchemaColumn column in table.Columns)
			{
				if (IsKeyColumn(column.Name) || !from.UnderlyingDataStore.HasColumn(column.Name))
					continue;
				object value = from.UnderlyingDataStore.GetValue(column.Name);
				UnderlyingDataStore.SetValue(column.Name, value);
				UnderlyingDataStore.SetDirty(column.Name);
				if (from.IsNull(column.Name))
					UnderlyingDataStore.SetNull(column.Name);
				else
					UnderlyingDataStore.SetNotNull(column.Name);
			}
			return Result.Success;
		}

		// ------------------------------------------------------------------ strings

		protected string LoadLocalString(string key, params string[] args)
		{
			return ServerApplication.FormatFrameworkString(key, args);
		}

		// ------------------------------------------------------------------ keys

		private bool IsKeyColumn(string column)
		{
			foreach (DBRef key in KeyColumns)
				if (string.Equals(key.Column, column, StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		private bool KeysSet(DBRefCollection keys)
		{
			if (keys.Count == 0)
				return false;
			foreach (DBRef key in keys)
				if (UnderlyingDataStore.IsNull(key.Column) || IsEmptyValue(UnderlyingDataStore.GetValue(key.Column)))
					return false;
			return true;
		}

		public Result CheckRequiredIDs()
		{
			if (KeysSet(KeyColumns))
				return Result.Success;
			return new Result(this, 2026, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyColumns.Count > 0 ? KeyColumns[0].Column : "", GetType().Name));
		}

		/// <summary>True when the key is the table's null record: 1 for a number, " " for a text.</summary>
		public bool IsNullRec
		{
			get
			{
				foreach (DBRef key in KeyColumns)
				{
					object value = UnderlyingDataStore.GetValue(key.Column);
					if (!(value is int && (int)value == 1) && !(value is string && (string)value == " "))
						return false;
				}
				return KeyColumns.Count > 0;
			}
		}

		// ------------------------------------------------------------------ SQL

		internal DataProvider Provider
		{
			get
			{
				if (UserInfo == null)
					throw new InvalidOperationException(GetType().Name + " has no UserInfo.");
				return UserInfo.GetProvider();
			}
		}

		internal SchemaTable Schema
		{
			get { SchemaTable table; GetTheSchemaTable(out table); return table; }
		}

		/// <summary>The value of a column as a SQL parameter.</summary>
		internal static object ToDbValue(object value)
		{
			if (value is DateTime)
				return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
			if (value is decimal)
				return (double)(decimal)value;
			if (value is bool)
				return (bool)value ? 1 : 0;
			if (value is Enum)
				return Convert.ToInt64(value);
			return value ?? DBNull.Value;
		}

		/// <summary>A database cell as a value of the field's type; NULL as the field's null default.</summary>
		internal static object FromDbValue(object cell, Type type)
		{
			if (cell == null || cell is DBNull)
			{
				if (type == typeof(string)) return NullDefault.StringDefault;
				if (type == typeof(DateTime)) return NullDefault.DateTimeDefault;
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (type == typeof(DateTime))
				return cell is DateTime ? cell : DateTime.Parse(Convert.ToString(cell, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			if (type == typeof(decimal) && cell is double)
				return Convert.ToDecimal((double)cell);
			if (type.IsEnum)
				return Enum.ToObject(type, Convert.ToInt64(cell));
			return Convert.ChangeType(cell, type, CultureInfo.InvariantCulture);
		}

		/// <summary>Writes a row of a query into this component's data, flags from the NULLs, dirty flags cleared.</summary>
		internal void Fill(SqliteDataReader reader)
		{
			IComponentData data = UnderlyingDataStore;
			bool wasLoading = m_Loading;
			m_Loading = true;
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					string column = reader.GetName(i);
					Type type = data.ColumnType(column);
					if (type == null)
						continue;
					object cell = reader.GetValue(i);
					data.SetValue(column, FromDbValue(cell, type));
					if (cell is DBNull)
						data.SetNull(column);
					else
						data.SetNotNull(column);
				}
				data.ClearDirty();
				IsLoaded = true;
			}
			finally
			{
				m_Loading = wasLoading;
			}
		}

		private string KeyWhere(DBRefCollection keys, SqliteCommand command)
		{
			List<string> parts = new List<string>();
			foreach (DBRef key in keys)
			{
				string parameter = "$k" + parts.Count;
				parts.Add(key.Column + " = " + parameter);
				command.Parameters.AddWithValue(parameter, ToDbValue(UnderlyingDataStore.GetValue(key.Column)));
			}
			return string.Join(" AND ", parts);
		}

		/// <summary>True when a non-key access should first read the row: not loaded, no load running, the key set.</summary>
		protected bool CanAutoLoad(string column)
		{
			return !IsLoaded && !m_Loading && !m_Saving && !m_LoadTried && UserInfo != null && KeysSet(KeyColumns);
		}

		public virtual Result LoadByKey()
		{
			return LoadBy(KeyColumns);
		}

		public virtual Result LoadByID()
		{
			return LoadBy(IDColumns);
		}

		private Result LoadBy(DBRefCollection keys)
		{
			if (m_Loading)
				return Result.Success;
			m_LoadTried = true;
			if (!KeysSet(keys))
				return Result.NoDataFound;
			try
			{
				SchemaTable table = Schema;
				using (SqliteCommand command = Provider.CreateCommand(""))
				{
					command.CommandText = "SELECT * FROM " + table.QualifiedName + " WHERE " + KeyWhere(keys, command);
					using (SqliteDataReader reader = command.ExecuteReader())
					{
						if (!reader.Read())
							return Result.NoDataFound;
						Fill(reader);
					}
				}
				return Result.Success;
			}
			catch (SqliteException e)
			{
				return new Result(this, 2035, ResultSeverity.Error, e.Message, e);
			}
		}

		/// <summary>Succeeds when a row with this key exists; the null records exist.</summary>
		public Result CheckInDatabase()
		{
			if (!KeysSet(KeyColumns))
				return new Result(this, 2027, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			try
			{
				using (SqliteCommand command = Provider.CreateCommand(""))
				{
					command.CommandText = "SELECT COUNT(*) FROM " + Schema.QualifiedName + " WHERE " + KeyWhere(KeyColumns, command);
					if (Convert.ToInt64(command.ExecuteScalar()) > 0)
						return Result.Success;
				}
				return new Result(this, 2027, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			}
			catch (SqliteException e)
			{
				return new Result(this, 2035, ResultSeverity.Error, e.Message, e);
			}
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		private Result Validate()
		{
			Result result = CheckAllRequired();
			return result.Add(CheckChildrenInDatabase());
		}

		/// <summary>Takes the next number of the key-number table named by the key column's RefTable for an empty key.</summary>
		private void AllocateKeys(SchemaTable table)
		{
			foreach (DBRef key in KeyColumns)
			{
				SchemaColumn column = table.Columns[key.Column];
				if (column == null || string.IsNullOrEmpty(column.RefTable) || !IsEmptyValue(UnderlyingDataStore.GetValue(key.Column)))
					continue;
				string keyTable = string.IsNullOrEmpty(table.Owner) ? column.RefTable : table.Owner + "." + column.RefTable;
				using (SqliteCommand command = Provider.CreateCommand("UPDATE " + keyTable + " SET LASTKEY = LASTKEY + 1 RETURNING LASTKEY"))
					SetDataValue(key.Column, Convert.ToInt32(command.ExecuteScalar()));
			}
		}

		private void Stamp(string byColumn, string timeColumn)
		{
			IComponentData data = UnderlyingDataStore;
			if (data.HasColumn(byColumn))
			{
				data.SetValue(byColumn, UserInfo.UserName);
				data.SetNotNull(byColumn);
				data.SetDirty(byColumn);
			}
			if (data.HasColumn(timeColumn))
			{
				data.SetValue(timeColumn, DateTime.Now);
				data.SetNotNull(timeColumn);
				data.SetDirty(timeColumn);
			}
		}

		/// <summary>Allocates an empty key, validates, stamps ADDBY/ADDDTTM and inserts the columns that are not NULL.</summary>
		protected Result AddInternal()
		{
			SchemaTable table = Schema;
			ComponentStatus = ComponentProcessStatus.Add;
			try
			{
				AllocateKeys(table);
				m_Saving = true;
				Result result = Validate();
				if (!result.IsSuccess)
					return result;
				Stamp("ADDBY", "ADDDTTM");
				List<string> columns = new List<string>();
				List<string> values = new List<string>();
				using (SqliteCommand command = Provider.CreateCommand(""))
				{
					foreach (SchemaColumn column in table.Columns)
					{
						if (!UnderlyingDataStore.HasColumn(column.Name) || UnderlyingDataStore.IsNull(column.Name))
							continue;
						columns.Add(column.Name);
						values.Add("$p" + values.Count);
						command.Parameters.AddWithValue(values[values.Count - 1], ToDbValue(UnderlyingDataStore.GetValue(column.Name)));
					}
					command.CommandText = "INSERT INTO " + table.QualifiedName + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
					command.ExecuteNonQuery();
				}
				UnderlyingDataStore.ClearDirty();
				IsLoaded = true;
				IsValid = true;
				return result;
			}
			catch (SqliteException e)
			{
				return new Result(this, 2031, ResultSeverity.Error, e.Message, e);
			}
			finally
			{
				m_Saving = false;
				ComponentStatus = ComponentProcessStatus.None;
			}
		}

		/// <summary>Validates, stamps MODBY/MODDTTM and writes the dirty columns.</summary>
		protected Result UpdateInternal()
		{
			SchemaTable table = Schema;
			ComponentStatus = ComponentProcessStatus.Update;
			try
			{
				m_Saving = true;
				Result result = Validate();
				if (!result.IsSuccess)
					return result;
				Stamp("MODBY", "MODDTTM");
				List<string> sets = new List<string>();
				using (SqliteCommand command = Provider.CreateCommand(""))
				{
					foreach (SchemaColumn column in table.Columns)
					{
						if (IsKeyColumn(column.Name) || !UnderlyingDataStore.HasColumn(column.Name) || !UnderlyingDataStore.IsDirty(column.Name))
							continue;
						string parameter = "$p" + sets.Count;
						sets.Add(column.Name + " = " + parameter);
						command.Parameters.AddWithValue(parameter, UnderlyingDataStore.IsNull(column.Name) ? DBNull.Value : ToDbValue(UnderlyingDataStore.GetValue(column.Name)));
					}
					command.CommandText = "UPDATE " + table.QualifiedName + " SET " + string.Join(", ", sets) + " WHERE " + KeyWhere(KeyColumns, command);
					if (command.ExecuteNonQuery() == 0)
						return new Result(this, 2032, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
				}
				UnderlyingDataStore.ClearDirty();
				IsLoaded = true;
				IsValid = true;
				return result;
			}
			catch (SqliteException e)
			{
				return new Result(this, 2032, ResultSeverity.Error, e.Message, e);
			}
			finally
			{
				m_Saving = false;
				ComponentStatus = ComponentProcessStatus.None;
			}
		}

		/// <summary>Deletes the row of the key.</summary>
		protected Result DeleteInternal()
		{
			ComponentStatus = ComponentProcessStatus.Delete;
			try
			{
				Result result = CheckAllRequired();
				if (!result.IsSuccess)
					return result;
				using (SqliteCommand command = Provider.CreateCommand(""))
				{
					command.CommandText = "DELETE FROM " + Schema.QualifiedName + " WHERE " + KeyWhere(KeyColumns, command);
					if (command.ExecuteNonQuery() == 0)
						return result.Add(Result.NoDataFound);
				}
				IsLoaded = false;
				m_LoadTried = true;
				return result;
			}
			catch (SqliteException e)
			{
				return new Result(this, 2033, ResultSeverity.Error, e.Message, e);
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.None;
			}
		}

		public virtual Result Add() { return InTransaction("A_" + GetType().Name, AddInternal, 2031); }

		public virtual Result Update() { return InTransaction("U_" + GetType().Name, UpdateInternal, 2032); }

		public virtual Result Delete() { return InTransaction("D_" + GetType().Name, DeleteInternal, 2033); }

		/// <summary>The work inside its own named transaction: committed on success, else rolled back; an exception gives errorCode.</summary>
		private Result InTransaction(string name, Func<Result> work, long errorCode)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = work();
			}
			catch (Exception e)
			{
				result = new Result(this, errorCode, ResultSeverity.Error, e.Message, e);
			}
			return result.IsSuccess ? result.Add(CommitTransaction(name)) : result + RollBackTransaction(name);
		}

		public Result BeginTransaction(string name) { return Provider.BeginTransaction(name); }

		public Result CommitTransaction(string name) { return Provider.CommitTransaction(name); }

		public Result RollBackTransaction(string name) { return Provider.RollBackTransaction(name); }

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable table)
		{
			return Result.Success;
		}

		// ------------------------------------------------------------------ children

		internal override Result ResolveChild(string moniker, string childName, out IComponent child)
		{
			if (m_Children.TryGetValue(childName, out child) && child != null)
				return Result.Success;
			child = ServerApplication.NewComponent(moniker, this, UserInfo);
			if (child == null)
				return new Result(this, 2036, ResultSeverity.Error, "Cannot create " + moniker);
			Adopt(child, childName);
			return new Result(NewChildCode, ResultSeverity.None, (string)null);
		}

		protected Result GetChild(string moniker, string childName, ref IComponent child, bool load)
		{
			return ResolveChild(moniker, childName, out child);
		}

		protected Result GetChild(string moniker, string childName, ref IComponent child)
		{
			return ResolveChild(moniker, childName, out child);
		}

		private void Adopt(IComponent child, string childName)
		{
			m_Children[childName] = child;
			Component component = child as Component;
			if (component != null)
			{
				component.Parent = this;
				component.ChildName = childName;
				if (component.UserInfo == null)
					component.UserInfo = UserInfo;
			}
		}

		internal void AdoptElement(Component element)
		{
			element.Parent = this;
			element.ChildName = null;
		}

		protected void SetChild(string moniker, string childName, IComponent child)
		{
			if (child == null)
				RemoveChild(moniker, childName);
			else
				Adopt(child, childName);
		}

		protected void RemoveChild(string moniker, string childName)
		{
			m_Children.Remove(childName);
		}

		/// <summary>After a key change: the parent re-reads the property that holds this child, taking its new key.</summary>
		protected void NotifyParent()
		{
			if (Parent == null || ChildName == null || Parent.m_Notifying)
				return;
			PropertyInfo property = Parent.GetType().GetProperty(ChildName, BindingFlags.Public | BindingFlags.Instance);
			if (property == null || !property.CanRead)
				return;
			Parent.m_Notifying = true;
			try
			{
				property.GetValue(Parent);
			}
			finally
			{
				Parent.m_Notifying = false;
			}
		}

		// ------------------------------------------------------------------ interfaces

		public virtual void Dispose() { }

		public XmlSchema GetSchema() { return null; }

		public void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement();
			while (reader.IsStartElement())
			{
				string column = reader.Name;
				string text = reader.ReadElementContentAsString();
				object current = UnderlyingDataStore.GetValue(column);
				if (current != null)
					SetDataValue(column, FromDbValue(text, current.GetType()));
			}
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			foreach (SchemaColumn column in Schema.Columns)
				if (!UnderlyingDataStore.IsNull(column.Name))
					writer.WriteElementString(column.Name, Convert.ToString(ToDbValue(UnderlyingDataStore.GetValue(column.Name)), CultureInfo.InvariantCulture));
		}
	}

	/// <summary>The column and new value of a change.</summary>
	public class ColumnChangedEventArgs : EventArgs
	{
		public ColumnChangedEventArgs(string column, object value) { Column = column; Value = value; }
		public string Column { get; private set; }
		public object Value { get; private set; }
	}
}
