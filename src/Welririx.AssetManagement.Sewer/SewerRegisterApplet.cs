/*
 * Ties the meter register asset to its table, type, info viewer and pages. It has no InitialLoad
 * of its own.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Sewer meter register asset creation applet
	/// </summary>
	public class SewerRegisterApplet : SewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerMeterRegister"; }
		}
		protected override int m_AssetType
		{
			// 114 is the type number SewerMeter.AddRegister gives each register it creates.
			get { return 114; }
		}
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.Sewer.SewerRegisterInfoViewerApplet"; }
		}
		public override string CreatePageURL
		{
			get { return PagePath + "/SewerRegister/CreateSewerRegisterAsset.aspx"; }
		}
		public override string AddPageURL
		{
			get { return PagePath + "/SewerRegister/SewerRegisterAdd.aspx"; }
		}
	}
}
