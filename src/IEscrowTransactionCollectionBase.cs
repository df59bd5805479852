using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Filter properties of the escrow transaction collection.
	/// </summary>
	public interface IEscrowTransactionCollectionBase : IComponent
	{
		int EscrowAccount { get; set; }
		string AdjustmentReason { get; set; }
		string TransactionBy { get; set; }
		int TransactionNumber { get; set; }
		int TransferReferenceTransaction { get; set; }
	}
}
