using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// A descendent of AssetServiceDetailPageSelectApplet.  
	/// Overrides the m_MONIKER and m_BIND abstract properties.
	/// </summary>
	public class SMTRServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		/// <summary>
		/// Overriding Moniker
		/// </summary>
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionDetail"; }
		}
		/// <summary>
		/// Overriding Bind String
		/// </summary>
		protected override string m_BIND
		{
			get { return "SMTRServiceInspectionDetail"; }
		}
	}
}
