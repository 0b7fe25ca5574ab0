using System;
using Welririx.Core;

namespace Welririx.UI.Web
{
	/// <summary>
	/// An applet that another one opens over its view to edit one component on one page.
	/// </summary>
	public abstract class ChildVisualApplet : VisualApplet
	{
		/// <summary>
		/// The page the applet opens.
		/// </summary>
		protected abstract override string PageUrl { get; }

		/// <summary>
		/// Saves the page's component; the applet that has one to save says how.
		/// </summary>
		public virtual Result DefaultSaveRule()
		{
			return Result.Success;
		}

		/// <summary>
		/// Drops the changes of the page; the applet closes its view.
		/// </summary>
		public virtual Result DefaultCancelRule()
		{
			return Result.Success;
		}

		protected Result EnableControl(string name, bool enabled)
		{
			return SetControlAttribute(name, "Enabled", enabled);
		}
	}
}
