/*
 * Sewer node inspection type observation detail applet. After the base defaults, it registers the
 * sewer inspection type observation component under InspTypeObs and returns the base result
 * unchanged.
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
	/// Summary description for SNDServiceInspTypeObsDetailApplet.
	/// </summary>
	public class SNDServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
	}
}
