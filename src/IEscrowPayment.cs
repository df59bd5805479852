using System;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// How an escrow payment was made (ESCROWPAYMENT.PAYMETHOD); 0 means not set.
	/// </summary>
	public enum EscrowPaymentMethod
	{
		UNDEFINED = 0,
		Cash = 1,
		Check = 2,
		CreditCard = 3
	}

	/// <summary>
	/// Properties of an escrow payment (ESCROWPAYMENT).
	/// </summary>
	public interface IEscrowPaymentBase : IComponent
	{
		int EscrowPaymentKey { get; set; }
		decimal PaymentAmount { get; set; }
		DateTime PaymentDateTime { get; set; }
		EscrowPaymentMethod PaymentMethod { get; set; }
		IEmployee TakenBy { get; set; }
		string Comments { get; set; }
		int RegisterTransaction { get; set; }
		string CardAuthorization { get; set; }
		string CardBank { get; set; }
		DateTime CardExpirationDate { get; set; }
		string CardHolderName { get; set; }
		string CardNumber { get; set; }
		string CardType { get; set; }
		string CheckAccountHolderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckNumber { get; set; }
		string CheckwriterID { get; set; }
	}

	/// <summary>
	/// An escrow payment with its save methods.
	/// </summary>
	public interface IEscrowPayment : IEscrowPaymentBase
	{
		Result AddPayment();
		Result UpdatePayment();
	}
}
