/*
 * Maps one row of the CONTACT table to a component, keeping the values in a ContactData object
 * that the properties read and write. Each setter records whether the column became dirty or null
 * and raises a change notification only when the value actually differed. The name and address
 * properties first load the row by key when the base allows it, while changing the key marks the
 * loaded row as stale. The table metadata is built once and shared by all instances.
 * ContactIdentity reads the names live through the contact it wraps.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Personification;

namespace Welririx.Resources
{
	/// <summary>A contact (table CONTACT): a person's name and address; its key is supplied by the caller.</summary>
	[Serializable]
	public class Contact : Component, IContact
	{
		/// <summary>
		/// The schema is static, so one SchemaTable serves every Contact, and m_SchemaTableSync
		/// guards the moment it is first built.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// A field initializer runs before the constructor body, so this object already exists when
		/// the constructors call SetDefaultValues.
		/// </summary>
		private ContactData _contactData = new ContactData();

		/// <summary>Creates a contact with the null values.</summary>
		public Contact()
		{
			m_sTableName = "CONTACT";
			// The table name is assigned first because this key reference is built from
			// m_sTableName.
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		/// <summary>Creates a contact during deserialization.</summary>
		public Contact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor repeats the setup of the parameterless one, since
			// only this body runs after base(info, context).
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		/// <summary>The contact key, the key (CNTCTKEY).</summary>
		public virtual int ContactKey
		{
			get { return _contactData.CNTCTKEY; }
			set
			{
				// The old and new keys are compared before anything is written. A real change
				// marks the column dirty and clears IsValid and IsLoaded, so the row held for the
				// previous key is no longer treated as loaded. Setting the same key again changes
				// no flags and sends no notification.
				bool changed = false;
				if (_contactData.CNTCTKEY != value)
				{
					_contactData.SetDirty("CNTCTKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
				}
				// An empty key is stored as NullDefault.IntDefault with the column flagged null,
				// not as the value passed in.
				if (Component.IsEmptyValue(value))
				{
					_contactData.SetNull("CNTCTKEY");
					_contactData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_contactData.SetNotNull("CNTCTKEY");
					_contactData.CNTCTKEY = value;
				}
				if (changed)
				{
					// Only the key setter calls NotifyParent; the other setters raise just the
					// property change.
					NotifyParent();
					InternalOnPropertyChanged("CNTCTKEY", _contactData.CNTCTKEY);
				}
			}
		}

		/// <summary>The first name (FIRSTNAME).</summary>
		public virtual string FirstName
		{
			get
			{
				if (CanAutoLoad("FIRSTNAME"))
					LoadByKey();
				return _contactData.FIRSTNAME;
			}
			set
			{
				// The setter loads the row before comparing, so the new value is checked against
				// the stored one rather than against the defaults.
				if (CanAutoLoad("FIRSTNAME"))
					LoadByKey();
				bool changed = false;
				// String != compares contents in C#, so assigning an equal string does not mark
				// the column dirty.
				if (_contactData.FIRSTNAME != value)
				{
					_contactData.SetDirty("FIRSTNAME");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_contactData.SetNull("FIRSTNAME");
					_contactData.FIRSTNAME = NullDefault.StringDefault;
				}
				else
				{
					_contactData.SetNotNull("FIRSTNAME");
					_contactData.FIRSTNAME = value;
				}
				if (changed)
					InternalOnPropertyChanged("FIRSTNAME", _contactData.FIRSTNAME);
			}
		}

		/// <summary>The last name (LASTNAME).</summary>
		public virtual string LastName
		{
			get
			{
				if (CanAutoLoad("LASTNAME"))
					LoadByKey();
				return _contactData.LASTNAME;
			}
			set
			{
				if (CanAutoLoad("LASTNAME"))
					LoadByKey();
				bool changed = false;
				if (_contactData.LASTNAME != value)
				{
					_contactData.SetDirty("LASTNAME");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_contactData.SetNull("LASTNAME");
					_contactData.LASTNAME = NullDefault.StringDefault;
				}
				else
				{
					_contactData.SetNotNull("LASTNAME");
					_contactData.LASTNAME = value;
				}
				if (changed)
					InternalOnPropertyChanged("LASTNAME", _contactData.LASTNAME);
			}
		}

		/// <summary>The first line of the address (ADDRESSLINE1).</summary>
		public virtual string AddressLine1
		{
			get
			{
				if (CanAutoLoad("ADDRESSLINE1"))
					LoadByKey();
				return _contactData.ADDRESSLINE1;
			}
			set
			{
				if (CanAutoLoad("ADDRESSLINE1"))
					LoadByKey();
				bool changed = false;
				if (_contactData.ADDRESSLINE1 != value)
				{
					_contactData.SetDirty("ADDRESSLINE1");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_contactData.SetNull("ADDRESSLINE1");
					_contactData.ADDRESSLINE1 = NullDefault.StringDefault;
				}
				else
				{
					_contactData.SetNotNull("ADDRESSLINE1");
					_contactData.ADDRESSLINE1 = value;
				}
				if (changed)
					InternalOnPropertyChanged("ADDRESSLINE1", _contactData.ADDRESSLINE1);
			}
		}

		/// <summary>The contact's name as a person identity.</summary>
		public virtual IPersonIdentity Identity
		{
			// A new identity is returned on every call, and it reads through this contact, so its
			// names follow later changes and can trigger the same auto-load as the getters.
			get { return new ContactIdentity(this); }
		}

		/// <summary>The license of the component: none.</summary>
		public override string SystemLicense
		{
			get { return ""; }
		}

		/// <summary>The row data of the component.</summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _contactData; }
		}

		/// <summary>The foreign keys of CONTACT: none.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		/// <summary>The metadata of table CONTACT, built once.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// The first check skips the lock once the table exists. The second check, inside the
			// lock, stops two threads that both saw null from building it twice.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "CONTACT";
						table.Owner = "Resources";
						table.CommonID = "Contact";
						table.ProductFamily = "Resources";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Resources.Contact";
						table.TableType = TableType.Regular;
						table.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "ContactKey", DataType = "I", DefaultValue = "", Key = "PRIMARY", ParentObject = table });
						table.PrimaryKeyColl.Add("CNTCTKEY");
						table.Columns.Add("FIRSTNAME", new SchemaColumn { Name = "FIRSTNAME", CommonID = "Identity.FirstName", DataType = "V", Length = 50, DefaultValue = "", ParentObject = table });
						table.Columns.Add("LASTNAME", new SchemaColumn { Name = "LASTNAME", CommonID = "Identity.LastName", DataType = "V", Length = 50, DefaultValue = "", ParentObject = table });
						table.Columns.Add("ADDRESSLINE1", new SchemaColumn { Name = "ADDRESSLINE1", CommonID = "AddressLine1", DataType = "V", Length = 100, DefaultValue = "", ParentObject = table });
						table.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = table });
						table.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", DefaultValue = "", ParentObject = table });
						// The field is set only after every column and the primary key have been
						// added.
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

		/// <summary>The metadata of table CONTACT.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>Sets every column to its null value.</summary>
		public override void SetDefaultValues()
		{
			// Every one of the eight fields is reset before the base class runs its own reset.
			_contactData.CNTCTKEY = NullDefault.IntDefault;
			_contactData.FIRSTNAME = NullDefault.StringDefault;
			_contactData.LASTNAME = NullDefault.StringDefault;
			_contactData.ADDRESSLINE1 = NullDefault.StringDefault;
			_contactData.ADDBY = NullDefault.StringDefault;
			_contactData.ADDDTTM = NullDefault.DateTimeDefault;
			_contactData.MODBY = NullDefault.StringDefault;
			_contactData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The name of a contact, read from the contact.</summary>
		[Serializable]
		public class ContactIdentity : IPersonIdentity
		{
			/// <summary>
			/// Holds a reference to the contact itself, not a copy of its names.
			/// </summary>
			private readonly Contact m_Contact;

			/// <summary>Creates the identity of the contact.</summary>
			public ContactIdentity(Contact contact) { m_Contact = contact; }

			/// <summary>The contact's first name.</summary>
			public string FirstName { get { return m_Contact.FirstName; } }

			/// <summary>The contact's last name.</summary>
			public string LastName { get { return m_Contact.LastName; } }
		}

		/// <summary>The row data of CONTACT.</summary>
		[Serializable]
		public class ContactData : ComponentData<ContactData>
		{
			/// <summary>
			/// The fields follow the indices 0 to 7 returned by GetColumnIndex.
			/// </summary>
			public int CNTCTKEY;
			public string FIRSTNAME;
			public string LASTNAME;
			public string ADDRESSLINE1;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>Creates the data of the 8 columns.</summary>
			public ContactData() : base(8) { }

			/// <summary>Index of the column, -1 when unknown.</summary>
			public override int GetColumnIndex(string name)
			{
				// Upper-casing makes the lookup ignore case, so "firstName" gives 1 and
				// "FIRSTNAME" gives 1 too. Any unlisted name gives -1, and a null name throws
				// NullReferenceException at ToUpper.
				switch (name.ToUpper())
				{
					case "CNTCTKEY": return 0;
					case "FIRSTNAME": return 1;
					case "LASTNAME": return 2;
					case "ADDRESSLINE1": return 3;
					case "ADDBY": return 4;
					case "ADDDTTM": return 5;
					case "MODBY": return 6;
					case "MODDTTM": return 7;
					default: return -1;
				}
			}

			/// <summary>Copies the values of one data object to another.</summary>
			protected override void Copy(ContactData from, ContactData to)
			{
				// Assigns all eight fields, so the target ends up with exactly the source's
				// values.
				to.CNTCTKEY = from.CNTCTKEY;
				to.FIRSTNAME = from.FIRSTNAME;
				to.LASTNAME = from.LASTNAME;
				to.ADDRESSLINE1 = from.ADDRESSLINE1;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
