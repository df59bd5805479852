/*
 * Tests the escrow side of cashiering through EscrowAccount: collecting unpaid fee charges,
 * merging escrow rows into payment templates, and posting payments and deposits against a drawer
 * transaction and a register transaction. Each posting test takes its rows from EscrowInfo and its
 * templates from Templates. It then checks account balances, ESCROWTRN rows and the link rows that
 * Links counts.
 */
using System.Data;
using System.Linq;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class CashieringTests : EscrowFixture
	{
		/// <summary>
		/// Builds the escrow rows that the cashiering methods read. Each row gives the account key,
		/// the amount and the template key, in the order of the three columns.
		/// </summary>
		private static DataTable EscrowInfo(params object[][] rows)
		{
			DataTable table = new DataTable();
			table.Columns.Add("ACCOUNT", typeof(int));
			table.Columns.Add("AMOUNT", typeof(decimal));
			table.Columns.Add("KEY", typeof(int));
			foreach (object[] row in rows)
				table.Rows.Add(row);
			return table;
		}

		/// <summary>Drawer transaction 5, and a payment template for key 5 (by check, amount 0).</summary>
		private ComponentList Templates()
		{
			IDrawerTransaction drawer = (IDrawerTransaction)ServerApplication.NewComponent("Welririx.Cashiering.DrawerTransaction", db.User);
			drawer.TransactionNumber = 5;
			TestDatabase.Ok(drawer.Add());
			IEscrowPayment template = Payment(0);
			template.PaymentMethod = EscrowPaymentMethod.Check;
			// The template is filed under "5". That is the KEY value of every EscrowInfo row in
			// these tests and also the drawer transaction number.
			ComponentList list = new ComponentList();
			list.Add(template, "5");
			return list;
		}

		/// <summary>
		/// Counts the link rows for register transaction 77, the number every posting test passes
		/// to RegisterTransaction, and for drawer transaction 5 from Templates.
		/// </summary>
		private long Links() { return db.Count("SELECT COUNT(*) FROM main.REGTRNESCROWPAYLINK WHERE REGTRNNO = 77 AND DRAWERTRNNO = 5"); }

		[Fact]
		public void UnpaidFeeInfoChargesTheRoomUnderEachMaximumOnce()
		{
			// The expected totals are the third argument minus the fourth: 1000 - 350 = 650 for
			// A-1 and 500 - 0 = 500 for A-2. A-3, at 0 and 0, is expected to give no charge.
			EscrowAccount first = Account("A-1", 0, 1000, 350);
			Account("A-2", 0, 500, 0);
			Account("A-3", 0, 0, 0);
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", "EscrowAccount.AccountHolder.Identity.LastName", ComparisonOperator.Equal, "Lee"));
			IChargeCollection charges = new ChargeCollection();

			TestDatabase.Ok(first.GetUnpaidEscrowAcctFeeInfo(where, ref charges));
			// A second call with the same filter and collection must not add the charges again;
			// the assertions expect two charges, not four.
			TestDatabase.Ok(first.GetUnpaidEscrowAcctFeeInfo(where, ref charges));

			ICharge[] found = charges.Cast<ICharge>().OrderBy(c => c.ChargeDetails).ToArray();
			Assert.Equal(new[] { "Escrow Acct#A-1", "Escrow Acct#A-2" }, found.Select(c => c.ChargeDetails));
			Assert.Equal(new[] { 650m, 500m }, found.Select(c => c.Total));
			Assert.Equal("Ann Lee", found[0].Name);
			Assert.Equal((short)CashieringTenderType.Escrow, found[0].TenderType);

			IChargeCollection nobody = new ChargeCollection();
			where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", "EscrowAccount.AccountHolder.Identity.LastName", ComparisonOperator.Equal, "Kim"));
			TestDatabase.Ok(first.GetUnpaidEscrowAcctFeeInfo(where, ref nobody));
			Assert.Empty(nobody.Cast<ICharge>());
		}

		[Fact]
		public void PaymentsOfOneKeyAreMergedIntoOnePayment()
		{
			ComponentList templates = Templates();
			ComponentList payments;
			decimal total;

			// Only account 7's rows count: 25 + 40 = 65. Account 8's 9 is left out of both the
			// total and the payment.
			TestDatabase.Ok(db.New<EscrowAccount>("EscrowAccount").GetPaymentsForAnEscrow(templates, EscrowInfo(new object[] { 7, 25m, 5 }, new object[] { 7, 40m, 5 }, new object[] { 8, 9m, 5 }), 7, out payments, out total));

			Assert.Equal(65m, total);
			IEscrowPayment merged = (IEscrowPayment)payments.GetByID("5");
			Assert.Equal(65m, merged.PaymentAmount);
			Assert.Equal(EscrowPaymentMethod.Check, merged.PaymentMethod);
			Assert.Equal(1, payments.Count);
		}

		[Fact]
		public void PayPaymentEscrowsPostsACdrPaymentPerAccountAndLinksIt()
		{
			EscrowAccount first = Account("A-1", 0, 1000, 100);
			EscrowAccount second = Account("A-2", 0, 1000, 100);

			int firstKey = first.EscrowAccountKey;

			// Amounts are negative here. A-1's two rows are expected to post together, 100 - 25 -
			// 40 = 35, and A-2 falls to 100 - 10 = 90.
			TestDatabase.Ok(first.PayPaymentEscrows(Templates(), EscrowInfo(new object[] { firstKey, -25m, 5 }, new object[] { firstKey, -40m, 5 }, new object[] { second.EscrowAccountKey, -10m, 5 }), 2, new RegisterTransaction(77)));

			Assert.Equal(35m, Balance(firstKey));
			Assert.Equal(90m, Balance(second.EscrowAccountKey));
			// Three input rows give two type 3 rows and two links, so there is one posting per
			// account, not one per row.
			Assert.Equal(2, db.Count("SELECT COUNT(*) FROM Resources.ESCROWTRN WHERE TRNTYPE = 3"));
			Assert.Equal(2, Links());
		}

		[Fact]
		public void PayDepositEscrowsPostsADepositPerAccountAndLinksIt()
		{
			EscrowAccount first = Account("A-1", 0, 1000, 0);
			EscrowAccount second = Account("A-2", 0, 1000, 0);

			int firstKey = first.EscrowAccountKey;

			// Key 999 has no account. Its row is expected to be skipped without failing the call
			// and without writing an escrow transaction.
			TestDatabase.Ok(first.PayDepositEscrows(Templates(), EscrowInfo(new object[] { firstKey, 30m, 5 }, new object[] { 999, 20m, 5 }, new object[] { second.EscrowAccountKey, 45m, 5 }), 2, new RegisterTransaction(77)));

			Assert.Equal(30m, Balance(firstKey));
			Assert.Equal(45m, Balance(second.EscrowAccountKey));
			Assert.Equal(2, Links());
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.ESCROWTRN WHERE ESCROWACCTKEY = 999"));
		}

		[Fact]
		public void InactiveAccountStopsPayPaymentEscrowsAndKeepsTheAccountsBefore()
		{
			EscrowAccount first = Account("A-1", 0, 1000, 100);
			EscrowAccount inactive = Account("A-2", 0, 1000, 100);
			EscrowAccount last = Account("A-3", 0, 1000, 100);
			inactive.AccountStatus = EscrowAccountStatus.Inactive;
			TestDatabase.Ok(inactive.Update());

			int firstKey = first.EscrowAccountKey;

			Result result = first.PayPaymentEscrows(Templates(), EscrowInfo(new object[] { firstKey, -10m, 5 }, new object[] { inactive.EscrowAccountKey, -10m, 5 }, new object[] { last.EscrowAccountKey, -10m, 5 }), 2, new RegisterTransaction(77));

			// The inactive second account stops the run with 6699986. A-1, posted first, keeps its
			// 90 and its one link, while A-3 after it is never posted.
			TestDatabase.Refused(result, 6699986);
			Assert.Equal(90m, Balance(firstKey));
			Assert.Equal(100m, Balance(inactive.EscrowAccountKey));
			Assert.Equal(100m, Balance(last.EscrowAccountKey));
			Assert.Equal(1, Links());
		}
	}
}
