using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.Resources
{
	/// <summary>
	/// Filter properties of the escrow account collection.
	/// </summary>
	public interface IEscrowAccountCollectionBase : IComponent
	{
		int AccountHolder { get; set; }
		string AccountType { get; set; }
		int EscrowAccountKey { get; set; }
	}

	/// <summary>
	/// The escrow account collection with its load methods.
	/// </summary>
	public interface IEscrowAccountCollection : IEscrowAccountCollectionBase
	{
		Result Load(DBOperativeCollection select, DBOperativeCollection where);
		Result LoadApplicantEscrowAccounts(int ApplicantKey);
	}
}
