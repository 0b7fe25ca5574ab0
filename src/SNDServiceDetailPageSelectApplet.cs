/*
 * Sewer node version of the inspection detail page selection applet. It supplies only the sewer
 * inspection detail moniker and the bind name, and inherits all behaviour.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer 
{
	/// <summary>
	/// Summary description for SNDServiceDetailPageSelectApplet.
	/// </summary>
	public class SNDServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionDetail"; } }
		protected override string m_BIND { get { return "SNDServiceInspectionDetail"; } }
	}
}
