using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Base interface of the user message type collection.
	/// </summary>
	public interface IUserMessageTypeCollectionBase : IComponent
	{
	}

	/// <summary>
	/// Marker interface for the user message type collection.
	/// </summary>
	public interface IUserMessageTypeCollection : IUserMessageTypeCollectionBase
	{
	}
}
