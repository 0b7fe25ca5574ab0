/*
 * Configures the shared inspection type info applet for sewer service lines with a security parent
 * key, an access-group path and the type moniker. It adds CompList entries for a single type and
 * for the type collection.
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
	///		 File Name: SSLServiceInspTypeInfoApplet.cs
	///</summary>
	#endregion
	public class SSLServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		#region Monikers

		#region Asset Integration

		protected override int m_InspTypeParentAccessGroupKey
		{
			get
			{
				// Casts the SECURITY_PARENT_ID member for sewer service line inspection types to
				// int.
				return (int) SECURITY_PARENT_ID.SSLInspTypeParentAccessGroupKey;
			}
		}
		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				// The identical string, trailing slash included, to the access-group path in
				// SSLCreateServiceInspApplet and SSLUpdateServiceInspApplet.
				return "Asset Management/Sewer/Service Line/Inspections/";	
			}
		}

		#endregion
		
		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionType";
			}
		}
		#endregion

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeCollection", "InspTypes");
			return res;
		}
		#endregion
	}
}
