/*
 * Points the inherited observation info applet at manhole inspection-type observations and at
 * SMHServiceObsDetailPopApplet for detail pop-ups.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceInspTypeObsInfoApplet.
	/// </summary>
	public class SMHServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{

		#region Overridden Values 
		
		protected override string m_MON_SERVINSPTYPEOBS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation";}
		}
		protected override string m_APP_SERVDETAILPOP
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceObsDetailPopApplet";}
		}

		#endregion Overridden Values

		#region Base Class Overides

		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues();

			// The names come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather
			// than literals, so the base decides what the collection and the single observation
			// are called. Entries are added only after the base defaults, and the base Result is
			// returned.
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservationCollection",                     m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation",                      m_CL_OBSERVATION);
			return result; 
		} 
		
		#endregion Baseclass Overides

	}
}
