/*
 * Index-info applet that supplies the asset type code and the index moniker to its base. After the
 * base defaults, it registers the index collection in CompList as "InspIndexes".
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
	/// SBFServiceInspIndexInfoApplet.
	/// </summary>
	public class SBFServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
        /// <summary>
        /// Same ASSETTYPE.SEWERBACKFLOW code as in the inspection-type and inspection-lookup
        /// applets.
        /// </summary>
        protected override int m_AssetType { get { return (int)ASSETTYPE.SEWERBACKFLOW; } }
		protected override string m_MON_SERVINSPNDX {get {return _ClassNameSpace + ".SBFServiceInspectionTypeIndex" ;}}	

		/// <summary>
		/// Sets the initial state of the Applet.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// Registers the collection moniker, while m_MON_SERVINSPNDX names the single index
			// type.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeIndexCollection",	"InspIndexes");
			return rst;
		}
	}
}
