/*
 * Marks the escrow transaction collection and adds nothing to its base interface.
 */
using Welririx.Core.Business;
namespace Welririx.Resources
{
	public interface IEscrowTransactionCollection : IEscrowTransactionCollectionBase
	{
	}
}
