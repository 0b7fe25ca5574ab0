/*
 * Adapts the base inspection-type applet by overriding the asset type number and the monikers of
 * the SMC inspection type, index, observation and severity components. It also names the SMC
 * applets the base class uses for info and detail views. SetDefaultValues keeps the base component
 * list and appends four SMC components under the keys ServInspTypeObs, ServInspTypeSev,
 * ServiceInspType and ServInspTypeComp.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		/// <summary>
		/// The same number is returned as m_AssetType by SMCLookupServiceInspApplet and
		/// SMCServiceInspIndexInfoApplet; keep these overrides in step when changing it.
		/// </summary>
		protected override int m_AssetType { get { return 115; } }
		protected override string m_MON_SERVINSPTYPEOBS {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation";} }
		protected override string m_MON_SERVINSPTYPESEV {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPTYPE {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspectionType";	} }
		protected override string m_MON_SERVINSPTYPENDX {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeIndex";	} }

		/// <summary>
		/// Every applet moniker in this group names a class shown alongside this one, for example
		/// SMCServInspTypeDetailApplet, so renaming any of those classes means changing its string
		/// here.
		/// </summary>
		protected override string m_APP_SERVINSPINFO {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspTypeInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEINFO {get{ return "Welririx.AssetManagement.Sewer.SMCServInspTypeDetailApplet";} }
		protected override string m_APP_SERVINSPTYPENDXINFO {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspIndexInfoApplet";} }
		protected override string m_APP_SERVINSPTYPEDETAIL {get{ return "Welririx.AssetManagement.Sewer.SMCServiceTypeDetailPageApplet"; }}
		protected override string m_APP_SERVINSPTYPEOBSINFO {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspTypeObsInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspTypeObsDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPESEVINFO {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspTypeObsSevInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPECOMPINFO {get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspCompInfoApplet"; } }

		#region Applets			
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//We also need to add some extra components specific to the Sewer Meter
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverity", "ServInspTypeSev");
			// ServiceInspType is the same key SMCCreateServiceInspApplet uses for this moniker.
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeComp", "ServInspTypeComp");
			
			return result;
		}
		#endregion			
	}
}
