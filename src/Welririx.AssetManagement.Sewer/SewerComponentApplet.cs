/*
 * Configures SewerAssetApplet for sewer meter components. It supplies the component class
 * SewerMeterComponent, asset type 115, the info viewer that the status applet opens after an add,
 * and the create and add pages under the SewerComponent folder.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Sewer meter component asset creation applet
	/// </summary>
	public class SewerComponentApplet : SewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerMeterComponent"; }
		}
		protected override int m_AssetType
		{
			get { return 115; }
		}
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.Sewer.SewerComponentInfoViewerApplet"; }
		}
		public override string CreatePageURL
		{
			get { return PagePath + "/SewerComponent/CreateSewerComponentAsset.aspx"; }
		}
		public override string AddPageURL
		{
			get { return PagePath + "/SewerComponent/SewerComponentAdd.aspx"; }
		}
	}
}
