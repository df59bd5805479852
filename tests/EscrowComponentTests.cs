/*
 * Exercises the escrow components against a fresh database per test. Each test builds accounts,
 * payments and transactions through the fixture helpers and saves them. It then reads them back
 * through new components or collections and checks the stored values and SQL row counts. Reading
 * works by setting a key or filter property on a new component and then reading its properties, so
 * every assertion relies on that load-on-key behaviour.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class EscrowComponentTests : EscrowFixture
	{
		[Fact]
		public void PaymentIsAddedUpdatedAndDeleted()
		{
			// Payment sets TakenBy to the user's employee, which the fixture's database names E1,
			// so the reloaded payment reports E1 although this test never sets it.
			IEscrowPayment payment = Payment(75);
			TestDatabase.Ok(payment.AddPayment());

			// Assigning the key to a fresh component is what loads the saved row; the asserts that
			// follow read this loaded copy, not the original object.
			IEscrowPayment loaded = db.New<IEscrowPayment>("EscrowPayment");
			loaded.EscrowPaymentKey = payment.EscrowPaymentKey;
			Assert.Equal(75m, loaded.PaymentAmount);
			Assert.Equal("E1", loaded.TakenBy.EmployeeID);
			loaded.CheckNumber = "1042";
			TestDatabase.Ok(loaded.UpdatePayment());
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.ESCROWPAYMENT WHERE CHECKNO = '1042'"));

			TestDatabase.Ok(loaded.Delete());
			// Rows counts only keys above 1, so zero here means the one payment added by this test
			// is gone.
			Assert.Equal(0, Rows("ESCROWPAYMENT"));
		}

		[Fact]
		public void TransactionIsAddedUpdatedAndDeletedAndListedByItsAccount()
		{
			EscrowAccount account = Account("A-1", 0, 1000, 0);
			IEscrowTransaction transaction = Transaction(40);
			transaction.EscrowAccount = account;
			transaction.TransactionType = EscrowTransactionType.Deposit;
			TestDatabase.Ok(transaction.AddTransaction());
			// TransactionBy was never set, yet after AddTransaction it holds the user's employee
			// E1.
			Assert.Equal("E1", transaction.TransactionBy.EmployeeID);

			transaction.Comments = "corrected";
			TestDatabase.Ok(transaction.UpdateTransaction());
			EscrowAccount reread = db.New<EscrowAccount>("EscrowAccount");
			reread.EscrowAccountKey = account.EscrowAccountKey;
			// Single fails unless the account's Transactions list holds exactly the one
			// transaction added above.
			IEscrowTransaction listed = ((ComponentCollection)reread.Transactions).Cast<IEscrowTransaction>().Single();
			Assert.Equal("corrected", listed.Comments);
			Assert.Equal(40m, listed.TransactionAmount);
			Assert.NotEqual(DateTime.MinValue, reread.LastTransactionDateTime);

			TestDatabase.Ok(transaction.Delete());
			Assert.Equal(0, Rows("ESCROWTRN"));
		}

		[Fact]
		public void BalanceIsTheSumOfTheAccountsTransactions()
		{
			// Worked numbers: A-1 has minimum 50 and a deposit of 300, so its balance is 300 and
			// its available balance is 300 - 50 = 250. A-2's 700 must not be summed in, and A-3,
			// with no deposit, shows 0.
			EscrowAccount account = Account("A-1", 50, 1000, 300);
			Account("A-2", 0, 1000, 700);
			decimal balance;

			TestDatabase.Ok(account.GetAccountBalance(out balance));

			Assert.Equal(300m, balance);
			Assert.Equal(300m, account.AccountBalance);
			Assert.Equal(250m, account.AvailableBalance);
			Assert.Equal(0m, Account("A-3", 0, 1000, 0).AccountBalance);
		}

		[Fact]
		public void AccountCollectionLoadsTheAccountsOfAContact()
		{
			Account("A-1", 0, 1000, 0);
			Account("A-2", 0, 1000, 0);
			EscrowAccountCollection accounts = db.New<EscrowAccountCollection>("EscrowAccountCollection");

			// Contact 2 holds both accounts, and OrderBy makes the check independent of load
			// order.
			TestDatabase.Ok(accounts.LoadApplicantEscrowAccounts(2));
			Assert.Equal(new[] { "A-1", "A-2" }, accounts.Cast<IEscrowAccount>().Select(a => a.AccountNumber).OrderBy(n => n));

			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", "EscrowAccount.AccountNumber", ComparisonOperator.Equal, "A-2"));
			// An empty select list with a where list on AccountNumber reloads the same collection
			// with A-2 only, replacing the earlier contents.
			TestDatabase.Ok(accounts.Load(new DBOperativeCollection(), where));
			Assert.Equal("A-2", accounts.Cast<IEscrowAccount>().Single().AccountNumber);

			// Contact 3 has no accounts, so the load reports no data and leaves the collection
			// empty, although it held A-2 just before.
			Assert.True(accounts.LoadApplicantEscrowAccounts(3).IsNoDataFound);
			Assert.Equal(0, accounts.Count);
		}

		[Fact]
		public void TransactionAndPaymentCollectionsLoadByTheirFilters()
		{
			EscrowAccount account = Account("A-1", 0, 1000, 100);
			IEscrowPayment payment = Payment(20);
			IEscrowTransaction transaction;
			// A-1 now has two deposits: 100 from Account and 20 here. A-2's 300 belongs to another
			// account and must not appear in its list.
			TestDatabase.Ok(account.AddEscrowDeposit(ref payment, out transaction));
			Account("A-2", 0, 1000, 300);

			EscrowTransactionCollection transactions = db.New<EscrowTransactionCollection>("EscrowTransactionCollection");
			transactions.EscrowAccount = account.EscrowAccountKey;
			Assert.Equal(new[] { 20m, 100m }, transactions.Cast<IEscrowTransaction>().Select(t => t.TransactionAmount).OrderBy(a => a));
			// Clearing the underlying column to null makes the EscrowAccount filter read back as
			// 0.
			TestDatabase.Ok(transactions.SetDataValue("ESCROWACCTKEY", null));
			Assert.Equal(0, transactions.EscrowAccount);

			EscrowPaymentCollection payments = db.New<EscrowPaymentCollection>("EscrowPaymentCollection");
			// Filtering on E1 finds all three payments (100, 20 and 300), since each was taken by
			// the fixture's employee.
			payments.TakenBy = "E1";
			Assert.Equal(3, payments.Count);
			// Setting the payment key leaves only the payment of 20.
			payments.EscrowPaymentKey = payment.EscrowPaymentKey;
			Assert.Equal(20m, payments.Cast<IEscrowPayment>().Single().PaymentAmount);
		}
	}
}
