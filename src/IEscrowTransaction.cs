using System;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Kind of an escrow transaction (ESCROWTRN.TRNTYPE); 0 means not set.
	/// </summary>
	public enum EscrowTransactionType
	{
		Unspecified = 0,
		Transfer = 1,
		Adjustment = 2,
		PaymentCDR = 3,
		Withdrawal = 4,
		Deposit = 5
	}

	/// <summary>
	/// Properties of an escrow transaction (ESCROWTRN).
	/// </summary>
	public interface IEscrowTransactionBase : IComponent
	{
		int TransactionNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		decimal TransactionAmount { get; set; }
		DateTime TransactionDateTime { get; set; }
		IEmployee TransactionBy { get; set; }
		string Comments { get; set; }
		IEscrowAdjustmentReason AdjustmentReason { get; set; }
		IEscrowPayment EscrowPayment { get; set; }
		IEscrowTransaction TransferReferenceTransaction { get; set; }
	}

	/// <summary>
	/// An escrow transaction with its save methods.
	/// </summary>
	public interface IEscrowTransaction : IEscrowTransactionBase
	{
		Result AddTransaction();
		Result UpdateTransaction();
	}
}
