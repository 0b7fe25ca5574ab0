/*
 * Configures the base service-inspection creation applet for the sewer meter component asset. Each
 * override returns a string the base class reads in place of its own: a page path or file name, a
 * display name, an asset type key, an access-group path, or the moniker of an SMC component or
 * applet. SetDefaultValues lets the base class fill its component list first. It then registers
 * five SMC components under keys such as ServiceInsp and IndexHistories, so that code working from
 * the component list can reach them by key.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
		#region Pages
		/// <summary>
		/// Built from PagePath on each access, so the URL follows whatever PagePath returns at that
		/// moment; m_PAGE_CREATESERVINSPNAME holds just the file name.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP{ get{return PagePath + "/SewerComponent/SMCCreateServiceInspection.aspx";	} }
		protected override string m_PAGE_CREATESERVINSPNAME { get { return "SMCCreateServiceInspection.aspx"; } }
		protected override string m_ASSETNAME { get { return "Sewer Meter Component"; } }
		protected override string m_ASSETTYPE { get { return "sewermetercomponent"; } }
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Meter Component/Inspections/"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL { get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspection"; } }
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Sewer.SMCIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionObservation"; } }
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Sewer.SMCInspectionSampleUnit"; } }

		/// <summary>
		/// These are full type names of SMC applets, most of them classes shown alongside this one;
		/// renaming such a class means changing its string here as well.
		/// </summary>
		protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Sewer.SMCUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Sewer.SMCOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Sewer.SMCServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Sewer.SMCServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Sewer.SMCCompTypeSearchApplet"; } }
		#endregion
		#region Applets
		protected override Result SetDefaultValues()
		{
			// The base call runs before these entries are added, and its Result is what gets
			// returned, since the CompList.Add calls produce no Result.
			Result result = base.SetDefaultValues();
			// Each entry pairs a component moniker with the key it is stored under; index
			// histories and observations are registered as collections, and observations also as a
			// single item, each under its own key.
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMCIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionObservation", "ServiceInspObservation");
			return result;
		}
		#endregion
	}
}
