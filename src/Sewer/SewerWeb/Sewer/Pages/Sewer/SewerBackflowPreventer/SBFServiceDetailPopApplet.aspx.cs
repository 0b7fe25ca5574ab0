/*
 * Detail pop-up applet that gives its base one detail moniker and two applet monikers, one for
 * page selection and one for detail creation. After the base defaults, it registers the detail
 * component under "ServiceInspDetail".
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceDetailPopApplet.
	/// </summary>
	public class SBFServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL		{get {return _ClassNameSpace + ".SBFServiceInspectionDetail";}}
		protected override string m_APP_SERVINSPDETAILPAGESEL	{get {return _ClassNameSpace + ".SBFServiceDetailPageSelectApplet";}}
		/// <summary>
		/// SBFCreateServiceTypeDetailApplet, named here, names this class back in its
		/// m_APP_SERVDETAILPOP.
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL	{get {return _ClassNameSpace + ".SBFCreateServiceTypeDetailApplet";}}

		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionDetail", "ServiceInspDetail");
			return rst;
		}
	}
}
