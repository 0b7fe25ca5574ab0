using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SMTRServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		/// <summary>
		/// Moniker used to get the maintenance process type.
		/// </summary>
		protected override string m_MON_SERVTYPES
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
			
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionType","InspType");

			return r;
		}
	}
}
