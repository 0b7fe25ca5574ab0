using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMTRCompTypeSearchApplet.
	/// </summary>
	public class SMTRCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		/// <summary>
		/// Overriding Moniker
		/// </summary>
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRComponentType"; }
		}
		/// <summary>
		/// Overriding Bind String
		/// </summary>
		protected override string m_BIND
		{
			get { return "SMTRComponentType"; }
		}
		/// <summary>
		/// Asset component link moniker used when queering a FK on this extended component collection
		/// </summary>
		protected override string m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRLinkComponent"; }
		}
		/// <summary>
		/// Component type linked to component type insp moniker used when querying a relation.
		/// </summary>
		protected override string m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeComp"; }
		}
		/// <summary>
		/// Common Id of the desired component type collection relationship.
		/// </summary>
		protected override string m_COMPTYPE
		{
			get { return "ComponentType.Code"; }
		}
	}
}
