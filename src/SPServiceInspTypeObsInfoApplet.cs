/*
 * Configures the inherited observation info applet with the sewer pump observation definition
 * moniker and with SPServiceObsDetailPopApplet as its pop-up. SetDefaultValues adds the
 * observation collection and the single observation components under names read from the base
 * properties m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than from literals.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceInspTypeObsInfoApplet.
	/// </summary>
	public class SPServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation";
			}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceObsDetailPopApplet";
			}
		}

		protected override Core.Result SetDefaultValues()
		{
			Core.Result result = base.SetDefaultValues ();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservationCollection", this.m_CL_SERVINSPTYPEOBS);
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation", this.m_CL_OBSERVATION);

			return result;
		}
	}
}
