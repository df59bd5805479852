#pragma warning disable 1591

namespace Welririx.Resources
{
	using System;	
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Resources;

	/// <summary>
	///   This is a readonly table that allows users to define their own user message types
	///   that users can enter on the System Message (Web - Pervasive Help Nav) or Incident Form (Win) 
	///   <br>Table USERMESSAGETYPE<br>Primary Key: CODE<br><br>
	///</summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class UserMessageTypeCollectionBase : ComponentCodeCollection, Welririx.Resources.IUserMessageTypeCollectionBase
	{
		private UserMessageTypeBase.UserMessageTypeBaseData _userMessageTypeBaseData = new UserMessageTypeBase.UserMessageTypeBaseData();
		
		/// <summary>
		/// Constructor for main data class.
		/// </summary>
		public UserMessageTypeCollectionBase()
		{
			m_sTableName = "USERMESSAGETYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public UserMessageTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USERMESSAGETYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Moniker used for instantiating child items
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Resources.UserMessageType"; }
		}
	
	    		
		/// <summary>
		/// Code
		/// <br> This is the identifier that is stored in the database 
		/// <br>Type: string
		/// </summary>
		public virtual string Code
		{
			get
			{
				return this._userMessageTypeBaseData.CODE;
			}
			set
			{
				bool isKeyChanged = false;
				bool isDataChanged = false; 
				if (_userMessageTypeBaseData.CODE != value)
				{
					_userMessageTypeBaseData.SetDirty("CODE");
					isDataChanged = true;
					IsValid = false;
					IsLoaded = false;
					isKeyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_userMessageTypeBaseData.SetNull("CODE");
					_userMessageTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_userMessageTypeBaseData.SetNotNull("CODE");
					_userMessageTypeBaseData.CODE = value;
				}

				if (isKeyChanged) { NotifyParent(); }
				if (isDataChanged) { InternalOnPropertyChanged("CODE", this._userMessageTypeBaseData.CODE); }
				
			}
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

#region Configure Underlying Data

		[ClientVisibility(ClientVisibility.VisibilityLevel.Library)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _userMessageTypeBaseData; }
		}
#endregion

		public override object GetDataValue(string name)
		{
			object tempReturnValue = null;
			switch(name.ToUpper())
			{				
				case "CODE":
					tempReturnValue = _userMessageTypeBaseData.CODE;
					break;
				default:
					tempReturnValue = base.GetDataValue(name);
					break; 
			}
			return tempReturnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UserMessageTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;		
			return UserMessageTypeBase.GetSchemaTable(out oTable);	
		}
		
		// override SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result tempReturnValue = Result.Success;
			switch(name.ToUpper())
			{				
				case "CODE":
					if (value is string)
					{
						if ((string)value != this._userMessageTypeBaseData.CODE)
						{
							_userMessageTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							this._userMessageTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", this._userMessageTypeBaseData.CODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_userMessageTypeBaseData.SetNull("CODE");
						}
						else
						{
							_userMessageTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						tempReturnValue = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Retry, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					tempReturnValue = base.SetDataValue(name, value);
					break; 
			}
			return tempReturnValue;
		}

		public override void SetDefaultValues()
		{
			this._userMessageTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._userMessageTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._userMessageTypeBaseData.CODE = NullDefault.StringDefault;
			this._userMessageTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._userMessageTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._userMessageTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._userMessageTypeBaseData.MODBY = NullDefault.StringDefault;
			this._userMessageTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();						
		
		}
	
	}
}
#pragma warning restore 1591
