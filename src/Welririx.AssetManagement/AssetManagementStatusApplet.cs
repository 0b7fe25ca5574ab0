using System;
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Shown after an asset is created: says so, and opens the new asset in its info viewer.
	/// </summary>
	public class AssetManagementStatusApplet : VisualApplet
	{
		private string m_Viewer;
		private int m_ViewerKey;

		/// <summary>
		/// The message, the asset's ID, and the info viewer (moniker and key) that shows the asset.
		/// </summary>
		public Result InitView(bool success, int assetKey, string message, string assetID, string viewer, int viewerKey)
		{
			m_Viewer = viewer;
			m_ViewerKey = viewerKey;
			SetViewTabTitle(message + " " + assetID);
			return SetViewPage("~/AssetManagementApplet/AssetManagementStatus.aspx");
		}

		public Result OnOpenInfoViewer()
		{
			Result result = CloseView();
			result += CallChildApplet(m_Viewer, null, m_ViewerKey);
			return result;
		}

		public Result OnClose()
		{
			return CloseView();
		}
	}
}
