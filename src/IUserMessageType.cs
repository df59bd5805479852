using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// User message type code table (USERMESSAGETYPE).
	/// </summary>
	public interface IUserMessageTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// Marker interface for the user message type.
	/// </summary>
	public interface IUserMessageType : IUserMessageTypeBase
	{
	}
}
