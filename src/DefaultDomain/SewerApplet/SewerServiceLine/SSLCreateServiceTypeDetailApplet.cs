/*
 * Configures the shared create-detail applet for sewer service lines with a type-detail moniker, a
 * popup applet name and one CompList entry for the inspection detail.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      <para>App Name:  AssetManagement.Sewer</para>
	///      <para>Filename:  SSLCreateServiceTypeDetailApplet.cs</para>
	///</summary>
	#endregion
	public class SSLCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{

		#region Monikers
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeDetail";
			}
		}
		#endregion

		#region Applets
		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				// SSLServiceDetailPopApplet in turn names this class as its create-detail applet,
				// so the two refer to each other.
				return "Welririx.AssetManagement.Sewer.SSLServiceDetailPopApplet";
			}

		}
		#endregion

		#region Methods

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// The moniker added here is the inspection detail, not the type detail that
			// m_MON_SERVINSPTYPEDETAIL returns.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionDetail", "ServiceInspDetail");
			return res;
		}
		#endregion

		#endregion
	}
}
