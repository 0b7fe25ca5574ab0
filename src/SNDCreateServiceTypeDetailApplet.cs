/*
 * Sewer node version of the inspection type detail creation applet. It names the sewer detail
 * moniker and the sewer detail pop-up applet, and after the base defaults it adds the sewer
 * inspection detail component under ServiceInspDetail.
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
	/// Summary description for SNDCreateServiceTypeDetailApplet.
	/// </summary>
	public class SNDCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeDetail"; } }
		protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Sewer.SNDServiceDetailPopApplet"; } }
		protected override Result SetDefaultValues()
		{
			// The base result is returned unchanged, even if the Add below runs after a failure.
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	}
}
