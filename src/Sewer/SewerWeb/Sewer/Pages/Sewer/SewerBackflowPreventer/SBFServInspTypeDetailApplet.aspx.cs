/*
 * Inspection-type detail applet whose only override registers the inspection-type component in
 * CompList as "InspType" after the base defaults.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServInspTypeDetailApplet.
	/// </summary>
	public class SBFServInspTypeDetailApplet  : AssetServInspTypeDetailApplet
	{
  		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// Same moniker and alias as in SBFServiceInspCompInfoApplet and
			// SBFServiceInspTypeInfoApplet.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionType",	"InspType");
			return rst;
		}
	}
}
