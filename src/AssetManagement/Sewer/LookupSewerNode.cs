/*
 * Sewer node lookup applet built on the shared asset lookup base. It passes the SewerNode asset
 * name into the base default setup and swaps in its own lookup control as the view. Before each
 * base search, it switches the page to the List tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Util;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Sewer
{
    [Description("Sewer Node Search")]
	/// <summary>
	/// Lookup applet for sewer node assets.
	/// </summary>
	public class LookupSewerNode : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		#region Constants
        public const string m_ASSET = "SewerNode";
		protected override string AssetMoniker{get {return "Welririx.AssetManagement.Sewer.SewerNode";}}
		#endregion

		#region Rule Overridables

		protected override Result SetDefaultValues()	// <<Lifecycle>>  
		{
			return base.SetDefaultValues((Object)m_ASSET);
		}

		public override Result PerformSearch()
		{
			// The tab-switch command is added before the base search runs, so it is issued
			// whatever result the search returns.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

			return base.PerformSearch();
		}

		public override Result InitView()
		{
			// Replaces the ascx file in view context.
            return base.InitView(PagePath + "/SewerNode/SewerNodeLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result result = Welririx.Core.Result.Success;
			result += base.InitialLoad();
			return result;			
        }

        #endregion Rule Overridables

    }
}
