// Stand-in for the framework's Welririx.Core.AccessControl.AccessUser (the real framework is not available):
// the access users of table ZACCUSR, in the main database.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	/// <summary>An access user; its key is supplied by the caller.</summary>
	[Serializable]
	public class AccessUser : RowComponent<AccessUser.Row>, IAccessUser
	{
		[Serializable]
		public class Row : RowData<Row> { public int USRKEY; public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM; }

		private static readonly SchemaTable Table = Row.Table("main", "Core.AccessControl", "ZACCUSR", "AccessUser", "Welririx.Core.AccessControl.AccessUser", null);

		public AccessUser() : base("ZACCUSR") { }

		protected override SchemaTable TheTable { get { return Table; } }

		public int UserKey { get { return Data.USRKEY; } set { Set("USRKEY", value); } }
	}
}
