/*
 * Adds the manhole service inspection type to CompList under InspType after the base defaults, so
 * the inherited detail applet works on that object. SMHInspectionTypeApplet names this class as
 * its type-info applet.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServInspTypeDetailApplet.
	/// </summary>
	public class SMHServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		#region Base Class Overides

		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionType","InspType");

			return result;
		}

		#endregion Base Class Overides
	}
}
