/*
 * Configures the shared inspection index info applet for sewer service lines with the asset type,
 * the type index moniker and a CompList entry for the index collection.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLServiceInspIndexInfoApplet.cs
	///</summary>
	#endregion
	public class SSLServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		#region Properties
		protected override int m_AssetType
		{
			get
			{
				// The same ST value as in SSLInspectionTypeApplet and SSLLookupServiceInspApplet.
				return (int) LocatableAssetHelper.AssetType.ST;
			}
		}
		#endregion

		#region Monikers
		protected override string m_MON_SERVINSPNDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeIndex";
			}
		}
		#endregion

		#region Methods

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// The collection moniker is paired with the plural name InspIndexes, and the base
			// defaults are registered before it.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeIndexCollection", "InspIndexes");
			return res;
		}
		#endregion

		#endregion
	}
}
