using System;
using System.Web;
using System.Web.UI;

namespace Welririx.UI.Web
{
	/// <summary>
	/// The home page: its links (or its form's buttons) name an applet by moniker ("run"), with a
	/// "key" for the applet's InitView(key) where one is given; the page starts it and shows its view.
	/// </summary>
	public class HomePage : System.Web.UI.Page
	{
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string moniker = Request["run"], key = Request["key"];
			if (moniker == null)
				return;
			AppletSession session = AppletSession.Current;
			session.Launch(moniker, String.IsNullOrEmpty(key) ? null : key);
			Response.Redirect(ResolveUrl(AppletSession.UrlOf(session.Top)), false);
			Context.ApplicationInstance.CompleteRequest();
		}

		protected override void OnPreRender(EventArgs e)
		{
			if (Form != null)
				foreach (string message in AppletSession.Current.TakeMessages())
					Form.Controls.AddAt(0, new LiteralControl("<div class=\"messagebox\">" + HttpUtility.HtmlEncode(message) + "</div>"));
			base.OnPreRender(e);
		}
	}
}
