/*
 * Runs the library end to end against a new database file. It makes a user and creates each
 * component from its moniker string through ServerApplication.NewComponent. An account type code
 * is added, read back by key, changed and deleted. A resource pool, a pool type referring to it
 * and a pool employee are then added in that order. Two escrow accounts then take a deposit, a
 * withdrawal and a transfer. Every Result goes through Check, so the first failure ends the run
 * with an exception.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Resources.Example
{
	/// <summary>Uses the library as a caller does: one database, one user, the components by moniker.</summary>
	public static class Program
	{
		public static int Main()
		{
			// A new GUID in format "N" puts 32 hex digits, without hyphens, into the name, so each
			// run writes to its own file.
			string file = Path.Combine(Path.GetTempPath(), "welririx-example-" + Guid.NewGuid().ToString("N") + ".db");
			using (DataProvider provider = DataProvider.CreateDatabase(file))
			{
				// The pool employee added further down uses the same "EX1" given here.
				UserInfo user = new UserInfo(provider, "example", "EX1");
				user.Employee.Add();

				IEscrowAccountType type = (IEscrowAccountType)ServerApplication.NewComponent("Welririx.Resources.EscrowAccountType", user);
				type.Code = "BOND";
				((Component)type).SetDataValue("DESCRIPT", "Bond account");
				((Component)type).SetDataValue("EFFDATE", DateTime.Today);
				Check(type.Add(), "add account type");

				// This is a second, separate instance with only the code set, so LoadByKey must
				// fill its other columns from the row the Add above wrote.
				EscrowAccountType loaded = (EscrowAccountType)ServerApplication.NewComponent("Welririx.Resources.EscrowAccountType", user);
				loaded.Code = "BOND";
				Check(loaded.LoadByKey(), "load account type");
				Console.WriteLine("Loaded {0}: {1}, effective {2:d}, in effect: {3}", loaded.Code, loaded.Description, loaded.EffectiveDate, loaded.IsEffective);

				loaded.Description = "Bond deposit account";
				Check(loaded.Update(), "update account type");
				Check(loaded.Delete(), "delete account type");
				Console.WriteLine("Updated to '{0}', then deleted.", loaded.Description);

				// A resource pool, a pool type of it, and one employee in the pool type.
				IResourcePool pool = (IResourcePool)ServerApplication.NewComponent("Welririx.Resources.ResourcePool", user);
				pool.Code = "CLERKS";
				Check(pool.Add(), "add resource pool");
				IResourcePoolType poolType = (IResourcePoolType)ServerApplication.NewComponent("Welririx.Resources.ResourcePoolType", user);
				poolType.ID = pool;
				Check(poolType.Add(), "add pool type");
				IPoolEmployee member = (IPoolEmployee)ServerApplication.NewComponent("Welririx.Resources.PoolEmployee", user);
				member.Employee = "EX1";
				// This is read only after poolType.Add has run, so the member gets the pool type
				// key as it stands after that save.
				member.ResourcePool = poolType.ResourcePoolKey;
				Check(member.Add(), "add pool employee");
				Console.WriteLine("Pool type {0} of {1} has employee {2}.", poolType.ResourcePoolKey, poolType.ID.Code, member.Employee);

				// Two escrow accounts: a deposit, a withdrawal and a transfer.
				EscrowAccount first = NewAccount(user, "ESC-1"), second = NewAccount(user, "ESC-2");
				IEscrowPayment payment = NewPayment(user, 500);
				IEscrowTransaction deposit;
				Check(first.AddEscrowDeposit(ref payment, out deposit), "deposit");
				// A fresh payment component is made for the withdrawal, because the deposit took
				// the earlier variable by ref and could have replaced it.
				payment = NewPayment(user, 120);
				Check(first.AddEscrowWithdrawal(ref payment), "withdrawal");
				IEscrowTransaction transfer = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", user);
				transfer.TransactionAmount = 80;
				// The target account is named only by its key, and the amount travels in the
				// transaction component.
				Check(first.TransferFunds(second.EscrowAccountKey, transfer), "transfer");
				Console.WriteLine("Balances: {0} {1:0.00}, {2} {3:0.00}", first.AccountNumber, first.AccountBalance, second.AccountNumber, second.AccountBalance);
			}
			return 0;
		}

		private static EscrowAccount NewAccount(UserInfo user, string number)
		{
			EscrowAccount account = (EscrowAccount)ServerApplication.NewComponent("Welririx.Resources.EscrowAccount", user);
			account.AccountNumber = number;
			account.MaximumAccountBalanceValue = 1000;
			Check(account.Add(), "add account " + number);
			return account;
		}

		private static IEscrowPayment NewPayment(UserInfo user, decimal amount)
		{
			IEscrowPayment payment = (IEscrowPayment)ServerApplication.NewComponent("Welririx.Resources.EscrowPayment", user);
			payment.PaymentAmount = amount;
			payment.PaymentMethod = EscrowPaymentMethod.Cash;
			return payment;
		}

		/// <summary>
		/// Turns a failed Result into an InvalidOperationException that names the step, so Main
		/// reaches its return of 0 only when every step succeeded.
		/// </summary>
		private static void Check(Result result, string what)
		{
			if (!result.IsSuccess)
				throw new InvalidOperationException(what + " failed: " + result.Message);
		}
	}
}
