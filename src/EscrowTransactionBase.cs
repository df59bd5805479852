using System;

namespace Welririx.Resources
{
	[System.CodeDom.Compiler.GeneratedCode("Example Systems - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EscrowTransactionBase : Welririx.Core.Business.Component, Welririx.Resources.IEscrowTransactionBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private EscrowTransactionBaseData m_EscrowTransactionBaseData = new EscrowTransactionBaseData();

		public EscrowTransactionBase()
		{
			m_sTableName = "ESCROWTRN";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ESCROWACCTKEY", "ESCROWACCTKEY", "ESCROWACCT"));
			SetDefaultValues();
		}

        public EscrowTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ESCROWTRN";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ESCROWACCTKEY", "ESCROWACCTKEY", "ESCROWACCT"));
			SetDefaultValues();
		}

		public virtual Welririx.Resources.IEscrowAdjustmentReason AdjustmentReason
		{
			get
			{
				if (CanAutoLoad("ADJREAS"))
					LoadByKey();
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
                if (m_EscrowTransactionBaseData.ADJREAS == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    m_EscrowTransactionBaseData.ADJREAS = " ";
                    m_EscrowTransactionBaseData.SetNotNull("ADJREAS");
                }
				result = GetChild("Welririx.Resources.EscrowAdjustmentReason", "AdjustmentReason", ref component, true);
				if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
					((Welririx.Resources.IEscrowAdjustmentReason)component).Code = m_EscrowTransactionBaseData.ADJREAS;
				else if (component != null)
				{
					m_EscrowTransactionBaseData.ADJREAS = ((Welririx.Resources.IEscrowAdjustmentReason)component).Code;
					InternalOnPropertyChanged("ADJREAS", m_EscrowTransactionBaseData.ADJREAS);
				}
				return (Welririx.Resources.IEscrowAdjustmentReason)component;
			}
            set
            {
                if (CanAutoLoad("ADJREAS"))
                    LoadByKey();
                bool changed = false;
                if(value == null && m_EscrowTransactionBaseData.ADJREAS != Welririx.Core.Business.NullDefault.StringDefault)
                {
                    m_EscrowTransactionBaseData.SetDirty("ADJREAS");
                    changed = true;
                }
                else if (value != null && m_EscrowTransactionBaseData.ADJREAS != value.Code)
                {
                    m_EscrowTransactionBaseData.SetDirty("ADJREAS");
                    changed = true;
                }

                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.Resources.EscrowAdjustmentReason", "AdjustmentReason");
                    m_EscrowTransactionBaseData.ADJREAS = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.EscrowAdjustmentReason", "AdjustmentReason", value);
                    m_EscrowTransactionBaseData.ADJREAS = value.Code;
                }

                m_EscrowTransactionBaseData.SetNotNull("ADJREAS");
                if (changed)
                    InternalOnPropertyChanged("ADJREAS", m_EscrowTransactionBaseData.ADJREAS);
            }
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return m_EscrowTransactionBaseData.COMMENTS;
			}
		    set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool changed = false;
				if(m_EscrowTransactionBaseData.COMMENTS != value)
				{
					m_EscrowTransactionBaseData.SetDirty("COMMENTS");
					changed = true;
				}

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_EscrowTransactionBaseData.SetNull("COMMENTS");
					m_EscrowTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_EscrowTransactionBaseData.SetNotNull("COMMENTS");
					m_EscrowTransactionBaseData.COMMENTS = value;
				}
				if (changed)
					InternalOnPropertyChanged("COMMENTS", m_EscrowTransactionBaseData.COMMENTS);
			}
		}

		public virtual Welririx.Resources.IEscrowAccount EscrowAccount
		{
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY"))
					LoadByKey();
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
                if (m_EscrowTransactionBaseData.ESCROWACCTKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    m_EscrowTransactionBaseData.ESCROWACCTKEY = 1;
                    m_EscrowTransactionBaseData.SetNotNull("ESCROWACCTKEY");
                }
				result = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref component, true);
				if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
					((Welririx.Resources.IEscrowAccount)component).EscrowAccountKey = m_EscrowTransactionBaseData.ESCROWACCTKEY;
				else if (component != null)
				{
					m_EscrowTransactionBaseData.ESCROWACCTKEY = ((Welririx.Resources.IEscrowAccount)component).EscrowAccountKey;
					InternalOnPropertyChanged("ESCROWACCTKEY", m_EscrowTransactionBaseData.ESCROWACCTKEY);
				}
				return (Welririx.Resources.IEscrowAccount)component;
			}
            set
            {
                if (CanAutoLoad("ESCROWACCTKEY"))
                    LoadByKey();
                bool changed = false;
                if(value == null && m_EscrowTransactionBaseData.ESCROWACCTKEY != Welririx.Core.Business.NullDefault.IntDefault)
                {
                    m_EscrowTransactionBaseData.SetDirty("ESCROWACCTKEY");
                    changed = true;
                }
                else if (value != null && m_EscrowTransactionBaseData.ESCROWACCTKEY != value.EscrowAccountKey)
                {
                    m_EscrowTransactionBaseData.SetDirty("ESCROWACCTKEY");
                    changed = true;
                }

                if (value == null || value.EscrowAccountKey == 0)
                {
                    RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
                    m_EscrowTransactionBaseData.ESCROWACCTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", value);
                    m_EscrowTransactionBaseData.ESCROWACCTKEY = value.EscrowAccountKey;
                }

                m_EscrowTransactionBaseData.SetNotNull("ESCROWACCTKEY");
                if (changed)
                    InternalOnPropertyChanged("ESCROWACCTKEY", m_EscrowTransactionBaseData.ESCROWACCTKEY);
            }
		}

        public virtual Welririx.Resources.IEscrowPayment EscrowPayment
        {
            get
            {
                if (CanAutoLoad("ESCROWPAYKEY"))
                    LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
                if (m_EscrowTransactionBaseData.ESCROWPAYKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    m_EscrowTransactionBaseData.ESCROWPAYKEY = 1;
                    m_EscrowTransactionBaseData.SetNotNull("ESCROWPAYKEY");
                }
                result = GetChild("Welririx.Resources.EscrowPayment", "EscrowPayment", ref component, true);
                if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
                    ((Welririx.Resources.IEscrowPayment)component).EscrowPaymentKey = m_EscrowTransactionBaseData.ESCROWPAYKEY;
                else if (component != null)
                {
                    m_EscrowTransactionBaseData.ESCROWPAYKEY = ((Welririx.Resources.IEscrowPayment)component).EscrowPaymentKey;
                    InternalOnPropertyChanged("ESCROWPAYKEY", m_EscrowTransactionBaseData.ESCROWPAYKEY);
                }
                return (Welririx.Resources.IEscrowPayment)component;
            }
            set
            {
                if (CanAutoLoad("ESCROWPAYKEY"))
                    LoadByKey();
                bool changed = false;
                if (value == null && m_EscrowTransactionBaseData.ESCROWPAYKEY != Welririx.Core.Business.NullDefault.IntDefault)
                {
                    m_EscrowTransactionBaseData.SetDirty("ESCROWPAYKEY");
                    changed = true;
                }
                else if (value != null && m_EscrowTransactionBaseData.ESCROWPAYKEY != value.EscrowPaymentKey)
                {
                    m_EscrowTransactionBaseData.SetDirty("ESCROWPAYKEY");
                    changed = true;
                }

                if (value == null || value.EscrowPaymentKey == 0)
                {
                    RemoveChild("Welririx.Resources.EscrowPayment", "EscrowPayment");
                    m_EscrowTransactionBaseData.ESCROWPAYKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.EscrowPayment", "EscrowPayment", value);
                    m_EscrowTransactionBaseData.ESCROWPAYKEY = value.EscrowPaymentKey;
                }

                m_EscrowTransactionBaseData.SetNotNull("ESCROWPAYKEY");
                if (changed)
                    InternalOnPropertyChanged("ESCROWPAYKEY", m_EscrowTransactionBaseData.ESCROWPAYKEY);
            }
        }

		public virtual decimal TransactionAmount
		{
			get
			{
				if (CanAutoLoad("TRNAMT"))
					LoadByKey();
				return m_EscrowTransactionBaseData.TRNAMT;
			}
		    set
			{
				if (CanAutoLoad("TRNAMT"))
					LoadByKey();
				bool changed = false;
				if(m_EscrowTransactionBaseData.TRNAMT != value)
				{
					m_EscrowTransactionBaseData.SetDirty("TRNAMT");
					changed = true;
				}

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_EscrowTransactionBaseData.SetNull("TRNAMT");
					m_EscrowTransactionBaseData.TRNAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					m_EscrowTransactionBaseData.SetNotNull("TRNAMT");
					m_EscrowTransactionBaseData.TRNAMT = decimal.Round(value, 4);
				}
				if (changed)
					InternalOnPropertyChanged("TRNAMT", m_EscrowTransactionBaseData.TRNAMT);
			}
		}

		public virtual Welririx.Resources.IEmployee TransactionBy
		{
			get
			{
				if (CanAutoLoad("TRNBY"))
					LoadByKey();
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
                if (m_EscrowTransactionBaseData.TRNBY == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    m_EscrowTransactionBaseData.TRNBY = " ";
                    m_EscrowTransactionBaseData.SetNotNull("TRNBY");
                }
				result = GetChild("Welririx.Resources.Employee", "TransactionBy", ref component, true);
				if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
					((Welririx.Resources.IEmployee)component).EmployeeID = m_EscrowTransactionBaseData.TRNBY;
				else if (component != null)
				{
					m_EscrowTransactionBaseData.TRNBY = ((Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("TRNBY", m_EscrowTransactionBaseData.TRNBY);
				}
				return (Welririx.Resources.IEmployee)component;
			}
            set
            {
                if (CanAutoLoad("TRNBY"))
                    LoadByKey();
                bool changed = false;
                if(value == null && m_EscrowTransactionBaseData.TRNBY != Welririx.Core.Business.NullDefault.StringDefault)
                {
                    m_EscrowTransactionBaseData.SetDirty("TRNBY");
                    changed = true;
                }
                else if (value != null && m_EscrowTransactionBaseData.TRNBY != value.EmployeeID)
                {
                    m_EscrowTransactionBaseData.SetDirty("TRNBY");
                    changed = true;
                }

                if (value == null || value.EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "TransactionBy");
                    m_EscrowTransactionBaseData.TRNBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "TransactionBy", value);
                    m_EscrowTransactionBaseData.TRNBY = value.EmployeeID;
                }

                m_EscrowTransactionBaseData.SetNotNull("TRNBY");
                if (changed)
                    InternalOnPropertyChanged("TRNBY", m_EscrowTransactionBaseData.TRNBY);
            }
		}

		public virtual System.DateTime TransactionDateTime
		{
			get
			{
				if (CanAutoLoad("TRNDTTM"))
					LoadByKey();
				return m_EscrowTransactionBaseData.TRNDTTM;
			}
		    set
			{
				if (CanAutoLoad("TRNDTTM"))
					LoadByKey();
				bool changed = false;
				if(m_EscrowTransactionBaseData.TRNDTTM != value)
				{
					m_EscrowTransactionBaseData.SetDirty("TRNDTTM");
					changed = true;
				}

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_EscrowTransactionBaseData.SetNull("TRNDTTM");
					m_EscrowTransactionBaseData.TRNDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					m_EscrowTransactionBaseData.SetNotNull("TRNDTTM");
					m_EscrowTransactionBaseData.TRNDTTM = value;
				}
				if (changed)
					InternalOnPropertyChanged("TRNDTTM", m_EscrowTransactionBaseData.TRNDTTM);
			}
		}

		public virtual int TransactionNumber
		{
			get
			{
				return m_EscrowTransactionBaseData.TRNNO;
			}
		    set
			{
				bool notifyParent = false;
				bool changed = false;
				if(m_EscrowTransactionBaseData.TRNNO != value)
				{
					m_EscrowTransactionBaseData.SetDirty("TRNNO");
					changed = true;

					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_EscrowTransactionBaseData.SetNull("TRNNO");
					m_EscrowTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_EscrowTransactionBaseData.SetNotNull("TRNNO");
					m_EscrowTransactionBaseData.TRNNO = value;
				}

				if (notifyParent)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged("TRNNO", m_EscrowTransactionBaseData.TRNNO);
			}
        }

		public virtual Welririx.Resources.EscrowTransactionType TransactionType
		{
			get
			{
				if (CanAutoLoad("TRNTYPE"))
					LoadByKey();
				return (Welririx.Resources.EscrowTransactionType)m_EscrowTransactionBaseData.TRNTYPE;
			}
		    set
			{
				bool changed = false;
				if (CanAutoLoad("TRNTYPE"))
					LoadByKey();
				if(m_EscrowTransactionBaseData.TRNTYPE != (int)value)
				{
					m_EscrowTransactionBaseData.SetDirty("TRNTYPE");
					changed = true;
				}

				if (value == Welririx.Resources.EscrowTransactionType.Unspecified)
				{
					m_EscrowTransactionBaseData.SetNull("TRNTYPE");
					m_EscrowTransactionBaseData.TRNTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_EscrowTransactionBaseData.SetNotNull("TRNTYPE");
					m_EscrowTransactionBaseData.TRNTYPE = (int)value;
				}
				if (changed)
					InternalOnPropertyChanged("TRNTYPE", m_EscrowTransactionBaseData.TRNTYPE);
			}
		}

        public virtual Welririx.Resources.IEscrowTransaction TransferReferenceTransaction
        {
            get
            {
                if (CanAutoLoad("XFERREFTRNNO"))
                    LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
                if (m_EscrowTransactionBaseData.XFERREFTRNNO == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    m_EscrowTransactionBaseData.XFERREFTRNNO = 1;
                    m_EscrowTransactionBaseData.SetNotNull("XFERREFTRNNO");
                }
                result = GetChild("Welririx.Resources.EscrowTransaction", "TransferReferenceTransaction", ref component, true);
                if (result[0].Code == (long)Welririx.Core.MessageCode.NewChildItemCreated)
                    ((Welririx.Resources.IEscrowTransaction)component).TransactionNumber = m_EscrowTransactionBaseData.XFERREFTRNNO;
                else if (component != null)
                {
                    m_EscrowTransactionBaseData.XFERREFTRNNO = ((Welririx.Resources.IEscrowTransaction)component).TransactionNumber;
                    InternalOnPropertyChanged("XFERREFTRNNO", m_EscrowTransactionBaseData.XFERREFTRNNO);
                }
                return (Welririx.Resources.IEscrowTransaction)component;
            }
            set
            {
                if (CanAutoLoad("XFERREFTRNNO"))
                    LoadByKey();
                bool changed = false;
                if (value == null && m_EscrowTransactionBaseData.XFERREFTRNNO != Welririx.Core.Business.NullDefault.IntDefault)
                {
                    m_EscrowTransactionBaseData.SetDirty("XFERREFTRNNO");
                    changed = true;
                }
                else if (value != null && m_EscrowTransactionBaseData.XFERREFTRNNO != value.TransactionNumber)
                {
                    m_EscrowTransactionBaseData.SetDirty("XFERREFTRNNO");
                    changed = true;
                }

                if (value == null || value.TransactionNumber == 0)
                {
                    RemoveChild("Welririx.Resources.EscrowTransaction", "TransferReferenceTransaction");
                    m_EscrowTransactionBaseData.XFERREFTRNNO = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.EscrowTransaction", "TransferReferenceTransaction", value);
                    m_EscrowTransactionBaseData.XFERREFTRNNO = value.TransactionNumber;
                }

                m_EscrowTransactionBaseData.SetNotNull("XFERREFTRNNO");
                if (changed)
                    InternalOnPropertyChanged("XFERREFTRNNO", m_EscrowTransactionBaseData.XFERREFTRNNO);
            }
        }

        #region License Functions

        /// <summary>
        /// Required license for component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

		#endregion

		#region Component Overrides

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoAccess)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return m_EscrowTransactionBaseData;
			}
		}

		/// <summary>
		/// Checks that all required values are present.
		/// </summary>
		/// <returns></returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		/// <summary>
		/// Ensures correct children exist in the database. 
		/// </summary>
		/// <remarks>
		///		This check is performed based on current operation and
		///		dirty properties.
		/// </remarks>
		/// <returns>
		///		Result object with success/failure information. On failure, results 
		///		object contains detail and user messages.
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result dataResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			
			if (AdjustmentReason != null)
			{
				dataResult = AdjustmentReason.CheckInDatabase();
				if (!dataResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(6703000, Welririx.Core.ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AdjustmentReason"})));
					result = result.Add(dataResult);
				}
				else if (IsDirty("ADJREAS") && !AdjustmentReason.IsEffective && AdjustmentReason.IsLoaded)
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"AdjustmentReason"})));
				else
					AdjustmentReason = AdjustmentReason;
			}

			if (this.EscrowAccount != null)
			{
				dataResult = EscrowAccount.CheckInDatabase();
				if (!dataResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(6703001, Welririx.Core.ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[] {"EscrowAccount"})));
					result = result.Add(dataResult);
				}
				else if (IsDirty("ESCROWACCTKEY") && !EscrowAccount.IsEffective && EscrowAccount.IsLoaded)
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"EscrowAccount"})));
				else
					EscrowAccount = EscrowAccount;
			}
			
			if (this.EscrowPayment != null)
			{
				dataResult = EscrowPayment.CheckInDatabase();
				if (!dataResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(6703002, Welririx.Core.ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[] {"EscrowPayment"})));
					result = result.Add(dataResult);
				}
				else if (IsDirty("ESCROWPAYKEY") && !EscrowPayment.IsEffective && EscrowPayment.IsLoaded)
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"EscrowPayment"})));
				else
					EscrowPayment = EscrowPayment;
			}
			
			if (TransactionBy != null)
			{
				dataResult = TransactionBy.CheckInDatabase();
				if (!dataResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(6703003, Welririx.Core.ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TransactionBy"})));
					result = result.Add(dataResult);
				}
				else if (IsDirty("TRNBY") && !TransactionBy.IsEffective && TransactionBy.IsLoaded)
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"TransactionBy"})));
				else
					TransactionBy = TransactionBy;
			}
			
			if (TransferReferenceTransaction != null)
			{
				dataResult = TransferReferenceTransaction.CheckInDatabase();
				if (!dataResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(6703004, Welririx.Core.ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TransferReferenceTransaction"})));
					result = result.Add(dataResult);
				}
				else if (IsDirty("XFERREFTRNNO") && !TransferReferenceTransaction.IsEffective && TransferReferenceTransaction.IsLoaded)
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"TransferReferenceTransaction"})));
				else
					TransferReferenceTransaction = TransferReferenceTransaction;
			}
			return result;
		}

		/// <summary>
		/// Returns value for given property.
		/// </summary>
		/// <param name="name">
		///		Name of property.
		/// </param>
		/// <returns>
		/// 	Returns property value.
		/// </returns>
		public override object GetDataValue(string name)
		{

            object returnValue = null;

			switch (name.ToUpper())
			{

				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.ADDDTTM;
					break;
				}
				case "ADJREAS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.ADJREAS;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.COMMENTS;
					break;
				}
				case "ESCROWACCTKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.ESCROWACCTKEY;
					break;
				}
				case "ESCROWPAYKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.ESCROWPAYKEY;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.MODDTTM;
					break;
				}
				case "TRNAMT":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.TRNAMT;
					break;
				}
				case "TRNBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.TRNBY;
					break;
				}
				case "TRNDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.TRNDTTM;
					break;
				}
				case "TRNNO":
				{
					returnValue = m_EscrowTransactionBaseData.TRNNO;
					break;
				}
				case "TRNTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.TRNTYPE;
					break;
				}
				case "XFERREFTRNNO":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = m_EscrowTransactionBaseData.XFERREFTRNNO;
					break;
				}
				default:
				{
					returnValue = base.GetDataValue(name);
					break;
				}
			}
            return returnValue;
		}

		#endregion

        #region Foreign Key Relationships

        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("FK_ESCROWTRN_ADJREASON1"))
            {
                Welririx.Core.Data.CRelation relAdjReason = new Welririx.Core.Data.CRelation();
                relAdjReason.Name = "FK_ESCROWTRN_ADJREASON";
                relAdjReason.FromProdFamAndTable = "Resources.ESCROWTRN";
                relAdjReason.FromKey = "ADJREAS";
                relAdjReason.ToProdFamAndTable = "Resources.ESCROWADJREAS";
                relAdjReason.ToKey = "CODE";
                relAdjReason.CommonID = "AdjustmentReason";
                oFKRelationships.Add("FK_ESCROWTRN_ADJREASON1", relAdjReason);
            }

            if (!oFKRelationships.ContainsKey("FK_ESCROWTRN_ESCACCT1"))
            {
                Welririx.Core.Data.CRelation relEscrowAccount = new Welririx.Core.Data.CRelation();
                relEscrowAccount.Name = "FK_ESCROWTRN_ESCACCT";
                relEscrowAccount.FromProdFamAndTable = "Resources.ESCROWTRN";
                relEscrowAccount.FromKey = "ESCROWACCTKEY";
                relEscrowAccount.ToProdFamAndTable = "Resources.ESCROWACCT";
                relEscrowAccount.ToKey = "ESCROWACCTKEY";
                relEscrowAccount.CommonID = "Transactions";
                oFKRelationships.Add("FK_ESCROWTRN_ESCACCT1", relEscrowAccount);
            }

            if (!oFKRelationships.ContainsKey("FK_ESCROWTRN_ESCPAY1"))
            {
                Welririx.Core.Data.CRelation relEscrowPayment = new Welririx.Core.Data.CRelation();
                relEscrowPayment.Name = "FK_ESCROWTRN_ESCPAY";
                relEscrowPayment.FromProdFamAndTable = "Resources.ESCROWTRN";
                relEscrowPayment.FromKey = "ESCROWPAYKEY";
                relEscrowPayment.ToProdFamAndTable = "Resources.ESCROWPAYMENT";
                relEscrowPayment.ToKey = "ESCROWPAYKEY";
                relEscrowPayment.CommonID = "EscrowPayment";
                oFKRelationships.Add("FK_ESCROWTRN_ESCPAY1", relEscrowPayment);
            }

            if (!oFKRelationships.ContainsKey("FK_ESCROWTRN_TRANBY1"))
            {
                Welririx.Core.Data.CRelation relTransactionBy = new Welririx.Core.Data.CRelation();
                relTransactionBy.Name = "FK_ESCROWTRN_TRANBY";
                relTransactionBy.FromProdFamAndTable = "Resources.ESCROWTRN";
                relTransactionBy.FromKey = "TRNBY";
                relTransactionBy.ToProdFamAndTable = "Resources.EMPLOYEE";
                relTransactionBy.ToKey = "EMPID";
                relTransactionBy.CommonID = "TransactionBy";
                oFKRelationships.Add("FK_ESCROWTRN_TRANBY1", relTransactionBy);
            }

            if (!oFKRelationships.ContainsKey("FK_ESCROWTRN_ASSOCTRAN1"))
            {
                Welririx.Core.Data.CRelation relTransferReferenceTransaction = new Welririx.Core.Data.CRelation();
                relTransferReferenceTransaction.Name = "FK_ESCROWTRN_ASSOCTRAN";
                relTransferReferenceTransaction.FromProdFamAndTable = "Resources.ESCROWTRN";
                relTransferReferenceTransaction.FromKey = "XFERREFTRNNO";
                relTransferReferenceTransaction.ToProdFamAndTable = "Resources.ESCROWTRN";
                relTransferReferenceTransaction.ToKey = "TRNNO";
                relTransferReferenceTransaction.CommonID = "AssociatedTransaction";
                oFKRelationships.Add("FK_ESCROWTRN_ASSOCTRAN1", relTransferReferenceTransaction);
            }
            return oResult;
        }

        #endregion	
 
		#region Schema Table

        private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Returns table information.
		/// </summary>
		/// <param name="oTable">
		///		Out parameter used to return SchemaTable object.
		/// </param>
		/// <returns>
		///		Result object with success/failure information. On failure, results 
		///		object contains detail and user messages.
		/// </returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
				Welririx.Core.Data.SchemaColumn oColumn;

				oTable = new Welririx.Core.Data.SchemaTable();
		        oTable.Name = "ESCROWTRN";
		        oTable.Owner = "Resources";
		        oTable.CommonID = "EscrowTransaction";
		        oTable.ProductFamily = "Resources";
		        oTable.HasNullRec = true;
		        oTable.Moniker = "Welririx.Resources.EscrowTransaction";
		        oTable.TableType = Welririx.Core.Data.TableType.Subfile;

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "ADDBY";
				oColumn.CommonID = "AddedBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "ADDDTTM";
				oColumn.CommonID = "AddedDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "GETDATE()";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "ADJREAS";
				oColumn.CommonID = "AdjustmentReason";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 10;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = " ";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "Resources.ESCROWADJREAS";
				oColumn.FKeyAsCommonID = "Resources.EscrowAdjustmentReason";
				oColumn.FKeyColName = "CODE";
				oTable.Columns.Add("ADJREAS", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "COMMENTS";
				oColumn.CommonID = "Comments";
				oColumn.DataType = "N";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "ESCROWACCTKEY";
				oColumn.CommonID = "EscrowAccount";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "1";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "Resources.ESCROWACCT";
				oColumn.FKeyAsCommonID = "Resources.EscrowAccount";
				oColumn.FKeyColName = "ESCROWACCTKEY";
				oTable.Columns.Add("ESCROWACCTKEY", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "ESCROWPAYKEY";
				oColumn.CommonID = "EscrowPayment";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "1";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "Resources.ESCROWPAYMENT";
				oColumn.FKeyAsCommonID = "Resources.EscrowPayment";
				oColumn.FKeyColName = "ESCROWPAYKEY";
				oTable.Columns.Add("ESCROWPAYKEY", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "MODBY";
				oColumn.CommonID = "LastModifiedBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "MODDTTM";
				oColumn.CommonID = "LastModifiedDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "TRNAMT";
				oColumn.CommonID = "TransactionAmount";
				oColumn.DataType = "C";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("TRNAMT", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "TRNBY";
				oColumn.CommonID = "TransactionBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 12;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = " ";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "Resources.EMPLOYEE";
				oColumn.FKeyAsCommonID = "Resources.Employee";
				oColumn.FKeyColName = "EMPID";
				oTable.Columns.Add("TRNBY", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "TRNDTTM";
				oColumn.CommonID = "TransactionDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("TRNDTTM", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "TRNNO";
				oColumn.CommonID = "TransactionNumber";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oColumn.Key = "PRIMARY";
				oColumn.RefTable = "ZEQ_ESCROWTRN";
				oTable.PrimaryKeyColl.Add("TRNNO");
				oTable.Columns.Add("TRNNO", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "TRNTYPE";
				oColumn.CommonID = "TransactionType";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = true;
				oTable.Columns.Add("TRNTYPE", oColumn);

				oColumn = new Welririx.Core.Data.SchemaColumn();
				oColumn.Name = "XFERREFTRNNO";
				oColumn.CommonID = "TransferReferenceTransaction";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "1";
				oColumn.HasCheckConstraint = false;
				oColumn.FKey = "Resources.ESCROWTRN";
				oColumn.FKeyAsCommonID = "Resources.EscrowTransaction";
				oColumn.FKeyColName = "TRNNO";
				oTable.Columns.Add("XFERREFTRNNO", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{	
			return null;
		}

		/// <summary>
		/// Returns table information.
		/// </summary>
		/// <param name="oTable">
		///		Out parameter used to return SchemaTable object.
		/// </param>
		/// <returns>
		///		Result object with success/failure information. On failure, results 
		///		object contains detail and user messages.
		/// </returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			
			return result;
		}

		#endregion

		#region Data Store

		/// <summary>
		/// Sets underlying data store property to given value.
		/// </summary>
		/// <param name="name">
		///		Name of property to be set.
		/// </param>
		/// <param name="value">
		///		Value which property is to set to.
		/// </param>
		/// <returns>
		///		Result object with success/failure information. On failure, results 
		///		object contains detail and user messages.
		/// </returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{

				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != m_EscrowTransactionBaseData.ADDBY)
						{
							m_EscrowTransactionBaseData.SetDirty("ADDBY");
							m_EscrowTransactionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_EscrowTransactionBaseData.ADDBY);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("ADDBY");
						else
							m_EscrowTransactionBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != m_EscrowTransactionBaseData.ADDDTTM)
						{
							m_EscrowTransactionBaseData.SetDirty("ADDDTTM");
							m_EscrowTransactionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_EscrowTransactionBaseData.ADDDTTM);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("ADDDTTM");
						else
							m_EscrowTransactionBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "ADJREAS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != m_EscrowTransactionBaseData.ADJREAS)
						{
							m_EscrowTransactionBaseData.SetDirty("ADJREAS");
							m_EscrowTransactionBaseData.ADJREAS = (string)value;
							InternalOnPropertyChanged("ADJREAS", m_EscrowTransactionBaseData.ADJREAS);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("ADJREAS");
						else
							m_EscrowTransactionBaseData.SetNotNull("ADJREAS");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != m_EscrowTransactionBaseData.COMMENTS)
						{
							m_EscrowTransactionBaseData.SetDirty("COMMENTS");
							m_EscrowTransactionBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", m_EscrowTransactionBaseData.COMMENTS);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("COMMENTS");
						else
							m_EscrowTransactionBaseData.SetNotNull("COMMENTS");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ESCROWACCTKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != m_EscrowTransactionBaseData.ESCROWACCTKEY)
						{
							m_EscrowTransactionBaseData.SetDirty("ESCROWACCTKEY");
							m_EscrowTransactionBaseData.ESCROWACCTKEY = (int)value;
							InternalOnPropertyChanged("ESCROWACCTKEY", m_EscrowTransactionBaseData.ESCROWACCTKEY);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("ESCROWACCTKEY");
						else
							m_EscrowTransactionBaseData.SetNotNull("ESCROWACCTKEY");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "ESCROWPAYKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != m_EscrowTransactionBaseData.ESCROWPAYKEY)
						{
							m_EscrowTransactionBaseData.SetDirty("ESCROWPAYKEY");
							m_EscrowTransactionBaseData.ESCROWPAYKEY = (int)value;
							InternalOnPropertyChanged("ESCROWPAYKEY", m_EscrowTransactionBaseData.ESCROWPAYKEY);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("ESCROWPAYKEY");
						else
							m_EscrowTransactionBaseData.SetNotNull("ESCROWPAYKEY");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != m_EscrowTransactionBaseData.MODBY)
						{
							m_EscrowTransactionBaseData.SetDirty("MODBY");
							m_EscrowTransactionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_EscrowTransactionBaseData.MODBY);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("MODBY");
						else
							m_EscrowTransactionBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != m_EscrowTransactionBaseData.MODDTTM)
						{
							m_EscrowTransactionBaseData.SetDirty("MODDTTM");
							m_EscrowTransactionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_EscrowTransactionBaseData.MODDTTM);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("MODDTTM");
						else
							m_EscrowTransactionBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "TRNAMT":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Decimal)
					{
						if ((decimal)value != m_EscrowTransactionBaseData.TRNAMT)
						{
							m_EscrowTransactionBaseData.SetDirty("TRNAMT");
							m_EscrowTransactionBaseData.TRNAMT = decimal.Round((decimal)value,4);
							InternalOnPropertyChanged("TRNAMT", m_EscrowTransactionBaseData.TRNAMT);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("TRNAMT");
						else
							m_EscrowTransactionBaseData.SetNotNull("TRNAMT");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					break;
				}
				case "TRNBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != m_EscrowTransactionBaseData.TRNBY)
						{
							m_EscrowTransactionBaseData.SetDirty("TRNBY");
							m_EscrowTransactionBaseData.TRNBY = (string)value;
							InternalOnPropertyChanged("TRNBY", m_EscrowTransactionBaseData.TRNBY);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("TRNBY");
						else
							m_EscrowTransactionBaseData.SetNotNull("TRNBY");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "TRNDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime)value != m_EscrowTransactionBaseData.TRNDTTM)
						{
							m_EscrowTransactionBaseData.SetDirty("TRNDTTM");
							m_EscrowTransactionBaseData.TRNDTTM = (DateTime)value;
							InternalOnPropertyChanged("TRNDTTM", m_EscrowTransactionBaseData.TRNDTTM);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("TRNDTTM");
						else
							m_EscrowTransactionBaseData.SetNotNull("TRNDTTM");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "TRNNO":
				{
					if (value is System.Int32)
					{
						if ((int)value != m_EscrowTransactionBaseData.TRNNO)
						{
							m_EscrowTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							m_EscrowTransactionBaseData.TRNNO = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", m_EscrowTransactionBaseData.TRNNO);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("TRNNO");
						else
							m_EscrowTransactionBaseData.SetNotNull("TRNNO");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "TRNTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Welririx.Resources.EscrowTransactionType)
						SetProperty("TransactionType", value);
					else if (value is System.Int32)
					{
						if ((int)value != m_EscrowTransactionBaseData.TRNTYPE)
						{
							m_EscrowTransactionBaseData.SetDirty("TRNTYPE");
							m_EscrowTransactionBaseData.TRNTYPE = (int)value;
							InternalOnPropertyChanged("TRNTYPE", m_EscrowTransactionBaseData.TRNTYPE);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("TRNTYPE");
						else
							m_EscrowTransactionBaseData.SetNotNull("TRNTYPE");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "XFERREFTRNNO":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != m_EscrowTransactionBaseData.XFERREFTRNNO)
						{
							m_EscrowTransactionBaseData.SetDirty("XFERREFTRNNO");
							m_EscrowTransactionBaseData.XFERREFTRNNO = (int)value;
							InternalOnPropertyChanged("XFERREFTRNNO", m_EscrowTransactionBaseData.XFERREFTRNNO);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
							m_EscrowTransactionBaseData.SetNull("XFERREFTRNNO");
						else
							m_EscrowTransactionBaseData.SetNotNull("XFERREFTRNNO");
					}
					else
						oResult = new Welririx.Core.Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				default:
				{
					oResult = base.SetDataValue( name, value );
					break;
				}
			}
            return oResult;
		}

		#region Default Values
		/// <summary>
		/// Resets object to default values.
		/// </summary>
		/// <remarks>
		///		Default values are always set when object is created. For collection
		///		classes, default values are set only when Add method is called.
		///	</remarks>
		public override void SetDefaultValues()
		{
			m_EscrowTransactionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_EscrowTransactionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_EscrowTransactionBaseData.ADJREAS = Welririx.Core.Business.NullDefault.StringDefault;
			m_EscrowTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			m_EscrowTransactionBaseData.ESCROWACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_EscrowTransactionBaseData.ESCROWPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_EscrowTransactionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_EscrowTransactionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_EscrowTransactionBaseData.TRNAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			m_EscrowTransactionBaseData.TRNBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_EscrowTransactionBaseData.TRNDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_EscrowTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			m_EscrowTransactionBaseData.TRNTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			m_EscrowTransactionBaseData.XFERREFTRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
		#endregion

		#region ComponentData
        [System.CodeDom.Compiler.GeneratedCode("Example Systems - Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class EscrowTransactionBaseData : Welririx.Core.Business.ComponentData<EscrowTransactionBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ADJREAS;
			public string COMMENTS;
			public int ESCROWACCTKEY;
			public int ESCROWPAYKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public decimal TRNAMT;
			public string TRNBY;
			public System.DateTime TRNDTTM;
			public int TRNNO;
			public int TRNTYPE;
			public int XFERREFTRNNO;

			public EscrowTransactionBaseData() : base(14) {}

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						result = 0;
						break;
					}
					case "ADDDTTM":
					{
						result = 1;
						break;
					}
					case "ADJREAS":
					{
						result = 2;
						break;
					}
					case "COMMENTS":
					{
						result = 3;
						break;
					}
					case "ESCROWACCTKEY":
					{
						result = 4;
						break;
					}
					case "ESCROWPAYKEY":
					{
						result = 5;
						break;
					}
					case "MODBY":
					{
						result = 6;
						break;
					}
					case "MODDTTM":
					{
						result = 7;
						break;
					}
					case "TRNAMT":
					{
						result = 8;
						break;
					}
					case "TRNBY":
					{
						result = 9;
						break;
					}
					case "TRNDTTM":
					{
						result = 10;
						break;
					}
					case "TRNNO":
					{
						result = 11;
						break;
					}
					case "TRNTYPE":
					{
						result = 12;
						break;
					}
					case "XFERREFTRNNO":
					{
						result = 13;
						break;
					}
				}
				return result;
			}

			protected override void Copy(EscrowTransactionBaseData from, EscrowTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADJREAS = from.ADJREAS;
				to.COMMENTS = from.COMMENTS;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ESCROWPAYKEY = from.ESCROWPAYKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TRNAMT = from.TRNAMT;
				to.TRNBY = from.TRNBY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNNO = from.TRNNO;
				to.TRNTYPE = from.TRNTYPE;
				to.XFERREFTRNNO = from.XFERREFTRNNO;
			}
		}
		#endregion
        #endregion
	}
}
