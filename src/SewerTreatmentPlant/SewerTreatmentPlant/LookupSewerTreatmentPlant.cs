/*
 * Lookup applet for sewer treatment plant assets, built on the shared asset lookup base. Defaults
 * are set for the "SewerTreatmentPlant" asset, and the view loads the plant lookup control under
 * PagePath. Each search first queues a command that switches the search tab pane to its List tab.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.UI;
using Welririx.Search;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Sewer
{
    public class LookupSewerTreatmentPlant : AssetLookupBaseApplet
    {
        public const string m_ASSET = "SewerTreatmentPlant";
		
		protected override string AssetMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SewerTreatmentPlant";
			}
		}

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

        public override Result PerformSearch()
        {
            // The command is queued before the base search runs, so the results appear on the List
            // tab.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
        
		public override Result  InitView()
		{
			Result res = base.InitView(PagePath + "/SewerTreatmentPlant/SewerTreatmentPlantLookup.ascx");
			return res;
		}

		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			res += base.InitialLoad();

			return res;
		}	
    }
}
