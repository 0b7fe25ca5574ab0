/*
 * Tells the base create-type-detail applet which detail moniker and popup applet to use, then
 * registers the Sewer inspection detail component under "ServiceInspDetail".
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;

namespace Welririx.AssetManagement.Sewer
{
	public class SVCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{ 
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeDetail"; }
		}
		/// <summary>
		/// SVServiceDetailPopApplet in turn names this class as its create-detail applet, so the
		/// two names refer to each other.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceDetailPopApplet"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	}
}
