/*
 * Configures the base create-inspection applet for the Sewer valve screens. It gives the page
 * location and file name, the asset display name and key, and the access-group path. It also
 * supplies the monikers of every inspection business component and related applet involved.
 * SetDefaultValues then registers the main components in CompList under fixed names. The info
 * viewer, info button and search applet names refer to the classes shown alongside this one, so
 * renaming any of those classes means changing the strings here as well.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Criterion;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Data;
using Welririx.UI.Navigation;
using Welririx.Desktop;
using Welririx.Foundation;
using Welririx.Security;
using Welririx.UI.ColumnHeaders;
using Welririx.UI.Validator;

namespace Welririx.AssetManagement.Sewer
{
	public class SVCreateServiceInspApplet : AssetCreateServiceInspApplet
	{ 
		#region Monikers
		/// <summary>
		/// Built by appending the relative page path to the inherited PagePath. The file name part
		/// must stay the same as m_PAGE_CREATESERVINSPNAME below.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP
		{
			get { return PagePath + "/SewerValve/SVCreateServiceInspection.aspx"; }
		}
		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get { return "SVCreateServiceInspection.aspx"; }
		}
		#endregion

		#region String Resources

		/// <summary>
		/// "Sewer Valve" is the display text. The lowercase "sewervalve" in m_ASSETTYPE is a
		/// separate key string and is not derived from it.
		/// </summary>
		protected override string m_ASSETNAME
		{
			get { return "Sewer Valve"; }
		}

		protected override string m_ASSETTYPE
		{
			get { return "sewervalve"; }
		}

		/// <summary>
		/// The path ends with a slash. SVServiceInspTypeInfoApplet and SVUpdateServiceInspApplet
		/// use the identical string.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Sewer/Valve/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionType"; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeDetail"; }
		}
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspection"; }
		}
		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Sewer.SVIndexHistory"; }
		}
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeIndex"; }
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation"; }
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverity"; }
		}
		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionObservation"; }
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Sewer.SVInspectionSampleUnit"; }
		}
		/// <summary>
		/// Names SVUpdateServiceInspApplet, the update applet with the tab swap rules, as the
		/// viewer for inspection information.
		/// </summary>
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.Sewer.SVUpdateServiceInspApplet"; }
		}
		protected override string m_APP_INFOBUTTON
		{
			// Names SVOpenInstructionApplet, whose moniker is the inspection type rather than the
			// inspection itself.
			get { return "Welririx.AssetManagement.Sewer.SVOpenInstructionApplet"; }
		}
		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceObsSeveritySearchApplet"; }
		}
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceObsSearchApplet"; }
		}
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SVCompTypeSearchApplet"; }
		}
		#endregion

		/// <summary>
		/// The base defaults are set first. The five registrations below are then added, and the
		/// base Result is returned without including anything from these calls.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// The single inspection, the index history collection and the inspection type are
			// registered under the same names that SVUpdateServiceInspApplet uses.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspection", "ServiceInsp");
			
			CompList.Add("Welririx.AssetManagement.Sewer.SVIndexHistoryCollection", "IndexHistories");

			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionType", "ServiceInspType");

			// Both the observation collection and a single observation are registered, each under
			// its own name.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionObservation", "ServiceInspObservation");
			return result;
		}
	}
}
