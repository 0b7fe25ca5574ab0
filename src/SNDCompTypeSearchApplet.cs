/*
 * Points the inherited component type search at sewer node types. Each override returns a fixed
 * string: the component type moniker and bind name, the link and inspection type component
 * monikers, and the field path read for the component type code.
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
	/// Summary description for SNDCompTypeSearchApplet.
	/// </summary>
	public class SNDCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Sewer.SNDComponentType"; } }
		protected override string m_BIND { get { return "SNDComponentType"; } }
		protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Sewer.SNDLinkComponent"; } }
		protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeComp"; } }
		protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }

	}
}
