using Welririx.Core.AccessControl;
using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Severity of a user message (USERMESSAGE.MSGSEVERITY); 0 means not set.
	/// </summary>
	public enum MessageSeverity
	{
		Null = 0,
		Normal = 1,
		High = 2
	}

	/// <summary>
	/// Read status of a user message (USERMESSAGE.MSGSTATUS); 0 means not set.
	/// </summary>
	public enum MessageStatus
	{
		Null = 0,
		Unread = 1,
		Read = 2
	}

	/// <summary>
	/// Properties of a message from one user to another (USERMESSAGE).
	/// </summary>
	public interface IUserMessageBase : IComponent
	{
		int UserMessageKey { get; set; }
		IAccessUser FromUser { get; set; }
		IAccessUser ToUser { get; set; }
		IUserMessageType MessageType { get; set; }
		MessageSeverity Severity { get; set; }
		MessageStatus Status { get; set; }
		string Subject { get; set; }
		string Body { get; set; }
	}

	/// <summary>
	/// Marker interface for the user message.
	/// </summary>
	public interface IUserMessage : IUserMessageBase
	{
	}
}
