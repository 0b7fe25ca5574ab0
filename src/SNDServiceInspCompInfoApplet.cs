/*
 * Sewer node inspection component info applet. m_MON_SERVTYPES names the sewer inspection type
 * component, and SetDefaultValues adds that same component under InspType after the base defaults,
 * then returns the base result.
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
	/// Summary description for SNDServiceInspCompInfoApplet.
	/// </summary>
	public class SNDServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionType"; } }
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// add component
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionType", "InspType");

			return result;
		}
	}
}
