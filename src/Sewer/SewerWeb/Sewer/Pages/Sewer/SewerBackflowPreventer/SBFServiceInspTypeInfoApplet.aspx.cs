/*
 * Inspection-type info applet that supplies an access-group key from the AMAccessGroup enum, an
 * access-group path and the inspection-type moniker. After the base defaults, it registers both
 * the single inspection type ("InspType") and its collection ("InspTypes") in CompList.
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
	/// SBFServiceInspTypeInfoApplet (InspType).
	/// </summary>
	public class SBFServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
        protected override int m_InspTypeParentAccessGroupKey
        {
            // The enum value is cast to int because the base property is typed int.
            get { return (int)AMAccessGroup.SBFInspectionServiceInspType; }
        }
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Sewer/Backflow Preventer/Inspections/"; }
        }
		protected override string m_MON_SERVINSPTYPE {get {return _ClassNameSpace + ".SBFServiceInspectionType" ;}}	

		/// <summary>
		/// Sets the initial state of the Applet.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionType",	"InspType");
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeCollection",	"InspTypes");
			return rst;
		} 

	}
}
