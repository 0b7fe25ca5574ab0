/*
 * Points the component-type search base applet at the Sewer component type, its bind name, the
 * asset link and inspection-type component monikers, and a code column.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;

namespace Welririx.AssetManagement.Sewer 
{
	public class SVCompTypeSearchApplet : AssetCompTypeSearchApplet
	{

		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SVComponentType"; }
		}
		protected override string m_BIND
		{
			get { return "SVComponentType"; }
		}
		protected override string m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.Sewer.SVLinkComponent"; }
		}
		protected override string m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeComp"; }
		}
		/// <summary>
		/// Unlike the other properties, this one is a dotted property path, "ComponentType.Code",
		/// not a moniker.
		/// </summary>
		protected override string m_COMPTYPE
		{
			get { return "ComponentType.Code"; }
		}
	}
}
