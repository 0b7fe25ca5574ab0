/*
 * Sewer node inspection type detail page applet. It names the sewer detail creation applet and,
 * after the base defaults, registers the inspection type detail collection under DetailLinks,
 * returning the base result unchanged.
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
	/// Summary description for SNDServiceTypeDetailPageApplet.
	/// </summary>
	public class SNDServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDCreateServiceTypeDetailApplet"; } }
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeDetailCollection", "DetailLinks");
			return result;
		}
	}
}
