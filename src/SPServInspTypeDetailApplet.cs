/*
 * Adds the sewer pump service inspection type component, under the name InspType, to the base
 * defaults of the inherited inspection-type detail applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServInspTypeDetailApplet.
	/// </summary>

	public class SPServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionType", "InspType");
			
			return result;
		}
	}
}
