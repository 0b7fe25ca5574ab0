/*
 * Points the shared component-type search at sewer service line data by overriding the base
 * class's moniker strings, and each member only returns a fixed string. SSLCreateServiceInspApplet
 * and SSLCreateServiceInspObsApplet both name this class as their component-type search applet.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLCompTypeSearchApplet.cs
	///</summary>
	public class SSLCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region Monikers

		protected override string m_MONIKER
		{
			get 
			{
				return "Welririx.AssetManagement.Sewer.SSLComponentType";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "SSLComponentType";
			}
		}

		protected override string m_MON_ASSETLINK
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLLinkComponent";
			}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeComp";
			}
		}

		protected override string m_COMPTYPE
		{
			get
			{
				// Returns a dotted property path rather than a full moniker, unlike the other
				// overrides in this class.
				return "ComponentType.Code";
			}
		}

		#endregion
	}
}
