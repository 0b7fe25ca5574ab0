using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SMTRServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		/// <summary>
		/// Moniker of the service inspection type observation severity.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverity"; }
		}
		
		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return r;
		}
	}
}
