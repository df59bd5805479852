/*
 * Tests user messages and their types against a fresh database per test. Users 2 and 3 and a
 * message type are added, and a message between them is saved, reloaded by key, updated and
 * deleted. Other tests check the refusal for a missing type and loading of the type collection.
 * The last test shows how an unset reference reads back.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class MessageTests : IDisposable
	{
		private readonly TestDatabase db = new TestDatabase();

		public void Dispose() { db.Dispose(); }

		/// <summary>
		/// Built with ServerApplication.NewComponent directly because db.New would prefix the
		/// moniker with the Welririx.Resources namespace, while the access user lives in
		/// Welririx.Core.AccessControl.
		/// </summary>
		private IAccessUser User(int key)
		{
			IAccessUser user = (IAccessUser)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessUser", db.User);
			user.UserKey = key;
			return user;
		}

		/// <summary>
		/// Returns an unsaved message from user 2 to user 3. Its type is a new component given only
		/// the code, so that type must already be added for Add to succeed.
		/// </summary>
		private IUserMessage Message(string type)
		{
			IUserMessage message = db.New<IUserMessage>("UserMessage");
			message.FromUser = User(2);
			message.ToUser = User(3);
			IUserMessageType messageType = db.New<IUserMessageType>("UserMessageType");
			messageType.Code = type;
			message.MessageType = messageType;
			message.Subject = "Hello";
			message.Body = "Lunch at noon";
			return message;
		}

		[Fact]
		public void MessageIsAddedLoadedUpdatedAndDeleted()
		{
			TestDatabase.Ok(User(2).Add());
			TestDatabase.Ok(User(3).Add());
			IUserMessageType type = db.New<IUserMessageType>("UserMessageType");
			type.Code = "NOTE";
			TestDatabase.Ok(type.Add());
			IUserMessage message = Message("NOTE");
			TestDatabase.Ok(message.Add());

			IUserMessage loaded = db.New<IUserMessage>("UserMessage");
			loaded.UserMessageKey = message.UserMessageKey;
			Assert.Equal("Hello", loaded.Subject);
			Assert.Equal(2, loaded.FromUser.UserKey);
			Assert.Equal(3, loaded.ToUser.UserKey);
			Assert.Equal("NOTE", loaded.MessageType.Code);
			// A message saved without a status reads back as Unread.
			Assert.Equal(MessageStatus.Unread, loaded.Status);

			loaded.Status = MessageStatus.Read;
			TestDatabase.Ok(loaded.Update());
			// The test expects Read to be stored as MSGSTATUS 2.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.USERMESSAGE WHERE MSGSTATUS = 2"));

			TestDatabase.Ok(loaded.Delete());
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.USERMESSAGE WHERE USERMESSAGEKEY > 1"));
		}

		[Fact]
		public void MessageOfAMissingTypeIsRefused()
		{
			TestDatabase.Ok(User(2).Add());
			TestDatabase.Ok(User(3).Add());

			// No type NOPE was added, so Add must fail with item 9287003 and write no row.
			TestDatabase.Refused(Message("NOPE").Add(), 9287003);
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.USERMESSAGE WHERE USERMESSAGEKEY > 1"));
		}

		[Fact]
		public void TypeCollectionLoadsTheRowsOfItsWhereList()
		{
			// A and B get the description Shared and C gets Other, so the filtered load below must
			// return exactly 2.
			foreach (string code in new[] { "A", "B", "C" })
			{
				IUserMessageType type = db.New<IUserMessageType>("UserMessageType");
				type.Code = code;
				((Component)type).SetDataValue("DESCRIPT", code == "C" ? "Other" : "Shared");
				TestDatabase.Ok(type.Add());
			}
			UserMessageTypeCollection types = db.New<UserMessageTypeCollection>("UserMessageTypeCollection");
			var select = new Welririx.Core.Data.DBOperativeCollection();
			var where = new Welririx.Core.Data.DBOperativeCollection();
			where.Add(new Welririx.Core.Data.IDOperativeByCommonID("Resources", "UserMessageType.Description", Welririx.Core.Data.ComparisonOperator.Equal, "Shared"));

			TestDatabase.Ok(types.Load(select, where, null, false, true));

			Assert.Equal(2, types.Count);
		}

		[Fact]
		public void GetChildCreatesAChildOnTheNullRecordForAnUnsetReference()
		{
			IUserMessage message = db.New<IUserMessage>("UserMessage");

			// Reading an unset reference yields a child on the null record. Its Code is a single
			// space, IsNullRec is true and CheckInDatabase succeeds. The next read returns the
			// same instance.
			IUserMessageType child = message.MessageType;

			Assert.Equal(" ", child.Code);
			Assert.True(child.IsNullRec);
			Assert.True(child.CheckInDatabase().IsSuccess);
			Assert.Same(child, message.MessageType);
		}
	}
}
