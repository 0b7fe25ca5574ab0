/*
 * Points the base type-detail creation applet at the SMC inspection-type-detail moniker and at
 * SMCServiceDetailPopApplet, and adds the SMC inspection-detail component under the key
 * ServiceInspDetail after the base defaults are set.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeDetail"; } }
		protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Sewer.SMCServiceDetailPopApplet"; } }
		#region Applets


		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}
		#endregion
	}
}
