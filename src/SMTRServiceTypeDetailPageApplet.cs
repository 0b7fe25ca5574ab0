using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// A descendent of AssetServiceTypeDetailPageApplet.  
	/// Overrides SetDefaultValues function that creates the component list.
	/// </summary>
	public class SMTRServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		/// <summary>
		/// Overriding m_APP_CREATESERVDETAIL
		/// </summary>
		protected override string m_APP_CREATESERVDETAIL
		{
			get	{ return "Welririx.AssetManagement.Sewer.SMTRCreateServiceTypeDetailApplet";	}
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeDetailCollection", "DetailLinks");

			return r;
		}
	}
}
