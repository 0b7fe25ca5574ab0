/*
 * Configures the base observation info applet with the Sewer observation moniker and its detail
 * popup applet. It registers the collection and single observation using names defined by the base
 * class.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;
using Welririx.Foundation;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{ 

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation"; }
		}
		protected override string m_APP_SERVDETAILPOP
		{
			// Points to SVServiceObsDetailPopApplet, which leads on to the detail page-select and
			// create-detail applets.
			get { return "Welririx.AssetManagement.Sewer.SVServiceObsDetailPopApplet"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Unlike the other applets, the registration names here come from the inherited fields
			// m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION, so they follow whatever the base class
			// defines.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
	}
}
