/*
 * Supplies the Sewer inspection-type moniker to the base component info applet and registers that
 * component under "InspType".
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;
using Welririx.Foundation;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{ 
		protected override string m_MON_SERVTYPES
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionType"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// Uses the same moniker as m_MON_SERVTYPES above.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionType", "InspType");

			return result;
		}
	}
}
