using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Filter properties of the escrow payment collection.
	/// </summary>
	public interface IEscrowPaymentCollectionBase : IComponent
	{
		int EscrowPaymentKey { get; set; }
		string TakenBy { get; set; }
	}

	/// <summary>
	/// Marker interface for the escrow payment collection.
	/// </summary>
	public interface IEscrowPaymentCollection : IEscrowPaymentCollectionBase
	{
	}
}
