/*
 * Supplies the sewer pump values to the inherited component-type search: the moniker and bind name
 * of the searched component type, the monikers of the asset link and inspection-type component
 * types, and the field path that holds the component type code.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPCompTypeSearchApplet.
	/// </summary>
	public class SPCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPComponentType";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "SPComponentType";
			}
		}

		protected override string m_MON_ASSETLINK
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPLinkComponent";
			}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeComp";
			}
		}

		protected override string m_COMPTYPE
		{
			get
			{
				return "ComponentType.Code";
			}
		}
	}
}
