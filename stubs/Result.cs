// Stand-in for the framework's Welririx.Core result types (the real framework is not available):
// Result, its items, severities, and the codes and keys that the module's code names.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>Severity of a result item. Every member but None and Information marks a failure.</summary>
	public enum ResultSeverity
	{
		None = 0,
		Information,
		Warning,
		Error,
		Severity_Error = Error,
		Critical,
		Exception,
		Fatal,
		Failure,
		Debug,
		Severe,
		Retry
	}

	/// <summary>One entry of a Result.</summary>
	[Serializable]
	public class ResultItem
	{
		public long Code;
		public ResultSeverity Severity;
		public string Message;
		public object Source;
		public Exception Exception;

		public bool IsFailure { get { return Severity != ResultSeverity.None && Severity != ResultSeverity.Information; } }
	}

	/// <summary>The outcome of an operation: a list of items; it fails as soon as one item fails.</summary>
	[Serializable]
	public class Result
	{
		/// <summary>Code of the item that a load without a row carries.</summary>
		public const long NoDataFoundCode = 100;

		private readonly List<ResultItem> m_Items = new List<ResultItem>();

		private Result() { }

		public Result(long code, ResultSeverity severity, string message) : this(null, code, severity, message, null) { }

		public Result(long code, ResultSeverity severity, Exception e) : this(null, code, severity, e == null ? null : e.Message, e) { }

		public Result(object source, long code, ResultSeverity severity, string message) : this(source, code, severity, message, null) { }

		public Result(object source, long code, ResultSeverity severity, string message, Exception e)
		{
			m_Items.Add(new ResultItem { Code = code, Severity = severity, Message = message, Source = source, Exception = e });
		}

		/// <summary>A new successful result holding one neutral item with code 0.</summary>
		public static Result Success { get { return new Result(0, ResultSeverity.None, (string)null); } }

		/// <summary>A successful result that says the row of the key was not found.</summary>
		public static Result NoDataFound { get { return new Result(NoDataFoundCode, ResultSeverity.Information, "No data found"); } }

		public bool IsSuccess { get { return !m_Items.Exists(i => i.IsFailure); } }

		public bool HasFailed { get { return !IsSuccess; } }

		public bool IsNoDataFound { get { return m_Items.Exists(i => i.Code == NoDataFoundCode && !i.IsFailure); } }

		public int Count { get { return m_Items.Count; } }

		public ResultItem this[int index] { get { return m_Items[index]; } }

		/// <summary>Text of the failing items, or of all items when none fails.</summary>
		public string Message
		{
			get
			{
				List<string> texts = new List<string>();
				foreach (ResultItem item in m_Items)
					if (item.Message != null && (item.IsFailure || IsSuccess))
						texts.Add(item.Code + ": " + item.Message);
				return string.Join(Environment.NewLine, texts);
			}
		}

		/// <summary>A new result with the items of this one, then those of the other.</summary>
		public Result Add(Result other)
		{
			Result combined = new Result();
			combined.m_Items.AddRange(m_Items);
			if (other != null)
				combined.m_Items.AddRange(other.m_Items);
			return combined;
		}

		public static Result operator +(Result left, Result right)
		{
			if (left == null)
				return right;
			return left.Add(right);
		}

		public override string ToString() { return Message; }
	}

	/// <summary>Codes of framework messages.</summary>
	public enum MessageCode : long
	{
		NewChildItemCreated = 30
	}

	/// <summary>Codes of framework messages, by the name of their text.</summary>
	public enum MessageCodes : long
	{
		Component_ErrorInvalidValue = 28011
	}

	/// <summary>Codes of framework results.</summary>
	public enum ResultsCodes : long
	{
		InvalidParameter = 28011
	}

	/// <summary>Message kinds used as a result severity.</summary>
	public static class MessageType
	{
		public const ResultSeverity Error = ResultSeverity.Error;
	}

	/// <summary>Keys of framework strings.</summary>
	public static class PropertyKeys
	{
		public const string ERROR_INVALID_VALUE = "Component_ErrorInvalidValue";
	}

	/// <summary>Tender types of the cashiering module.</summary>
	public enum CashieringTenderType : short
	{
		Cash = 1,
		Check = 2,
		CreditCard = 3,
		Escrow = 4
	}

	/// <summary>Conversions of database cells.</summary>
	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull)
				return 0;
			if (value is string)
				return (int)decimal.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
			return System.Convert.ToInt32(value);
		}
	}
}

// Namespaces that the module's files import and that hold nothing it uses.
namespace Welririx.Core.IAgency { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.EventManagement { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Logging { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Validation { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Data.Schema { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.QueryManagement { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Utils { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Security { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Globalization { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.XmlEntity { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Util.Converter { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Collections { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Exceptions { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Requests { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Workflow.Data { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Xml { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Services { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.Utility.CollectionHelpers { internal static class NamespacePlaceholder { } }
namespace Welririx.Core.DBCompatibility { public static class ConvertTo { } }
