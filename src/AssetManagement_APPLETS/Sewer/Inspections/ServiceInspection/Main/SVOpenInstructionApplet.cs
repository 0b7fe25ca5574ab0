/*
 * Gives the base instruction applet one moniker. Although the property is named m_MON_SERVINSP, it
 * returns the inspection-type moniker.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Foundation;
using Welririx.Desktop;

namespace Welririx.AssetManagement.Sewer
{
	public class SVOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionType"; }
		}
	}
}
