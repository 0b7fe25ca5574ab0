/*
 * Observation-info applet for sewer miscellaneous inspection types. It names the observation
 * business type and the SMSServiceObsDetailPopApplet class, and it registers both a collection of
 * observations and a single observation.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement.Fields;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.UI.Applets;
using Welririx.AssetManagement.Helpers;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region Protected Properties

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation"; }
		}
		
		protected override string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceObsDetailPopApplet"; }
		}
		#endregion

		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();
			// Both IDs come from the inherited members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION,
			// not from literals, so they always equal the values the base class defines.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);			// ***<- only for sewer
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation", m_CL_OBSERVATION);							// ***<- only for sewer	
			
			return returnValue;
		}

		#endregion	
	}
}
