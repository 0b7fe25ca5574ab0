/*
 * Adds the sewer pump inspection type observation component, under the name InspTypeObs, to the
 * base defaults of the inherited observation detail applet; nothing else is overridden.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceInspTypeObsDetailApplet.
	/// </summary>

	public class SPServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{		
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation", "InspTypeObs");
			
			return result;
		}
	}
}
