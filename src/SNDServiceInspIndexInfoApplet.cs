/*
 * Sewer node inspection index info applet. It returns the sewer node application type and the
 * index moniker. After the base defaults, it registers the index collection, not a single index,
 * under InspIndexes.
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
	/// Summary description for SNDServiceInspIndexInfoApplet.
	/// </summary>
	public class SNDServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType { get { return (int)Constant.ApplicationType.SEWER_NODE; } }
		protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeIndex"; } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeIndexCollection", "InspIndexes");

			return result;
		}
	}
}
