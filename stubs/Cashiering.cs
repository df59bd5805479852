// Stand-in for the sibling module Welririx.Cashiering (not available): charges and their setup, drawer
// transactions, register transactions, and the links of register transactions to escrow payments. Its tables
// are its own (stubs/Cashiering.sql, in the main database).
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Cashiering
{
	public interface IChargeSetup : IComponent
	{
		string ChargeType { get; set; }
	}

	/// <summary>The setup of a kind of charge, found by its charge type.</summary>
	[Serializable]
	public class ChargeSetup : RowComponent<ChargeSetup.Row>, IChargeSetup
	{
		[Serializable]
		public class Row : RowData<Row> { public int CHARGESETUPKEY; public string CHARGETYPE; public string DESCRIPT; }

		private static readonly SchemaTable Table = Row.Table("main", "Cashiering", "CHARGESETUP", "ChargeSetup", "Welririx.Cashiering.ChargeSetup", null);

		public ChargeSetup() : base("CHARGESETUP") { IDColumns.Add(new DBRef("CHARGESETUP", "CHARGETYPE")); }

		protected override SchemaTable TheTable { get { return Table; } }

		public string ChargeType { get { return (string)Get("CHARGETYPE"); } set { Set("CHARGETYPE", value); } }
	}

	public interface ICharge : IComponent
	{
		int ChargeKey { get; set; }
		int ParentKey { get; set; }
		string Name { get; set; }
		string Address { get; set; }
		string ChargeDetails { get; set; }
		decimal Total { get; set; }
		decimal Subtotal { get; set; }
		short TenderType { get; set; }
		IChargeSetup ChargeSetup { get; }
	}

	/// <summary>An amount to collect at the register.</summary>
	[Serializable]
	public class Charge : RowComponent<Charge.Row>, ICharge
	{
		[Serializable]
		public class Row : RowData<Row>
		{
			public int CHARGEKEY; public int PARENTKEY; public string NAME; public string ADDRESS; public string CHARGEDETAILS;
			public decimal TOTAL; public decimal SUBTOTAL; public int TENDERTYPE;
		}

		private static readonly SchemaTable Table = Row.Table("main", "Cashiering", "CHARGE", "Charge", "Welririx.Cashiering.Charge", "ZEQ_CHARGE");
		private IChargeSetup m_Setup;

		public Charge() : base("CHARGE") { }

		protected override SchemaTable TheTable { get { return Table; } }

		public int ChargeKey { get { return Data.CHARGEKEY; } set { Set("CHARGEKEY", value); } }
		public int ParentKey { get { return (int)Get("PARENTKEY"); } set { Set("PARENTKEY", value); } }
		public string Name { get { return (string)Get("NAME"); } set { Set("NAME", value); } }
		public string Address { get { return (string)Get("ADDRESS"); } set { Set("ADDRESS", value); } }
		public string ChargeDetails { get { return (string)Get("CHARGEDETAILS"); } set { Set("CHARGEDETAILS", value); } }
		public decimal Total { get { return (decimal)Get("TOTAL"); } set { Set("TOTAL", value); } }
		public decimal Subtotal { get { return (decimal)Get("SUBTOTAL"); } set { Set("SUBTOTAL", value); } }
		public short TenderType { get { return (short)(int)Get("TENDERTYPE"); } set { Set("TENDERTYPE", (int)value); } }

		/// <summary>The setup of the charge's type.</summary>
		public IChargeSetup ChargeSetup
		{
			get
			{
				if (m_Setup == null)
					m_Setup = (IChargeSetup)ServerApplication.NewComponent("Welririx.Cashiering.ChargeSetup", UserInfo);
				return m_Setup;
			}
		}
	}

	public interface IChargeCollection : IEnumerable
	{
		bool IsDuplicateCharge(ICharge charge);
		Result Add(ICharge charge);
	}

	/// <summary>The charges that a caller collects.</summary>
	public class ChargeCollection : IChargeCollection
	{
		private readonly List<ICharge> m_Charges = new List<ICharge>();

		/// <summary>True when a charge for the same parent, tender type and details is in the collection.</summary>
		public bool IsDuplicateCharge(ICharge charge)
		{
			return m_Charges.Exists(c => c.ParentKey == charge.ParentKey && c.TenderType == charge.TenderType && c.ChargeDetails == charge.ChargeDetails);
		}

		public Result Add(ICharge charge)
		{
			m_Charges.Add(charge);
			return Result.Success;
		}

		public IEnumerator GetEnumerator() { return m_Charges.GetEnumerator(); }
	}

	public interface IDrawerTransaction : IComponent
	{
		int TransactionNumber { get; set; }
	}

	/// <summary>A cash-drawer transaction.</summary>
	[Serializable]
	public class DrawerTransaction : RowComponent<DrawerTransaction.Row>, IDrawerTransaction
	{
		[Serializable]
		public class Row : RowData<Row> { public int TRNNO; public string ADDBY; public DateTime ADDDTTM; }

		private static readonly SchemaTable Table = Row.Table("main", "Cashiering", "DRAWERTRN", "DrawerTransaction", "Welririx.Cashiering.DrawerTransaction", null);

		public DrawerTransaction() : base("DRAWERTRN") { }

		protected override SchemaTable TheTable { get { return Table; } }

		public int TransactionNumber { get { return Data.TRNNO; } set { Set("TRNNO", value); } }
	}

	public interface IRegisterTransaction
	{
		int TransactionNumber { get; }
	}

	/// <summary>A register transaction, as the register hands it on.</summary>
	public class RegisterTransaction : IRegisterTransaction
	{
		public RegisterTransaction(int transactionNumber) { TransactionNumber = transactionNumber; }

		public int TransactionNumber { get; private set; }
	}

	public interface IRegisterTransactionEscrowPaymentLink : IComponent
	{
		IRegisterTransaction RegisterTransaction { set; }
		IDrawerTransaction DrawerTransaction { set; }
		IEscrowPayment EscrowPayment { set; }
		IEscrowAccount EscrowAccount { set; }
		Result AddRegisterTransactionEscrowPaymentLink();
	}

	/// <summary>A row that links a register transaction and its drawer transaction to an escrow payment and its account.</summary>
	[Serializable]
	public class RegisterTransactionEscrowPaymentLink : RowComponent<RegisterTransactionEscrowPaymentLink.Row>, IRegisterTransactionEscrowPaymentLink
	{
		[Serializable]
		public class Row : RowData<Row>
		{
			public int LINKKEY; public int REGTRNNO; public int DRAWERTRNNO; public int ESCROWPAYKEY; public int ESCROWACCTKEY;
			public string ADDBY; public DateTime ADDDTTM;
		}

		private static readonly SchemaTable Table = Row.Table("main", "Cashiering", "REGTRNESCROWPAYLINK", "RegisterTransactionEscrowPaymentLink", "Welririx.Cashiering.RegisterTransactionEscrowPaymentLink", "ZEQ_REGTRNESCROWPAYLINK");

		public RegisterTransactionEscrowPaymentLink() : base("REGTRNESCROWPAYLINK") { }

		protected override SchemaTable TheTable { get { return Table; } }

		public IRegisterTransaction RegisterTransaction { set { Set("REGTRNNO", value == null ? 0 : value.TransactionNumber); } }
		public IDrawerTransaction DrawerTransaction { set { Set("DRAWERTRNNO", value == null ? 0 : value.TransactionNumber); } }
		public IEscrowPayment EscrowPayment { set { Set("ESCROWPAYKEY", value == null ? 0 : value.EscrowPaymentKey); } }
		public IEscrowAccount EscrowAccount { set { Set("ESCROWACCTKEY", value == null ? 0 : value.EscrowAccountKey); } }

		public Result AddRegisterTransactionEscrowPaymentLink() { return Add(); }
	}
}
