/*
 * Binds the inherited inspection type applet to sewer nodes. m_AssetType supplies the sewer node
 * application type as an int, the monikers name the sewer inspection type, index, observation and
 * severity components, and the applet overrides name the sewer info and detail applets.
 * SetDefaultValues runs the base defaults and then registers four sewer components in CompList by
 * key.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx;
using Welririx.Core;
using Welririx.Core.Imports;
using Welririx.Core.Business;
using Welririx.Core.Business.Storage;
using Welririx.Core.DBKeyGen;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SNDInspectionType
	/// </summary>
	public class SNDInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		#region Class Constants
		/// <summary>
		/// Cast from the ApplicationType enum, so the number is whatever that enum assigns to
		/// SEWER_NODE.
		/// </summary>
		protected override int m_AssetType { get { return (int)Constant.ApplicationType.SEWER_NODE; } }
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeIndex"; } }
		/// <summary>
		/// Several of these name classes in this namespace, such as SNDServiceInspTypeInfoApplet
		/// and SNDServInspTypeDetailApplet, which register their own components.
		/// </summary>
		protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspTypeInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Sewer.SNDServInspTypeDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspIndexInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDServiceTypeDetailPageApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspTypeObsInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspTypeObsDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspTypeObsSevInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspCompInfoApplet";}}
		#endregion

		protected override Result SetDefaultValues()
		{
			// The base result is returned as is, and the four additions run even when it reports
			// failure.
			Result result = base.SetDefaultValues();

			// These use the same monikers as m_MON_SERVINSPTYPEOBS and m_MON_SERVINSPTYPESEV, so a
			// change to one needs the matching change to the other.
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation", "ServInspTypeObs");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverity", "ServInspTypeSev");

			//Inspection Types List Info
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionType", "ServiceInspType");
			// The same moniker is returned as m_MON_INSPTYPECOMP by the component type search
			// applet.
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeComp", "ServInspTypeComp");

			return result;
		}


	}//end class
}
