using System;
using System.Runtime.Serialization;

namespace Welririx.Resources
{
	/// <summary>A message from one user to another (table USERMESSAGE).</summary>
	[Serializable]
	public class UserMessage : UserMessageBase, IUserMessage
	{
		/// <summary>Creates a user message with the null values.</summary>
		public UserMessage() : base() { }

		/// <summary>Creates a user message during deserialization.</summary>
		public UserMessage(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
