/*
 * Configures the base inspection-type applet with an asset type number of 35 and the Sewer
 * inspection-type monikers. It also names the info and detail applets it opens for the type,
 * index, observation, severity and component views. SetDefaultValues registers four components
 * under short names after the base defaults are set. Each applet name refers to a class shown in
 * this group, so the strings and class names must stay in step.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Foundation;

namespace Welririx.AssetManagement.Sewer
{
	public class SVInspectionTypeApplet : AssetInspectionTypeApplet
	{
		/// <summary>
		/// SVLookupServiceInspApplet and SVServiceInspIndexInfoApplet return the same value, 35.
		/// </summary>
		protected override int m_AssetType
		{
			get { return 35; }
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation"; }
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverity"; }
		}
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionType"; }
		}
		protected override string m_MON_SERVINSPTYPENDX
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeIndex"; }
		}
		protected override string m_APP_SERVINSPINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspTypeInfoApplet"; }
		}
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SVServInspTypeDetailApplet"; }
		}
		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspIndexInfoApplet"; }
		}
		/// <summary>
		/// Points to SVServiceTypeDetailPageApplet, which in turn opens
		/// SVCreateServiceTypeDetailApplet.
		/// </summary>
		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceTypeDetailPageApplet"; }
		}
		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspTypeObsInfoApplet"; }
		}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspTypeObsDetailApplet"; }
		}
		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspTypeObsSevInfoApplet"; }
		}
		/// <summary>
		/// Points to SVServiceInspCompInfoApplet, which registers the inspection type under
		/// "InspType".
		/// </summary>
		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspCompInfoApplet"; }
		}
		/// <summary>
		/// The component registered under "ServInspTypeComp" has no matching m_MON property in this
		/// class. Its moniker is the one SVCompTypeSearchApplet returns from m_MON_INSPTYPECOMP.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeComp", "ServInspTypeComp");
			return result;
		}
	}
}
