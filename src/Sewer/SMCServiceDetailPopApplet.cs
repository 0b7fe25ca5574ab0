/*
 * Ties the base detail popup to SMC classes: the inspection-detail moniker,
 * SMCServiceDetailPageSelectApplet for page selection and SMCCreateServiceTypeDetailApplet for
 * creation. Its defaults add the inspection-detail component under ServiceInspDetail, the same key
 * SMCCreateServiceTypeDetailApplet uses.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionDetail"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Sewer.SMCServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Sewer.SMCCreateServiceTypeDetailApplet"; } }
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
