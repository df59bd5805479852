using System;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class TransactionTests : IDisposable
	{
		private readonly TestDatabase db = new TestDatabase();

		public void Dispose() { db.Dispose(); }

		private ComponentCode Row(string code)
		{
			ComponentCode row = db.New<ComponentCode>("UserMessageType");
			row.Code = code;
			row.Description = code;
			return row;
		}

		private long Rows() { return db.Count("SELECT COUNT(*) FROM Resources.USERMESSAGETYPE WHERE CODE <> ' '"); }

		[Fact]
		public void OuterRollbackUndoesCommittedInnerWork()
		{
			ComponentCode row = Row("IN");
			TestDatabase.Ok(row.BeginTransaction("Outer"));
			TestDatabase.Ok(row.Add());
			Assert.Equal(1, Rows());

			TestDatabase.Ok(row.RollBackTransaction("Outer"));

			Assert.Equal(0, Rows());
		}

		[Fact]
		public void InnerRollbackKeepsTheOuterWork()
		{
			ComponentCode first = Row("KEEP");
			ComponentCode second = Row("DROP");
			TestDatabase.Ok(first.BeginTransaction("Outer"));
			TestDatabase.Ok(first.Add());
			TestDatabase.Ok(second.BeginTransaction("Inner"));
			TestDatabase.Ok(second.Add());
			TestDatabase.Ok(second.RollBackTransaction("Inner"));
			TestDatabase.Ok(first.CommitTransaction("Outer"));

			Assert.Equal(1, Rows());
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.USERMESSAGETYPE WHERE CODE = 'KEEP'"));
		}

		[Fact]
		public void EndingATransactionThatIsNotOpenFails()
		{
			ComponentCode row = Row("X");
			Assert.False(row.CommitTransaction("Never").IsSuccess);
			Assert.False(row.RollBackTransaction("Never").IsSuccess);
		}
	}
}
