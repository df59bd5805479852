using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.Resources
{
 	/// <summary>
	/// Class EscrowPaymentBase
	/// </summary>		
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
	public abstract partial class EscrowPaymentBase : Welririx.Core.Business.Component, IEscrowPaymentBase
	{
		#region EscrowPaymentBase()
		public EscrowPaymentBase() 
			: base()
		{
			this.m_sTableName = "ESCROWPAYMENT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ESCROWPAYKEY"));
			this.SetDefaultValues();
		}
		#endregion
		#region EscrowPaymentBase(SerializationInfo info, StreamingContext context)
		public EscrowPaymentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			this.m_sTableName = "ESCROWPAYMENT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ESCROWPAYKEY"));
			this.SetDefaultValues();
		}
		#endregion
		#region Data Store
			[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
			public class EscrowPaymentBaseData : ComponentData<EscrowPaymentBaseData>
			{
				/// <summary>
				/// Indicates the person who added the transaction if it was a manual entry.
				/// </summary>
				public string ADDBY;
				/// <summary>
				/// Indicates the date and time the transaction was added
				/// </summary>
				public DateTime ADDDTTM;
				/// <summary>
				/// The card authorization number of the credit card payment.
				/// </summary>
				public string CARDAUTH;
				/// <summary>
				/// The issuing bank of the credit card payment.
				/// </summary>
				public string CARDBANK;
				/// <summary>
				/// The expiration date of the credit card payment.
				/// </summary>
				public DateTime CARDEXPDT;
				/// <summary>
				/// The name of the card holder for the credit card payment.
				/// </summary>
				public string CARDNAME;
				/// <summary>
				/// The credit card number.
				/// </summary>
				public string CARDNO;
				/// <summary>
				/// The card type or network of the credit card payment.
				/// </summary>
				public string CARDTYPE;
				/// <summary>
				/// The account holder of the check that was used to make a check payment.
				/// </summary>
				public string CHECKNAME;
				/// <summary>
				/// The issuing bank of the check that was used to make a check payment.
				/// </summary>
				public string CHECKBANK;
				/// <summary>
				/// A check number that was used to make a check payment.
				/// </summary>
				public string CHECKNO;
				/// <summary>
				/// A written routing number that was used to make a check payment.
				/// </summary>
				public string CHECKID;
				/// <summary>
				/// Any comments about the payment.
				/// </summary>
				public string COMMENTS;
				/// <summary>
				/// Internal use.
				/// </summary>
				public int ESCROWPAYKEY;
				/// <summary>
				/// Indicates the last modified person
				/// </summary>
				public string MODBY;
				/// <summary>
				/// Indicates the date and time this transaction was modified
				/// </summary>
				public DateTime MODDTTM;
				/// <summary>
				/// Amount of catual payement
				/// </summary>
				public decimal PAYAMT;
				/// <summary>
				/// The date and time the payment was taken.
				/// </summary>
				public DateTime PAYDTTM;
				/// <summary>
				/// The payment method, check, cash, or credit card.
				/// </summary>
				public int PAYMETHOD;
				/// <summary>
				/// A connection between the payment and the register transaction in which the payment was taken.
				/// </summary>
				public int REGTRNNO;
				/// <summary>
				/// Username of person accepting the payment.
				/// </summary>
				public string TAKENBY;
				public EscrowPaymentBaseData() 
					: base(21)
				{
				}
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					iIndex = 0;
					break;
				case "ADDDTTM":
					iIndex = 1;
					break;
				case "CARDAUTH":
					iIndex = 2;
					break;
				case "CARDBANK":
					iIndex = 3;
					break;
				case "CARDEXPDT":
					iIndex = 4;
					break;
				case "CARDNAME":
					iIndex = 5;
					break;
				case "CARDNO":
					iIndex = 6;
					break;
				case "CARDTYPE":
					iIndex = 7;
					break;
				case "CHECKBANK":
					iIndex = 8;
					break;
				case "CHECKID":
					iIndex = 9;
					break;
				case "CHECKNAME":
					iIndex = 10;
					break;
				case "CHECKNO":
					iIndex = 11;
					break;
				case "COMMENTS":
					iIndex = 12;
					break;
				case "ESCROWPAYKEY":
					iIndex = 13;
					break;
				case "MODBY":
					iIndex = 14;
					break;
				case "MODDTTM":
					iIndex = 15;
					break;
				case "PAYAMT":
					iIndex = 16;
					break;
				case "PAYDTTM":
					iIndex = 17;
					break;
				case "PAYMETHOD":
					iIndex = 18;
					break;
				case "REGTRNNO":
					iIndex = 19;
					break;
				case "TAKENBY":
					iIndex = 20;
					break;
				}
				return iIndex;
			}
				#region Copy
				protected override void Copy(EscrowPaymentBaseData from, EscrowPaymentBaseData to)
				{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.CARDAUTH = from.CARDAUTH;
					to.CARDBANK = from.CARDBANK;
					to.CARDEXPDT = from.CARDEXPDT;
					to.CARDNAME = from.CARDNAME;
					to.CARDNO = from.CARDNO;
					to.CARDTYPE = from.CARDTYPE;
					to.CHECKBANK = from.CHECKBANK;
					to.CHECKID = from.CHECKID;
					to.CHECKNAME = from.CHECKNAME;
					to.CHECKNO = from.CHECKNO;
					to.COMMENTS = from.COMMENTS;
					to.ESCROWPAYKEY = from.ESCROWPAYKEY;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.PAYAMT = from.PAYAMT;
					to.PAYDTTM = from.PAYDTTM;
					to.PAYMETHOD = from.PAYMETHOD;
					to.REGTRNNO = from.REGTRNNO;
					to.TAKENBY = from.TAKENBY;
				}
				#endregion
			}
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		private EscrowPaymentBaseData _escrowPaymentBaseData = new EscrowPaymentBaseData();
		#endregion

		#region CardAuthorization Property
		/// <summary>
		/// The card authorization number of the credit card payment.
		/// </summary>
		public virtual string CardAuthorization
		{
			get
			{				
				if (CanAutoLoad("CARDAUTH")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CARDAUTH;
			}
			set
			{

				if (CanAutoLoad("CARDAUTH")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CARDAUTH != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CARDAUTH");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CARDAUTH");
					_escrowPaymentBaseData.CARDAUTH = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CARDAUTH");
					_escrowPaymentBaseData.CARDAUTH = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CARDAUTH", _escrowPaymentBaseData.CARDAUTH);
				}
			}
		}
		#endregion // CardAuthorization Property
		#region CardBank Property
		/// <summary>
		/// The issuing bank of the credit card payment.
		/// </summary>
		public virtual string CardBank
		{
			get
			{				
				if (CanAutoLoad("CARDBANK")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CARDBANK;
			}
			set
			{

				if (CanAutoLoad("CARDBANK")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CARDBANK != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CARDBANK");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CARDBANK");
					_escrowPaymentBaseData.CARDBANK = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CARDBANK");
					_escrowPaymentBaseData.CARDBANK = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CARDBANK", _escrowPaymentBaseData.CARDBANK);
				}
			}
		}
		#endregion // CardBank Property
		#region CardExpirationDate Property
		/// <summary>
		/// The expiration date of the credit card payment.
		/// </summary>
		public virtual System.DateTime CardExpirationDate
		{
			get
			{				
				if (CanAutoLoad("CARDEXPDT")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CARDEXPDT;
			}
			set
			{

				if (CanAutoLoad("CARDEXPDT")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CARDEXPDT != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CARDEXPDT");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CARDEXPDT");
					_escrowPaymentBaseData.CARDEXPDT = NullDefault.DateTimeDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CARDEXPDT");
					_escrowPaymentBaseData.CARDEXPDT = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CARDEXPDT", _escrowPaymentBaseData.CARDEXPDT);
				}
			}
		}
		#endregion // CardExpirationDate Property
		#region CardHolderName Property
		/// <summary>
		/// The name of the card holder for the credit card payment.
		/// </summary>
		public virtual string CardHolderName
		{
			get
			{				
				if (CanAutoLoad("CARDNAME")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CARDNAME;
			}
			set
			{

				if (CanAutoLoad("CARDNAME")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CARDNAME != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CARDNAME");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CARDNAME");
					_escrowPaymentBaseData.CARDNAME = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CARDNAME");
					_escrowPaymentBaseData.CARDNAME = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CARDNAME", _escrowPaymentBaseData.CARDNAME);
				}
			}
		}
		#endregion // CardHolderName Property
		#region CardNumber Property
		/// <summary>
		/// The credit card number.
		/// </summary>
		public virtual string CardNumber
		{
			get
			{				
				if (CanAutoLoad("CARDNO")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CARDNO;
			}
			set
			{

				if (CanAutoLoad("CARDNO")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CARDNO != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CARDNO");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CARDNO");
					_escrowPaymentBaseData.CARDNO = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CARDNO");
					_escrowPaymentBaseData.CARDNO = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CARDNO", _escrowPaymentBaseData.CARDNO);
				}
			}
		}
		#endregion // CardNumber Property
		#region CardType Property
		/// <summary>
		/// The card type or network of the credit card payment.
		/// </summary>
		public virtual string CardType
		{
			get
			{				
				if (CanAutoLoad("CARDTYPE")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CARDTYPE;
			}
			set
			{

				if (CanAutoLoad("CARDTYPE")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CARDTYPE != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CARDTYPE");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CARDTYPE");
					_escrowPaymentBaseData.CARDTYPE = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CARDTYPE");
					_escrowPaymentBaseData.CARDTYPE = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CARDTYPE", _escrowPaymentBaseData.CARDTYPE);
				}
			}
		}
		#endregion // CardType Property
		#region CheckAccountHolderName Property
		/// <summary>
		/// The account holder of the check that was used to make a check payment.
		/// </summary>
		public virtual string CheckAccountHolderName
		{
			get
			{				
				if (CanAutoLoad("CHECKNAME")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CHECKNAME;
			}
			set
			{

				if (CanAutoLoad("CHECKNAME")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CHECKNAME != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CHECKNAME");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CHECKNAME");
					_escrowPaymentBaseData.CHECKNAME = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CHECKNAME");
					_escrowPaymentBaseData.CHECKNAME = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CHECKNAME", _escrowPaymentBaseData.CHECKNAME);
				}
			}
		}
		#endregion // CheckAccountHolderName Property
		#region CheckIssuingBank Property
		/// <summary>
		/// The issuing bank of the check that was used to make a check payment.
		/// </summary>
		public virtual string CheckIssuingBank
		{
			get
			{				
				if (CanAutoLoad("CHECKBANK")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CHECKBANK;
			}
			set
			{

				if (CanAutoLoad("CHECKBANK")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CHECKBANK != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CHECKBANK");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CHECKBANK");
					_escrowPaymentBaseData.CHECKBANK = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CHECKBANK");
					_escrowPaymentBaseData.CHECKBANK = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CHECKBANK", _escrowPaymentBaseData.CHECKBANK);
				}
			}
		}
		#endregion // CheckIssuingBank Property
		#region CheckNumber Property
		/// <summary>
		/// A check number that was used to make a check payment.
		/// </summary>
		public virtual string CheckNumber
		{
			get
			{				
				if (CanAutoLoad("CHECKNO")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CHECKNO;
			}
			set
			{

				if (CanAutoLoad("CHECKNO")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CHECKNO != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CHECKNO");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CHECKNO");
					_escrowPaymentBaseData.CHECKNO = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CHECKNO");
					_escrowPaymentBaseData.CHECKNO = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CHECKNO", _escrowPaymentBaseData.CHECKNO);
				}
			}
		}
		#endregion // CheckNumber Property
		#region CheckwriterID Property
		/// <summary>
		/// A written routing number that was used to make a check payment.
		/// </summary>
		public virtual string CheckwriterID
		{
			get
			{				
				if (CanAutoLoad("CHECKID")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.CHECKID;
			}
			set
			{

				if (CanAutoLoad("CHECKID")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.CHECKID != value) 
				{					
					_escrowPaymentBaseData.SetDirty("CHECKID");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("CHECKID");
					_escrowPaymentBaseData.CHECKID = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("CHECKID");
					_escrowPaymentBaseData.CHECKID = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("CHECKID", _escrowPaymentBaseData.CHECKID);
				}
			}
		}
		#endregion // CheckwriterID Property
		#region Comments Property
		/// <summary>
		/// Any comments about the payment.
		/// </summary>
		public virtual string Comments
		{
			get
			{				
				if (CanAutoLoad("COMMENTS")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.COMMENTS;
			}
			set
			{

				if (CanAutoLoad("COMMENTS")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.COMMENTS != value) 
				{					
					_escrowPaymentBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("COMMENTS");
					_escrowPaymentBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("COMMENTS");
					_escrowPaymentBaseData.COMMENTS = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("COMMENTS", _escrowPaymentBaseData.COMMENTS);
				}
			}
		}
		#endregion // Comments Property
		#region EscrowPaymentKey Property
		/// <summary>
		/// Internal use.
		/// </summary>
		public virtual int EscrowPaymentKey
		{
			get
			{				
				return _escrowPaymentBaseData.ESCROWPAYKEY;
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_escrowPaymentBaseData.ESCROWPAYKEY != value) 
				{					
					_escrowPaymentBaseData.SetDirty("ESCROWPAYKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("ESCROWPAYKEY");
					_escrowPaymentBaseData.ESCROWPAYKEY = NullDefault.IntDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("ESCROWPAYKEY");
					_escrowPaymentBaseData.ESCROWPAYKEY = value;
				}
				if ( bNotify )
				{					
					NotifyParent();
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("ESCROWPAYKEY", _escrowPaymentBaseData.ESCROWPAYKEY);
				}
			}
		}
		#endregion // EscrowPaymentKey Property
		#region PaymentAmount Property
		/// <summary>
		/// Amount of catual payement
		/// </summary>
		public virtual decimal PaymentAmount
		{
			get
			{				
				if (CanAutoLoad("PAYAMT")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.PAYAMT;
			}
			set
			{

				if (CanAutoLoad("PAYAMT")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.PAYAMT != value) 
				{					
					_escrowPaymentBaseData.SetDirty("PAYAMT");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("PAYAMT");
					_escrowPaymentBaseData.PAYAMT = NullDefault.DecimalDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("PAYAMT");
					_escrowPaymentBaseData.PAYAMT = System.Math.Round(value, 4);
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("PAYAMT", _escrowPaymentBaseData.PAYAMT);
				}
			}
		}
		#endregion // PaymentAmount Property
		#region PaymentDateTime Property
		/// <summary>
		/// The date and time the payment was taken.
		/// </summary>
		public virtual System.DateTime PaymentDateTime
		{
			get
			{				
				if (CanAutoLoad("PAYDTTM")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.PAYDTTM;
			}
			set
			{

				if (CanAutoLoad("PAYDTTM")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.PAYDTTM != value) 
				{					
					_escrowPaymentBaseData.SetDirty("PAYDTTM");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("PAYDTTM");
					_escrowPaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("PAYDTTM");
					_escrowPaymentBaseData.PAYDTTM = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("PAYDTTM", _escrowPaymentBaseData.PAYDTTM);
				}
			}
		}
		#endregion // PaymentDateTime Property
		#region PaymentMethod Property
		/// <summary>
		/// The payment method, check, cash, or credit card.
		/// </summary>
		public virtual EscrowPaymentMethod PaymentMethod
		{
			get
			{				
				if (CanAutoLoad("PAYMETHOD")) 
				{					
					LoadByKey();
				}
				return (EscrowPaymentMethod) (_escrowPaymentBaseData.PAYMETHOD);
			}
			set
			{

				bool bChanged = false;
				if (CanAutoLoad("PAYMETHOD")) 
				{					
					LoadByKey();
				}
				if (_escrowPaymentBaseData.PAYMETHOD != ((int) value)) 
				{					
					_escrowPaymentBaseData.SetDirty("PAYMETHOD");
					bChanged = true;
				}
				if ( value == EscrowPaymentMethod.UNDEFINED )
				{					
					_escrowPaymentBaseData.SetNull("PAYMETHOD");
					_escrowPaymentBaseData.PAYMETHOD = NullDefault.IntDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("PAYMETHOD");
					_escrowPaymentBaseData.PAYMETHOD = ((int) value);
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("PAYMETHOD", _escrowPaymentBaseData.PAYMETHOD);
				}
			}
		}
		#endregion // PaymentMethod Property
		#region RegisterTransaction Property
		/// <summary>
		/// A connection between the payment and the register transaction in which the payment was taken.
		/// </summary>
		public virtual int RegisterTransaction
		{
			get
			{				
				if (CanAutoLoad("REGTRNNO")) 
				{					
					LoadByKey();
				}
				return _escrowPaymentBaseData.REGTRNNO;
			}
			set
			{

				if (CanAutoLoad("REGTRNNO")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (_escrowPaymentBaseData.REGTRNNO != value) 
				{					
					_escrowPaymentBaseData.SetDirty("REGTRNNO");
					bChanged = true;
				}
				if ( IsEmptyValue (value) )
				{					
					_escrowPaymentBaseData.SetNull("REGTRNNO");
					_escrowPaymentBaseData.REGTRNNO = NullDefault.IntDefault;
				}
				else 
				{					
					_escrowPaymentBaseData.SetNotNull("REGTRNNO");
					_escrowPaymentBaseData.REGTRNNO = value;
				}
				if ( bChanged )
				{					
					InternalOnPropertyChanged("REGTRNNO", _escrowPaymentBaseData.REGTRNNO);
				}
			}
		}
		#endregion // RegisterTransaction Property
		#region TakenBy Property
		/// <summary>
		/// Username of person accepting the payment.
		/// </summary>
		public virtual IEmployee TakenBy
		{
			get
			{				
				if (CanAutoLoad("TAKENBY")) 
				{					
					LoadByKey();
				}
				Result oThisResult = null;
				IComponent oChildComponent = null;
				if (_escrowPaymentBaseData.TAKENBY == NullDefault.StringDefault)
				{					
					_escrowPaymentBaseData.TAKENBY = " ";
					_escrowPaymentBaseData.SetNotNull("TAKENBY");
				}
				oThisResult = GetChild("Welririx.Resources.Employee", "TakenBy", ref oChildComponent);
				if (oThisResult[0].Code == (long)MessageCode.NewChildItemCreated)
				{					
					((IEmployeeBase)oChildComponent).EmployeeID = _escrowPaymentBaseData.TAKENBY;
				}
				else if ( oChildComponent != null )
				{					
					_escrowPaymentBaseData.TAKENBY = ((IEmployeeBase)oChildComponent).EmployeeID;
					InternalOnPropertyChanged("TAKENBY", _escrowPaymentBaseData.TAKENBY);
				}
				return (IEmployee) oChildComponent;
			}
			set
			{

				if (CanAutoLoad("TAKENBY")) 
				{					
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) && (_escrowPaymentBaseData.TAKENBY != NullDefault.StringDefault)) || ((value != null) && (_escrowPaymentBaseData.TAKENBY != value.EmployeeID)))
				{					
					_escrowPaymentBaseData.SetDirty("TAKENBY");
					bChanged = true;
				}
				if ((value == null) || (value.EmployeeID == ""))
				{					
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					_escrowPaymentBaseData.TAKENBY = " ";
				}
				else 
				{					
					SetChild("Welririx.Resources.Employee", "TakenBy", value);
					_escrowPaymentBaseData.TAKENBY = value.EmployeeID;
				}
				_escrowPaymentBaseData.SetNotNull("TAKENBY");

				if ( bChanged )
				{					
					InternalOnPropertyChanged("TAKENBY", _escrowPaymentBaseData.TAKENBY);
				}
			}
		}
		#endregion // TakenBy Property

		#region SystemLicense Property
		public override string SystemLicense
		{
			get
			{				
				return "";
			}
		}
		#endregion // SystemLicense Property

		#region DataStore Property
		[ClientVisibility( ClientVisibility.VisibilityLevel.Restricted )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{				
				return _escrowPaymentBaseData;
			}
		}
		#endregion // DataStore Property
		#region Base Method Overrides
		#region CheckAllRequired()
		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}
		#endregion
		#region CheckChildrenInDatabase()
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result childResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			childResult = TakenBy == null ? null : TakenBy.CheckInDatabase();
			if ( childResult != null )
			{	
				if (!childResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6705001, MessageType.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TakenBy"})));
					oResult = oResult.Add(childResult);
				}
				else if (IsDirty("TAKENBY") && !TakenBy.IsEffective && TakenBy.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, MessageType.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"TakenBy"})));
				}
				else 
				{
					TakenBy = TakenBy;
				}
			}
			return oResult;
		}
		#endregion
		#region GetDataValue(String name)
		public override object GetDataValue(string name)
		{

			object oResult = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.ADDBY;
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.ADDDTTM;
				break;
				case "CARDAUTH":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CARDAUTH;
				break;
				case "CARDBANK":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CARDBANK;
				break;
				case "CARDEXPDT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CARDEXPDT;
				break;
				case "CARDNAME":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CARDNAME;
				break;
				case "CARDNO":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CARDNO;
				break;
				case "CARDTYPE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CARDTYPE;
				break;
				case "CHECKBANK":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CHECKBANK;
				break;
				case "CHECKID":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CHECKID;
				break;
				case "CHECKNAME":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CHECKNAME;
				break;
				case "CHECKNO":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.CHECKNO;
				break;
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.COMMENTS;
				break;
				case "ESCROWPAYKEY":
					oResult = _escrowPaymentBaseData.ESCROWPAYKEY;
				break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.MODBY;
				break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.MODDTTM;
				break;
				case "PAYAMT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.PAYAMT;
				break;
				case "PAYDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.PAYDTTM;
				break;
				case "PAYMETHOD":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.PAYMETHOD;
				break;
				case "REGTRNNO":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.REGTRNNO;
				break;
				case "TAKENBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oResult = _escrowPaymentBaseData.TAKENBY;
				break;
				default:		
					oResult = base.GetDataValue(name);
					//Not Found
					break;
			}
			return oResult;
		}
		#endregion
		#endregion

		#region GetFKRelationship Methods
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ESCROWPAYMENT_TAKENBY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ESCROWPAYMENT_TAKENBY";
				relation.FromProdFamAndTable = "Resources.ESCROWPAYMENT";
				relation.FromKey  = "TAKENBY";
				relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation.ToKey = "EMPID";
				relation.CommonID = "TakenBy";
				oFKRelationships.Add("FK_ESCROWPAYMENT_TAKENBY1", relation);
			}
			return oResult;

		}
		#endregion

		#region GetSchemaTable Methods
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{	
				lock( m_SchemaTableSync )
				{						
					if (m_SchemaTable == null)
					{								
						oTable = new SchemaTable();
						oTable.Name = "ESCROWPAYMENT";
						oTable.Owner = "Resources";
						oTable.CommonID = "EscrowPayment";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.EscrowPayment";
						oTable.TableType = TableType.Transaction;
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = (Int16)30;
						oADDBY.UseSearchOrder = (Int16)0;
						oADDBY.ShowSearchOrder = (Int16)0;
						oADDBY.DefaultValue = @"";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = (Int16)0;
						oADDDTTM.UseSearchOrder = (Int16)0;
						oADDDTTM.ShowSearchOrder = (Int16)0;
						oADDDTTM.DefaultValue = @"GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						SchemaColumn oCARDAUTH = new SchemaColumn();
						oCARDAUTH.Name = "CARDAUTH";
						oCARDAUTH.CommonID = "CardAuthorization";
						oCARDAUTH.DataType = "V";
						oCARDAUTH.ParentObject = oTable;
						oCARDAUTH.Length = (Int16)12;
						oCARDAUTH.UseSearchOrder = (Int16)0;
						oCARDAUTH.ShowSearchOrder = (Int16)0;
						oCARDAUTH.DefaultValue = @"";
						oCARDAUTH.HasCheckConstraint = false;
						oTable.Columns.Add("CARDAUTH", oCARDAUTH);
						SchemaColumn oCARDBANK = new SchemaColumn();
						oCARDBANK.Name = "CARDBANK";
						oCARDBANK.CommonID = "CardBank";
						oCARDBANK.DataType = "V";
						oCARDBANK.ParentObject = oTable;
						oCARDBANK.Length = (Int16)30;
						oCARDBANK.UseSearchOrder = (Int16)0;
						oCARDBANK.ShowSearchOrder = (Int16)0;
						oCARDBANK.DefaultValue = @"";
						oCARDBANK.HasCheckConstraint = false;
						oTable.Columns.Add("CARDBANK", oCARDBANK);
						SchemaColumn oCARDEXPDT = new SchemaColumn();
						oCARDEXPDT.Name = "CARDEXPDT";
						oCARDEXPDT.CommonID = "CardExpirationDate";
						oCARDEXPDT.DataType = "T";
						oCARDEXPDT.ParentObject = oTable;
						oCARDEXPDT.Length = (Int16)0;
						oCARDEXPDT.UseSearchOrder = (Int16)0;
						oCARDEXPDT.ShowSearchOrder = (Int16)0;
						oCARDEXPDT.DefaultValue = @"";
						oCARDEXPDT.HasCheckConstraint = false;
						oTable.Columns.Add("CARDEXPDT", oCARDEXPDT);
						SchemaColumn oCARDNAME = new SchemaColumn();
						oCARDNAME.Name = "CARDNAME";
						oCARDNAME.CommonID = "CardHolderName";
						oCARDNAME.DataType = "V";
						oCARDNAME.ParentObject = oTable;
						oCARDNAME.Length = (Int16)30;
						oCARDNAME.UseSearchOrder = (Int16)0;
						oCARDNAME.ShowSearchOrder = (Int16)0;
						oCARDNAME.DefaultValue = @"";
						oCARDNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CARDNAME", oCARDNAME);
						SchemaColumn oCARDNO = new SchemaColumn();
						oCARDNO.Name = "CARDNO";
						oCARDNO.CommonID = "CardNumber";
						oCARDNO.DataType = "V";
						oCARDNO.ParentObject = oTable;
						oCARDNO.Length = (Int16)30;
						oCARDNO.UseSearchOrder = (Int16)0;
						oCARDNO.ShowSearchOrder = (Int16)0;
						oCARDNO.DefaultValue = @"";
						oCARDNO.HasCheckConstraint = false;
						oTable.Columns.Add("CARDNO", oCARDNO);
						SchemaColumn oCARDTYPE = new SchemaColumn();
						oCARDTYPE.Name = "CARDTYPE";
						oCARDTYPE.CommonID = "CardType";
						oCARDTYPE.DataType = "V";
						oCARDTYPE.ParentObject = oTable;
						oCARDTYPE.Length = (Int16)30;
						oCARDTYPE.UseSearchOrder = (Int16)0;
						oCARDTYPE.ShowSearchOrder = (Int16)0;
						oCARDTYPE.DefaultValue = @"";
						oCARDTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("CARDTYPE", oCARDTYPE);
						SchemaColumn oCHECKNAME = new SchemaColumn();
						oCHECKNAME.Name = "CHECKNAME";
						oCHECKNAME.CommonID = "CheckAccountHolderName";
						oCHECKNAME.DataType = "V";
						oCHECKNAME.ParentObject = oTable;
						oCHECKNAME.Length = (Int16)30;
						oCHECKNAME.UseSearchOrder = (Int16)0;
						oCHECKNAME.ShowSearchOrder = (Int16)0;
						oCHECKNAME.DefaultValue = @"";
						oCHECKNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKNAME", oCHECKNAME);
						SchemaColumn oCHECKBANK = new SchemaColumn();
						oCHECKBANK.Name = "CHECKBANK";
						oCHECKBANK.CommonID = "CheckIssuingBank";
						oCHECKBANK.DataType = "V";
						oCHECKBANK.ParentObject = oTable;
						oCHECKBANK.Length = (Int16)30;
						oCHECKBANK.UseSearchOrder = (Int16)0;
						oCHECKBANK.ShowSearchOrder = (Int16)0;
						oCHECKBANK.DefaultValue = @"";
						oCHECKBANK.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKBANK", oCHECKBANK);
						SchemaColumn oCHECKNO = new SchemaColumn();
						oCHECKNO.Name = "CHECKNO";
						oCHECKNO.CommonID = "CheckNumber";
						oCHECKNO.DataType = "V";
						oCHECKNO.ParentObject = oTable;
						oCHECKNO.Length = (Int16)30;
						oCHECKNO.UseSearchOrder = (Int16)0;
						oCHECKNO.ShowSearchOrder = (Int16)0;
						oCHECKNO.DefaultValue = @"";
						oCHECKNO.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKNO", oCHECKNO);
						SchemaColumn oCHECKID = new SchemaColumn();
						oCHECKID.Name = "CHECKID";
						oCHECKID.CommonID = "CheckwriterID";
						oCHECKID.DataType = "V";
						oCHECKID.ParentObject = oTable;
						oCHECKID.Length = (Int16)20;
						oCHECKID.UseSearchOrder = (Int16)0;
						oCHECKID.ShowSearchOrder = (Int16)0;
						oCHECKID.DefaultValue = @"";
						oCHECKID.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKID", oCHECKID);
						SchemaColumn oCOMMENTS = new SchemaColumn();
						oCOMMENTS.Name = "COMMENTS";
						oCOMMENTS.CommonID = "Comments";
						oCOMMENTS.DataType = "N";
						oCOMMENTS.ParentObject = oTable;
						oCOMMENTS.Length = (Int16)0;
						oCOMMENTS.UseSearchOrder = (Int16)0;
						oCOMMENTS.ShowSearchOrder = (Int16)0;
						oCOMMENTS.DefaultValue = @"";
						oCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCOMMENTS);
						SchemaColumn oESCROWPAYKEY = new SchemaColumn();
						oESCROWPAYKEY.Name = "ESCROWPAYKEY";
						oESCROWPAYKEY.CommonID = "EscrowPaymentKey";
						oESCROWPAYKEY.DataType = "I";
						oESCROWPAYKEY.ParentObject = oTable;
						oESCROWPAYKEY.Length = (Int16)0;
						oESCROWPAYKEY.UseSearchOrder = (Int16)0;
						oESCROWPAYKEY.ShowSearchOrder = (Int16)0;
						oESCROWPAYKEY.DefaultValue = @"";
						oESCROWPAYKEY.HasCheckConstraint = false;
						oESCROWPAYKEY.Key = "PRIMARY";
						oESCROWPAYKEY.RefTable = "ZEQ_ESCROWPAYMENT";
						oTable.PrimaryKeyColl.Add("ESCROWPAYKEY");
						oTable.Columns.Add("ESCROWPAYKEY", oESCROWPAYKEY);
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = (Int16)30;
						oMODBY.UseSearchOrder = (Int16)0;
						oMODBY.ShowSearchOrder = (Int16)0;
						oMODBY.DefaultValue = @"";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = (Int16)0;
						oMODDTTM.UseSearchOrder = (Int16)0;
						oMODDTTM.ShowSearchOrder = (Int16)0;
						oMODDTTM.DefaultValue = @"";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						SchemaColumn oPAYAMT = new SchemaColumn();
						oPAYAMT.Name = "PAYAMT";
						oPAYAMT.CommonID = "PaymentAmount";
						oPAYAMT.DataType = "C";
						oPAYAMT.ParentObject = oTable;
						oPAYAMT.Length = (Int16)0;
						oPAYAMT.UseSearchOrder = (Int16)0;
						oPAYAMT.ShowSearchOrder = (Int16)0;
						oPAYAMT.DefaultValue = @"";
						oPAYAMT.HasCheckConstraint = false;
						oTable.Columns.Add("PAYAMT", oPAYAMT);
						SchemaColumn oPAYDTTM = new SchemaColumn();
						oPAYDTTM.Name = "PAYDTTM";
						oPAYDTTM.CommonID = "PaymentDateTime";
						oPAYDTTM.DataType = "T";
						oPAYDTTM.ParentObject = oTable;
						oPAYDTTM.Length = (Int16)0;
						oPAYDTTM.UseSearchOrder = (Int16)0;
						oPAYDTTM.ShowSearchOrder = (Int16)0;
						oPAYDTTM.DefaultValue = @"";
						oPAYDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("PAYDTTM", oPAYDTTM);
						SchemaColumn oPAYMETHOD = new SchemaColumn();
						oPAYMETHOD.Name = "PAYMETHOD";
						oPAYMETHOD.CommonID = "PaymentMethod";
						oPAYMETHOD.DataType = "I";
						oPAYMETHOD.ParentObject = oTable;
						oPAYMETHOD.Length = (Int16)0;
						oPAYMETHOD.UseSearchOrder = (Int16)0;
						oPAYMETHOD.ShowSearchOrder = (Int16)0;
						oPAYMETHOD.DefaultValue = @"";
						oPAYMETHOD.HasCheckConstraint = true;
						oTable.Columns.Add("PAYMETHOD", oPAYMETHOD);
						SchemaColumn oREGTRNNO = new SchemaColumn();
						oREGTRNNO.Name = "REGTRNNO";
						oREGTRNNO.CommonID = "RegisterTransaction";
						oREGTRNNO.DataType = "I";
						oREGTRNNO.ParentObject = oTable;
						oREGTRNNO.Length = (Int16)0;
						oREGTRNNO.UseSearchOrder = (Int16)0;
						oREGTRNNO.ShowSearchOrder = (Int16)0;
						oREGTRNNO.DefaultValue = @"";
						oREGTRNNO.HasCheckConstraint = false;
						oTable.Columns.Add("REGTRNNO", oREGTRNNO);
						SchemaColumn oTAKENBY = new SchemaColumn();
						oTAKENBY.Name = "TAKENBY";
						oTAKENBY.CommonID = "TakenBy";
						oTAKENBY.DataType = "V";
						oTAKENBY.ParentObject = oTable;
						oTAKENBY.Length = (Int16)12;
						oTAKENBY.UseSearchOrder = (Int16)0;
						oTAKENBY.ShowSearchOrder = (Int16)0;
						oTAKENBY.DefaultValue = @" ";
						oTAKENBY.HasCheckConstraint = false;
						oTAKENBY.FKey = "Resources.EMPLOYEE";
						oTAKENBY.FKeyAsCommonID = "Resources.Employee";
						oTAKENBY.FKeyColName = "EMPID";
						oTable.Columns.Add("TAKENBY", oTAKENBY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion

		#region GetSchemaTable Methods
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = EscrowPaymentBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion

		#region GetTableNameStaticMethometd(string sFKCommonID)
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region SetDefaultValues()
		public override void SetDefaultValues()
		{
			this._escrowPaymentBaseData.ADDBY = NullDefault.StringDefault;
			this._escrowPaymentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._escrowPaymentBaseData.CARDAUTH = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CARDBANK = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CARDEXPDT = NullDefault.DateTimeDefault;
			this._escrowPaymentBaseData.CARDNAME = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CARDNO = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CARDTYPE = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CHECKBANK = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CHECKID = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CHECKNAME = NullDefault.StringDefault;
			this._escrowPaymentBaseData.CHECKNO = NullDefault.StringDefault;
			this._escrowPaymentBaseData.COMMENTS = NullDefault.StringDefault;
			this._escrowPaymentBaseData.ESCROWPAYKEY = NullDefault.IntDefault;
			this._escrowPaymentBaseData.MODBY = NullDefault.StringDefault;
			this._escrowPaymentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._escrowPaymentBaseData.PAYAMT = NullDefault.DecimalDefault;
			this._escrowPaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;
			this._escrowPaymentBaseData.PAYMETHOD = NullDefault.IntDefault;
			this._escrowPaymentBaseData.REGTRNNO = NullDefault.IntDefault;
			this._escrowPaymentBaseData.TAKENBY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region SetDataValue(String name, object value)
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.ADDBY)
						{
							_escrowPaymentBaseData.SetDirty("ADDBY");
							_escrowPaymentBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", _escrowPaymentBaseData.ADDBY);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("ADDBY");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _escrowPaymentBaseData.ADDDTTM)
						{
							_escrowPaymentBaseData.SetDirty("ADDDTTM");
							_escrowPaymentBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _escrowPaymentBaseData.ADDDTTM);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("ADDDTTM");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "CARDAUTH":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CARDAUTH)
						{
							_escrowPaymentBaseData.SetDirty("CARDAUTH");
							_escrowPaymentBaseData.CARDAUTH = (String) value;
							InternalOnPropertyChanged("CARDAUTH", _escrowPaymentBaseData.CARDAUTH);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CARDAUTH");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CARDAUTH");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CARDBANK":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CARDBANK)
						{
							_escrowPaymentBaseData.SetDirty("CARDBANK");
							_escrowPaymentBaseData.CARDBANK = (String) value;
							InternalOnPropertyChanged("CARDBANK", _escrowPaymentBaseData.CARDBANK);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CARDBANK");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CARDBANK");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CARDEXPDT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _escrowPaymentBaseData.CARDEXPDT)
						{
							_escrowPaymentBaseData.SetDirty("CARDEXPDT");
							_escrowPaymentBaseData.CARDEXPDT = (DateTime) value;
							InternalOnPropertyChanged("CARDEXPDT", _escrowPaymentBaseData.CARDEXPDT);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CARDEXPDT");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CARDEXPDT");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "CARDNAME":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CARDNAME)
						{
							_escrowPaymentBaseData.SetDirty("CARDNAME");
							_escrowPaymentBaseData.CARDNAME = (String) value;
							InternalOnPropertyChanged("CARDNAME", _escrowPaymentBaseData.CARDNAME);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CARDNAME");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CARDNAME");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CARDNO":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CARDNO)
						{
							_escrowPaymentBaseData.SetDirty("CARDNO");
							_escrowPaymentBaseData.CARDNO = (String) value;
							InternalOnPropertyChanged("CARDNO", _escrowPaymentBaseData.CARDNO);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CARDNO");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CARDNO");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CARDTYPE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CARDTYPE)
						{
							_escrowPaymentBaseData.SetDirty("CARDTYPE");
							_escrowPaymentBaseData.CARDTYPE = (String) value;
							InternalOnPropertyChanged("CARDTYPE", _escrowPaymentBaseData.CARDTYPE);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CARDTYPE");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CARDTYPE");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CHECKBANK":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CHECKBANK)
						{
							_escrowPaymentBaseData.SetDirty("CHECKBANK");
							_escrowPaymentBaseData.CHECKBANK = (String) value;
							InternalOnPropertyChanged("CHECKBANK", _escrowPaymentBaseData.CHECKBANK);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CHECKBANK");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CHECKBANK");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CHECKID":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CHECKID)
						{
							_escrowPaymentBaseData.SetDirty("CHECKID");
							_escrowPaymentBaseData.CHECKID = (String) value;
							InternalOnPropertyChanged("CHECKID", _escrowPaymentBaseData.CHECKID);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CHECKID");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CHECKID");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CHECKNAME":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CHECKNAME)
						{
							_escrowPaymentBaseData.SetDirty("CHECKNAME");
							_escrowPaymentBaseData.CHECKNAME = (String) value;
							InternalOnPropertyChanged("CHECKNAME", _escrowPaymentBaseData.CHECKNAME);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CHECKNAME");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CHECKNAME");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "CHECKNO":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.CHECKNO)
						{
							_escrowPaymentBaseData.SetDirty("CHECKNO");
							_escrowPaymentBaseData.CHECKNO = (String) value;
							InternalOnPropertyChanged("CHECKNO", _escrowPaymentBaseData.CHECKNO);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("CHECKNO");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("CHECKNO");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.COMMENTS)
						{
							_escrowPaymentBaseData.SetDirty("COMMENTS");
							_escrowPaymentBaseData.COMMENTS = (String) value;
							InternalOnPropertyChanged("COMMENTS", _escrowPaymentBaseData.COMMENTS);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("COMMENTS");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("COMMENTS");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "ESCROWPAYKEY":
					if (value is System.Int32)
					{
						if ((Int32) value != _escrowPaymentBaseData.ESCROWPAYKEY)
						{
							_escrowPaymentBaseData.SetDirty("ESCROWPAYKEY");
							IsValid = false;
							IsLoaded = false;
							_escrowPaymentBaseData.ESCROWPAYKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("ESCROWPAYKEY", _escrowPaymentBaseData.ESCROWPAYKEY);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("ESCROWPAYKEY");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("ESCROWPAYKEY");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.MODBY)
						{
							_escrowPaymentBaseData.SetDirty("MODBY");
							_escrowPaymentBaseData.MODBY = (String) value;
							InternalOnPropertyChanged("MODBY", _escrowPaymentBaseData.MODBY);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("MODBY");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("MODBY");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _escrowPaymentBaseData.MODDTTM)
						{
							_escrowPaymentBaseData.SetDirty("MODDTTM");
							_escrowPaymentBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _escrowPaymentBaseData.MODDTTM);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("MODDTTM");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "PAYAMT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal) value != _escrowPaymentBaseData.PAYAMT)
						{
							_escrowPaymentBaseData.SetDirty("PAYAMT");
							_escrowPaymentBaseData.PAYAMT = System.Math.Round((Decimal) value, 4);
							InternalOnPropertyChanged("PAYAMT", _escrowPaymentBaseData.PAYAMT);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("PAYAMT");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("PAYAMT");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					}
				break;
				case "PAYDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _escrowPaymentBaseData.PAYDTTM)
						{
							_escrowPaymentBaseData.SetDirty("PAYDTTM");
							_escrowPaymentBaseData.PAYDTTM = (DateTime) value;
							InternalOnPropertyChanged("PAYDTTM", _escrowPaymentBaseData.PAYDTTM);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("PAYDTTM");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("PAYDTTM");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "PAYMETHOD":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Enum || value is EscrowPaymentMethod)
					{
						this.SetProperty("PaymentMethod", value);
					}
					else if (value is System.Int32)
					{
						if ((Int32) value != _escrowPaymentBaseData.PAYMETHOD)
						{
							_escrowPaymentBaseData.SetDirty("PAYMETHOD");
							_escrowPaymentBaseData.PAYMETHOD = (Int32) value;
							InternalOnPropertyChanged("PAYMETHOD", _escrowPaymentBaseData.PAYMETHOD);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("PAYMETHOD");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("PAYMETHOD");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "REGTRNNO":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32) value != _escrowPaymentBaseData.REGTRNNO)
						{
							_escrowPaymentBaseData.SetDirty("REGTRNNO");
							_escrowPaymentBaseData.REGTRNNO = (Int32) value;
							InternalOnPropertyChanged("REGTRNNO", _escrowPaymentBaseData.REGTRNNO);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("REGTRNNO");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("REGTRNNO");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "TAKENBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((String) value != _escrowPaymentBaseData.TAKENBY)
						{
							_escrowPaymentBaseData.SetDirty("TAKENBY");
							_escrowPaymentBaseData.TAKENBY = (String) value;
							InternalOnPropertyChanged("TAKENBY", _escrowPaymentBaseData.TAKENBY);
						}
						if ( IsEmptyValue (value) )
						{	
							_escrowPaymentBaseData.SetNull("TAKENBY");
						}
						else 
						{					
							_escrowPaymentBaseData.SetNotNull("TAKENBY");
						}
					}
					else 
					{
						oResult = new Result ((long)MessageCodes.Component_ErrorInvalidValue, MessageType.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				default:		
					oResult = base.SetDataValue(name, value);
					//Not Found
					break;
			}
			return oResult;
		}
		#endregion
	}
}
