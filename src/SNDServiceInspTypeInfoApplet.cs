/*
 * Sewer node inspection type info applet. The parent access group key comes from the NODE access
 * group constant, and the child path matches the one the inspection creation applet returns. After
 * the base defaults, SetDefaultValues registers one inspection type under InspType and the type
 * collection under InspTypes.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SNDServiceInspTypeInfoApplet.
	/// </summary>
	public class SNDServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey { get { return (int)Constant.AccessGroups.NODE; } }
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Node/Inspections/"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionType"; } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionType", "InspType");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeCollection", "InspTypes");

			return result;
		}
	}
}
