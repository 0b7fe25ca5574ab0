/*
 * Binds the inherited base applet to the sewer service inspection detail component: m_MONIKER
 * gives its full type name and m_BIND its short name, both naming that same type.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMNServiceDetailPageSelectApplet.
	/// </summary>
	public class SMNServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override String m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionDetail"; }
		}
		protected override String m_BIND
		{
			get{ return "SMNServiceInspectionDetail"; }
		}

	}
}
