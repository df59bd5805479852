// Stand-in for the framework's Welririx.Core.ServerApplication (the real framework is not available):
// creates components by moniker, holds the framework's and the modules' strings, and runs the business
// rules that callers register for a class and an event.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.Core
{
	public static class ServerApplication
	{
		private static readonly Dictionary<string, string> FrameworkStrings = new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "Invalid value '{2}' for {0}; {1} expected." },
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} does not refer to an existing record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." }
		};

		private static readonly Dictionary<string, List<Func<object[], object>>> Rules = new Dictionary<string, List<Func<object[], object>>>();

		/// <summary>Creates the component whose class has the moniker as its full name, for the user; null when it cannot.</summary>
		public static IComponent NewComponent(string moniker, object parent, UserInfo user)
		{
			Type type = typeof(ServerApplication).Assembly.GetType(moniker);
			if (type == null || type.IsAbstract || !typeof(Component).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
				return null;
			Component component = (Component)Activator.CreateInstance(type);
			component.UserInfo = user;
			return component;
		}

		public static IComponent NewComponent(string moniker, UserInfo user)
		{
			return NewComponent(moniker, null, user);
		}

		/// <summary>The builder of query schemas by common ID for the provider's database.</summary>
		public static Welririx.Adapter.Data.SchemaLoader GetSchemaLoader(Welririx.Core.Data.DataProvider provider)
		{
			return new Welririx.Adapter.Data.SchemaLoader();
		}

		/// <summary>A framework string formatted with the arguments; an unknown key gives the key and the arguments.</summary>
		internal static string FormatFrameworkString(string key, string[] args)
		{
			string text;
			if (!FrameworkStrings.TryGetValue(key, out text))
				return args == null || args.Length == 0 ? key : key + ": " + string.Join(", ", args);
			return string.Format(text, args ?? new string[0]);
		}

		/// <summary>The strings of the modules.</summary>
		public static class Strings
		{
			/// <summary>The string of the key from the module (the namespace) of the context's class; the key when there is none.</summary>
			public static string LoadLocalString(string key, object context)
			{
				Type type = context == null ? typeof(ServerApplication) : context.GetType();
				try
				{
					string text = new ResourceManager(type.Namespace + ".Strings", type.Assembly).GetString(key);
					return text ?? key;
				}
				catch (MissingManifestResourceException)
				{
					return key;
				}
			}
		}

		/// <summary>Registers a rule that runs for the class and event; it answers true to approve.</summary>
		public static void RegisterRule(string className, string eventName, Func<object[], object> rule)
		{
			string name = className + "." + eventName;
			if (!Rules.ContainsKey(name))
				Rules[name] = new List<Func<object[], object>>();
			Rules[name].Add(rule);
		}

		/// <summary>Removes every rule.</summary>
		public static void ClearRules()
		{
			Rules.Clear();
		}

		/// <summary>
		/// Runs the rules of the class and event. ruleReturn becomes null when no rule ran, else whether all approved,
		/// or the first answer that is not a bool; a rule that throws gives a failed result.
		/// </summary>
		public static Result InvokeAllAgencyEvents(string className, string eventName, UserInfo user, ref object ruleReturn, object[] args)
		{
			ruleReturn = null;
			List<Func<object[], object>> rules;
			if (!Rules.TryGetValue(className + "." + eventName, out rules))
				return Result.Success;
			bool approved = true;
			foreach (Func<object[], object> rule in rules)
			{
				object answer;
				try
				{
					answer = rule(args);
				}
				catch (Exception e)
				{
					return new Result(null, 2040, ResultSeverity.Error, eventName + ": " + e.Message, e);
				}
				if (!(answer is bool))
				{
					ruleReturn = answer;
					return Result.Success;
				}
				approved = (bool)answer && approved;
			}
			ruleReturn = approved;
			return Result.Success;
		}
	}
}
