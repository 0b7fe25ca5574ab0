/*
 * Component-info applet for inspection types that supplies the inspection-type moniker and
 * registers that moniker in CompList as "InspType" after the base defaults.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.AM.BusObj;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceInspCompInfoApplet.
	/// </summary>
	public class SBFServiceInspCompInfoApplet  : AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES {get {return _ClassNameSpace + ".SBFServiceInspectionType";}}

		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// The moniker is spelled out again rather than read from m_MON_SERVTYPES, so both
			// strings have to change together.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionType", "InspType");
			return rst;
		}
	}
}
