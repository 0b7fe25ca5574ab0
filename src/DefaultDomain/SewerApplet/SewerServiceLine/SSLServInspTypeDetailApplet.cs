/*
 * Configures the shared inspection type detail applet for sewer service lines by registering the
 * inspection type moniker as InspType after the base defaults. SSLInspectionTypeApplet names this
 * class.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLServInspTypeDetailApplet.cs
	///</summary>
	#endregion
	public class SSLServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionType", "InspType");
			return res;
		}
		#endregion
	}
}
