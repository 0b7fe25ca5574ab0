using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES { get{ return "Welririx.AssetManagement.Sewer.SMCServiceInspectionType";		} }
		#region Applets

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//We also need to add some extra components specific to the Sewer Meter
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionType", "InspType");
			return result;
		}
		#endregion
	}
}
