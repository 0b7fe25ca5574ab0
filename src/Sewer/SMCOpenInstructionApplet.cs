/*
 * Overrides only the moniker the base instruction applet reads, pointing it at the SMC service
 * inspection type.
 */
using Welririx.Core;


namespace Welririx.AssetManagement.Sewer
{
	public class SMCOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionType"; } }
	}
}
