/*
 * Supplies the SMC service inspection detail moniker and its binding name to the base detail page
 * selection applet.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionDetail"; } }
		protected override string m_BIND { get { return "SMCServiceInspectionDetail"; } }
	}
}
