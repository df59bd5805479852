#pragma warning disable 1591

namespace Welririx.Resources
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Resources;
	
	// Version: 8.4.0.0


	/// <summary>
	/// The base class providing basic services to a EscrowAccountCollection collection object.
	/// </summary>
	[GeneratedCode("Example Vendor - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class EscrowAccountCollectionBase: ComponentCollection, IEscrowAccountCollectionBase
	{
		
		/// <summary>
		/// Dataset of all the fields in the table.
		/// </summary>
		private EscrowAccountBase.EscrowAccountBaseData _escrowAccountBaseData = new EscrowAccountBase.EscrowAccountBaseData();


		/// <summary>
		/// Constructor
		/// </summary>
		public EscrowAccountCollectionBase() : base()
		{

			// Table name
			m_sTableName = "ESCROWACCT";

			// Primary key definition
			this.KeyColumns.Add(new DBRef(m_sTableName, "ESCROWACCTKEY"));

			// ID definition
			this.IDColumns.Add(new DBRef(m_sTableName, "ESCROWACCTNO"));

			// Default values
			SetDefaultValues();
		}


		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public EscrowAccountCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// Table name
			m_sTableName = "ESCROWACCT";

			// Primary key definition
			this.KeyColumns.Add(new DBRef(m_sTableName, "ESCROWACCTKEY"));

			// ID definition
			this.IDColumns.Add(new DBRef(m_sTableName, "ESCROWACCTNO"));

			// Default values
			SetDefaultValues();
		}


		/// <summary>
		/// Returns the moniker of the child type of this component.
		/// Used to distinguish system component types.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Resources.EscrowAccount"; }
		}


		/// <summary>
		/// Property for the database column CNTCTKEY
		/// </summary>
		public virtual int AccountHolder
		{
			get
			{
				if (base.CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				return _escrowAccountBaseData.CNTCTKEY;
			}
			set
			{
				if (base.CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				bool isValueChanged = false;
				if (_escrowAccountBaseData.CNTCTKEY != value)
				{
					_escrowAccountBaseData.SetDirty("CNTCTKEY");
					isValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("CNTCTKEY");
					_escrowAccountBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("CNTCTKEY");
					_escrowAccountBaseData.CNTCTKEY = value;
				}
				if (isValueChanged)
				{
					InternalOnPropertyChanged("CNTCTKEY", _escrowAccountBaseData.CNTCTKEY);
				}
			}
		}


		/// <summary>
		/// Property for the database column ACCTTYPE
		/// </summary>
		public virtual string AccountType
		{
			get
			{
				if (base.CanAutoLoad("ACCTTYPE"))
				{
					LoadByKey();
				}
				return _escrowAccountBaseData.ACCTTYPE;
			}
			set
			{
				if (base.CanAutoLoad("ACCTTYPE"))
				{
					LoadByKey();
				}
				bool isValueChanged = false;
				if (_escrowAccountBaseData.ACCTTYPE != value)
				{
					_escrowAccountBaseData.SetDirty("ACCTTYPE");
					isValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("ACCTTYPE");
					_escrowAccountBaseData.ACCTTYPE = NullDefault.StringDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ACCTTYPE");
					_escrowAccountBaseData.ACCTTYPE = value;
				}
				if (isValueChanged)
				{
					InternalOnPropertyChanged("ACCTTYPE", _escrowAccountBaseData.ACCTTYPE);
				}
			}
		}


		/// <summary>
		/// Property for the database column ESCROWACCTKEY
		/// </summary>
		public virtual int EscrowAccountKey
		{
			get
			{
				return _escrowAccountBaseData.ESCROWACCTKEY;
			}
			set
			{
				bool mustNotifyParent = false;
				bool isValueChanged = false;
				if (_escrowAccountBaseData.ESCROWACCTKEY != value)
				{
					_escrowAccountBaseData.SetDirty("ESCROWACCTKEY");
					isValueChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					mustNotifyParent = true;
				}
		
				if (IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("ESCROWACCTKEY");
					_escrowAccountBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ESCROWACCTKEY");
					_escrowAccountBaseData.ESCROWACCTKEY = value;
				}
				if (mustNotifyParent)
				{
					base.NotifyParent();
				}
				if (isValueChanged)
				{
					InternalOnPropertyChanged("ESCROWACCTKEY", _escrowAccountBaseData.ESCROWACCTKEY);
				}
			}
		}


		/// <summary>
		/// System being licensed
		/// </summary>
		public override string SystemLicense
		{
			get { return ""; }
		}


		/// <summary>
		/// Returns the underlying data store of this collection.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Published)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _escrowAccountBaseData;}
		}

		/// <summary>
		/// Generic get method to return the value of a field by its property name.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <returns>Value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue;
			// Switch on the field name
			switch (name.ToUpper())
			{
				// Read the field value from the dataset and return it
				case "ACCTTYPE":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _escrowAccountBaseData.ACCTTYPE;
					break;
				}
				// Read the field value from the dataset and return it
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _escrowAccountBaseData.CNTCTKEY;
					break;
				}
				// Read the field value from the dataset and return it
				case "ESCROWACCTKEY":
				{
					oReturnValue = _escrowAccountBaseData.ESCROWACCTKEY;
					break;
				}
				default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			}
			return oReturnValue;
		}

		/// <summary>
		/// Creates schema table with columns and data types.
		/// </summary>
		/// <param name="oTable">SchemaTable to load</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EscrowAccountBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Creates schema table with columns and data types.
		/// </summary>
		/// <param name="oTable">SchemaTable to load</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EscrowAccountCollectionBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Generic set method that sets the value of a data field by property name.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <param name="value">Property value.</param>
		/// <returns>Result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturnValue = Result.Success;
			// Switch on the field name
			switch (name.ToUpper())
			{
				// Set the data is the value is the correct type and write it to the dataset
				case "ACCTTYPE":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{
						if ((string)value != _escrowAccountBaseData.ACCTTYPE)
						{
							_escrowAccountBaseData.SetDirty("ACCTTYPE");
						
							_escrowAccountBaseData.ACCTTYPE = (string)value;
							InternalOnPropertyChanged("ACCTTYPE", _escrowAccountBaseData.ACCTTYPE);
						}
						if (IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ACCTTYPE");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ACCTTYPE");
						}
					}
					else
					{
						oReturnValue = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				// Set the data is the value is the correct type and write it to the dataset
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int)
					{
						if ((int)value != _escrowAccountBaseData.CNTCTKEY)
						{
							_escrowAccountBaseData.SetDirty("CNTCTKEY");
						
							_escrowAccountBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _escrowAccountBaseData.CNTCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						oReturnValue = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				// Set the data is the value is the correct type and write it to the dataset
				case "ESCROWACCTKEY":
				{
					if (value is int)
					{
						if ((int)value != _escrowAccountBaseData.ESCROWACCTKEY)
						{
							_escrowAccountBaseData.SetDirty("ESCROWACCTKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_escrowAccountBaseData.ESCROWACCTKEY = (int)value;
							base.NotifyParent();
							InternalOnPropertyChanged("ESCROWACCTKEY", _escrowAccountBaseData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ESCROWACCTKEY");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ESCROWACCTKEY");
						}
					}
					else
					{
						oReturnValue = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					oReturnValue = base.SetDataValue(name, value);
					break;
				}
			}
			return oReturnValue;
		}


		/// <summary>
		/// Resets certain properties to their default values
		/// </summary>
		public override void SetDefaultValues()
		{
			// Set all fields that have default values to their default
			_escrowAccountBaseData.ACCTSTATUS = NullDefault.IntDefault;
			_escrowAccountBaseData.ACCTSTATUSBY = NullDefault.StringDefault;
			_escrowAccountBaseData.ACCTSTATUSDTTM = NullDefault.DateTimeDefault;
			_escrowAccountBaseData.ACCTTYPE = NullDefault.StringDefault;
			_escrowAccountBaseData.ADDBY = NullDefault.StringDefault;
			_escrowAccountBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_escrowAccountBaseData.CNTCTKEY = NullDefault.IntDefault;
			_escrowAccountBaseData.COMMENTS = NullDefault.StringDefault;
			_escrowAccountBaseData.DESCRIPTION = NullDefault.StringDefault;
			_escrowAccountBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
			_escrowAccountBaseData.ESCROWACCTNO = NullDefault.StringDefault;
			_escrowAccountBaseData.LASTTRANDTTM = NullDefault.DateTimeDefault;
			_escrowAccountBaseData.MAXBALVALUE = NullDefault.DecimalDefault;
			_escrowAccountBaseData.MINBALVALUE = NullDefault.DecimalDefault;
			_escrowAccountBaseData.MODBY = NullDefault.StringDefault;
			_escrowAccountBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
