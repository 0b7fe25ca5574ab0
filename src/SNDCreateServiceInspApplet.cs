/*
 * Sets up the inherited service inspection creation applet for sewer nodes. The overrides return
 * fixed page paths, display and type names, an access group path, component monikers, and the
 * applet class names it hands off to, all in the Sewer namespace. SetDefaultValues lets the base
 * set its defaults first, then registers five sewer inspection components in CompList, each under
 * a fixed key.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Collections;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core.DBKeyGen;


namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SNDCreateServiceInspApplet.
	/// </summary>
	public class SNDCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
		/// <summary>
		/// Built on PagePath, so the full address follows the root the base applet supplies; the
		/// next property returns the bare file name separately.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP { get { return PagePath + "/SewerNode/SNDCreateServiceInspection.aspx"; } }
		protected override string m_PAGE_CREATESERVINSPNAME { get { return "SNDCreateServiceInspection.aspx"; } }
		/// <summary>
		/// The display name and the lower-case type code are separate strings, so changing one
		/// leaves the other as it was.
		/// </summary>
		protected override string m_ASSETNAME { get { return "Sewer Node"; } }
		protected override string m_ASSETTYPE { get { return "sewernode"; } }

		/// <summary>
		/// Ends in a slash, and is the same path the inspection type info applet returns for its
		/// child access groups.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Node/Inspections/"; } }

		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspection"; } }
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Sewer.SNDIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionObservation"; } }
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Sewer.SNDInspectionSampleUnit"; } }

		protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Sewer.SNDUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Sewer.SNDOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Sewer.SNDServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Sewer.SNDServiceObsSearchApplet"; } }
		/// <summary>
		/// This and the open instruction entry name applet classes defined in this namespace.
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Sewer.SNDCompTypeSearchApplet"; }}


		protected override Result SetDefaultValues()
		{
			// The base result is what this method returns, and the registrations below run
			// whatever that result is.
			Result result = base.SetDefaultValues();

			// Each entry pairs a full component type name with the key it is stored under. Single
			// items and collections are both registered; for example, the observation collection
			// goes under ServiceInspObservations and one observation under ServiceInspObservation.
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionType", "ServiceInspType");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionObservationCollection", "ServiceInspObservations");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionObservation", "ServiceInspObservation");   

			return result;
		}

	}
}
