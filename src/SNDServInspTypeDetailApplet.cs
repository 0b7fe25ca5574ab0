/*
 * Sewer node inspection type detail applet. After the base defaults, it registers the sewer
 * inspection type component under InspType and returns the base result unchanged.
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
	/// Summary description for SNDServInspTypeDetailApplet.
	/// </summary>
	public class SNDServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// add components
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionType", "InspType");

			return result;
		}
	}
}
