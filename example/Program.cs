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
			string file = Path.Combine(Path.GetTempPath(), "welririx-example-" + Guid.NewGuid().ToString("N") + ".db");
			using (DataProvider provider = DataProvider.CreateDatabase(file))
			{
				UserInfo user = new UserInfo(provider, "example", null);

				IEscrowAccountType type = (IEscrowAccountType)ServerApplication.NewComponent("Welririx.Resources.EscrowAccountType", user);
				type.Code = "BOND";
				((Component)type).SetDataValue("DESCRIPT", "Bond account");
				((Component)type).SetDataValue("EFFDATE", DateTime.Today);
				Check(type.Add(), "add account type");

				EscrowAccountType loaded = (EscrowAccountType)ServerApplication.NewComponent("Welririx.Resources.EscrowAccountType", user);
				loaded.Code = "BOND";
				Check(loaded.LoadByKey(), "load account type");
				Console.WriteLine("Loaded {0}: {1}, effective {2:d}, in effect: {3}", loaded.Code, loaded.Description, loaded.EffectiveDate, loaded.IsEffective);

				loaded.Description = "Bond deposit account";
				Check(loaded.Update(), "update account type");
				Check(loaded.Delete(), "delete account type");
				Console.WriteLine("Updated to '{0}', then deleted.", loaded.Description);
			}
			return 0;
		}

		private static void Check(Result result, string what)
		{
			if (!result.IsSuccess)
				throw new InvalidOperationException(what + " failed: " + result.Message);
		}
	}
}
