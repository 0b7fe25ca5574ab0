/*
 * Registers the Sewer inspection type under "InspType" after the base detail applet sets its
 * defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionType", "InspType");

			return result;
		}
	}
}
