using Welririx.Core;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// A descendent of AssetServiceDetailPopApplet.
	/// Overrides the SetDefaultValues function that sets the monikers and applets 
	/// and as well as adds to the component list.
	/// </summary>
	public class SMTRServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		/// <summary>
		///	Overriding the ServiceInspectionDetail moniker
		/// </summary>
		protected override string m_MON_SERVINSPDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionDetail"; }
		}

		/// <summary>
		/// Overriding the Service Detail Page Select applet
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRServiceDetailPageSelectApplet";}
		}

		/// <summary>
		/// Overriding the Create Detail Applet
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRCreateServiceTypeDetailApplet"; }
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionDetail", "ServiceInspDetail");

			return r;
		}

	}
}
