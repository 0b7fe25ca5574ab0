/*
 * Adapts the inherited inspection-type applet to sewer manholes. It supplies a fixed asset-type
 * number, the monikers of the inspection type and its observation, severity and index objects, and
 * the class names of the SMH info and detail applets the base opens. SetDefaultValues adds the
 * manhole inspection-type objects to CompList after the base defaults.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHInspectionTypeApplet.
	/// </summary>
	public class SMHInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet 
	{

		#region Overidden Values
		/// <summary>
		/// Returns 22, the same value SMHLookupServiceInspApplet and SMHServiceInspIndexInfoApplet
		/// give, so all three must be changed together.
		/// </summary>
		protected override int m_AssetType
		{	
			get {return 22;}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverity";}
		}
		protected override string m_MON_SERVINSPTYPE
		{
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionType" ;}
		}
		protected override string m_MON_SERVINSPTYPENDX
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeIndex";}
		}

		/// <summary>
		/// The info and detail applets named below are all SMH classes. Each one's own
		/// SetDefaultValues registers the object it shows, such as InspType or InspIndexes.
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspTypeInfoApplet";}
		}
		protected override string m_APP_SERVINSPTYPEINFO
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServInspTypeDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspIndexInfoApplet";}
		}
	
		protected override string m_APP_SERVINSPTYPEDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceTypeDetailPageApplet";}
		}
		
		protected override string m_APP_SERVINSPTYPEOBSINFO
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspTypeObsInfoApplet";}
		}
	
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspTypeObsDetailApplet";}
		}
		
		protected override string m_APP_SERVINSPTYPESEVINFO
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspTypeObsSevInfoApplet";}
		}
		
		protected override string m_APP_SERVINSPTYPECOMPINFO
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspCompInfoApplet";}
		}
		#endregion Overidden Values

		#region Base Class Overides 


		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns> 
		protected override Result SetDefaultValues()
		{ 
			// Base defaults go in first. Three of the four entries that follow reuse monikers
			// returned by the m_MON_ properties above, so a moniker changed there must change here
			// too. The Result returned is the base's.
			Result result = base.SetDefaultValues();

			//Set the ComponentList values.
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation","ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverity","ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeComp","ServInspTypeComp");
			return result; 
		} 
		
		#endregion Base Class Overides

	}
}
