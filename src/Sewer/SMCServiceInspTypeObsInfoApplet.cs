/*
 * Points the base observation info applet at the SMC observation moniker and at
 * SMCServiceObsDetailPopApplet, and adds SMC observation components to its list after the base
 * defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation"; } }
		protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Sewer.SMCServiceObsDetailPopApplet"; } }

		 #region Applets
		 protected override Result SetDefaultValues()
		 {
			 Result result = base.SetDefaultValues();
			 // The keys come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
			 // instead of literals, so they match whatever names the base class defines.
			 CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			 CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation", m_CL_OBSERVATION);
			 return result;
		 }
		 #endregion
	}
}
