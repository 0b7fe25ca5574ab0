/*
 * Overrides the base component-type search applet's properties with strings: the SMC
 * component-type moniker, its binding name, the link and inspection-type-component monikers, and
 * ComponentType.Code as the field for the component type.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
		#region Applets		
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Sewer.SMCComponentType"; } }
		protected override string m_BIND { get { return "SMCComponentType"; } }
		protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Sewer.SMCLinkComponent"; } }
		protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeComp"; } }
		protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
		#endregion
	}
}
