/*
 * Gives each test its own SQLite database file in the temp folder and a user of it. Helpers create
 * components by moniker, run scalar SQL counts and assert on Result values. Dispose clears the
 * process-wide component rules and connection pools before deleting the files, which is why test
 * parallelization is turned off for the assembly.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Resources.Tests
{
	/// <summary>A new database from the schema script and a user of it, for one test.</summary>
	public class TestDatabase : IDisposable
	{
		/// <summary>
		/// A new GUID per instance gives each test its own file.
		/// </summary>
		private readonly string m_File = Path.Combine(Path.GetTempPath(), "welririx-test-" + Guid.NewGuid().ToString("N") + ".db");

		public TestDatabase(string employeeID = null)
		{
			Provider = DataProvider.CreateDatabase(m_File);
			User = new UserInfo(Provider, "tester", employeeID);
		}

		public DataProvider Provider { get; private set; }

		public UserInfo User { get; private set; }

		public T New<T>(string moniker) where T : class
		{
			// For example, New<IEscrowPayment>("EscrowPayment") creates
			// Welririx.Resources.EscrowPayment for this user.
			return (T)ServerApplication.NewComponent("Welririx.Resources." + moniker, User);
		}

		public long Count(string sql)
		{
			using (var command = Provider.CreateCommand(sql))
				return Convert.ToInt64(command.ExecuteScalar());
		}

		public static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.Message);
		}

		/// <summary>Asserts that the result failed with an item of the code.</summary>
		public static void Refused(Result result, long code)
		{
			Assert.False(result.IsSuccess);
			// Returns as soon as any item carries the code; other items are ignored.
			for (int i = 0; i < result.Count; i++)
				if (result[i].Code == code)
					return;
			Assert.Fail("No item " + code + " in " + result.Message);
		}

		public void Dispose()
		{
			ServerApplication.ClearRules();
			Provider.Dispose();
			// Pooled SQLite connections can keep the file open, so the pools are cleared before
			// the files are deleted.
			Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
			File.Delete(m_File);
			File.Delete(m_File + ".resources");
		}
	}
}
