/*
 * Sewer node observation detail pop-up applet made only of overrides. It returns the sewer
 * observation moniker plus the same page selection and detail creation applet names as the sewer
 * inspection detail pop-up applet.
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
	/// Summary description for SNDServiceObsDetailPopApplet.
	/// </summary>
	public class SNDServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionObservation"; } }

		protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Sewer.SNDServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDCreateServiceTypeDetailApplet"; } }
	}
}
