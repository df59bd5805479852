using Welririx.Core.Business;
using Welririx.Core.Personification;
namespace Welririx.Resources
{
	/// <summary>
	/// Key of a contact (CONTACT).
	/// </summary>
	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	/// <summary>
	/// A contact, as used for the escrow account holder.
	/// </summary>
	public interface IContact : IContactBase
	{
		IPersonIdentity Identity { get; }
		string AddressLine1 { get; }
	}
}
