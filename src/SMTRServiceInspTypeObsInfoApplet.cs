using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
    public class SMTRServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
		/// <summary>
		/// Moniker to return for an inspection type observation
		/// </summary>
		override protected string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation"; }
		}
		/// <summary>
		/// Pop used to display details
		/// </summary>
		override protected string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceObsDetailPopApplet"; }
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return r;
		}
	}
}
