/*
 * Holds SSLOpenInstructionApplet, whose only override returns the inspection type moniker. The
 * sewer service line create and update applets both name it as their info-button applet.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public class SSLOpenInstructionApplet : AssetOpenInstructionApplet
	{
		#region Monikers
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionType";
			}
		}
		#endregion
	}
}
