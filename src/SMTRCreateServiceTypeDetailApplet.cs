using Welririx.Core;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// A descendent of AssetCreateServiceTypeDetailApplet.
	/// Overrides the SetDefaultValues function that sets the monikers and applets 
	/// and as well as adds to the component list.
	/// </summary>
	public class SMTRCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		/// <summary>
		///	Overriding the ServiceInspTypeDetail moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get {return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeDetail"; }
		}

		/// <summary>
		/// Overriding the Service Detail Pop applet
		/// </summary>
		protected override string m_APP_SERVDETAILPOP
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRServiceDetailPopApplet";}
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
