/*
 * Inspection-type applet configured through overrides: an asset type code from the ASSETTYPE enum,
 * four monikers for the inspection type and its observations, severities and indexes, and eight
 * monikers of the applets it opens for info and detail views. SetDefaultValues adds four
 * components to CompList after the base defaults. The applet monikers point at classes in this
 * namespace, such as SBFServiceInspTypeInfoApplet and SBFServiceTypeDetailPageApplet.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.AM.BusObj;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFInspectionTypeApplet.
	/// </summary>
	public class SBFInspectionTypeApplet : AssetInspectionTypeApplet
	{
		/// <summary>
		/// The enum value is cast to int because the base property is typed int.
		/// </summary>
		protected override int m_AssetType { get { return (int) ASSETTYPE.SEWERBACKFLOW; } }
		protected override string m_MON_SERVINSPTYPEOBS {get {return _ClassNameSpace + ".SBFServiceInspectionTypeObservation" ;}}
		protected override string m_MON_SERVINSPTYPESEV {get {return _ClassNameSpace + ".SBFServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSPTYPE {get {return _ClassNameSpace + ".SBFServiceInspectionType" ;}}	
		protected override string m_MON_SERVINSPTYPENDX {get {return _ClassNameSpace + ".SBFServiceInspectionTypeIndex" ;}}	
		protected override string m_APP_SERVINSPINFO {get {return _ClassNameSpace + ".SBFServiceInspTypeInfoApplet" ;}}	
		protected override string m_APP_SERVINSPTYPEINFO {get {return _ClassNameSpace + ".SBFServInspTypeDetailApplet" ;}}	
		protected override string m_APP_SERVINSPTYPENDXINFO {get {return _ClassNameSpace + ".SBFServiceInspIndexInfoApplet" ;}}	
		protected override string m_APP_SERVINSPTYPEDETAIL {get {return _ClassNameSpace + ".SBFServiceTypeDetailPageApplet";}}
		protected override string m_APP_SERVINSPTYPEOBSINFO {get {return _ClassNameSpace + ".SBFServiceInspTypeObsInfoApplet";}}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL {get {return _ClassNameSpace + ".SBFServiceInspTypeObsDetailApplet";}}
		protected override string m_APP_SERVINSPTYPESEVINFO {get {return _ClassNameSpace + ".SBFServiceInspTypeObsSevInfoApplet";}}
		protected override string m_APP_SERVINSPTYPECOMPINFO {get {return _ClassNameSpace + ".SBFServiceInspCompInfoApplet";}}

		/// <summary>
		/// Sets the initial state of the Applet.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeObservation",	"ServInspTypeObs");
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeObSeverity",	"ServInspTypeSev");
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionType",		"ServiceInspType");
			// The component-type moniker registered here is the m_MON_INSPTYPECOMP value of
			// SBFCompTypeSearchApplet, though no override in this class names it.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeComp",	"ServInspTypeComp");
			return res;
		}

	}
}
