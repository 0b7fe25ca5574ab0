/*
 * Names SMCCreateServiceTypeDetailApplet as the create-detail applet for the base type-detail page
 * and, after the base defaults, adds the SMC inspection-type detail collection under the key
 * DetailLinks.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Sewer.SMCCreateServiceTypeDetailApplet"; } }
		#region Applets

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeDetailCollection", "DetailLinks");
			return result;
		}
		#endregion
	}
}
