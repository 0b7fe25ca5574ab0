/*
 * Tells the base type-detail page applet which create-detail applet to open, and registers the
 * detail collection under "DetailLinks".
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Foundation;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{ 

		/// <summary>
		/// Points to SVCreateServiceTypeDetailApplet, the same class the two popup applets use.
		/// </summary>
		protected override string m_APP_CREATESERVDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVCreateServiceTypeDetailApplet"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// This collection is registered after the base defaults are set, and the base Result
			// is returned unchanged.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeDetailCollection", "DetailLinks");
			return result;
		}
	}
}
