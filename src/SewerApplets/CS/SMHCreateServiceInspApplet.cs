/*
 * Configures the inherited service-inspection creation applet for sewer manholes. It returns the
 * page path, the asset name and type text, the access group path, the business-object monikers and
 * the class names of the helper applets it opens. Every applet it names is an SMH class: the
 * update applet serves as info viewer, and the instruction, observation, severity, component-type
 * and observation-position searches are the manhole versions. SetDefaultValues lets the base fill
 * its defaults first, then registers the manhole inspection objects in CompList under the names
 * the info applets use.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Core.Security;

using Welririx.AssetManagement.AMLib.Database ;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHCreateServiceInspApplet.
	/// </summary>
	public class SMHCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{

		#region Overidden Values
		
		#region overrideBlock
		protected override string m_PAGE_CREATESERVINSP
		{	
			// Built from base.PagePath so the creation page follows whatever page root the base
			// supplies. m_PAGE_CREATESERVINSPNAME repeats only the file name and must stay in step
			// with it.
			get {return  base.PagePath + "/SewerManhole/SMHCreateServiceInspection.aspx"; }
		}
		protected override string m_PAGE_CREATESERVINSPNAME
		{	
			get {return "SMHCreateServiceInspection.aspx";}
		}
		protected override string m_ASSETNAME
		{	
			get {return "Sewer Manhole";}
		}
		
		protected override string m_ASSETTYPE
		{	
			get {return "sewermanhole";}
		}

		/// <summary>
		/// The trailing slash is part of the value. The same path text appears in
		/// SMHUpdateServiceInspApplet and SMHServiceInspTypeInfoApplet, so a change here should be
		/// matched there.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{	
			get {return "Asset Management/Sewer/Manhole/Inspections/";}
		}
		
		protected override string m_MON_SERVINSPTYPE
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionType";}
		}
		
		protected override string m_MON_SERVINSPTYPEDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeDetail";}
		}
		
		protected override string m_MON_SERVINSP
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspection";}
		}
		
		protected override string m_MON_INDXHIST
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHIndexHistory";}
		}
		
		protected override string m_MON_SERVINSPTYPEINDX
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeIndex";}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverity";}
		}

		protected override string m_MON_SERVINSPOBS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionObservation";}
		}

		protected override string m_MON_SAMPLEUNIT
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHInspectionSampleUnit";}
		}
		
		protected override string m_MON_SERVINSPOBSPOS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHInspectionObservationPosition";}
		}
		
		
		/// <summary>
		/// The info viewer is SMHUpdateServiceInspApplet, whose PageUrl is the manhole update
		/// control and whose swap rules fill its tabs.
		/// </summary>
		protected override string m_APP_INFOVIEWER
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHUpdateServiceInspApplet";}
		}
		
		protected override string m_APP_INFOBUTTON
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHOpenInstructionApplet";}
		}
		
		protected override string m_APP_SEVERSEARCH
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceObsSeveritySearchApplet";}
		}
		
		protected override string m_APP_OBSSEARCH
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceObsSearchApplet";}
		}
		
		protected override string m_APP_COMPTYPESEARCH
		{	
			//SM_COMP_TYPE_SEARCH
			get {return "Welririx.AssetManagement.Sewer.SMHCompTypeSearchApplet";}
		}


		protected override string m_APP_INSPOBSPOSSEARCH
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHInspObsPosSearchApplet";}
		}


		#endregion overrideBlock
		
		#endregion Overidden Values


		#region Base Class Overides
		
		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			// The base runs first so its entries are in place before the manhole entries. Its
			// Result is the one returned; the Add calls run whatever it reports.
			Result result = base.SetDefaultValues(); 

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionObservationCollection","ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionObservation","ServiceInspObservation");

			return result;
		} 
		
		#endregion Base Class Overides

	}
}
