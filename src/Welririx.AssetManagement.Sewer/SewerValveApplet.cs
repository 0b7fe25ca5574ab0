/*
 * Sets up sewer valve creation: the valve's CompList id, its asset type, the info viewer that
 * opens afterwards, and its create and add pages under PagePath. On first load it fills the
 * unit-of-measure boxes, then runs the base load.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Sewer valve asset creation applet
	/// </summary>
	public class SewerValveApplet : SewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerValve"; }
		}
		protected override int m_AssetType
		{
			get { return 35; }
		}
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.Sewer.SewerValveInfoViewerApplet"; }
		}
		public override string CreatePageURL
		{
			get { return PagePath + "/SewerValve/CreateSewerValveAsset.aspx"; }
		}
		public override string AddPageURL
		{
			get { return PagePath + "/SewerValve/SewerValveAdd.aspx"; }
		}

		/// <summary>
		/// Called when the applet loads the first time.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			// Each box is loaded even when an earlier load fails, because every Result is added
			// into res with += rather than returned early.
			res += LoadUOMDropDownBox("ddbIElevUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbRElevUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
			res += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
			res += base.InitialLoad();
			return res;
		}
	}
}
