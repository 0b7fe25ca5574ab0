/*
 * Configures the inherited service-inspection creation applet for sewer miscellaneous assets. Its
 * string overrides supply the creation page path and file name, the asset's display and type
 * names, the access-group path for inspection types, the sewer inspection business-object type
 * names, and the applet classes opened from it. SetDefaultValues then adds the sewer inspection
 * objects this applet works on to the base component list, each under a short ID.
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
	public class SMSCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Protected Properties

		protected override string m_PAGE_CREATESERVINSP
		{
			// PagePath is prepended here but not in m_PAGE_CREATESERVINSPNAME, which carries only
			// the file name; that name matches the code-behind class SMSCreateServiceInspection in
			// this namespace.
			get { return PagePath + "/SewerMiscellaneous/SMSCreateServiceInspection.aspx"; }
		}

		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get { return "SMSCreateServiceInspection.aspx"; }
		}

		protected override string m_ASSETNAME
		{
			get { return "Sewer Miscellaneous"; }
		}

		protected override string m_ASSETTYPE
		{
			get { return "sewermiscellaneous"; }
		}

		protected override string m_InspTypeAccessGroupPath
		{
			// Same value as m_InspTypeAccessGroupPath in SMSServiceInspTypeInfoApplet, trailing
			// slash included.
			get { return "Asset Management/Sewer/Miscellaneous/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionType"; }
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeDetail"; }
		}

		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspection"; }
		}

		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Sewer.SMSIndexHistory"; }
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeIndex"; }
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation"; }
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObSeverity"; }
		}

		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionObservation"; }
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Sewer.SMSInspectionSampleUnit"; }
		}

		protected override string m_APP_INFOVIEWER
		{
			// Each m_APP_ value is a namespace-qualified applet class name, such as
			// SMSServiceObsSearchApplet and SMSCompTypeSearchApplet below, which are declared in
			// this namespace.
			get { return "Welririx.AssetManagement.Sewer.SMSUpdateServiceInspApplet"; }
		}

		protected override string m_APP_INFOBUTTON
		{
			get { return "Welririx.AssetManagement.Sewer.SMSOpenInstructionApplet"; }
		}

		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceObsSeveritySearchApplet"; }
		}

		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceObsSearchApplet"; }
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMSCompTypeSearchApplet"; }
		}

		#endregion

		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			// The base list is built first, and the value returned is the base result; the Add
			// calls below leave it unchanged.
			Result returnValue = base.SetDefaultValues();

			//Add components
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspection", "ServiceInsp");
			// With the ServiceInsp entry above, five components are registered: single inspection,
			// inspection-type and observation objects, and collections of index histories and
			// observations; the ServiceInsp and ServiceInspType monikers equal m_MON_SERVINSP and
			// m_MON_SERVINSPTYPE.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionObservation", "ServiceInspObservation");

			return returnValue;
		}

		#endregion
	}
}
