using System;

using Welririx.Core;
using Welririx.Search;

namespace Welririx.AssetManagement.Sewer
{	
	/// <summary>
	/// This expert allows users to complete component type searches.
	/// </summary>
	public class SMNCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region Abstract Method Implementation
		//
		// Moniker for the CompType"class so that the
		// base class can create one.
		//
		protected override String m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNComponentType"; }
		}
		protected override String m_BIND
		{
			get{ return "SMNComponentType"; }
		}
		//
		// Moniker string details to aid in creation of and binding of
		// CompType"collection components.
		//
		protected override String m_MON_ASSETLINK
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNLinkComponent"; }
		}
		protected override String m_MON_INSPTYPECOMP
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeComp"; }
		}
		protected override String m_COMPTYPE
		{
			get{ return "ComponentType.Code"; }
		}
#endregion

	}
}
