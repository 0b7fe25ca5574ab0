/*
 * Points the inherited index info applet at manhole inspection-type indexes and adds their
 * collection to CompList as InspIndexes after the base defaults.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceInspIndexInfoApplet.
	/// </summary>
	public class SMHServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		#region Overidden Values
		/// <summary>
		/// Returns the fixed value 22, shared with SMHInspectionTypeApplet and
		/// SMHLookupServiceInspApplet; keep all three equal.
		/// </summary>
		protected override int m_AssetType
		{	
			get {return 22;}
		}
		protected override string m_MON_SERVINSPNDX
		{
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeIndex" ;}
		}
		#endregion Overidden Values
		#region Base Class Overides

		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues(); 
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeIndexCollection","InspIndexes");
			return result;
		} 
		#endregion Base Class Overides

	}
}
