using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// The info applet for an ServiceInspectionType in Asset Management.
	/// </summary>
	public class SMTRServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		/// <summary>
		/// Access Group Parent Key to use when checking security.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{
			get
			{
				return 3904;
			}
		}

		/// <summary>
		/// The access group path used by this applet
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Sewer/Meter/Inspections/";
			}
		}

		/// <summary>
		/// Gets the moniker for the servinsptype component
		/// </summary>
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionType"; }
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeCollection", "InspTypes");

			return r;
		}
	}
}
