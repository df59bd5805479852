using System;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Status of an escrow account (ESCROWACCT.ACCTSTATUS); 0 means not set.
	/// </summary>
	public enum EscrowAccountStatus
	{
		Unspecified = 0,
		Active = 1,
		Inactive = 2
	}

	/// <summary>
	/// Properties of an escrow account (ESCROWACCT).
	/// </summary>
	public interface IEscrowAccountBase : IComponent
	{
		int EscrowAccountKey { get; set; }
		string AccountNumber { get; set; }
		IContact AccountHolder { get; set; }
		IEscrowAccountType AccountType { get; set; }
		EscrowAccountStatus AccountStatus { get; set; }
		string AccountStatusBy { get; set; }
		DateTime AccountStatusDateTime { get; set; }
		string Comments { get; set; }
		string Description { get; set; }
		DateTime LastTransactionDateTime { get; set; }
		decimal MaximumAccountBalanceValue { get; set; }
		decimal MinimumAccountBalanceValue { get; set; }
		IEscrowTransactionCollection Transactions { get; }
	}

	/// <summary>
	/// An escrow account with its balance and the operations that post transactions to it.
	/// </summary>
	public interface IEscrowAccount : IEscrowAccountBase
	{
		decimal AccountBalance { get; }
		Result GetAccountBalance(out decimal dBalance);
		Result TransferFunds(int toAccountKey, IEscrowTransaction transaction);
		Result AddEscrowAdjustment(ref IEscrowTransaction oTransaction);
		Result AddEscrowCDRPayment(ref IEscrowPayment oEscrowPayment);
		Result AddEscrowWithdrawal(ref IEscrowPayment oEscrowPayment);
		Result AddEscrowDeposit(ref IEscrowPayment oEscrowDeposit, out IEscrowTransaction oTransaction);
		Result AddCDRFeeRefundTransaction(ref IEscrowTransaction oRefund);
		Result ProcessEscrowAccountPaymentReversal(decimal p_nAmountReversed);
	}
}
