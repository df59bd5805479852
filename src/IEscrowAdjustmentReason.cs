using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Escrow adjustment reason code table (ESCROWADJREAS).
	/// </summary>
	public interface IEscrowAdjustmentReason : IComponentCode
	{
	}
}
