/*
 * Points the inherited component-type search at the sewer manhole component type. The moniker and
 * bind name select what is searched, and the link and inspection-type-component monikers name the
 * related objects. SMHCreateServiceInspApplet names this class as its component-type search
 * applet.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHCompTypeSearchApplet.
	/// </summary>
	public class SMHCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
		#region Overidden Values
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMHComponentType";}
		}
		protected override string m_BIND
		{
			get { return "SMHComponentType"; }
		}
		
		// SM_COMP_TYPE_LINK 
		protected override string m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.Sewer.SMHLinkComponent"; }
		}
		// SM_INSP_TYPE_COMP
		protected override string m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeComp"; }
		}

		protected override string m_COMPTYPE
		{
			get { return "ComponentType.Code"; }
		}

		#endregion Overidden Values
	}
}
