/*
 * Configures the shared detail page overview for sewer service lines and names
 * SSLCreateServiceTypeDetailApplet for creating details.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      <para>This is the overview applet to support the detail management page</para>
	///      <para>App Name:  AssetManagement.Sewer</para>
	///</summary>
	#endregion
	public class SSLServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region Monikers

		#region Common
		protected override string m_APP_CREATESERVDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLCreateServiceTypeDetailApplet";
			}
		}
		#endregion
	
		#endregion

		#region Methods

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// Registers the type detail collection as DetailLinks after the base defaults, and the
			// base Result is returned unchanged.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeDetailCollection", "DetailLinks");
			return res;
		}
		#endregion

		#endregion
	}
}
