using Welririx.Core;

namespace Welririx.UI.Web.Events
{
	/// <summary>
	/// The parent's handler that a child applet calls with its values when it closes.
	/// </summary>
	public delegate Result EventDelegate(params object[] values);
}
