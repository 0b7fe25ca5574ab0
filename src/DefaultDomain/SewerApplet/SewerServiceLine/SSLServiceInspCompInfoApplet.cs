/*
 * Configures the shared inspection component info applet for sewer service lines. The inspection
 * type moniker is both returned by m_MON_SERVTYPES and registered in CompList as InspType.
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
	///		 File Name: SSLServiceInspCompInfoApplet.cs
	///</summary>
	#endregion
	public class SSLServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Monikers

		protected override string m_MON_SERVTYPES
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionType";
			}
		}
		#endregion
		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// Added after the base defaults, so the base entries come first. The Result returned
			// is the base one.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionType", "InspType");
			return res;
		}
		#endregion
	}
}
