/*
 * Points the inherited component-type search at sewer miscellaneous data. Each override returns
 * the namespace-qualified type name or bind name of a sewer component, a link component or an
 * inspection-type component, plus the dotted path "ComponentType.Code" used for the component
 * type.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region Protected Properties

		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMSComponentType"; }
		}

		protected override string m_BIND
		{
			get { return "SMSComponentType"; }
		}

		protected override string m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.Sewer.SMSLinkComponent"; }
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeComp"; }
		}

		protected override string m_COMPTYPE
		{
			get { return "ComponentType.Code"; }
		}

		#endregion
	}
}
