/*
 * Sewer node inspection type observation info applet. It names the sewer observation moniker and
 * the observation detail pop-up applet, and after the base defaults it registers the observation
 * collection and one observation.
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
	/// Summary description for SNDServiceInspTypeObsInfoApplet.
	/// </summary>
	public class SNDServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation"; } }
		protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Sewer.SNDServiceObsDetailPopApplet"; } }
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The keys come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION values,
			// so both classes use the same key names.
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
	}
}
