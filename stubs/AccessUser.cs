// Stand-in for the framework's Welririx.Core.AccessControl.AccessUser (the real framework is not available): the access users of table ZACCUSR.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	/// <summary>An access user (table ZACCUSR); its key is supplied by the caller.</summary>
	[Serializable]
	public class AccessUser : Component, IAccessUser
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AccessUserData _accessUserData = new AccessUserData();

		/// <summary>Creates an access user with the null values.</summary>
		public AccessUser()
		{
			m_sTableName = "ZACCUSR";
			KeyColumns.Add(new DBRef(m_sTableName, "USRKEY"));
			SetDefaultValues();
		}

		/// <summary>Creates an access user during deserialization.</summary>
		public AccessUser(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ZACCUSR";
			KeyColumns.Add(new DBRef(m_sTableName, "USRKEY"));
			SetDefaultValues();
		}

		/// <summary>The user key, the key (USRKEY).</summary>
		public virtual int UserKey
		{
			get { return _accessUserData.USRKEY; }
			set
			{
				bool changed = false;
				if (_accessUserData.USRKEY != value)
				{
					_accessUserData.SetDirty("USRKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
				}
				if (Component.IsEmptyValue(value))
				{
					_accessUserData.SetNull("USRKEY");
					_accessUserData.USRKEY = NullDefault.IntDefault;
				}
				else
				{
					_accessUserData.SetNotNull("USRKEY");
					_accessUserData.USRKEY = value;
				}
				if (changed)
				{
					NotifyParent();
					InternalOnPropertyChanged("USRKEY", _accessUserData.USRKEY);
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
			get { return _accessUserData; }
		}

		/// <summary>The foreign keys of ZACCUSR: none.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		/// <summary>The metadata of table ZACCUSR, built once.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "ZACCUSR";
						table.Owner = "main";
						table.CommonID = "AccessUser";
						table.ProductFamily = "Core.AccessControl";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Core.AccessControl.AccessUser";
						table.TableType = TableType.Table;
						table.Columns.Add("USRKEY", new SchemaColumn { Name = "USRKEY", CommonID = "UserKey", DataType = "I", DefaultValue = "", Key = "PRIMARY", ParentObject = table });
						table.PrimaryKeyColl.Add("USRKEY");
						table.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = table });
						table.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", DefaultValue = "", ParentObject = table });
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

		/// <summary>The metadata of table ZACCUSR.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>Sets every column to its null value.</summary>
		public override void SetDefaultValues()
		{
			_accessUserData.USRKEY = NullDefault.IntDefault;
			_accessUserData.ADDBY = NullDefault.StringDefault;
			_accessUserData.ADDDTTM = NullDefault.DateTimeDefault;
			_accessUserData.MODBY = NullDefault.StringDefault;
			_accessUserData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The row data of ZACCUSR.</summary>
		[Serializable]
		public class AccessUserData : ComponentData<AccessUserData>
		{
			public int USRKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>Creates the data of the 5 columns.</summary>
			public AccessUserData() : base(5) { }

			/// <summary>Index of the column, -1 when unknown.</summary>
			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "USRKEY": return 0;
					case "ADDBY": return 1;
					case "ADDDTTM": return 2;
					case "MODBY": return 3;
					case "MODDTTM": return 4;
					default: return -1;
				}
			}

			/// <summary>Copies the values of one data object to another.</summary>
			protected override void Copy(AccessUserData from, AccessUserData to)
			{
				to.USRKEY = from.USRKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
