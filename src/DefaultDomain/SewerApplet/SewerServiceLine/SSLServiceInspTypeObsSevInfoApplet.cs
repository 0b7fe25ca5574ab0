/*
 * Configures the shared observation severity info applet for sewer service lines with the severity
 * moniker. After the base defaults, it adds a CompList entry for the severity collection named
 * ObsSeverity.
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
	///		 File Name: SSLServiceInspTypeObsSevInfoApplet.cs
	///</summary>
	#endregion
	public class SSLServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region Monikers
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get
			{
				// The same moniker that SSLServiceObsSeveritySearchApplet uses as its m_MONIKER.
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverity";
			}
		}
		#endregion

		#region Methods

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return res;
		}
		#endregion

		#endregion
	}
}
