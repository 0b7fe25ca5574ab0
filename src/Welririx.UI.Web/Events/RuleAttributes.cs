/*
 * Attributes that describe applet rule methods: one description each, and any number of named
 * values a rule takes or gives. Because the out-argument attribute derives from the in-argument
 * one, asking a method for RuleInArgumentAttribute by type also returns its out arguments.
 */
using System;

namespace Welririx.UI.Web.Events
{
	/// <summary>
	/// Says what an applet rule does.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class RuleDescriptionAttribute : Attribute
	{
		public RuleDescriptionAttribute(string description)
		{
			Description = description;
		}

		public string Description { get; private set; }
	}

	/// <summary>
	/// Names a value that an applet rule takes or gives.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class RuleInArgumentAttribute : Attribute
	{
		public RuleInArgumentAttribute(string name, Type type, string description, bool required)
		{
			Name = name;
			Type = type;
			Description = description;
			Required = required;
		}

		public string Name { get; private set; }
		public Type Type { get; private set; }
		public string Description { get; private set; }
		public bool Required { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class RuleOutArgumentAttribute : RuleInArgumentAttribute
	{
		/// <summary>
		/// Without the flag, an out argument is not required.
		/// </summary>
		public RuleOutArgumentAttribute(string name, Type type, string description)
			: base(name, type, description, false)
		{
		}

		public RuleOutArgumentAttribute(string name, Type type, string description, bool required)
			: base(name, type, description, required)
		{
		}
	}
}
