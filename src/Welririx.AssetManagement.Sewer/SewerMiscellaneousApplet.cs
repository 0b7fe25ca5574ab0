/*
 * Ties the miscellaneous asset to its table name, asset type, info viewer applet and create and
 * add pages, and fills its unit dropdowns on first load.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Sewer miscellaneous asset creation applet
	/// </summary>
	public class SewerMiscellaneousApplet : SewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerMiscellaneous"; }
		}
		protected override int m_AssetType
		{
			// The type number is cast from the AssetType enum, whereas the pump and register
			// applets return literals.
			get { return (int)AssetType.SewerMiscellaneous; }
		}
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.Sewer.SewerMiscellaneousInfoViewerApplet"; }
		}
		public override string CreatePageURL
		{
			get { return PagePath + "/SewerMiscellaneous/CreateSewerMiscellaneousAsset.aspx"; }
		}
		public override string AddPageURL
		{
			get { return PagePath + "/SewerMiscellaneous/SewerMiscellaneousAdd.aspx"; }
		}

		/// <summary>
		/// Called when the applet loads the first time.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			// Every box is loaded even if an earlier one fails, because each Result is added to
			// res and nothing returns early. Weight uses the WEIGHT category and all the others
			// use LENGTH.
			res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
			res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
			// The base load runs only after all the dropdowns are filled.
			res += base.InitialLoad();
			return res;
		}
	}
}
