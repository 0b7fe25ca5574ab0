namespace Welririx.AssetManagement.Sewer
{
	#region Notes
	//
	// <Summary>
	// 
	// This applet is used as the controller for the Service Line Detail Management Page
	//
	// App Name: AssetManagement.Sewer
	// FileName: SSLServiceDetailPageSelectApplet.cs
	//
	// </Summary>
	//
	#endregion

	public class SSLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		#region Monikers

		#region Commmon
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionDetail";
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "SSLServiceInspectionDetail";
			}
		}

		#endregion

		#endregion
	}
}
