namespace Welririx.Resources
{
	using System;	
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	///   This is a readonly table that allows users to define their own user message types
	///   that users can enter on the System Message (Web - Pervasive Help Nav) or Incident Form (Win) 
	///   <br>Table USERMESSAGETYPE<br>Primary Key: CODE<br><br>
	///</summary>
	[Serializable]
	public class UserMessageTypeCollection : UserMessageTypeCollectionBase, IUserMessageTypeCollection
	{
		/// <summary>
		/// Parameterless constructor; the base constructor binds the table name, registers CODE as
		/// the key column and resets every field to its null default.
		/// </summary>
		public UserMessageTypeCollection() 
		{
		}
		
		/// <summary>
		/// Deserialization constructor; the base re-applies table name, key column and defaults
		/// after restoring state.
		/// </summary>
		public UserMessageTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
	
	}
}
