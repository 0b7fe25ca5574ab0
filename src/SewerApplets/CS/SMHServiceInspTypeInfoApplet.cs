/*
 * Sets the access group parent key and path, and the inspection-type moniker, for the inherited
 * type-info applet. It then registers the single type and its collection in CompList as InspType
 * and InspTypes.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceInspTypeInfoApplet.
	/// </summary>
	public class SMHServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{

		#region Overriden Values
		/// <summary>
		/// 3901 is returned as is and pairs with the path below. Neither value is used inside this
		/// class.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{	
			get {return 3901;}
		}
		protected override string m_InspTypeAccessGroupPath
		{	
			get {return "Asset Management/Sewer/Manhole/Inspections/";}
		}
		protected override string m_MON_SERVINSPTYPE
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionType";}
		}
	

		#endregion Overriden Values

		#region Base Class Overides
		
		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues(); 

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionType","InspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeCollection","InspTypes");

			return result;
		} 
		
		#endregion Base Class Overides

	}
}
