/*
 * Sets the SMC observation-severity moniker for the base severity info applet and, after the base
 * defaults, adds the SMC severity collection under the key ObsSeverity.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverity"; } }
		#region Applets
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return result;
		}
		#endregion
	}
}
