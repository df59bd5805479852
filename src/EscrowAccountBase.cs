using System; 
using System.CodeDom.Compiler;
using System.Xml.Serialization; 
using System.Runtime.Serialization;

using Welririx.Core; 
using Welririx.Core.Data; 
using Welririx.Core.Business; 
using Welririx.Core.Attributes; 


namespace Welririx.Resources
{
	/// <summary>
	/// A class representing a EscrowAccount
	/// </summary> 
	[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EscrowAccountBase : Component,IEscrowAccountBase
	{ 

		// =========================================================================
		// MEMBERS
		// =========================================================================
		protected static SchemaTable                m_SchemaTable;

		private static object                       m_SchemaTableSync = new object();

		private EscrowAccountBaseData _escrowAccountBaseData = new EscrowAccountBaseData();

		// =========================================================================
		// CONSTRUCTOR  
		// =========================================================================

		/// <summary>
		/// Basic constructor
		/// </summary>
		public EscrowAccountBase() 
		{ 
			m_sTableName = "ESCROWACCT"; 

			this.KeyColumns.Add       (new DBRef(m_sTableName, "ESCROWACCTKEY"));
			this.IDColumns.Add        (new DBRef(m_sTableName, "ESCROWACCTNO"));
			SetDefaultValues();
		} 

		/// <summary>
		/// Constructor used to deserialize object.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public EscrowAccountBase(SerializationInfo info, StreamingContext context) : 
				base(info,context) 
		{ 
			m_sTableName = "ESCROWACCT"; 

			this.KeyColumns.Add       (new DBRef(m_sTableName, "ESCROWACCTKEY"));
			this.IDColumns.Add        (new DBRef(m_sTableName, "ESCROWACCTNO"));
			SetDefaultValues();
		} 


		// =========================================================================
		// ACCESSORS  
		// =========================================================================

		public virtual IContact AccountHolder
		{
			get { 
				if (this.CanAutoLoad("CNTCTKEY")) { 
					this.LoadByKey(); 
				}

				Result loResult = null; 
			 
				IComponent loComponent = null;

				
				// Initialize the CNTCTKEY to the NULL value of 1
				if(_escrowAccountBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_escrowAccountBaseData.CNTCTKEY = 1;
					_escrowAccountBaseData.SetNotNull("CNTCTKEY");
				} 

				loResult = GetChild ("Welririx.Resources.Contact", "AccountHolder", out loComponent, true); 

				if (loResult[0].Code == (long)MessageCode.NewChildItemCreated)
				{
					((IContactBase) loComponent).ContactKey = _escrowAccountBaseData.CNTCTKEY; 
				} 
				else if (loComponent != null)
				{
					_escrowAccountBaseData.CNTCTKEY = ((IContactBase) loComponent).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY",_escrowAccountBaseData.CNTCTKEY);
				} 

				return loComponent as IContact;
			}
			set
			{ 
				if (this.CanAutoLoad("CNTCTKEY")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (value == null && _escrowAccountBaseData.CNTCTKEY != Welririx.Core.Business.NullDefault.IntDefault || 
				    value != null && _escrowAccountBaseData.CNTCTKEY != value.ContactKey)
				{
					_escrowAccountBaseData.SetDirty("CNTCTKEY");
					lbKeyPropertyChangedEvent = true;
				}
			 
				if(value == null || value.ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "AccountHolder");
					_escrowAccountBaseData.CNTCTKEY = 1;
				} 
				else
				{
					SetChild("Welririx.Resources.Contact", "AccountHolder", value);
					_escrowAccountBaseData.CNTCTKEY = value.ContactKey;
				}
				_escrowAccountBaseData.SetNotNull("CNTCTKEY");

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("CNTCTKEY",_escrowAccountBaseData.CNTCTKEY);
				}
			}
		}

		public virtual string AccountNumber
		{
			  
			get { 
				if (this.CanAutoLoad("ESCROWACCTNO")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.ESCROWACCTNO; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("ESCROWACCTNO")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.ESCROWACCTNO != value)
				{
					_escrowAccountBaseData.SetDirty("ESCROWACCTNO");
					lbKeyPropertyChangedEvent = true;
					// If any of the fields are changed we need to then reprocess the logic of the 
					// class to obtain a new match agnaist the database
					this.IsValid    = false;
					// 6.9 Compatibility, check IsEmptyValue instead of IsNull
					if (Component.IsEmptyValue(value))
					{
						EscrowAccountKey =  NullDefault.IntDefault;
					}
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("ESCROWACCTNO");
					_escrowAccountBaseData.ESCROWACCTNO = NullDefault.StringDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ESCROWACCTNO");
					_escrowAccountBaseData.ESCROWACCTNO = value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("ESCROWACCTNO",_escrowAccountBaseData.ESCROWACCTNO);
				}
			} 
		}

		public virtual Welririx.Resources.EscrowAccountStatus AccountStatus
		{
			  
			get { 
				if (this.CanAutoLoad("ACCTSTATUS")) { 
					this.LoadByKey(); 
				}  
				return (Welririx.Resources.EscrowAccountStatus) _escrowAccountBaseData.ACCTSTATUS; 
			} 
			set 
			{ 
				bool lbKeyPropertyChangedEvent = false; 
				if (this.CanAutoLoad("ACCTSTATUS")) { 
					this.LoadByKey(); 
				}
				if (_escrowAccountBaseData.ACCTSTATUS != (int) value)
				{
					_escrowAccountBaseData.SetDirty("ACCTSTATUS");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (value == 0)
				{
					_escrowAccountBaseData.SetNull("ACCTSTATUS");
					_escrowAccountBaseData.ACCTSTATUS = NullDefault.IntDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ACCTSTATUS");
					_escrowAccountBaseData.ACCTSTATUS = (int) value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("ACCTSTATUS",_escrowAccountBaseData.ACCTSTATUS);
				}
			} 
		}

		public virtual string AccountStatusBy
		{
			  
			get { 
				if (this.CanAutoLoad("ACCTSTATUSBY")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.ACCTSTATUSBY; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("ACCTSTATUSBY")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.ACCTSTATUSBY != value)
				{
					_escrowAccountBaseData.SetDirty("ACCTSTATUSBY");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("ACCTSTATUSBY");
					_escrowAccountBaseData.ACCTSTATUSBY = NullDefault.StringDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ACCTSTATUSBY");
					_escrowAccountBaseData.ACCTSTATUSBY = value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("ACCTSTATUSBY",_escrowAccountBaseData.ACCTSTATUSBY);
				}
			} 
		}

		public virtual System.DateTime AccountStatusDateTime
		{
			  
			get { 
				if (this.CanAutoLoad("ACCTSTATUSDTTM")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.ACCTSTATUSDTTM; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("ACCTSTATUSDTTM")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.ACCTSTATUSDTTM != value)
				{
					_escrowAccountBaseData.SetDirty("ACCTSTATUSDTTM");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("ACCTSTATUSDTTM");
					_escrowAccountBaseData.ACCTSTATUSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ACCTSTATUSDTTM");
					_escrowAccountBaseData.ACCTSTATUSDTTM = value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("ACCTSTATUSDTTM",_escrowAccountBaseData.ACCTSTATUSDTTM);
				}
			} 
		}

		public virtual IEscrowAccountType AccountType
		{
			get { 
				if (this.CanAutoLoad("ACCTTYPE")) { 
					this.LoadByKey(); 
				}

				Result loResult = null; 
			 
				IComponent loComponent = null;

				
				// Initialize the ACCTTYPE to the NULL value of " "
				if(_escrowAccountBaseData.ACCTTYPE == NullDefault.StringDefault)
				{
					_escrowAccountBaseData.ACCTTYPE = " ";
					_escrowAccountBaseData.SetNotNull("ACCTTYPE");
				} 

				loResult = GetChild ("Welririx.Resources.EscrowAccountType", "AccountType", out loComponent, true); 

				if (loResult[0].Code == (long)MessageCode.NewChildItemCreated)
				{
					((IComponentCode) loComponent).Code = _escrowAccountBaseData.ACCTTYPE; 
				} 
				else if (loComponent != null)
				{
					_escrowAccountBaseData.ACCTTYPE = ((IComponentCode) loComponent).Code;
					InternalOnPropertyChanged("ACCTTYPE",_escrowAccountBaseData.ACCTTYPE);
				} 

				return loComponent as IEscrowAccountType;
			}
			set
			{ 
				if (this.CanAutoLoad("ACCTTYPE")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (value == null && _escrowAccountBaseData.ACCTTYPE != Welririx.Core.Business.NullDefault.StringDefault || 
				    value != null && _escrowAccountBaseData.ACCTTYPE != value.Code)
				{
					_escrowAccountBaseData.SetDirty("ACCTTYPE");
					lbKeyPropertyChangedEvent = true;
				}
			 
				if(value == null || value.Code == "")
				{
					RemoveChild("Welririx.Resources.EscrowAccountType", "AccountType");
					_escrowAccountBaseData.ACCTTYPE = " ";
				} 
				else
				{
					SetChild("Welririx.Resources.EscrowAccountType", "AccountType", value);
					_escrowAccountBaseData.ACCTTYPE = value.Code;
				}
				_escrowAccountBaseData.SetNotNull("ACCTTYPE");

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("ACCTTYPE",_escrowAccountBaseData.ACCTTYPE);
				}
			}
		}

		public virtual string Comments
		{
			  
			get { 
				if (this.CanAutoLoad("COMMENTS")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.COMMENTS; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("COMMENTS")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.COMMENTS != value)
				{
					_escrowAccountBaseData.SetDirty("COMMENTS");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("COMMENTS");
					_escrowAccountBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("COMMENTS");
					_escrowAccountBaseData.COMMENTS = value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("COMMENTS",_escrowAccountBaseData.COMMENTS);
				}
			} 
		}

		public virtual string Description
		{
			  
			get { 
				if (this.CanAutoLoad("DESCRIPTION")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.DESCRIPTION; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("DESCRIPTION")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.DESCRIPTION != value)
				{
					_escrowAccountBaseData.SetDirty("DESCRIPTION");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("DESCRIPTION");
					_escrowAccountBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("DESCRIPTION");
					_escrowAccountBaseData.DESCRIPTION = value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("DESCRIPTION",_escrowAccountBaseData.DESCRIPTION);
				}
			} 
		}

		public virtual int EscrowAccountKey
		{
			  
			get { 
				 
				return _escrowAccountBaseData.ESCROWACCTKEY; 
			} 
			set 
			{ 
				bool lbNotifyParent = false; 
				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.ESCROWACCTKEY != value) 
				{
					_escrowAccountBaseData.SetDirty("ESCROWACCTKEY");
					lbKeyPropertyChangedEvent = true;
					// If any of the fields are changed we need to then reprocess the logic of the 
					// class to obtain a new match agnaist the database
					this.IsValid    = false;
					this.IsLoaded   = false;
					lbNotifyParent  = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("ESCROWACCTKEY");
					_escrowAccountBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("ESCROWACCTKEY");
					_escrowAccountBaseData.ESCROWACCTKEY = value;
				}

				if (lbNotifyParent) 
				{
					this.NotifyParent();
				}
				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("ESCROWACCTKEY",_escrowAccountBaseData.ESCROWACCTKEY);
				}
			} 
		}
		
		public virtual System.DateTime LastTransactionDateTime
		{
			  
			get { 
				if (this.CanAutoLoad("LASTTRANDTTM")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.LASTTRANDTTM; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("LASTTRANDTTM")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.LASTTRANDTTM != value)
				{
					_escrowAccountBaseData.SetDirty("LASTTRANDTTM");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("LASTTRANDTTM");
					_escrowAccountBaseData.LASTTRANDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("LASTTRANDTTM");
					_escrowAccountBaseData.LASTTRANDTTM = value;
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("LASTTRANDTTM",_escrowAccountBaseData.LASTTRANDTTM);
				}
			} 
		}
		
		public virtual decimal MaximumAccountBalanceValue
		{
		   
			get { 
				if (this.CanAutoLoad("MAXBALVALUE")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.MAXBALVALUE; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("MAXBALVALUE")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.MAXBALVALUE != value)
				{
					_escrowAccountBaseData.SetDirty("MAXBALVALUE");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("MAXBALVALUE");
					_escrowAccountBaseData.MAXBALVALUE = NullDefault.DecimalDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("MAXBALVALUE");
					// 6.9 Compatibility, we used to round the value to 4 on SetDataValue, so we must do the
					// same here!
					_escrowAccountBaseData.MAXBALVALUE = Math.Round(value, 4);
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("MAXBALVALUE",_escrowAccountBaseData.MAXBALVALUE);
				}
			} 
		}
		
		public virtual decimal MinimumAccountBalanceValue
		{
		   
			get { 
				if (this.CanAutoLoad("MINBALVALUE")) { 
					this.LoadByKey(); 
				}  
				return _escrowAccountBaseData.MINBALVALUE; 
			} 
			set 
			{ 
				if (this.CanAutoLoad("MINBALVALUE")) { 
					this.LoadByKey(); 
				}

				bool lbKeyPropertyChangedEvent = false; 
				if (_escrowAccountBaseData.MINBALVALUE != value)
				{
					_escrowAccountBaseData.SetDirty("MINBALVALUE");
					lbKeyPropertyChangedEvent = true;
				}  	 
				if (Component.IsEmptyValue(value))
				{
					_escrowAccountBaseData.SetNull("MINBALVALUE");
					_escrowAccountBaseData.MINBALVALUE = NullDefault.DecimalDefault;
				}
				else
				{
					_escrowAccountBaseData.SetNotNull("MINBALVALUE");
					// 6.9 Compatibility, we used to round the value to 4 on SetDataValue, so we must do the
					// same here!
					_escrowAccountBaseData.MINBALVALUE = Math.Round(value, 4);
				}

				if (lbKeyPropertyChangedEvent) 
				{ 
					InternalOnPropertyChanged("MINBALVALUE",_escrowAccountBaseData.MINBALVALUE);
				}
			} 
		}
		

		public virtual IEscrowTransactionCollection Transactions
		{
			get { 
				IComponent loEscrowTransactionCollection; 

				Result loResult = this.GetChild("Welririx.Resources.EscrowTransactionCollection", "Transactions", out loEscrowTransactionCollection);

				if (loResult[0].Code == (long)MessageCode.NewChildItemCreated) 
				{ 
					((IEscrowTransactionCollectionBase)loEscrowTransactionCollection).EscrowAccount = _escrowAccountBaseData.ESCROWACCTKEY; 
				} 
				
				return((IEscrowTransactionCollection)loEscrowTransactionCollection);
			}
		}


		// =========================================================================
		// METHODS  
		// =========================================================================

		// If this particular data object has a specific license return it in the
		// component.  If blank then the object has no specific license.
		public override string SystemLicense
		{
			get
			{
				return("");
			}
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// Returns the underlying data store for the business object
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.API)]
		public override IComponentData UnderlyingDataStore
		{ 
			get 
			{ 
				return _escrowAccountBaseData;
			}
		}
		
		/// <summary>
		/// Determine if all required fields for this component are set to a non default value.
		/// If there are any missing required fields the call will fail.
		/// </summary>
		protected override Result CheckAllRequired()
		{ 
			return base.CheckAllRequired();
		} 
		
		/// <summary>
		/// called by Validate to verify that the children of this component are 
		/// present in the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result loReturn = Result.Success;
			Result loResult = Result.Success;
			
			loReturn = base.CheckChildrenInDatabase();

			if(AccountHolder != null)
			{
				loResult = AccountHolder.CheckInDatabase();
				if(!loResult.IsSuccess)
				{
					loReturn = loReturn.Add(new Result(6699001, ResultSeverity.Error , base.LoadLocalString("Component_ErrorInvalidRecord",new string[] { "AccountHolder" })));
					loReturn = loReturn.Add(loResult);
				}
				else if (IsDirty("CNTCTKEY") && !AccountHolder.IsEffective && AccountHolder.IsLoaded)
				{
					// Is the record effective (compared to today's date)
					loReturn = loReturn.Add(new Result(2029, ResultSeverity.Error , base.LoadLocalString("Component_ErrorNotEffective",new string[] { "AccountHolder" })));
				}
				else
				{
					AccountHolder = AccountHolder;
				}
			}
			if(AccountType != null)
			{
				loResult = AccountType.CheckInDatabase();
				if(!loResult.IsSuccess)
				{
					loReturn = loReturn.Add(new Result(6699000, ResultSeverity.Error , base.LoadLocalString("Component_ErrorInvalidRecord",new string[] { "AccountType" })));
					loReturn = loReturn.Add(loResult);
				}
				else if (IsDirty("ACCTTYPE") && !AccountType.IsEffective && AccountType.IsLoaded)
				{
					// Is the record effective (compared to today's date)
					loReturn = loReturn.Add(new Result(2029, ResultSeverity.Error , base.LoadLocalString("Component_ErrorNotEffective",new string[] { "AccountType" })));
				}
				else
				{
					AccountType = AccountType;
				}
			}

			return(loReturn);
		}

		public override object GetDataValue(string name)
		{ 
			object lcValue = null;

			switch (name.ToUpper())
			{
				case "ACCTSTATUS":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ACCTSTATUS;
					break;
				case "ACCTSTATUSBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ACCTSTATUSBY;
					break;
				case "ACCTSTATUSDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ACCTSTATUSDTTM;
					break;
				case "ACCTTYPE":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ACCTTYPE;
					break;
				case "ADDBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ADDDTTM;
					break;
				case "CNTCTKEY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.CNTCTKEY;
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.COMMENTS;
					break;
				case "DESCRIPTION":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.DESCRIPTION;
					break;
				case "ESCROWACCTKEY":
					
					lcValue = _escrowAccountBaseData.ESCROWACCTKEY;
					break;

				case "ESCROWACCTNO":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.ESCROWACCTNO;
					break;
				case "LASTTRANDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.LASTTRANDTTM;
					break;
				case "MAXBALVALUE":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.MAXBALVALUE;
					break;
				case "MINBALVALUE":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.MINBALVALUE;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					lcValue = _escrowAccountBaseData.MODDTTM;
					break;
				default:
					lcValue = base.GetDataValue(name);
					break;
			}

			return(lcValue);
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result loRetValue = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ESCROWACCT_CONTACT1"))
			{
				CRelation lrelFK_ESCROWACCT_CONTACT1 = new CRelation();
				lrelFK_ESCROWACCT_CONTACT1.Name             = "FK_ESCROWACCT_CONTACT";
				lrelFK_ESCROWACCT_CONTACT1.FromProdFamAndTable = "Resources.ESCROWACCT";
				lrelFK_ESCROWACCT_CONTACT1.FromKey          = "CNTCTKEY";
				lrelFK_ESCROWACCT_CONTACT1.ToProdFamAndTable   = "Resources.CONTACT";
				lrelFK_ESCROWACCT_CONTACT1.ToKey            = "CNTCTKEY";
				lrelFK_ESCROWACCT_CONTACT1.CommonID         = "Contact";
				oFKRelationships.Add("FK_ESCROWACCT_CONTACT1", lrelFK_ESCROWACCT_CONTACT1);
			}

			if (!oFKRelationships.ContainsKey("FK_ESCROWACCT_ACCTTYPE1"))
			{
				CRelation lrelFK_ESCROWACCT_ACCTTYPE1 = new CRelation();
				lrelFK_ESCROWACCT_ACCTTYPE1.Name             = "FK_ESCROWACCT_ACCTTYPE";
				lrelFK_ESCROWACCT_ACCTTYPE1.FromProdFamAndTable = "Resources.ESCROWACCT";
				lrelFK_ESCROWACCT_ACCTTYPE1.FromKey          = "ACCTTYPE";
				lrelFK_ESCROWACCT_ACCTTYPE1.ToProdFamAndTable   = "Resources.ESCROWACCTTYPE";
				lrelFK_ESCROWACCT_ACCTTYPE1.ToKey            = "CODE";
				lrelFK_ESCROWACCT_ACCTTYPE1.CommonID         = "AccountType";
				oFKRelationships.Add("FK_ESCROWACCT_ACCTTYPE1", lrelFK_ESCROWACCT_ACCTTYPE1);
			}


			return(loRetValue);
		}

		/// <summary> 
		/// To return a pointer to the SchemaTable class, which defines this business component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{ 
			Result loRetValue = Result.Success; 

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{ 
					if (m_SchemaTable == null)
					{ 
						oTable           = new SchemaTable(); 
						oTable.Name      = "ESCROWACCT"; 
						oTable.Owner     = "Resources"; 
						oTable.CommonID  = "EscrowAccount"; 
						oTable.ProductFamily = "Resources"; 
						oTable.HasNullRec = true; 
						oTable.Moniker   = "Welririx.Resources.EscrowAccount";  
						oTable.TableType = TableType.Regular;
						
						SchemaColumn lcolCNTCTKEY = new SchemaColumn();
						lcolCNTCTKEY.Name                            = "CNTCTKEY";
						lcolCNTCTKEY.CommonID                        = "AccountHolder";
						lcolCNTCTKEY.DataType                        = "I";
						lcolCNTCTKEY.ParentObject                    = oTable;
						lcolCNTCTKEY.Length                          = (Int16)  0;
						lcolCNTCTKEY.UseSearchOrder                  = (Int16)  0;
						lcolCNTCTKEY.ShowSearchOrder                 = (Int16)  0;
						lcolCNTCTKEY.DefaultValue                    = "1";
						lcolCNTCTKEY.HasCheckConstraint              = false;
						lcolCNTCTKEY.FKey                            = "Resources.CONTACT";
						lcolCNTCTKEY.FKeyAsCommonID                  = "Resources.Contact";
						lcolCNTCTKEY.FKeyColName                     = "CNTCTKEY";
						oTable.Columns.Add("CNTCTKEY",lcolCNTCTKEY);
						
						SchemaColumn lcolESCROWACCTNO = new SchemaColumn();
						lcolESCROWACCTNO.Name                        = "ESCROWACCTNO";
						lcolESCROWACCTNO.CommonID                    = "AccountNumber";
						lcolESCROWACCTNO.DataType                    = "V";
						lcolESCROWACCTNO.ParentObject                = oTable;
						lcolESCROWACCTNO.Length                      = (Int16)  30;
						lcolESCROWACCTNO.UseSearchOrder              = (Int16)  0;
						lcolESCROWACCTNO.ShowSearchOrder             = (Int16)  0;
						lcolESCROWACCTNO.DefaultValue                = "";
						lcolESCROWACCTNO.HasCheckConstraint          = false;
						lcolESCROWACCTNO.Key                         = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AccountNumber");
						oTable.Columns.Add("ESCROWACCTNO",lcolESCROWACCTNO);
						
						SchemaColumn lcolACCTSTATUS = new SchemaColumn();
						lcolACCTSTATUS.Name                          = "ACCTSTATUS";
						lcolACCTSTATUS.CommonID                      = "AccountStatus";
						lcolACCTSTATUS.DataType                      = "I";
						lcolACCTSTATUS.ParentObject                  = oTable;
						lcolACCTSTATUS.Length                        = (Int16)  0;
						lcolACCTSTATUS.UseSearchOrder                = (Int16)  0;
						lcolACCTSTATUS.ShowSearchOrder               = (Int16)  0;
						lcolACCTSTATUS.DefaultValue                  = "";
						lcolACCTSTATUS.HasCheckConstraint            = true;
						oTable.Columns.Add("ACCTSTATUS",lcolACCTSTATUS);
						
						SchemaColumn lcolACCTSTATUSBY = new SchemaColumn();
						lcolACCTSTATUSBY.Name                        = "ACCTSTATUSBY";
						lcolACCTSTATUSBY.CommonID                    = "AccountStatusBy";
						lcolACCTSTATUSBY.DataType                    = "V";
						lcolACCTSTATUSBY.ParentObject                = oTable;
						lcolACCTSTATUSBY.Length                      = (Int16)  12;
						lcolACCTSTATUSBY.UseSearchOrder              = (Int16)  0;
						lcolACCTSTATUSBY.ShowSearchOrder             = (Int16)  0;
						lcolACCTSTATUSBY.DefaultValue                = "";
						lcolACCTSTATUSBY.HasCheckConstraint          = false;
						oTable.Columns.Add("ACCTSTATUSBY",lcolACCTSTATUSBY);
						
						SchemaColumn lcolACCTSTATUSDTTM = new SchemaColumn();
						lcolACCTSTATUSDTTM.Name                      = "ACCTSTATUSDTTM";
						lcolACCTSTATUSDTTM.CommonID                  = "AccountStatusDateTime";
						lcolACCTSTATUSDTTM.DataType                  = "T";
						lcolACCTSTATUSDTTM.ParentObject              = oTable;
						lcolACCTSTATUSDTTM.Length                    = (Int16)  0;
						lcolACCTSTATUSDTTM.UseSearchOrder            = (Int16)  0;
						lcolACCTSTATUSDTTM.ShowSearchOrder           = (Int16)  0;
						lcolACCTSTATUSDTTM.DefaultValue              = "";
						lcolACCTSTATUSDTTM.HasCheckConstraint        = false;
						oTable.Columns.Add("ACCTSTATUSDTTM",lcolACCTSTATUSDTTM);
						
						SchemaColumn lcolACCTTYPE = new SchemaColumn();
						lcolACCTTYPE.Name                            = "ACCTTYPE";
						lcolACCTTYPE.CommonID                        = "AccountType";
						lcolACCTTYPE.DataType                        = "V";
						lcolACCTTYPE.ParentObject                    = oTable;
						lcolACCTTYPE.Length                          = (Int16)  10;
						lcolACCTTYPE.UseSearchOrder                  = (Int16)  0;
						lcolACCTTYPE.ShowSearchOrder                 = (Int16)  0;
						lcolACCTTYPE.DefaultValue                    = " ";
						lcolACCTTYPE.HasCheckConstraint              = false;
						lcolACCTTYPE.FKey                            = "Resources.ESCROWACCTTYPE";
						lcolACCTTYPE.FKeyAsCommonID                  = "Resources.EscrowAccountType";
						lcolACCTTYPE.FKeyColName                     = "CODE";
						oTable.Columns.Add("ACCTTYPE",lcolACCTTYPE);
						
						SchemaColumn lcolADDBY = new SchemaColumn();
						lcolADDBY.Name                               = "ADDBY";
						lcolADDBY.CommonID                           = "AddedBy";
						lcolADDBY.DataType                           = "V";
						lcolADDBY.ParentObject                       = oTable;
						lcolADDBY.Length                             = (Int16)  30;
						lcolADDBY.UseSearchOrder                     = (Int16)  0;
						lcolADDBY.ShowSearchOrder                    = (Int16)  0;
						lcolADDBY.DefaultValue                       = "";
						lcolADDBY.HasCheckConstraint                 = false;
						oTable.Columns.Add("ADDBY",lcolADDBY);
						
						SchemaColumn lcolADDDTTM = new SchemaColumn();
						lcolADDDTTM.Name                             = "ADDDTTM";
						lcolADDDTTM.CommonID                         = "AddedDateTime";
						lcolADDDTTM.DataType                         = "T";
						lcolADDDTTM.ParentObject                     = oTable;
						lcolADDDTTM.Length                           = (Int16)  0;
						lcolADDDTTM.UseSearchOrder                   = (Int16)  0;
						lcolADDDTTM.ShowSearchOrder                  = (Int16)  0;
						lcolADDDTTM.DefaultValue                     = "GETDATE()";
						lcolADDDTTM.HasCheckConstraint               = false;
						oTable.Columns.Add("ADDDTTM",lcolADDDTTM);
						
						SchemaColumn lcolCOMMENTS = new SchemaColumn();
						lcolCOMMENTS.Name                            = "COMMENTS";
						lcolCOMMENTS.CommonID                        = "Comments";
						lcolCOMMENTS.DataType                        = "N";
						lcolCOMMENTS.ParentObject                    = oTable;
						lcolCOMMENTS.Length                          = (Int16)  0;
						lcolCOMMENTS.UseSearchOrder                  = (Int16)  0;
						lcolCOMMENTS.ShowSearchOrder                 = (Int16)  0;
						lcolCOMMENTS.DefaultValue                    = "";
						lcolCOMMENTS.HasCheckConstraint              = false;
						oTable.Columns.Add("COMMENTS",lcolCOMMENTS);
						
						SchemaColumn lcolDESCRIPTION = new SchemaColumn();
						lcolDESCRIPTION.Name                         = "DESCRIPTION";
						lcolDESCRIPTION.CommonID                     = "Description";
						lcolDESCRIPTION.DataType                     = "V";
						lcolDESCRIPTION.ParentObject                 = oTable;
						lcolDESCRIPTION.Length                       = (Int16)  300;
						lcolDESCRIPTION.UseSearchOrder               = (Int16)  0;
						lcolDESCRIPTION.ShowSearchOrder              = (Int16)  0;
						lcolDESCRIPTION.DefaultValue                 = "";
						lcolDESCRIPTION.HasCheckConstraint           = false;
						oTable.Columns.Add("DESCRIPTION",lcolDESCRIPTION);
						
						SchemaColumn lcolESCROWACCTKEY = new SchemaColumn();
						lcolESCROWACCTKEY.Name                       = "ESCROWACCTKEY";
						lcolESCROWACCTKEY.CommonID                   = "EscrowAccountKey";
						lcolESCROWACCTKEY.DataType                   = "I";
						lcolESCROWACCTKEY.ParentObject               = oTable;
						lcolESCROWACCTKEY.Length                     = (Int16)  0;
						lcolESCROWACCTKEY.UseSearchOrder             = (Int16)  0;
						lcolESCROWACCTKEY.ShowSearchOrder            = (Int16)  0;
						lcolESCROWACCTKEY.DefaultValue               = "";
						lcolESCROWACCTKEY.HasCheckConstraint         = false;
						lcolESCROWACCTKEY.Key                        = "PRIMARY";
						lcolESCROWACCTKEY.RefTable                   = "ZEQ_ESCROWACCT";
						oTable.PrimaryKeyColl.Add("ESCROWACCTKEY");
						oTable.Columns.Add("ESCROWACCTKEY",lcolESCROWACCTKEY);
						
						SchemaColumn lcolMODBY = new SchemaColumn();
						lcolMODBY.Name                               = "MODBY";
						lcolMODBY.CommonID                           = "LastModifiedBy";
						lcolMODBY.DataType                           = "V";
						lcolMODBY.ParentObject                       = oTable;
						lcolMODBY.Length                             = (Int16)  30;
						lcolMODBY.UseSearchOrder                     = (Int16)  0;
						lcolMODBY.ShowSearchOrder                    = (Int16)  0;
						lcolMODBY.DefaultValue                       = "";
						lcolMODBY.HasCheckConstraint                 = false;
						oTable.Columns.Add("MODBY",lcolMODBY);
						
						SchemaColumn lcolMODDTTM = new SchemaColumn();
						lcolMODDTTM.Name                             = "MODDTTM";
						lcolMODDTTM.CommonID                         = "LastModifiedDateTime";
						lcolMODDTTM.DataType                         = "T";
						lcolMODDTTM.ParentObject                     = oTable;
						lcolMODDTTM.Length                           = (Int16)  0;
						lcolMODDTTM.UseSearchOrder                   = (Int16)  0;
						lcolMODDTTM.ShowSearchOrder                  = (Int16)  0;
						lcolMODDTTM.DefaultValue                     = "";
						lcolMODDTTM.HasCheckConstraint               = false;
						oTable.Columns.Add("MODDTTM",lcolMODDTTM);
						
						SchemaColumn lcolLASTTRANDTTM = new SchemaColumn();
						lcolLASTTRANDTTM.Name                        = "LASTTRANDTTM";
						lcolLASTTRANDTTM.CommonID                    = "LastTransactionDateTime";
						lcolLASTTRANDTTM.DataType                    = "T";
						lcolLASTTRANDTTM.ParentObject                = oTable;
						lcolLASTTRANDTTM.Length                      = (Int16)  0;
						lcolLASTTRANDTTM.UseSearchOrder              = (Int16)  0;
						lcolLASTTRANDTTM.ShowSearchOrder             = (Int16)  0;
						lcolLASTTRANDTTM.DefaultValue                = "";
						lcolLASTTRANDTTM.HasCheckConstraint          = false;
						oTable.Columns.Add("LASTTRANDTTM",lcolLASTTRANDTTM);
						
						SchemaColumn lcolMAXBALVALUE = new SchemaColumn();
						lcolMAXBALVALUE.Name                         = "MAXBALVALUE";
						lcolMAXBALVALUE.CommonID                     = "MaximumAccountBalanceValue";
						lcolMAXBALVALUE.DataType                     = "C";
						lcolMAXBALVALUE.ParentObject                 = oTable;
						lcolMAXBALVALUE.Length                       = (Int16)  0;
						lcolMAXBALVALUE.UseSearchOrder               = (Int16)  0;
						lcolMAXBALVALUE.ShowSearchOrder              = (Int16)  0;
						lcolMAXBALVALUE.DefaultValue                 = "";
						lcolMAXBALVALUE.HasCheckConstraint           = false;
						oTable.Columns.Add("MAXBALVALUE",lcolMAXBALVALUE);
						
						SchemaColumn lcolMINBALVALUE = new SchemaColumn();
						lcolMINBALVALUE.Name                         = "MINBALVALUE";
						lcolMINBALVALUE.CommonID                     = "MinimumAccountBalanceValue";
						lcolMINBALVALUE.DataType                     = "C";
						lcolMINBALVALUE.ParentObject                 = oTable;
						lcolMINBALVALUE.Length                       = (Int16)  0;
						lcolMINBALVALUE.UseSearchOrder               = (Int16)  0;
						lcolMINBALVALUE.ShowSearchOrder              = (Int16)  0;
						lcolMINBALVALUE.DefaultValue                 = "";
						lcolMINBALVALUE.HasCheckConstraint           = false;
						oTable.Columns.Add("MINBALVALUE",lcolMINBALVALUE);
						
						// ----------------------------------------------------
						// Assign the resulting table to the required static 
						// ----------------------------------------------------
						m_SchemaTable = oTable; 
					} 
				} 
			}
			oTable = m_SchemaTable; 
			return loRetValue; 
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// This function will allow the caller to acquire the name of the child
		/// associated with the FK.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Transactions")==0) { return("Resources.EscrowTransaction"); }

			return(null);
		}

		// -------------------------------------------------------------------
  		/// <summary> 
		/// To return a pointer to the SchemaTable class, which defines this business component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{ 
			Result loRetValue = Result.Success; 
			
			oTable = null;
			
			// Obtain the class schema table 
			loRetValue = GetSchemaTable(out oTable);
			if (loRetValue.IsSuccess)
			{ 
				// Obtain all parent class columns 
				loRetValue = this.AppendParentClassColumnsToSchema(ref oTable);
			} 
			return(loRetValue); 
		} 

		public override Result SetDataValue(string name, object value)
		{ 
			Result loReturn = Result.Success;

			switch (name.ToUpper())
			{
				case "ACCTSTATUS":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is Welririx.Resources.EscrowAccountStatus)
					{
						SetProperty("AccountStatus", value);
					}
					else if (value is int)
					{
						if((int) value != _escrowAccountBaseData.ACCTSTATUS)
						{
							_escrowAccountBaseData.SetDirty("ACCTSTATUS");
							_escrowAccountBaseData.ACCTSTATUS = (int) value;
							InternalOnPropertyChanged("ACCTSTATUS",_escrowAccountBaseData.ACCTSTATUS);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ACCTSTATUS");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ACCTSTATUS");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString (value)}));
					}
                    break;
				case "ACCTSTATUSBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.ACCTSTATUSBY)
						{
							_escrowAccountBaseData.SetDirty("ACCTSTATUSBY");
							_escrowAccountBaseData.ACCTSTATUSBY = (string) value;
							InternalOnPropertyChanged("ACCTSTATUSBY",_escrowAccountBaseData.ACCTSTATUSBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ACCTSTATUSBY");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ACCTSTATUSBY");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "ACCTSTATUSDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is System.DateTime)
					{
						if((System.DateTime) value != _escrowAccountBaseData.ACCTSTATUSDTTM)
						{
							_escrowAccountBaseData.SetDirty("ACCTSTATUSDTTM");
							_escrowAccountBaseData.ACCTSTATUSDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ACCTSTATUSDTTM",_escrowAccountBaseData.ACCTSTATUSDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ACCTSTATUSDTTM");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ACCTSTATUSDTTM");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString (value)}));
					}
                    break;
				case "ACCTTYPE":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.ACCTTYPE)
						{
							_escrowAccountBaseData.SetDirty("ACCTTYPE");
							_escrowAccountBaseData.ACCTTYPE = (string) value;
							InternalOnPropertyChanged("ACCTTYPE",_escrowAccountBaseData.ACCTTYPE);
						}
						if(Component.IsEmptyValue(value))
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
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "ADDBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.ADDBY)
						{
							_escrowAccountBaseData.SetDirty("ADDBY");
							_escrowAccountBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY",_escrowAccountBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ADDBY");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is System.DateTime)
					{
						if((System.DateTime) value != _escrowAccountBaseData.ADDDTTM)
						{
							_escrowAccountBaseData.SetDirty("ADDDTTM");
							_escrowAccountBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM",_escrowAccountBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString (value)}));
					}
                    break;
				case "CNTCTKEY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is int)
					{
						if((int) value != _escrowAccountBaseData.CNTCTKEY)
						{
							_escrowAccountBaseData.SetDirty("CNTCTKEY");
							_escrowAccountBaseData.CNTCTKEY = (int) value;
							InternalOnPropertyChanged("CNTCTKEY",_escrowAccountBaseData.CNTCTKEY);
						}
						if(Component.IsEmptyValue(value))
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
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString (value)}));
					}
                    break;
				case "COMMENTS":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.COMMENTS)
						{
							_escrowAccountBaseData.SetDirty("COMMENTS");
							_escrowAccountBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS",_escrowAccountBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("COMMENTS");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "DESCRIPTION":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.DESCRIPTION)
						{
							_escrowAccountBaseData.SetDirty("DESCRIPTION");
							_escrowAccountBaseData.DESCRIPTION = (string) value;
							InternalOnPropertyChanged("DESCRIPTION",_escrowAccountBaseData.DESCRIPTION);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "ESCROWACCTKEY":
					if (value is int)
					{
						if((int) value != _escrowAccountBaseData.ESCROWACCTKEY)
						{
							_escrowAccountBaseData.SetDirty("ESCROWACCTKEY");
							this.IsValid                  = false;
							this.IsLoaded                 = false;
							_escrowAccountBaseData.ESCROWACCTKEY = (int) value; 
							this.NotifyParent(); 
							InternalOnPropertyChanged("ESCROWACCTKEY",_escrowAccountBaseData.ESCROWACCTKEY);
						}
						if(Component.IsEmptyValue(value))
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
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString (value)}));
					}
                    break;

				case "ESCROWACCTNO":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.ESCROWACCTNO)
						{
							_escrowAccountBaseData.SetDirty("ESCROWACCTNO");
							this.IsValid                  = false;
							_escrowAccountBaseData.ESCROWACCTNO = (string) value; 
							InternalOnPropertyChanged("ESCROWACCTNO",_escrowAccountBaseData.ESCROWACCTNO);
                            
							// 6.9 Compatibility, check IsEmptyValue instead of IsNull
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ESCROWACCTKEY",NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("ESCROWACCTNO");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("ESCROWACCTNO");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "LASTTRANDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is System.DateTime)
					{
						if((System.DateTime) value != _escrowAccountBaseData.LASTTRANDTTM)
						{
							_escrowAccountBaseData.SetDirty("LASTTRANDTTM");
							_escrowAccountBaseData.LASTTRANDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("LASTTRANDTTM",_escrowAccountBaseData.LASTTRANDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("LASTTRANDTTM");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("LASTTRANDTTM");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString (value)}));
					}
                    break;
				case "MAXBALVALUE":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is decimal)
					{
						if((decimal) value != _escrowAccountBaseData.MAXBALVALUE)
						{
							_escrowAccountBaseData.SetDirty("MAXBALVALUE");
							// Simply updating full precision is not enough for 6.9 compatibility! These updates are definitely rounded to (4)!
							_escrowAccountBaseData.MAXBALVALUE = Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("MAXBALVALUE",_escrowAccountBaseData.MAXBALVALUE);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("MAXBALVALUE");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("MAXBALVALUE");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString (value)}));
					}
                    break;
				case "MINBALVALUE":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is decimal)
					{
						if((decimal) value != _escrowAccountBaseData.MINBALVALUE)
						{
							_escrowAccountBaseData.SetDirty("MINBALVALUE");
							// Simply updating full precision is not enough for 6.9 compatibility! These updates are definitely rounded to (4)!
							_escrowAccountBaseData.MINBALVALUE = Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("MINBALVALUE",_escrowAccountBaseData.MINBALVALUE);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("MINBALVALUE");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("MINBALVALUE");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString (value)}));
					}
                    break;
				case "MODBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if((string) value != _escrowAccountBaseData.MODBY)
						{
							_escrowAccountBaseData.SetDirty("MODBY");
							_escrowAccountBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY",_escrowAccountBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("MODBY");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString (value)}));
					}
                    break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is System.DateTime)
					{
						if((System.DateTime) value != _escrowAccountBaseData.MODDTTM)
						{
							_escrowAccountBaseData.SetDirty("MODDTTM");
							_escrowAccountBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM",_escrowAccountBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_escrowAccountBaseData.SetNull("MODDTTM");
						}
						else
						{
							_escrowAccountBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						loReturn = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString (value)}));
					}
                    break;
				default:
					loReturn = base.SetDataValue(name, value);
					break;
			}

			return(loReturn);
		}

		public override void SetDefaultValues()
		{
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
		
 		// =========================================================================
		// INTERNAL CLASSES
		// =========================================================================

		[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
		public class EscrowAccountBaseData : ComponentData<EscrowAccountBase.EscrowAccountBaseData> 
		{

			// =========================================================================
			// MEMBERS
			// =========================================================================
			public int      ACCTSTATUS;
			public string   ACCTSTATUSBY;
			public DateTime ACCTSTATUSDTTM;
			public string   ACCTTYPE;
			public string   ADDBY;
			public DateTime ADDDTTM;
			public int      CNTCTKEY;
			public string   COMMENTS;
			public string   DESCRIPTION;
			public int      ESCROWACCTKEY;
			public string   ESCROWACCTNO;
			public DateTime LASTTRANDTTM;
			public decimal  MAXBALVALUE;
			public decimal  MINBALVALUE;
			public string   MODBY;
			public DateTime MODDTTM;

			// =========================================================================
			// CONSTRUCTOR  
			// =========================================================================
			public EscrowAccountBaseData() : base(16)
			{
			}
 
			// =========================================================================
			// METHODS  
			// =========================================================================
			public override int GetColumnIndex(string name)
			{
				int lnIndex = -1;

				switch (name.ToUpper())
				{
					case "ACCTSTATUS":
						lnIndex = 0;
						break;
					case "ACCTSTATUSBY":
						lnIndex = 1;
						break;
					case "ACCTSTATUSDTTM":
						lnIndex = 2;
						break;
					case "ACCTTYPE":
						lnIndex = 3;
						break;
					case "ADDBY":
						lnIndex = 4;
						break;
					case "ADDDTTM":
						lnIndex = 5;
						break;
					case "CNTCTKEY":
						lnIndex = 6;
						break;
					case "COMMENTS":
						lnIndex = 7;
						break;
					case "DESCRIPTION":
						lnIndex = 8;
						break;
					case "ESCROWACCTKEY":
						lnIndex = 9;
						break;
					case "ESCROWACCTNO":
						lnIndex = 10;
						break;
					case "LASTTRANDTTM":
						lnIndex = 11;
						break;
					case "MAXBALVALUE":
						lnIndex = 12;
						break;
					case "MINBALVALUE":
						lnIndex = 13;
						break;
					case "MODBY":
						lnIndex = 14;
						break;
					case "MODDTTM":
						lnIndex = 15;
						break;
				}
				
				return(lnIndex);
			}
			
			// -------------------------------------------------------------------
			/// <summary>
			/// Copies the data from one object to another.
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(EscrowAccountBase.EscrowAccountBaseData from, EscrowAccountBase.EscrowAccountBaseData to)
			{ 
				to.ACCTSTATUS = from.ACCTSTATUS;
				to.ACCTSTATUSBY = from.ACCTSTATUSBY;
				to.ACCTSTATUSDTTM = from.ACCTSTATUSDTTM;
				to.ACCTTYPE = from.ACCTTYPE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.DESCRIPTION = from.DESCRIPTION;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ESCROWACCTNO = from.ESCROWACCTNO;
				to.LASTTRANDTTM = from.LASTTRANDTTM;
				to.MAXBALVALUE = from.MAXBALVALUE;
				to.MINBALVALUE = from.MINBALVALUE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
