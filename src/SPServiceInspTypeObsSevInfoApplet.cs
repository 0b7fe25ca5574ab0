/*
 * Gives the inherited severity info applet the sewer pump observation severity moniker and adds
 * the severity collection component, under the name ObsSeverity, after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class SPServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObSeverity";
			}
		}

		protected override Core.Result SetDefaultValues()
		{
			Core.Result result = base.SetDefaultValues ();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return result;
		}
	}
}
