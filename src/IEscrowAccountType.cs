using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Escrow account type code table (ESCROWACCTTYPE).
	/// </summary>
	public interface IEscrowAccountTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// Marker interface for the escrow account type.
	/// </summary>
	public interface IEscrowAccountType : IEscrowAccountTypeBase
	{
	}
}
