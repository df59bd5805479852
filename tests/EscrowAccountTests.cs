/*
 * Checks EscrowAccount's postings against the database: the account's add, update and delete,
 * deposits, withdrawals, adjustments, CDR payments and refunds, transfers, and the business rules
 * consulted around them. Rules are registered with ServerApplication under AccountClass.
 * TestDatabase.Refused is given the code each refusal is expected to carry, and Balance reads a
 * balance back.
 */
using System;
using Welririx.Core;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class EscrowAccountTests : EscrowFixture
	{
		/// <summary>
		/// InvokeAllAgencyEvents looks rules up by this name joined to the event name with a dot.
		/// </summary>
		private const string AccountClass = "Welririx.Resources.EscrowAccount";

		[Fact]
		public void AccountIsAddedLoadedUpdatedAndDeleted()
		{
			EscrowAccount added = NewAccount("A-100", 10, 500);
			TestDatabase.Ok(added.Add());
			Assert.True(added.EscrowAccountKey > 1);

			EscrowAccount loaded = db.New<EscrowAccount>("EscrowAccount");
			loaded.EscrowAccountKey = added.EscrowAccountKey;
			TestDatabase.Ok(loaded.LoadByKey());
			Assert.Equal("A-100", loaded.AccountNumber);
			Assert.Equal(500m, loaded.MaximumAccountBalanceValue);
			Assert.Equal("BOND", loaded.AccountType.Code);
			Assert.Equal("Ann Lee, 1 Main St", loaded.AccountHolderInfo);

			loaded.Description = "Court bond";
			TestDatabase.Ok(loaded.Update());
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.ESCROWACCT WHERE DESCRIPTION = 'Court bond'"));

			TestDatabase.Ok(loaded.Delete());
			Assert.Equal(0, Rows("ESCROWACCT"));
		}

		[Theory]
		[InlineData("BeforeAddEscrowAccount", false, 6699997)]
		[InlineData("AfterAddEscrowAccount", false, 6699996)]
		[InlineData("AfterAddEscrowAccount", "yes", 6699995)]
		public void AccountRuleAnsweringOtherThanTrueRefusesTheAdd(string rule, object answer, long code)
		{
			// A false answer is reported with the event's own code. A non-bool answer such as
			// "yes" is handed back by InvokeAllAgencyEvents as the rule's return and is refused
			// with 6699995. Either way no row stays and no transaction stays open, so a refusal by
			// an After rule undoes the insert.
			ServerApplication.RegisterRule(AccountClass, rule, args => answer);

			TestDatabase.Refused(NewAccount("A-1", 0, 100).Add(), code);
			Assert.Equal(0, Rows("ESCROWACCT"));
			Assert.Empty(db.Provider.OpenTransactions);
		}

		[Fact]
		public void AccountRuleThatThrowsFailsTheAdd()
		{
			ServerApplication.RegisterRule(AccountClass, "BeforeAddEscrowAccount", args => { throw new InvalidOperationException("rule broke"); });

			// InvokeAllAgencyEvents turns the exception into a failed item with code 2040, but the
			// test expects the account to report 6699999.
			TestDatabase.Refused(NewAccount("A-1", 0, 100).Add(), 6699999);
			Assert.Equal(0, Rows("ESCROWACCT"));
		}

		[Fact]
		public void MinimumAboveMaximumIsRefused()
		{
			// A second argument of 200 above a third of 100 is refused, and nothing is written.
			TestDatabase.Refused(NewAccount("A-1", 200, 100).Add(), 6699984);
			Assert.Equal(0, Rows("ESCROWACCT"));
		}

		[Fact]
		public void DepositRaisesTheBalanceAndWritesPaymentAndTransaction()
		{
			EscrowAccount account = Account("A-1", 0, 1000, 0);
			IEscrowPayment payment = Payment(250);
			IEscrowTransaction transaction;

			TestDatabase.Ok(account.AddEscrowDeposit(ref payment, out transaction));

			Assert.Equal(250m, Balance(account.EscrowAccountKey));
			Assert.Equal(1, Rows("ESCROWPAYMENT"));
			Assert.Equal(payment.EscrowPaymentKey, transaction.EscrowPayment.EscrowPaymentKey);
			// The deposit is expected as a type 5 ESCROWTRN row with TRNBY 'E1' that carries the
			// new payment's key.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.ESCROWTRN WHERE TRNTYPE = 5 AND TRNBY = 'E1' AND ESCROWPAYKEY = " + payment.EscrowPaymentKey));
		}

		[Theory]
		[InlineData(null, null, 1001, 6699994)]
		[InlineData("BeforeAddEscrowDeposit", false, 100, 6699991)]
		[InlineData("AfterAddEscrowDeposit", false, 100, 6699990)]
		[InlineData("AfterAddEscrowDeposit", "yes", 100, 6699995)]
		public void RefusedDepositWritesNothing(string rule, object answer, int amount, long code)
		{
			EscrowAccount account = Account("A-1", 0, 1000, 0);
			if (rule != null)
				ServerApplication.RegisterRule(AccountClass, rule, args => answer);
			IEscrowPayment payment = Payment(amount);
			IEscrowTransaction transaction;

			// Without a rule, 1001 over the maximum of 1000 is refused with 6699994. Refusals by
			// the Before and After rules give 6699991 and 6699990, and a non-bool answer gives
			// 6699995, as for the account add.
			TestDatabase.Refused(account.AddEscrowDeposit(ref payment, out transaction), code);

			Assert.Equal(0, Rows("ESCROWPAYMENT"));
			Assert.Equal(0, Rows("ESCROWTRN"));
			Assert.Empty(db.Provider.OpenTransactions);
		}

		[Fact]
		public void WithdrawalLowersTheBalanceAndIsHeldToTheMinimum()
		{
			EscrowAccount account = Account("A-1", 100, 1000, 500);
			IEscrowPayment payment = Payment(150);

			TestDatabase.Ok(account.AddEscrowWithdrawal(ref payment));

			// Withdrawals are kept as negative amounts: 500 - 150 = 350, and TotalWithdrawals
			// reads -150.
			Assert.Equal(350m, Balance(account.EscrowAccountKey));
			Assert.Equal(-150m, account.TotalWithdrawals);
			IEscrowPayment tooMuch = Payment(300);
			// Another 300 would leave 50, below the minimum of 100, so the result is 6699987 and
			// the balance stays at 350.
			TestDatabase.Refused(account.AddEscrowWithdrawal(ref tooMuch), 6699987);
			Assert.Equal(350m, Balance(account.EscrowAccountKey));

			IEscrowTransaction negative = Transaction(-50);
			negative.EscrowAccount = account;
			negative.TransactionType = EscrowTransactionType.Withdrawal;
			// A Withdrawal transaction added directly applies its signed amount: 350 + (-50) =
			// 300.
			TestDatabase.Ok(negative.AddTransaction());
			Assert.Equal(300m, Balance(account.EscrowAccountKey));
		}

		[Fact]
		public void AdjustmentsAreHeldToTheMaximumUpAndTheMinimumDown()
		{
			EscrowAccount account = Account("A-1", 100, 1000, 500);
			IEscrowTransaction up = Transaction(400);
			IEscrowTransaction down = Transaction(-300);
			IEscrowTransaction tooHigh = Transaction(401);
			IEscrowTransaction tooLow = Transaction(-501);

			TestDatabase.Ok(account.AddEscrowAdjustment(ref up));
			TestDatabase.Ok(account.AddEscrowAdjustment(ref down));
			// From 600, +401 would give 1001, above the maximum of 1000 (6699994). -501 would give
			// 99, below the minimum of 100 (6699987). Neither refused adjustment changes the
			// balance or TotalAdjustments, which is 400 - 300 = 100.
			TestDatabase.Refused(account.AddEscrowAdjustment(ref tooHigh), 6699994);
			TestDatabase.Refused(account.AddEscrowAdjustment(ref tooLow), 6699987);

			Assert.Equal(600m, Balance(account.EscrowAccountKey));
			Assert.Equal(100m, account.TotalAdjustments);
		}

		[Fact]
		public void CdrPaymentFeeRefundAndReversalAreStoredAsGiven()
		{
			EscrowAccount account = Account("A-1", 0, 1000, 500);
			IEscrowPayment cdr = Payment(-120);
			IEscrowTransaction refund = Transaction(20);
			refund.EscrowAccount = account;
			refund.TransactionType = EscrowTransactionType.PaymentCDR;

			TestDatabase.Ok(account.AddEscrowCDRPayment(ref cdr));
			TestDatabase.Ok(account.AddCDRFeeRefundTransaction(ref refund));
			TestDatabase.Ok(account.ProcessEscrowAccountPaymentReversal(50));

			// Each amount is applied with its sign: 500 - 120 + 20 + 50 = 450. The test expects
			// the same three to sum to TotalCDRFeePayments: -120 + 20 + 50 = -50.
			Assert.Equal(450m, Balance(account.EscrowAccountKey));
			Assert.Equal(-50m, account.TotalCDRFeePayments);
			Assert.Equal(450m, account.AvailableBalance);
		}

		[Fact]
		public void FeeRefundRuleAnsweringFalseRefusesIt()
		{
			EscrowAccount account = Account("A-1", 0, 1000, 0);
			ServerApplication.RegisterRule(AccountClass, "CDRFeeRefundTransactionBeforeAdd", args => false);
			IEscrowTransaction refund = Transaction(20);
			refund.EscrowAccount = account;

			// A false CDRFeeRefundTransactionBeforeAdd rule gives 6699988 and writes no
			// transaction row.
			TestDatabase.Refused(account.AddCDRFeeRefundTransaction(ref refund), 6699988);
			Assert.Equal(0, Rows("ESCROWTRN"));
		}

		[Fact]
		public void InactiveAccountRefusesEveryPosting()
		{
			EscrowAccount account = Account("A-9", 0, 1000, 500);
			EscrowAccount other = Account("A-10", 0, 1000, 0);
			account.AccountStatus = EscrowAccountStatus.Inactive;
			TestDatabase.Ok(account.Update());
			IEscrowPayment deposit = Payment(10), withdrawal = Payment(10), cdr = Payment(10);
			IEscrowTransaction adjustment = Transaction(10), refund = Transaction(10), created;

			Result[] results =
			{
				account.AddEscrowDeposit(ref deposit, out created),
				account.AddEscrowWithdrawal(ref withdrawal),
				account.AddEscrowAdjustment(ref adjustment),
				account.AddEscrowCDRPayment(ref cdr),
				account.AddCDRFeeRefundTransaction(ref refund),
				account.TransferFunds(other.EscrowAccountKey, Transaction(10)),
			};

			foreach (Result result in results)
			{
				TestDatabase.Refused(result, 6699986);
				// Every kind of posting, the transfer included, fails with the same code and a
				// message that names the account number. The balance stays at 500.
				Assert.Equal("Escrow account A-9 is inactive.", result[0].Message);
			}
			Assert.Equal(500m, Balance(account.EscrowAccountKey));
		}

		[Fact]
		public void TransferWritesTwoLinkedRowsThatSumToZero()
		{
			EscrowAccount from = Account("A-1", 100, 1000, 500);
			EscrowAccount to = Account("A-2", 0, 1000, 0);
			IEscrowTransaction transfer = Transaction(300);

			TestDatabase.Ok(from.TransferFunds(to.EscrowAccountKey, transfer));

			Assert.Equal(200m, Balance(from.EscrowAccountKey));
			Assert.Equal(300m, Balance(to.EscrowAccountKey));
			IEscrowTransaction counterpart = transfer.TransferReferenceTransaction;
			Assert.Equal(-300m, counterpart.TransactionAmount);
			// The self-join counts 2 because each row's XFERREFTRNNO holds the other row's TRNNO
			// and both rows are type 1, so either row can stand as A.
			Assert.Equal(2, db.Count("SELECT COUNT(*) FROM Resources.ESCROWTRN A JOIN Resources.ESCROWTRN B ON A.XFERREFTRNNO = B.TRNNO AND B.XFERREFTRNNO = A.TRNNO WHERE A.TRNTYPE = 1"));
		}

		[Theory]
		[InlineData(401, 1000, 6699987)]
		[InlineData(300, 200, 6699994)]
		public void TransferIsHeldToTheMinimumAndTheTargetsMaximum(int amount, int targetMaximum, long code)
		{
			EscrowAccount from = Account("A-1", 100, 1000, 500);
			EscrowAccount to = Account("A-2", 0, targetMaximum, 0);

			// Taking 401 from 500 would leave 99, below the source minimum of 100 (6699987).
			// Moving 300 into a target whose maximum is 200 gives 6699994. Neither balance moves.
			TestDatabase.Refused(from.TransferFunds(to.EscrowAccountKey, Transaction(amount)), code);

			Assert.Equal(500m, Balance(from.EscrowAccountKey));
			Assert.Equal(0m, Balance(to.EscrowAccountKey));
		}

		[Fact]
		public void TransferToAMissingAccountReturnsTheLoadAndWritesNothing()
		{
			EscrowAccount from = Account("A-1", 0, 1000, 500);

			Result result = from.TransferFunds(999, Transaction(100));

			// An unknown target comes back as a successful NoDataFound result, not a failure. The
			// transfer adds no ESCROWTRN row, leaving only the one already there.
			Assert.True(result.IsSuccess && result.IsNoDataFound);
			Assert.Equal(1, Rows("ESCROWTRN"));
		}

		[Fact]
		public void FailureInsideANestedTransactionRollsBackTheOuterWork()
		{
			EscrowAccount account = Account("A-1", 0, 1000, 0);
			IEscrowPayment first = Payment(100);
			IEscrowPayment second = Payment(100);
			IEscrowTransaction created;
			TestDatabase.Ok(account.BeginTransaction("Batch"));
			TestDatabase.Ok(account.AddEscrowDeposit(ref first, out created));
			ServerApplication.RegisterRule(AccountClass, "AfterAddEscrowDeposit", args => false);

			Result failed = account.AddEscrowDeposit(ref second, out created);
			// The first deposit succeeded inside the named transaction "Batch". Rolling "Batch"
			// back after the second deposit fails leaves balance 0 and no payment rows, so the
			// first deposit is undone as well.
			TestDatabase.Ok(account.RollBackTransaction("Batch"));

			Assert.False(failed.IsSuccess);
			Assert.Equal(0m, Balance(account.EscrowAccountKey));
			Assert.Equal(0, Rows("ESCROWPAYMENT"));
		}
	}
}
