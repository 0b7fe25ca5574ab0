/*
 * Page-select applet for service inspection details that supplies its base with a moniker and the
 * matching bind name.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceDetailPageSelectApplet.
	/// </summary>
	public class SBFServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER { get {return _ClassNameSpace + ".SBFServiceInspectionDetail";}}
		/// <summary>
		/// The bind name is the moniker's type suffix, without the _ClassNameSpace prefix.
		/// </summary>
		protected override string m_BIND	{ get {return "SBFServiceInspectionDetail";}}
	}
}
