/*
 * Supplies the inherited detail popup applet with sewer type names, namely the inspection detail
 * component and two applet type names it refers to. It then registers the detail component under
 * an alias after the base defaults are set.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMNServiceDetailPopApplet.
	/// </summary>
	public class SMNServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Abstract Methods Implementation
		protected override String m_MON_SERVINSPDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionDetail"; }
		}
		
		protected override String m_APP_SERVINSPDETAILPAGESEL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceDetailPageSelectApplet"; }
		}

		protected override String m_APP_SERVINSPCREATEDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNCreateServiceTypeDetailApplet"; }
		}

		#endregion

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			// Base defaults are set first, then the detail type is added under ServiceInspDetail;
			// only the base call's result is returned, since Add's outcome is not combined into
			// it.
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionDetail",	"ServiceInspDetail");

			return sdvResult;
		}

	}
}
