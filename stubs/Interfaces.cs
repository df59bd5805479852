// Stand-in for the framework's Welririx.Core.Business interfaces and small types (the real framework is
// not available).
using System;

namespace Welririx.Core.Business
{
	/// <summary>A component that can be read.</summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		Result LoadByKey();
		Result LoadByID();
	}

	/// <summary>A component that can be read and written.</summary>
	public interface IComponent : IReadOnlyComponent
	{
		Result Add();
		Result Update();
		Result Delete();
		Result CheckInDatabase();
		bool IsEffective { get; }
		Result CheckRequiredIDs();
		bool IsNullRec { get; }
		Result CopyFrom(IComponent source);
	}

	/// <summary>A code table component.</summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>Marker of components whose validation may be skipped.</summary>
	public interface INonValidateComponent { }

	/// <summary>A component that takes part in named transactions.</summary>
	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	/// <summary>Marker of components that keep their load state.</summary>
	public interface IStateManager { }

	/// <summary>What a component is doing.</summary>
	public enum ComponentProcessStatus
	{
		None,
		Add,
		Update,
		Delete
	}

	/// <summary>The in-memory values of NULL columns.</summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public const decimal DecimalDefault = 0m;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}

namespace Welririx.Core.Attributes
{
	/// <summary>Who may see a member; metadata only.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			None, NoAccess, Private, Internal, PackageLocal, Library, Implementation, ProtectedVisibility,
			Restricted, Medium, BusinessObject, ShowToCompanyOnly, Published, API, Visible, Full
		}

		public ClientVisibility(VisibilityLevel level) { Level = level; }

		public VisibilityLevel Level { get; private set; }
	}
}

namespace Welririx.Core.Personification
{
	/// <summary>The name of a person.</summary>
	public interface IPersonIdentity
	{
		string FirstName { get; }
		string LastName { get; }
	}
}
