/*
 * Configures the shared asset lookup screen for sewer lift stations. It supplies the asset code,
 * the component moniker and the lookup view control, and it switches the screen to its list tab
 * before the base class runs each search.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using System;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Manage Lookup for LIFTSTATION
    /// </summary>    
    public class LookupSewerLiftStation : AssetLookupBaseApplet
    {
        public const String m_ASSET = "SewerLiftStation";
        

        protected override string AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SewerLiftStation";
            }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        /// <summary>
        /// Over-ride PerformSearch so it switches back to the list screen
        /// Let the base do all the work
        /// </summary>
        /// <returns></returns>
        public override Result PerformSearch()
        {
            // Queues a client command that selects the "List" tab of the search tab pane, so the
            // results are visible after the search; the pane ID is hard-coded and has to match the
            // rendered control ID.
            CmdSetCurrentTab cmd = new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List");
            Page.AddCommand(cmd);

            return base.PerformSearch();
        }

        public override Result InitView()
        {
            return base.InitView(PagePath + "/SewerLiftStation/SewerLiftStationLookup.ascx");
        }
        

        protected override Result InitialLoad()
        {
            Result oResult = Result.Success;
            oResult += base.InitialLoad();            
            return oResult;
        }
    }
}
