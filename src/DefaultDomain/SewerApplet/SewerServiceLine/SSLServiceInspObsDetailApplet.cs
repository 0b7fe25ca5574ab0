/*
 * Holds SSLServiceInspTypeObsDetailApplet, which differs from the file name. It registers the
 * observation type moniker as InspTypeObs after the base defaults, and SSLInspectionTypeApplet
 * names this class.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLServiceInspTypeObsDetailApplet.cs
	///</summary>
	#endregion
	public class SSLServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation", "InspTypeObs");
			return res;
		}
		#endregion
	}
}
