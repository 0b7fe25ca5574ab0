/*
 * Specializes the inherited service-inspection observation applet by overriding seven name
 * properties with fixed, fully qualified type names from the Sewer namespace. It also extends
 * default setup with one extra CompList entry.
 */
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SBFCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet  
	{
		/// <summary>
		/// Each override is a constant string. Any inherited code that reads these properties gets
		/// these names instead of the base class's own.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFServiceObsSeveritySearchApplet";
			}		
		}
		
		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFServiceObsSearchApplet";
			}		
		}
		
		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFCompTypeSearchApplet";
			}		
		}
		
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFServiceInspectionTypeObservation";
			}		
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFServiceInspectionTypeObSeverity";
			}		
		}
		
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFServiceInspection";
			}		
		}
		
		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SBFInspectionSampleUnit";
			}		
		}
				
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();
			
			// The base defaults run first, and their Result is returned unchanged. The added entry
			// pairs an observation type name with the key "ServiceInspObservation".
			CompList.Add("Welririx.AssetManagement.Sewer.SBFServiceInspectionObservation", "ServiceInspObservation");
			
			return rslt;
		}
		
		public SBFCreateServiceInspObsApplet()	{}
	}
}
