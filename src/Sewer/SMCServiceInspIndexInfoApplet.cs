/*
 * Sets the asset type number and the SMC inspection-type-index moniker for the base index info
 * applet. After the base defaults it registers the SMC index collection under the key InspIndexes.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType { get { return 115; } }
		protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeIndex"; } }
		#region Applets
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeIndexCollection", "InspIndexes");

			return result;
		}
		#endregion
	}
}
