/*
 * Ties the pump asset to its table, type, info viewer and pages, and fills its unit dropdowns on
 * first load.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Sewer pump asset creation applet
	/// </summary>
	public class SewerPumpApplet : SewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerPump"; }
		}
		protected override int m_AssetType
		{
			// 25 is the pump's asset type number given in SewerPump's summary.
			get { return 25; }
		}
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.Sewer.SewerPumpInfoViewerApplet"; }
		}
		public override string CreatePageURL
		{
			get { return PagePath + "/SewerPump/CreateSewerPumpAsset.aspx"; }
		}
		public override string AddPageURL
		{
			get { return PagePath + "/SewerPump/SewerPumpAdd.aspx"; }
		}

		/// <summary>
		/// Called when the applet loads the first time.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			res += LoadUOMDropDownBox("ddbPipeSizeUOM", "LENGTH");
			// Expected life and MTBF use TIME units, and pipe size uses LENGTH.
			res += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
			res += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
			res += base.InitialLoad();
			return res;
		}
	}
}
