using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Miscellaneous payment type code table (MISCELLANEOUSPAYMENTTYPE).
	/// </summary>
	public interface IMiscellaneousPaymentTypeBase : IComponentCode
	{
		bool PromptForEndorsement { get; set; }
	}

	/// <summary>
	/// Marker interface for the miscellaneous payment type.
	/// </summary>
	public interface IMiscellaneousPaymentType : IMiscellaneousPaymentTypeBase
	{
	}
}
