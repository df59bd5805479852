/*
 * Base class for the escrow tests. Its constructor seeds the records that accounts point at. Its
 * helpers build unsaved accounts, payments and transactions, or save an account with an optional
 * opening deposit. Every test gets its own TestDatabase whose user is employee E1, and Dispose
 * removes that database.
 */
using System;
using Welririx.Core;
using Xunit;

namespace Welririx.Resources.Tests
{
	/// <summary>A database with a contact (2, Ann Lee, 1 Main St), an account type BOND and the user's employee E1.</summary>
	public abstract class EscrowFixture : IDisposable
	{
		/// <summary>
		/// The E1 argument makes E1 the user's employee, and Payment assigns that employee as
		/// TakenBy.
		/// </summary>
		protected readonly TestDatabase db = new TestDatabase("E1");

		/// <summary>
		/// The seeded employee, contact 2 and type BOND must exist before any account is added,
		/// because NewAccount refers to them by key and code.
		/// </summary>
		protected EscrowFixture()
		{
			IEmployee employee = db.New<IEmployee>("Employee");
			employee.EmployeeID = "E1";
			TestDatabase.Ok(employee.Add());
			Contact contact = db.New<Contact>("Contact");
			contact.ContactKey = 2;
			contact.FirstName = "Ann";
			contact.LastName = "Lee";
			contact.AddressLine1 = "1 Main St";
			TestDatabase.Ok(contact.Add());
			IEscrowAccountType type = db.New<IEscrowAccountType>("EscrowAccountType");
			type.Code = "BOND";
			TestDatabase.Ok(type.Add());
		}

		public void Dispose() { db.Dispose(); }

		protected EscrowAccount NewAccount(string number, decimal minimum, decimal maximum)
		{
			EscrowAccount account = db.New<EscrowAccount>("EscrowAccount");
			account.AccountNumber = number;
			// The holder and type are new components given only a key or code, so they point at
			// the seeded contact 2 and type BOND.
			account.AccountHolder = db.New<IContact>("Contact");
			account.AccountHolder.ContactKey = 2;
			account.AccountType = db.New<IEscrowAccountType>("EscrowAccountType");
			account.AccountType.Code = "BOND";
			account.MinimumAccountBalanceValue = minimum;
			account.MaximumAccountBalanceValue = maximum;
			account.AccountStatus = EscrowAccountStatus.Active;
			return account;
		}

		/// <summary>
		/// Saves the account first and then, for a nonzero deposit, records it through
		/// AddEscrowDeposit; a deposit of 0 adds no payment or transaction.
		/// </summary>
		protected EscrowAccount Account(string number, decimal minimum, decimal maximum, decimal deposit)
		{
			EscrowAccount account = NewAccount(number, minimum, maximum);
			TestDatabase.Ok(account.Add());
			if (deposit != 0)
			{
				IEscrowTransaction transaction;
				IEscrowPayment payment = Payment(deposit);
				TestDatabase.Ok(account.AddEscrowDeposit(ref payment, out transaction));
			}
			return account;
		}

		protected IEscrowPayment Payment(decimal amount)
		{
			IEscrowPayment payment = db.New<IEscrowPayment>("EscrowPayment");
			payment.PaymentAmount = amount;
			payment.PaymentMethod = EscrowPaymentMethod.Cash;
			payment.PaymentDateTime = DateTime.Now;
			payment.TakenBy = db.User.Employee;
			return payment;
		}

		protected IEscrowTransaction Transaction(decimal amount)
		{
			IEscrowTransaction transaction = db.New<IEscrowTransaction>("EscrowTransaction");
			transaction.TransactionAmount = amount;
			return transaction;
		}

		/// <summary>
		/// Picks the key column for the table, so Rows("ESCROWTRN") runs SELECT COUNT(*) FROM
		/// Resources.ESCROWTRN WHERE TRNNO &gt; 1. Any name other than ESCROWTRN or ESCROWPAYMENT
		/// uses ESCROWACCTKEY.
		/// </summary>
		protected long Rows(string table) { return db.Count("SELECT COUNT(*) FROM Resources." + table + " WHERE " + (table == "ESCROWTRN" ? "TRNNO" : table == "ESCROWPAYMENT" ? "ESCROWPAYKEY" : "ESCROWACCTKEY") + " > 1"); }

		protected decimal Balance(int accountKey)
		{
			EscrowAccount account = db.New<EscrowAccount>("EscrowAccount");
			account.EscrowAccountKey = accountKey;
			return account.AccountBalance;
		}
	}
}
