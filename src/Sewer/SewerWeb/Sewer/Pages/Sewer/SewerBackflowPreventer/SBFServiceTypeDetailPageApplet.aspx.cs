/*
 * Service-type detail page applet that names SBFCreateServiceTypeDetailApplet as its creation
 * applet. After the base defaults, it registers the detail collection in CompList as
 * "DetailLinks".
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

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceTypeDetailPageApplet.
	/// </summary>
	public class SBFServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL {get {return _ClassNameSpace + ".SBFCreateServiceTypeDetailApplet";}}	

  
		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// Collection form of the detail type that SBFCreateServiceTypeDetailApplet names in
			// m_MON_SERVINSPTYPEDETAIL.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeDetailCollection", "DetailLinks");
			return rst;
		}

	}
}
