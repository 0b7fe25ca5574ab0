/*
 * Sewer node inspection detail pop-up applet. It names the sewer inspection detail component and
 * the page selection and detail creation applets it hands off to, both defined in this namespace.
 * After the base defaults, it registers the detail component under ServiceInspDetail.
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
	/// Summary description for SNDServiceDetailPopApplet.
	/// </summary>
	public class SNDServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionDetail"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Sewer.SNDServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDCreateServiceTypeDetailApplet"; } }
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	}
}
