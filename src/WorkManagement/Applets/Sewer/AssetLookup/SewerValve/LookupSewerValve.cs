using System;
using System.Web;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// This applet is a subclass for the Asset Lookup applet.
	/// This sample is created from predefined settings broken down as follows:
	/// - Asset: Sewer Valve
	/// - Control: AssetGrid
	/// - Tab Layout: Single tab (1 row and 1 column)
	/// </summary>
	public class LookupSewerValve : AssetLookupBaseApplet
	{
		public const string m_ASSET = "SewerValve";

		protected override String AssetMoniker
		{
			get { return "Welririx.AssetManagement.Sewer.SewerValve"; }
		}

		// this method is called to set/reset the default values in all the tabs.
		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		// this method performs a search.  It extends the 
		// base applet search and sets the view to the grid.
		public override Result PerformSearch()
		{
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}

		// this method loads the layout which contains the sub layouts for the data
		// display (containing the grid).  Controls and tab names are defined here
		public override Result InitView()
		{
			return base.InitView(PagePath + "/SewerValve/SewerValveLookup.ascx");
		}

		// This method is called initially the first time an asset page is displayed
		// after an asset type is selected.
		protected override Result InitialLoad()
		{
			Result rsl = Result.Success;

			rsl += base.InitialLoad();
			return rsl;
		}
	}
}
