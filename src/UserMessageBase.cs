using System;
using System.ComponentModel;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Util.Converter;
using System.Runtime.Serialization;
namespace Welririx.Resources
{
	/// <summary>
	/// The common ancestor for all classes that are based on the USERMESSAGE table
	/// object. The subclass provides the implementation of <see cref="UnderlyingDataStore"/>
	/// in its own way. This class forward requests to its subclass of <see cref="LoadByKey"/>,
	/// so that data can be retrieved on demand when they are being used.
	/// 
	/// <seealso cref="LoadByKey"/>
	/// <seealso cref="UnderlyingDataStore"/>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UserMessageBase : Welririx.Core.Business.Component, Welririx.Resources.IUserMessageBase
	{
		/// <value>
		///		The only instance per class of the table schema object that stores all the
		///		information about the USERMESSAGE table.
		/// </value>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		
		private static object m_SchemaTableSync = new object();
		
		private UserMessageBaseData _userMessageBaseData = new UserMessageBaseData();
	
		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		public UserMessageBase()
		: base()
		{
			this.m_sTableName = "USERMESSAGE";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USERMESSAGEKEY"));

			this.SetDefaultValues();
		}
		
		/// <summary>
		/// This constructor is for the sole use of the SerializationInfo object that calls it when
		/// it deserializes this object.
		/// </summary>
		public UserMessageBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "USERMESSAGE";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USERMESSAGEKEY"));

			this.SetDefaultValues();
		}

		public virtual string Body
		{
			get
			{
				if (base.CanAutoLoad("MSGBODY"))
				{
					base.LoadByKey();
				}		
			
				return _userMessageBaseData.MSGBODY;
			}

			set
			{
				if (base.CanAutoLoad("MSGBODY"))
				{
					base.LoadByKey();
				}
		
				bool bDataChanged = false;
				
				if (_userMessageBaseData.MSGBODY != value)
				{
					this._userMessageBaseData.SetDirty("MSGBODY");
					bDataChanged = true;
				}
		
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_userMessageBaseData.SetNull("MSGBODY");
					_userMessageBaseData.MSGBODY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_userMessageBaseData.SetNotNull("MSGBODY");
					_userMessageBaseData.MSGBODY = value;
				}
				if (bDataChanged)
					this.InternalOnPropertyChanged("MSGBODY", _userMessageBaseData.MSGBODY);
			}
		}
	
		public virtual Welririx.Core.AccessControl.IAccessUser FromUser
		{
			get
			{
				if (base.CanAutoLoad("FROMUSERKEY"))
				{
					base.LoadByKey();
				}

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if (_userMessageBaseData.FROMUSERKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_userMessageBaseData.FROMUSERKEY = 1;
					_userMessageBaseData.SetNotNull("FROMUSERKEY");
				}

				result = this.GetChild("Welririx.Core.AccessControl.AccessUser", "FromUser", ref oChildComponent, true);

				if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
				{
					((Welririx.Core.AccessControl.IAccessUserBase)oChildComponent).UserKey = _userMessageBaseData.FROMUSERKEY;
				}
				else if (oChildComponent != null)
				{
					_userMessageBaseData.FROMUSERKEY = ((Welririx.Core.AccessControl.IAccessUserBase)oChildComponent).UserKey;
					this.InternalOnPropertyChanged("FROMUSERKEY", _userMessageBaseData.FROMUSERKEY);
				}
	
				return (Welririx.Core.AccessControl.IAccessUser)oChildComponent;
			}

			set
			{
				if (base.CanAutoLoad("FROMUSERKEY"))
				{
					base.LoadByKey();
				}
		
				bool bDataChanged = false;
				
				if ((null == value && _userMessageBaseData.FROMUSERKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(null != value && _userMessageBaseData.FROMUSERKEY != value.UserKey))
				{
					this._userMessageBaseData.SetDirty("FROMUSERKEY");
					bDataChanged = true;
				}

				if (null == value || value.UserKey == 0)
				{
					base.RemoveChild("Welririx.Core.AccessControl.AccessUser", "FromUser");
					_userMessageBaseData.FROMUSERKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Core.AccessControl.AccessUser", "FromUser", value);
					_userMessageBaseData.FROMUSERKEY = value.UserKey;
				}
				_userMessageBaseData.SetNotNull("FROMUSERKEY");

				if (bDataChanged)
					this.InternalOnPropertyChanged("FROMUSERKEY", _userMessageBaseData.FROMUSERKEY);
			}
		}
	
		public virtual Welririx.Resources.IUserMessageType MessageType
		{
			get
			{
				if (base.CanAutoLoad("MSGTYPE"))
				{
					base.LoadByKey();
				}

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if (_userMessageBaseData.MSGTYPE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_userMessageBaseData.MSGTYPE = " ";
					_userMessageBaseData.SetNotNull("MSGTYPE");
				}

				result = this.GetChild("Welririx.Resources.UserMessageType", "MessageType", ref oChildComponent, true);

				if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
				{
					((Welririx.Core.Business.IComponentCode)oChildComponent).Code = _userMessageBaseData.MSGTYPE;
				}
				else if (oChildComponent != null)
				{
					_userMessageBaseData.MSGTYPE = ((Welririx.Core.Business.IComponentCode)oChildComponent).Code;
					this.InternalOnPropertyChanged("MSGTYPE", _userMessageBaseData.MSGTYPE);
				}
	
				return (Welririx.Resources.IUserMessageType)oChildComponent;
			}

			set
			{
				if (base.CanAutoLoad("MSGTYPE"))
				{
					base.LoadByKey();
				}
		
				bool bDataChanged = false;
				
				if ((null == value && _userMessageBaseData.MSGTYPE != Welririx.Core.Business.NullDefault.StringDefault) ||
					(null != value && _userMessageBaseData.MSGTYPE != value.Code))
				{
					this._userMessageBaseData.SetDirty("MSGTYPE");
					bDataChanged = true;
				}

				if (null == value || value.Code == "")
				{
					base.RemoveChild("Welririx.Resources.UserMessageType", "MessageType");
					_userMessageBaseData.MSGTYPE = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.UserMessageType", "MessageType", value);
					_userMessageBaseData.MSGTYPE = value.Code;
				}
				_userMessageBaseData.SetNotNull("MSGTYPE");

				if (bDataChanged)
					this.InternalOnPropertyChanged("MSGTYPE", _userMessageBaseData.MSGTYPE);
			}
		}
	
		public virtual Welririx.Resources.MessageSeverity Severity
		{
			get
			{
				if (base.CanAutoLoad("MSGSEVERITY"))
				{
					base.LoadByKey();
				}		
			
				return (MessageSeverity) _userMessageBaseData.MSGSEVERITY;
			}

			set
			{
				bool bDataChanged = false;
				if (base.CanAutoLoad("MSGSEVERITY"))
				{
					base.LoadByKey();
				}
		
				
				if (_userMessageBaseData.MSGSEVERITY != (int)value)
				{
					this._userMessageBaseData.SetDirty("MSGSEVERITY");
					bDataChanged = true;
				}
		
				if (Welririx.Resources.MessageSeverity.Null == value)
				{
					_userMessageBaseData.SetNull("MSGSEVERITY");
					_userMessageBaseData.MSGSEVERITY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_userMessageBaseData.SetNotNull("MSGSEVERITY");
					_userMessageBaseData.MSGSEVERITY = (int) value;
				}
				if (bDataChanged)
					this.InternalOnPropertyChanged("MSGSEVERITY", _userMessageBaseData.MSGSEVERITY);
			}
		}
	
		public virtual Welririx.Resources.MessageStatus Status
		{
			get
			{
				if (base.CanAutoLoad("MSGSTATUS"))
				{
					base.LoadByKey();
				}		
			
				return (MessageStatus) _userMessageBaseData.MSGSTATUS;
			}

			set
			{
				bool bDataChanged = false;
				if (base.CanAutoLoad("MSGSTATUS"))
				{
					base.LoadByKey();
				}
		
				
				if (_userMessageBaseData.MSGSTATUS != (int)value)
				{
					this._userMessageBaseData.SetDirty("MSGSTATUS");
					bDataChanged = true;
				}
		
				if (Welririx.Resources.MessageStatus.Null == value)
				{
					_userMessageBaseData.SetNull("MSGSTATUS");
					_userMessageBaseData.MSGSTATUS = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_userMessageBaseData.SetNotNull("MSGSTATUS");
					_userMessageBaseData.MSGSTATUS = (int) value;
				}
				if (bDataChanged)
					this.InternalOnPropertyChanged("MSGSTATUS", _userMessageBaseData.MSGSTATUS);
			}
		}
	
		public virtual string Subject
		{
			get
			{
				if (base.CanAutoLoad("MSGSUBJECT"))
				{
					base.LoadByKey();
				}		
			
				return _userMessageBaseData.MSGSUBJECT;
			}

			set
			{
				if (base.CanAutoLoad("MSGSUBJECT"))
				{
					base.LoadByKey();
				}
		
				bool bDataChanged = false;
				
				if (_userMessageBaseData.MSGSUBJECT != value)
				{
					this._userMessageBaseData.SetDirty("MSGSUBJECT");
					bDataChanged = true;
				}
		
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_userMessageBaseData.SetNull("MSGSUBJECT");
					_userMessageBaseData.MSGSUBJECT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_userMessageBaseData.SetNotNull("MSGSUBJECT");
					_userMessageBaseData.MSGSUBJECT = value;
				}
				if (bDataChanged)
					this.InternalOnPropertyChanged("MSGSUBJECT", _userMessageBaseData.MSGSUBJECT);
			}
		}
	
		public virtual Welririx.Core.AccessControl.IAccessUser ToUser
		{
			get
			{
				if (base.CanAutoLoad("TOUSERKEY"))
				{
					base.LoadByKey();
				}

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if (_userMessageBaseData.TOUSERKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_userMessageBaseData.TOUSERKEY = 1;
					_userMessageBaseData.SetNotNull("TOUSERKEY");
				}

				result = this.GetChild("Welririx.Core.AccessControl.AccessUser", "ToUser", ref oChildComponent, true);

				if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
				{
					((Welririx.Core.AccessControl.IAccessUserBase)oChildComponent).UserKey = _userMessageBaseData.TOUSERKEY;
				}
				else if (oChildComponent != null)
				{
					_userMessageBaseData.TOUSERKEY = ((Welririx.Core.AccessControl.IAccessUserBase)oChildComponent).UserKey;
					this.InternalOnPropertyChanged("TOUSERKEY", _userMessageBaseData.TOUSERKEY);
				}
	
				return (Welririx.Core.AccessControl.IAccessUser)oChildComponent;
			}

			set
			{
				if (base.CanAutoLoad("TOUSERKEY"))
				{
					base.LoadByKey();
				}
		
				bool bDataChanged = false;
				
				if ((null == value && _userMessageBaseData.TOUSERKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(null != value && _userMessageBaseData.TOUSERKEY != value.UserKey))
				{
					this._userMessageBaseData.SetDirty("TOUSERKEY");
					bDataChanged = true;
				}

				if (null == value || value.UserKey == 0)
				{
					base.RemoveChild("Welririx.Core.AccessControl.AccessUser", "ToUser");
					_userMessageBaseData.TOUSERKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Core.AccessControl.AccessUser", "ToUser", value);
					_userMessageBaseData.TOUSERKEY = value.UserKey;
				}
				_userMessageBaseData.SetNotNull("TOUSERKEY");

				if (bDataChanged)
					this.InternalOnPropertyChanged("TOUSERKEY", _userMessageBaseData.TOUSERKEY);
			}
		}
	
		/// <value>
		///		The unique identification number that identifies each user message.
		/// </value>
		public virtual int UserMessageKey
		{
			get
			{
				return _userMessageBaseData.USERMESSAGEKEY;
			}

			set
			{
				bool bKeyChanged = false;
				bool bDataChanged = false;
				if (this._userMessageBaseData.USERMESSAGEKEY != value)
				{
					this._userMessageBaseData.SetDirty("USERMESSAGEKEY");
					bDataChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bKeyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_userMessageBaseData.SetNull("USERMESSAGEKEY");
					_userMessageBaseData.USERMESSAGEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_userMessageBaseData.SetNotNull("USERMESSAGEKEY");
					_userMessageBaseData.USERMESSAGEKEY = value;
				}
				if (bKeyChanged)
					base.NotifyParent();

				if (bDataChanged)
					this.InternalOnPropertyChanged("USERMESSAGEKEY", _userMessageBaseData.USERMESSAGEKEY);
			}
		}
		
		/// <summary>
		///		Returns the license of the product using this class.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <value>
		///		Returns an instance of the underlying data object that stores all the table
		///		column values of the USERMESSAGE table.
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Implementation)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._userMessageBaseData;
			}
		}

		/// <summary>
		///		Validates current object's state to ensure every required properties are assigned.
		///		Derived classes with required properties should call this method in overridden methods.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = base.CheckAllRequired();
			if (this.IsNull("MSGSEVERITY"))
			{
				oResult = oResult.Add(new Welririx.Core.Result(9287001, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", "Severity", "UserMessage")));
			}

			if (this.IsNull("MSGSTATUS"))
			{
				oResult = oResult.Add(new Welririx.Core.Result(9287002, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", "Status", "UserMessage")));
			}
			
			return oResult;
		}

		/// <summary>
		///		Validates current object's childrens existence.
		///		Derived classes with children should call this method in overridden methods.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oItemResult = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.FromUser != null)
			{
				oItemResult = this.FromUser.CheckInDatabase();
				if (!oItemResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(9287000, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "FromUser")));
					oResult = oResult.Add(oItemResult);
				}
				else if (IsDirty("FROMUSERKEY") && !this.FromUser.IsEffective && this.FromUser.IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "FromUser")));
				}
				else
				{
					this.FromUser = this.FromUser;
				}
			}
	
			if (this.MessageType != null)
			{
				oItemResult = this.MessageType.CheckInDatabase();
				if (!oItemResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(9287003, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "MessageType")));
					oResult = oResult.Add(oItemResult);
				}
				else if (IsDirty("MSGTYPE") && !this.MessageType.IsEffective && this.MessageType.IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "MessageType")));
				}
				else
				{
					this.MessageType = this.MessageType;
				}
			}
	
			if (this.ToUser != null)
			{
				oItemResult = this.ToUser.CheckInDatabase();
				if (!oItemResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(9287004, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "ToUser")));
					oResult = oResult.Add(oItemResult);
				}
				else if (IsDirty("TOUSERKEY") && !this.ToUser.IsEffective && this.ToUser.IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "ToUser")));
				}
				else
				{
					this.ToUser = this.ToUser;
				}
			}
	
			return oResult;
		}
		
		/// <summary>
		///		Dynamically retrieves the value of a specified column.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "USERMESSAGEKEY":
				{
					oValue = this._userMessageBaseData.USERMESSAGEKEY;
					break;
				}
				case "ADDBY":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.ADDDTTM;
					break;
				}
				case "FROMUSERKEY":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.FROMUSERKEY;
					break;
				}
				case "MODBY":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MODDTTM;
					break;
				}
				case "MSGBODY":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MSGBODY;
					break;
				}
				case "MSGSEVERITY":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MSGSEVERITY;
					break;
				}
				case "MSGSTATUS":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MSGSTATUS;
					break;
				}
				case "MSGSUBJECT":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MSGSUBJECT;
					break;
				}
				case "MSGTYPE":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.MSGTYPE;
					break;
				}
				case "TOUSERKEY":
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					oValue = this._userMessageBaseData.TOUSERKEY;
					break;
				}
				default: 
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USRMSGFROM_ZACCUSR1"))
			{
				Welririx.Core.Data.CRelation oFKRelationship_MessageFromUser_1 = new Welririx.Core.Data.CRelation();
				oFKRelationship_MessageFromUser_1.Name = "FK_USRMSGFROM_ZACCUSR";
				oFKRelationship_MessageFromUser_1.FromProdFamAndTable = "Resources.USERMESSAGE";
				oFKRelationship_MessageFromUser_1.FromKey = "FROMUSERKEY";
				oFKRelationship_MessageFromUser_1.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
				oFKRelationship_MessageFromUser_1.ToKey = "USRKEY";
				oFKRelationship_MessageFromUser_1.CommonID = "UserMessage";
				oFKRelationships.Add("FK_USRMSGFROM_ZACCUSR1", oFKRelationship_MessageFromUser_1);
			}
			if (!oFKRelationships.ContainsKey("FK_USERMESSAGE_TYPE1"))
			{
				Welririx.Core.Data.CRelation oFKRelationship_MessageType_1 = new Welririx.Core.Data.CRelation();
				oFKRelationship_MessageType_1.Name = "FK_USERMESSAGE_TYPE";
				oFKRelationship_MessageType_1.FromProdFamAndTable = "Resources.USERMESSAGE";
				oFKRelationship_MessageType_1.FromKey = "MSGTYPE";
				oFKRelationship_MessageType_1.ToProdFamAndTable = "Resources.USERMESSAGETYPE";
				oFKRelationship_MessageType_1.ToKey = "CODE";
				oFKRelationship_MessageType_1.CommonID = "UserMessage";
				oFKRelationships.Add("FK_USERMESSAGE_TYPE1", oFKRelationship_MessageType_1);
			}
			if (!oFKRelationships.ContainsKey("FK_USRMSGTO_ZACCUSER1"))
			{
				Welririx.Core.Data.CRelation oFKRelationship_MessageToUser_1 = new Welririx.Core.Data.CRelation();
				oFKRelationship_MessageToUser_1.Name = "FK_USRMSGTO_ZACCUSER";
				oFKRelationship_MessageToUser_1.FromProdFamAndTable = "Resources.USERMESSAGE";
				oFKRelationship_MessageToUser_1.FromKey = "TOUSERKEY";
				oFKRelationship_MessageToUser_1.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
				oFKRelationship_MessageToUser_1.ToKey = "USRKEY";
				oFKRelationship_MessageToUser_1.CommonID = "UserMessage";
				oFKRelationships.Add("FK_USRMSGTO_ZACCUSER1", oFKRelationship_MessageToUser_1);
			}
			return oResult;
		}

		/// <summary>
		///		This method returns a new instance of a schema table object representing
		///		the USERMESSAGE table.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "USERMESSAGE";
						oTable.Owner = "Resources";
						oTable.CommonID = "UserMessage";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.UserMessage";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
		
						// Column ADDBY properties
						Welririx.Core.Data.SchemaColumn oSC_ADDBY = new Welririx.Core.Data.SchemaColumn();
						oSC_ADDBY.Name = "ADDBY";
						oSC_ADDBY.CommonID = "AddedBy";
						oSC_ADDBY.DataType = "V";
						oSC_ADDBY.ParentObject = oTable;
						oSC_ADDBY.Length = 30;
						oSC_ADDBY.UseSearchOrder = (short) 0;
						oSC_ADDBY.ShowSearchOrder = (short) 0;
						oSC_ADDBY.DefaultValue = "";

						oSC_ADDBY.HasCheckConstraint = false;


						oTable.Columns.Add("ADDBY", oSC_ADDBY);
		
						// Column ADDDTTM properties
						Welririx.Core.Data.SchemaColumn oSC_ADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oSC_ADDDTTM.Name = "ADDDTTM";
						oSC_ADDDTTM.CommonID = "AddedDateTime";
						oSC_ADDDTTM.DataType = "T";
						oSC_ADDDTTM.ParentObject = oTable;
						oSC_ADDDTTM.Length = 0;
						oSC_ADDDTTM.UseSearchOrder = (short) 0;
						oSC_ADDDTTM.ShowSearchOrder = (short) 0;
						oSC_ADDDTTM.DefaultValue = "GETDATE()";

						oSC_ADDDTTM.HasCheckConstraint = false;


						oTable.Columns.Add("ADDDTTM", oSC_ADDDTTM);
		
						// Column MSGBODY properties
						Welririx.Core.Data.SchemaColumn oSC_MSGBODY = new Welririx.Core.Data.SchemaColumn();
						oSC_MSGBODY.Name = "MSGBODY";
						oSC_MSGBODY.CommonID = "Body";
						oSC_MSGBODY.DataType = "N";
						oSC_MSGBODY.ParentObject = oTable;
						oSC_MSGBODY.Length = 0;
						oSC_MSGBODY.UseSearchOrder = (short) 0;
						oSC_MSGBODY.ShowSearchOrder = (short) 0;
						oSC_MSGBODY.DefaultValue = "";

						oSC_MSGBODY.HasCheckConstraint = false;


						oTable.Columns.Add("MSGBODY", oSC_MSGBODY);
		
						// Column FROMUSERKEY properties
						Welririx.Core.Data.SchemaColumn oSC_FROMUSERKEY = new Welririx.Core.Data.SchemaColumn();
						oSC_FROMUSERKEY.Name = "FROMUSERKEY";
						oSC_FROMUSERKEY.CommonID = "FromUser";
						oSC_FROMUSERKEY.DataType = "I";
						oSC_FROMUSERKEY.ParentObject = oTable;
						oSC_FROMUSERKEY.Length = 0;
						oSC_FROMUSERKEY.UseSearchOrder = (short) 0;
						oSC_FROMUSERKEY.ShowSearchOrder = (short) 0;
						oSC_FROMUSERKEY.DefaultValue = "1";

						oSC_FROMUSERKEY.HasCheckConstraint = false;

						oSC_FROMUSERKEY.FKey = "Core.AccessControl.ZACCUSR";
						oSC_FROMUSERKEY.FKeyAsCommonID = "Core.AccessControl.AccessUser";
						oSC_FROMUSERKEY.FKeyColName = "USRKEY";

						oTable.Columns.Add("FROMUSERKEY", oSC_FROMUSERKEY);
		
						// Column MODBY properties
						Welririx.Core.Data.SchemaColumn oSC_MODBY = new Welririx.Core.Data.SchemaColumn();
						oSC_MODBY.Name = "MODBY";
						oSC_MODBY.CommonID = "LastModifiedBy";
						oSC_MODBY.DataType = "V";
						oSC_MODBY.ParentObject = oTable;
						oSC_MODBY.Length = 30;
						oSC_MODBY.UseSearchOrder = (short) 0;
						oSC_MODBY.ShowSearchOrder = (short) 0;
						oSC_MODBY.DefaultValue = "";

						oSC_MODBY.HasCheckConstraint = false;


						oTable.Columns.Add("MODBY", oSC_MODBY);
		
						// Column MODDTTM properties
						Welririx.Core.Data.SchemaColumn oSC_MODDTTM = new Welririx.Core.Data.SchemaColumn();
						oSC_MODDTTM.Name = "MODDTTM";
						oSC_MODDTTM.CommonID = "LastModifiedDateTime";
						oSC_MODDTTM.DataType = "T";
						oSC_MODDTTM.ParentObject = oTable;
						oSC_MODDTTM.Length = 0;
						oSC_MODDTTM.UseSearchOrder = (short) 0;
						oSC_MODDTTM.ShowSearchOrder = (short) 0;
						oSC_MODDTTM.DefaultValue = "";

						oSC_MODDTTM.HasCheckConstraint = false;


						oTable.Columns.Add("MODDTTM", oSC_MODDTTM);
		
						// Column MSGTYPE properties
						Welririx.Core.Data.SchemaColumn oSC_MSGTYPE = new Welririx.Core.Data.SchemaColumn();
						oSC_MSGTYPE.Name = "MSGTYPE";
						oSC_MSGTYPE.CommonID = "MessageType";
						oSC_MSGTYPE.DataType = "V";
						oSC_MSGTYPE.ParentObject = oTable;
						oSC_MSGTYPE.Length = 10;
						oSC_MSGTYPE.UseSearchOrder = (short) 0;
						oSC_MSGTYPE.ShowSearchOrder = (short) 0;
						oSC_MSGTYPE.DefaultValue = " ";

						oSC_MSGTYPE.HasCheckConstraint = false;

						oSC_MSGTYPE.FKey = "Resources.USERMESSAGETYPE";
						oSC_MSGTYPE.FKeyAsCommonID = "Resources.UserMessageType";
						oSC_MSGTYPE.FKeyColName = "CODE";

						oTable.Columns.Add("MSGTYPE", oSC_MSGTYPE);
		
						// Column MSGSEVERITY properties
						Welririx.Core.Data.SchemaColumn oSC_MSGSEVERITY = new Welririx.Core.Data.SchemaColumn();
						oSC_MSGSEVERITY.Name = "MSGSEVERITY";
						oSC_MSGSEVERITY.CommonID = "Severity";
						oSC_MSGSEVERITY.DataType = "I";
						oSC_MSGSEVERITY.ParentObject = oTable;
						oSC_MSGSEVERITY.Length = 0;
						oSC_MSGSEVERITY.UseSearchOrder = (short) 0;
						oSC_MSGSEVERITY.ShowSearchOrder = (short) 0;
						oSC_MSGSEVERITY.DefaultValue = "1";

						oSC_MSGSEVERITY.HasCheckConstraint = true;
				
						oTable.Columns.Add("MSGSEVERITY", oSC_MSGSEVERITY);
		
						// Column MSGSTATUS properties
						Welririx.Core.Data.SchemaColumn oSC_MSGSTATUS = new Welririx.Core.Data.SchemaColumn();
						oSC_MSGSTATUS.Name = "MSGSTATUS";
						oSC_MSGSTATUS.CommonID = "Status";
						oSC_MSGSTATUS.DataType = "I";
						oSC_MSGSTATUS.ParentObject = oTable;
						oSC_MSGSTATUS.Length = 0;
						oSC_MSGSTATUS.UseSearchOrder = (short) 0;
						oSC_MSGSTATUS.ShowSearchOrder = (short) 0;
						oSC_MSGSTATUS.DefaultValue = "1";

						oSC_MSGSTATUS.HasCheckConstraint = true;
				
						oTable.Columns.Add("MSGSTATUS", oSC_MSGSTATUS);
		
						// Column MSGSUBJECT properties
						Welririx.Core.Data.SchemaColumn oSC_MSGSUBJECT = new Welririx.Core.Data.SchemaColumn();
						oSC_MSGSUBJECT.Name = "MSGSUBJECT";
						oSC_MSGSUBJECT.CommonID = "Subject";
						oSC_MSGSUBJECT.DataType = "V";
						oSC_MSGSUBJECT.ParentObject = oTable;
						oSC_MSGSUBJECT.Length = 40;
						oSC_MSGSUBJECT.UseSearchOrder = (short) 0;
						oSC_MSGSUBJECT.ShowSearchOrder = (short) 0;
						oSC_MSGSUBJECT.DefaultValue = "";

						oSC_MSGSUBJECT.HasCheckConstraint = false;


						oTable.Columns.Add("MSGSUBJECT", oSC_MSGSUBJECT);
		
						// Column TOUSERKEY properties
						Welririx.Core.Data.SchemaColumn oSC_TOUSERKEY = new Welririx.Core.Data.SchemaColumn();
						oSC_TOUSERKEY.Name = "TOUSERKEY";
						oSC_TOUSERKEY.CommonID = "ToUser";
						oSC_TOUSERKEY.DataType = "I";
						oSC_TOUSERKEY.ParentObject = oTable;
						oSC_TOUSERKEY.Length = 0;
						oSC_TOUSERKEY.UseSearchOrder = (short) 0;
						oSC_TOUSERKEY.ShowSearchOrder = (short) 0;
						oSC_TOUSERKEY.DefaultValue = "1";

						oSC_TOUSERKEY.HasCheckConstraint = false;

						oSC_TOUSERKEY.FKey = "Core.AccessControl.ZACCUSR";
						oSC_TOUSERKEY.FKeyAsCommonID = "Core.AccessControl.AccessUser";
						oSC_TOUSERKEY.FKeyColName = "USRKEY";

						oTable.Columns.Add("TOUSERKEY", oSC_TOUSERKEY);
		
						// Column USERMESSAGEKEY properties
						Welririx.Core.Data.SchemaColumn oSC_USERMESSAGEKEY = new Welririx.Core.Data.SchemaColumn();
						oSC_USERMESSAGEKEY.Name = "USERMESSAGEKEY";
						oSC_USERMESSAGEKEY.CommonID = "UserMessageKey";
						oSC_USERMESSAGEKEY.DataType = "I";
						oSC_USERMESSAGEKEY.ParentObject = oTable;
						oSC_USERMESSAGEKEY.Length = 0;
						oSC_USERMESSAGEKEY.UseSearchOrder = (short) 0;
						oSC_USERMESSAGEKEY.ShowSearchOrder = (short) 0;
						oSC_USERMESSAGEKEY.DefaultValue = "";

						oSC_USERMESSAGEKEY.HasCheckConstraint = false;
						oSC_USERMESSAGEKEY.Key = "PRIMARY";					
						oSC_USERMESSAGEKEY.RefTable = "ZEQ_USERMESSAGE";

						oTable.PrimaryKeyColl.Add("USERMESSAGEKEY");
						oTable.Columns.Add("USERMESSAGEKEY", oSC_USERMESSAGEKEY);

						UserMessageBase.m_SchemaTable = oTable;
					}
				}
			}
			oTable = UserMessageBase.m_SchemaTable;
			return oResult;
		}
	
        /// <summary>
        /// This method returns the database table name of the 'child'.
        /// Implementation of IComponent.GetTableNameofChildCollection.
        /// This is overridden only if the object has child collections
        /// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		/// <summary>
		///		Dynamically assigns value to a specified column.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "USERMESSAGEKEY": 
				{
					if (value is Int32)
					{
						if ((int) value != this._userMessageBaseData.USERMESSAGEKEY)
						{
							this._userMessageBaseData.SetDirty("USERMESSAGEKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							this._userMessageBaseData.USERMESSAGEKEY = (int) value;
							base.NotifyParent();
							this.InternalOnPropertyChanged("USERMESSAGEKEY", _userMessageBaseData.USERMESSAGEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("USERMESSAGEKEY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("USERMESSAGEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ADDBY": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is String)
					{
						if ((string) value != this._userMessageBaseData.ADDBY)
						{
							this._userMessageBaseData.SetDirty("ADDBY");
							this._userMessageBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged("ADDBY", _userMessageBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("ADDBY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != this._userMessageBaseData.ADDDTTM)
						{
							this._userMessageBaseData.SetDirty("ADDDTTM");
							this._userMessageBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", _userMessageBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_userMessageBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "FROMUSERKEY": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is Int32)
					{
						if ((int) value != this._userMessageBaseData.FROMUSERKEY)
						{
							this._userMessageBaseData.SetDirty("FROMUSERKEY");
							this._userMessageBaseData.FROMUSERKEY = (int) value;
							this.InternalOnPropertyChanged("FROMUSERKEY", _userMessageBaseData.FROMUSERKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("FROMUSERKEY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("FROMUSERKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is String)
					{
						if ((string) value != this._userMessageBaseData.MODBY)
						{
							this._userMessageBaseData.SetDirty("MODBY");
							this._userMessageBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged("MODBY", _userMessageBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MODBY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != this._userMessageBaseData.MODDTTM)
						{
							this._userMessageBaseData.SetDirty("MODDTTM");
							this._userMessageBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", _userMessageBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MODDTTM");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MSGBODY": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is String)
					{
						if ((string) value != this._userMessageBaseData.MSGBODY)
						{
							this._userMessageBaseData.SetDirty("MSGBODY");
							this._userMessageBaseData.MSGBODY = (string) value;
							this.InternalOnPropertyChanged("MSGBODY", _userMessageBaseData.MSGBODY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MSGBODY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MSGBODY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MSGSEVERITY": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is MessageSeverity)
					{
	   					base.SetProperty("Severity", value);
					}
					else if (value is Int32)
					{
						if ((int) value != this._userMessageBaseData.MSGSEVERITY)
						{
							this._userMessageBaseData.SetDirty("MSGSEVERITY");
							this._userMessageBaseData.MSGSEVERITY = (int) value;
							this.InternalOnPropertyChanged("MSGSEVERITY", _userMessageBaseData.MSGSEVERITY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MSGSEVERITY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MSGSEVERITY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MSGSTATUS": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is MessageStatus)
					{
	   					base.SetProperty("Status", value);
					}
					else if (value is Int32)
					{
						if ((int) value != this._userMessageBaseData.MSGSTATUS)
						{
							this._userMessageBaseData.SetDirty("MSGSTATUS");
							this._userMessageBaseData.MSGSTATUS = (int) value;
							this.InternalOnPropertyChanged("MSGSTATUS", _userMessageBaseData.MSGSTATUS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MSGSTATUS");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MSGSTATUS");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MSGSUBJECT": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is String)
					{
						if ((string) value != this._userMessageBaseData.MSGSUBJECT)
						{
							this._userMessageBaseData.SetDirty("MSGSUBJECT");
							this._userMessageBaseData.MSGSUBJECT = (string) value;
							this.InternalOnPropertyChanged("MSGSUBJECT", _userMessageBaseData.MSGSUBJECT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MSGSUBJECT");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MSGSUBJECT");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MSGTYPE": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is String)
					{
						if ((string) value != this._userMessageBaseData.MSGTYPE)
						{
							this._userMessageBaseData.SetDirty("MSGTYPE");
							this._userMessageBaseData.MSGTYPE = (string) value;
							this.InternalOnPropertyChanged("MSGTYPE", _userMessageBaseData.MSGTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("MSGTYPE");
						}
						else
						{
							_userMessageBaseData.SetNotNull("MSGTYPE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "TOUSERKEY": 
				{
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is Int32)
					{
						if ((int) value != this._userMessageBaseData.TOUSERKEY)
						{
							this._userMessageBaseData.SetDirty("TOUSERKEY");
							this._userMessageBaseData.TOUSERKEY = (int) value;
							this.InternalOnPropertyChanged("TOUSERKEY", _userMessageBaseData.TOUSERKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._userMessageBaseData.SetNull("TOUSERKEY");
						}
						else
						{
							_userMessageBaseData.SetNotNull("TOUSERKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}

			return oResult;
		}
		
		/// <summary>
		///		Assigns default value for each column.
		/// </summary>
		public override void SetDefaultValues()
        {
	      this._userMessageBaseData.ADDBY = NullDefault.StringDefault;
	      this._userMessageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	      this._userMessageBaseData.FROMUSERKEY = NullDefault.IntDefault;
	      this._userMessageBaseData.MODBY = NullDefault.StringDefault;
	      this._userMessageBaseData.MODDTTM = NullDefault.DateTimeDefault;
	      this._userMessageBaseData.MSGBODY = NullDefault.StringDefault;
	      this._userMessageBaseData.MSGSEVERITY = 1;
	      this._userMessageBaseData.MSGSTATUS = 1;
	      this._userMessageBaseData.MSGSUBJECT = NullDefault.StringDefault;
	      this._userMessageBaseData.MSGTYPE = NullDefault.StringDefault;
	      this._userMessageBaseData.TOUSERKEY = NullDefault.IntDefault;
	      this._userMessageBaseData.USERMESSAGEKEY = NullDefault.IntDefault;
          base.SetDefaultValues();
        }

#region UserMessageBaseData Class
		/// <summary>
		/// A data class representing one row of the USERMESSAGE table in the database.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UserMessageBaseData : Welririx.Core.Business.ComponentData<UserMessageBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int FROMUSERKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string MSGBODY;
			public int MSGSEVERITY;
			public int MSGSTATUS;
			public string MSGSUBJECT;
			public string MSGTYPE;
			public int TOUSERKEY;
			public int USERMESSAGEKEY;
			
			public UserMessageBaseData()
				: base(12)
			{
				
			}
				
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
						break;
					}
					case "ADDDTTM":
					{
						index = 1;
						break;
					}
					case "FROMUSERKEY":
					{
						index = 2;
						break;
					}
					case "MODBY":
					{
						index = 3;
						break;
					}
					case "MODDTTM":
					{
						index = 4;
						break;
					}
					case "MSGBODY":
					{
						index = 5;
						break;
					}
					case "MSGSEVERITY":
					{
						index = 6;
						break;
					}
					case "MSGSTATUS":
					{
						index = 7;
						break;
					}
					case "MSGSUBJECT":
					{
						index = 8;
						break;
					}
					case "MSGTYPE":
					{
						index = 9;
						break;
					}
					case "TOUSERKEY":
					{
						index = 10;
						break;
					}
					case "USERMESSAGEKEY":
					{
						index = 11;
						break;
					}
				}
				return index;
			}
			
			protected override void Copy (UserMessageBaseData from, UserMessageBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FROMUSERKEY = from.FROMUSERKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MSGBODY = from.MSGBODY;
				to.MSGSEVERITY = from.MSGSEVERITY;
				to.MSGSTATUS = from.MSGSTATUS;
				to.MSGSUBJECT = from.MSGSUBJECT;
				to.MSGTYPE = from.MSGTYPE;
				to.TOUSERKEY = from.TOUSERKEY;
				to.USERMESSAGEKEY = from.USERMESSAGEKEY;
			}
			
		}
		#endregion
	}//end of class UserMessageBase

}//end of namespace Welririx.Resources
