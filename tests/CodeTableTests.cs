/*
 * Runs the shared code-table behaviour through ComponentCode for several monikers: add, load by
 * key, update, delete, effective dates, a duplicate code and a value of the wrong type. AddCode
 * writes a row with explicit effective and expiry dates.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class CodeTableTests : IDisposable
	{
		private readonly TestDatabase db = new TestDatabase();

		public void Dispose() { db.Dispose(); }

		private ComponentCode AddCode(string moniker, string code, string description, DateTime effective, DateTime expires)
		{
			ComponentCode row = db.New<ComponentCode>(moniker);
			row.Code = code;
			row.Description = description;
			TestDatabase.Ok(row.SetDataValue("EFFDATE", effective));
			TestDatabase.Ok(row.SetDataValue("EXPDATE", expires));
			TestDatabase.Ok(row.Add());
			return row;
		}

		[Theory]
		[InlineData("EscrowAccountType")]
		[InlineData("UserMessageType")]
		[InlineData("MiscellaneousPaymentType")]
		[InlineData("ResourcePool")]
		public void CodeRowIsAddedLoadedUpdatedAndDeleted(string moniker)
		{
			AddCode(moniker, "A1", "First", DateTime.Today.AddDays(-1), DateTime.Today.AddYears(1));

			ComponentCode loaded = db.New<ComponentCode>(moniker);
			loaded.Code = "A1";
			TestDatabase.Ok(loaded.LoadByKey());
			Assert.Equal("First", loaded.Description);
			Assert.Equal(DateTime.Today.AddDays(-1), loaded.EffectiveDate);
			Assert.Equal(DateTime.Today.AddYears(1), loaded.ExpireDate);
			Assert.True(loaded.IsEffective);

			loaded.Description = "Changed";
			TestDatabase.Ok(loaded.Update());
			// There is no LoadByKey here; the test expects that setting Code alone brings in the
			// stored description.
			ComponentCode again = db.New<ComponentCode>(moniker);
			again.Code = "A1";
			Assert.Equal("Changed", again.Description);

			TestDatabase.Ok(again.Delete());
			ComponentCode gone = db.New<ComponentCode>(moniker);
			gone.Code = "A1";
			Result load = gone.LoadByKey();
			// A load after the delete yields NoDataFound. That item has Information severity, so
			// the result still counts as a success.
			Assert.True(load.IsSuccess && load.IsNoDataFound);
		}

		[Fact]
		public void IsEffectiveFollowsTheDates()
		{
			// DateTime.MinValue is NullDefault.DateTimeDefault, the in-memory value of a NULL
			// date. A NULL expiry still leaves the tomorrow-dated row not yet effective, while
			// NULL at both ends makes a row effective with no limit.
			Assert.False(AddCode("EscrowAccountType", "OLD", "Expired", DateTime.Today.AddYears(-2), DateTime.Today.AddDays(-1)).IsEffective);
			Assert.False(AddCode("EscrowAccountType", "NEW", "Not yet", DateTime.Today.AddDays(1), DateTime.MinValue).IsEffective);
			Assert.True(AddCode("EscrowAccountType", "NOW", "Open ended", DateTime.MinValue, DateTime.MinValue).IsEffective);
		}

		[Fact]
		public void MiscellaneousPaymentTypeKeepsPromptForEndorsement()
		{
			MiscellaneousPaymentType type = db.New<MiscellaneousPaymentType>("MiscellaneousPaymentType");
			type.Code = "FEE";
			type.PromptForEndorsement = false;
			TestDatabase.Ok(type.Add());

			MiscellaneousPaymentType loaded = db.New<MiscellaneousPaymentType>("MiscellaneousPaymentType");
			loaded.Code = "FEE";
			Assert.False(loaded.PromptForEndorsement);
			loaded.PromptForEndorsement = true;
			TestDatabase.Ok(loaded.Update());
			// The flag is checked in the stored column ENDORSE as 'Y' after the update.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.MISCELLANEOUSPAYMENTTYPE WHERE CODE = 'FEE' AND ENDORSE = 'Y'"));
		}

		[Fact]
		public void AddingAnExistingCodeFailsWithoutException()
		{
			AddCode("UserMessageType", "DUP", "Once", DateTime.MinValue, DateTime.MinValue);
			ComponentCode second = db.New<ComponentCode>("UserMessageType");
			second.Code = "DUP";
			second.Description = "Twice";

			Result result = second.Add();

			Assert.False(result.IsSuccess);
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.USERMESSAGETYPE WHERE CODE = 'DUP'"));
			// The refused add must not leave a database transaction open on the provider.
			Assert.Empty(db.Provider.OpenTransactions);
		}

		[Fact]
		public void SetDataValueOfTheWrongTypeGives28011()
		{
			ComponentCode row = db.New<ComponentCode>("EscrowAccountType");

			Result result = row.SetDataValue("DESCRIPT", 5);

			Assert.False(result.IsSuccess);
			Assert.Equal(28011, result[0].Code);
			// The text is the Component_ErrorInvalidValue pattern filled as {0} = DESCRIPT, {1} =
			// System.String and {2} = 5. 28011 is the code of
			// MessageCodes.Component_ErrorInvalidValue.
			Assert.Equal("Invalid value '5' for DESCRIPT; System.String expected.", result[0].Message);
		}
	}
}
