using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;

namespace Welririx.Resources
{
	[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
	public class EscrowTransactionCollectionBase : ComponentCollection, IEscrowTransactionCollectionBase, IPager
	{
		private EscrowTransactionBase.EscrowTransactionBaseData _escrowTransactionBaseData = new EscrowTransactionBase.EscrowTransactionBaseData();
		
		public EscrowTransactionCollectionBase() : base()
		{
			m_sTableName = "ESCROWTRN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new DBParentLinkage("ESCROWACCTKEY","ESCROWACCTKEY","ESCROWACCT"));

			
			SetDefaultValues();
		}
		
		public EscrowTransactionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info, context)
		{
			m_sTableName = "ESCROWTRN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new DBParentLinkage("ESCROWACCTKEY","ESCROWACCTKEY","ESCROWACCT"));

			
			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.EscrowTransaction";
			}
		}
		#region Public Properties
		
		/// <summary>
		/// Reason for the adjustment, if the transaction is an adjustment.
		/// </summary>		
		public virtual string AdjustmentReason
		{
			get
			{
				if(this.CanAutoLoad("ADJREAS"))
				{
					this.LoadByKey();
				}
				
				return _escrowTransactionBaseData.ADJREAS;
			}
			set
			{
				if(this.CanAutoLoad("ADJREAS"))
				{
					this.LoadByKey();
				}
				
				bool changed = false;
				if (_escrowTransactionBaseData.ADJREAS != value)
				{
					_escrowTransactionBaseData.SetDirty("ADJREAS");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_escrowTransactionBaseData.SetNull("ADJREAS");
    				
					_escrowTransactionBaseData.ADJREAS = NullDefault.StringDefault;
				}
				else
				{
					_escrowTransactionBaseData.SetNotNull("ADJREAS");
    				
					_escrowTransactionBaseData.ADJREAS = value;
				}
				
				if(changed)
				{
					this.InternalOnPropertyChanged("ADJREAS", _escrowTransactionBaseData.ADJREAS);
				}
			}
		}
		
		/// <summary>
		/// EscrowAccount key from the ESCROWACCT table. This value is the primary key to the ESCROWACCT table.
		/// </summary>		
		public virtual int EscrowAccount
		{
			get
			{
				if(this.CanAutoLoad("ESCROWACCTKEY"))
				{
					this.LoadByKey();
				}
				
				return _escrowTransactionBaseData.ESCROWACCTKEY;
			}
			set
			{
				if(this.CanAutoLoad("ESCROWACCTKEY"))
				{
					this.LoadByKey();
				}
				
				bool changed = false;
				if (_escrowTransactionBaseData.ESCROWACCTKEY != value)
				{
					_escrowTransactionBaseData.SetDirty("ESCROWACCTKEY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_escrowTransactionBaseData.SetNull("ESCROWACCTKEY");
    				
					_escrowTransactionBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_escrowTransactionBaseData.SetNotNull("ESCROWACCTKEY");
    				
					_escrowTransactionBaseData.ESCROWACCTKEY = value;
				}
				
				if(changed)
				{
					this.InternalOnPropertyChanged("ESCROWACCTKEY", _escrowTransactionBaseData.ESCROWACCTKEY);
				}
			}
		}
		
		/// <summary>
		/// The employee assigned to the transaction.
		/// </summary>		
		public virtual string TransactionBy
		{
			get
			{
				if(this.CanAutoLoad("TRNBY"))
				{
					this.LoadByKey();
				}
				
				return _escrowTransactionBaseData.TRNBY;
			}
			set
			{
				if(this.CanAutoLoad("TRNBY"))
				{
					this.LoadByKey();
				}
				
				bool changed = false;
				if (_escrowTransactionBaseData.TRNBY != value)
				{
					_escrowTransactionBaseData.SetDirty("TRNBY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_escrowTransactionBaseData.SetNull("TRNBY");
    				
					_escrowTransactionBaseData.TRNBY = NullDefault.StringDefault;
				}
				else
				{
					_escrowTransactionBaseData.SetNotNull("TRNBY");
    				
					_escrowTransactionBaseData.TRNBY = value;
				}
				
				if(changed)
				{
					this.InternalOnPropertyChanged("TRNBY", _escrowTransactionBaseData.TRNBY);
				}
			}
		}
		
		/// <summary>
		/// A unique number assigned to each transaction within an escrow account. This value is the primary key of the transaction within the escrow account.
		/// </summary>		
		public virtual int TransactionNumber
		{
			get
			{
				return _escrowTransactionBaseData.TRNNO;
			}
			set
			{
				bool notifyParent = false, changed = false;
				if (_escrowTransactionBaseData.TRNNO != value)
				{
					_escrowTransactionBaseData.SetDirty("TRNNO");
					changed = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
    				
				}
				
				if (Component.IsEmptyValue(value))
				{
					_escrowTransactionBaseData.SetNull("TRNNO");
    				
					_escrowTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					_escrowTransactionBaseData.SetNotNull("TRNNO");
    				
					_escrowTransactionBaseData.TRNNO = value;
				}
				
				if(notifyParent)
				{
					this.NotifyParent();
				}
				if(changed)
				{
					this.InternalOnPropertyChanged("TRNNO", _escrowTransactionBaseData.TRNNO);
				}
			}
		}
		
		/// <summary>
		/// The reference transaction that the current transaction might be transferred to or where the current transaction might be transferred from.
		/// </summary>		
		public virtual int TransferReferenceTransaction
		{
			get
			{
				if(this.CanAutoLoad("XFERREFTRNNO"))
				{
					this.LoadByKey();
				}
				
				return _escrowTransactionBaseData.XFERREFTRNNO;
			}
			set
			{
				if(this.CanAutoLoad("XFERREFTRNNO"))
				{
					this.LoadByKey();
				}
				
				bool changed = false;
				if (_escrowTransactionBaseData.XFERREFTRNNO != value)
				{
					_escrowTransactionBaseData.SetDirty("XFERREFTRNNO");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_escrowTransactionBaseData.SetNull("XFERREFTRNNO");
    				
					_escrowTransactionBaseData.XFERREFTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_escrowTransactionBaseData.SetNotNull("XFERREFTRNNO");
    				
					_escrowTransactionBaseData.XFERREFTRNNO = value;
				}
				
				if(changed)
				{
					this.InternalOnPropertyChanged("XFERREFTRNNO", _escrowTransactionBaseData.XFERREFTRNNO);
				}
			}
		}
		public override string SystemLicense
		{
			get
			{ 
				return "";
			}
		}

		#endregion
		#region Public Methods
		[Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Medium)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return  _escrowTransactionBaseData;
				
			}
		}
		
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			
			switch (name.ToUpper())
			{
			
			case "ADJREAS":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				returnValue = _escrowTransactionBaseData.ADJREAS;
				break;
			
			case "ESCROWACCTKEY":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				returnValue = _escrowTransactionBaseData.ESCROWACCTKEY;
				break;
			
			case "TRNBY":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				returnValue = _escrowTransactionBaseData.TRNBY;
				break;
			
			case "TRNNO":

				returnValue = _escrowTransactionBaseData.TRNNO;
				break;
			
			case "XFERREFTRNNO":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				returnValue = _escrowTransactionBaseData.XFERREFTRNNO;
				break;
			
			default:
				returnValue = base.GetDataValue(name);
				break;
			}
			return returnValue;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EscrowTransactionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieve the schema table.
		/// </summary>
		/// <returns>Result.  Success if successfully retrieved the schema table.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;	
			return EscrowTransactionBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
			
			case "ADJREAS":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is string || Component.IsEmptyValue(value))
				{
					if ((string)value != _escrowTransactionBaseData.ADJREAS)
					{
						_escrowTransactionBaseData.SetDirty("ADJREAS");
						_escrowTransactionBaseData.ADJREAS = (string)value;
						this.InternalOnPropertyChanged("ADJREAS", _escrowTransactionBaseData.ADJREAS);
					}
    				
					if (Component.IsEmptyValue(value))
					{
						_escrowTransactionBaseData.SetNull("ADJREAS");
					}
					else
					{
						_escrowTransactionBaseData.SetNotNull("ADJREAS");
					}
				}
				else
				{
					result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "ESCROWACCTKEY":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int || Component.IsEmptyValue(value))
				{
					if (Convert.ToInt32(value) != _escrowTransactionBaseData.ESCROWACCTKEY)
					{
						_escrowTransactionBaseData.SetDirty("ESCROWACCTKEY");
						_escrowTransactionBaseData.ESCROWACCTKEY = Convert.ToInt32(value);
						this.InternalOnPropertyChanged("ESCROWACCTKEY", _escrowTransactionBaseData.ESCROWACCTKEY);
					}
    				
					if (Component.IsEmptyValue(value))
					{
						_escrowTransactionBaseData.SetNull("ESCROWACCTKEY");
					}
					else
					{
						_escrowTransactionBaseData.SetNotNull("ESCROWACCTKEY");
					}
				}
				else
				{
					result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			case "TRNBY":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is string || Component.IsEmptyValue(value))
				{
					if ((string)value != _escrowTransactionBaseData.TRNBY)
					{
						_escrowTransactionBaseData.SetDirty("TRNBY");
						_escrowTransactionBaseData.TRNBY = (string)value;
						this.InternalOnPropertyChanged("TRNBY", _escrowTransactionBaseData.TRNBY);
					}
    				
					if (Component.IsEmptyValue(value))
					{
						_escrowTransactionBaseData.SetNull("TRNBY");
					}
					else
					{
						_escrowTransactionBaseData.SetNotNull("TRNBY");
					}
				}
				else
				{
					result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "TRNNO":

				if (value is int || Component.IsEmptyValue(value))
				{
					if (Convert.ToInt32(value) != _escrowTransactionBaseData.TRNNO)
					{	
						_escrowTransactionBaseData.SetDirty("TRNNO");
						this.IsValid = false;
						this.IsLoaded = false;
						_escrowTransactionBaseData.TRNNO = Convert.ToInt32(value);
						this.NotifyParent();
						this.InternalOnPropertyChanged("TRNNO", _escrowTransactionBaseData.TRNNO);
					}
    				
					if (Component.IsEmptyValue(value))
					{
						_escrowTransactionBaseData.SetNull("TRNNO");
					}
					else
					{
						_escrowTransactionBaseData.SetNotNull("TRNNO");
					}
				}
				else
				{
					result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			case "XFERREFTRNNO":

				if(this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int || Component.IsEmptyValue(value))
				{
					if (Convert.ToInt32(value) != _escrowTransactionBaseData.XFERREFTRNNO)
					{
						_escrowTransactionBaseData.SetDirty("XFERREFTRNNO");
						_escrowTransactionBaseData.XFERREFTRNNO = Convert.ToInt32(value);
						this.InternalOnPropertyChanged("XFERREFTRNNO", _escrowTransactionBaseData.XFERREFTRNNO);
					}
    				
					if (Component.IsEmptyValue(value))
					{
						_escrowTransactionBaseData.SetNull("XFERREFTRNNO");
					}
					else
					{
						_escrowTransactionBaseData.SetNotNull("XFERREFTRNNO");
					}
				}
				else
				{
					result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			default:
				result = base.SetDataValue(name, value);
				break;
			}
		
			return result;
		}

		/// <summary>
		/// Initializes the Escrow Transaction object to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_escrowTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_escrowTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_escrowTransactionBaseData.ADJREAS = NullDefault.StringDefault;
			_escrowTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_escrowTransactionBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
			_escrowTransactionBaseData.ESCROWPAYKEY = NullDefault.IntDefault;
			_escrowTransactionBaseData.MODBY = NullDefault.StringDefault;
			_escrowTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_escrowTransactionBaseData.TRNAMT = NullDefault.DecimalDefault;
			_escrowTransactionBaseData.TRNBY = NullDefault.StringDefault;
			_escrowTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_escrowTransactionBaseData.TRNNO = NullDefault.IntDefault;
			_escrowTransactionBaseData.TRNTYPE = NullDefault.IntDefault;
			_escrowTransactionBaseData.XFERREFTRNNO = NullDefault.IntDefault;
			
			//set default values in superclass
			base.SetDefaultValues();
		}

		#endregion
	}
}
