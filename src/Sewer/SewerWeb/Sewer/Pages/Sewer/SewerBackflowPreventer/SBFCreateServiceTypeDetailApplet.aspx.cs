/*
 * Applet for creating a service-inspection-type detail. It supplies the detail moniker and the
 * pop-up applet moniker to its base and, after the base defaults, registers the inspection-detail
 * component in CompList as "ServiceInspDetail".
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
	/// SBFCreateServiceTypeDetailApplet.
	/// </summary>
	public class SBFCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL {get {return _ClassNameSpace + ".SBFServiceInspectionTypeDetail";}}

		protected override string m_APP_SERVDETAILPOP		{get {return _ClassNameSpace + ".SBFServiceDetailPopApplet";}}
        
        protected override Result SetDefaultValues()
		{
			// SBFServiceDetailPopApplet registers the same moniker under the same alias.
			Result rst = base.SetDefaultValues();
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionDetail",	"ServiceInspDetail");
			return rst;
		}

	}
}
