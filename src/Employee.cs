/*
 * Maps one EMPLOYEE row, keyed on EMPID, onto a component whose column values live in a nested
 * EmployeeData object that the base class reaches through UnderlyingDataStore. Both constructors
 * register the key column and reset every value to its null default. The EmployeeID setter tracks
 * dirty and null state and raises change notices. The table metadata is built lazily once and
 * shared by every instance.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>An employee (table EMPLOYEE), known by its employee ID.</summary>
	[Serializable]
	public class Employee : Component, IEmployee
	{
		/// <summary>
		/// Shared by all instances and filled on first use by GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Holds the five column values; SetDefaultValues resets them.
		/// </summary>
		private EmployeeData _employeeData = new EmployeeData();

		/// <summary>Creates an employee with the null values.</summary>
		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		/// <summary>Creates an employee during deserialization.</summary>
		public Employee(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the parameterless one, so it repeats
			// the same setup.
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		/// <summary>The employee ID, the key (EMPID).</summary>
		public virtual string EmployeeID
		{
			get { return _employeeData.EMPID; }
			set
			{
				// A value equal to the current one marks nothing dirty and sends no notice, but
				// its null flag is still set again below.
				bool changed = false;
				if (_employeeData.EMPID != value)
				{
					_employeeData.SetDirty("EMPID");
					changed = true;
					IsValid = false;
					IsLoaded = false;
				}
				// A value that IsEmptyValue judges empty is stored as the string null default and
				// flagged null.
				if (Component.IsEmptyValue(value))
				{
					_employeeData.SetNull("EMPID");
					_employeeData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_employeeData.SetNotNull("EMPID");
					_employeeData.EMPID = value;
				}
				// Notices come after the store, so listeners see the stored value, which is the
				// null default when the input was empty.
				if (changed)
				{
					NotifyParent();
					InternalOnPropertyChanged("EMPID", _employeeData.EMPID);
				}
			}
		}

		/// <summary>The license of the component: none.</summary>
		public override string SystemLicense
		{
			get { return ""; }
		}

		/// <summary>The row data of the component.</summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _employeeData; }
		}

		/// <summary>The foreign keys of EMPLOYEE: none.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		/// <summary>The metadata of table EMPLOYEE, built once.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// The first check skips the lock once the table exists, and the second stops two
			// threads from both building it.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "EMPLOYEE";
						table.Owner = "Resources";
						table.CommonID = "Employee";
						table.ProductFamily = "Resources";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Resources.Employee";
						table.TableType = TableType.Table;
						// EMPID is a 12-character string key, so it is also listed in
						// PrimaryKeyColl.
						table.Columns.Add("EMPID", new SchemaColumn { Name = "EMPID", CommonID = "EmployeeID", DataType = "V", Length = 12, DefaultValue = "", Key = "PRIMARY", ParentObject = table });
						table.PrimaryKeyColl.Add("EMPID");
						table.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = table });
						table.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", DefaultValue = "", ParentObject = table });
						// The field is assigned only after every column is added, so a reader past
						// the first check never sees a half-built table.
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>The table of a child collection: none.</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>The metadata of table EMPLOYEE.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Instances reach the shared static table through this override.
			return GetSchemaTable(out oTable);
		}

		/// <summary>Sets every column to its null value.</summary>
		public override void SetDefaultValues()
		{
			_employeeData.EMPID = NullDefault.StringDefault;
			_employeeData.ADDBY = NullDefault.StringDefault;
			_employeeData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeData.MODBY = NullDefault.StringDefault;
			_employeeData.MODDTTM = NullDefault.DateTimeDefault;
			// The base reset runs after this class's columns are set.
			base.SetDefaultValues();
		}

		/// <summary>The row data of EMPLOYEE.</summary>
		[Serializable]
		public class EmployeeData : ComponentData<EmployeeData>
		{
			public string EMPID;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>Creates the data of the 5 columns.</summary>
			public EmployeeData() : base(5) { }

			/// <summary>Index of the column, -1 when unknown.</summary>
			public override int GetColumnIndex(string name)
			{
				// The name is matched after ToUpper, so "empid" also gives 0. The indexes follow
				// the five columns counted in base(5).
				switch (name.ToUpper())
				{
					case "EMPID": return 0;
					case "ADDBY": return 1;
					case "ADDDTTM": return 2;
					case "MODBY": return 3;
					case "MODDTTM": return 4;
					default: return -1;
				}
			}

			/// <summary>Copies the values of one data object to another.</summary>
			protected override void Copy(EmployeeData from, EmployeeData to)
			{
				// Every field must be copied here, so a new column needs a line here as well as in
				// GetColumnIndex, SetDefaultValues and the schema.
				to.EMPID = from.EMPID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
