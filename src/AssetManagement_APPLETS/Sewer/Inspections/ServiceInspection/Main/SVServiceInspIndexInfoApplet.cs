/*
 * Gives the base index info applet asset type 35 and the Sewer index moniker, and registers the
 * index collection under "InspIndexes".
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Foundation;


namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// Matches the 35 returned by SVInspectionTypeApplet and SVLookupServiceInspApplet.
		/// </summary>
		protected override int m_AssetType
		{
			get { return 35; }
		}
		protected override string m_MON_SERVINSPNDX
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeIndex"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeIndexCollection", "InspIndexes");
			return result;
		}
	}
}
