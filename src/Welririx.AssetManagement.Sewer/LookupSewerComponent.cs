/*
 * Lookup applet that supplies AssetLookupBaseApplet with an asset key, a component moniker and a
 * lookup control path. Before each search it switches the results tab to its list view.
 */
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Events;
using Welririx.Core.Search;
using Welririx.UI.Web.Controls;
using Welririx.Core.SupportDS;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Description for LookupSewerComponent.
	/// </summary>
	public class LookupSewerComponent : AssetLookupBaseApplet
	{
        #region Member Variables
        /// <summary>
        /// SetDefaultValues passes this key to the base version.
        /// </summary>
        public const string m_ASSET = "SewerMeterComponent";
		#endregion

        #region Properties
        protected override string AssetMoniker { get { return "Welririx.AssetManagement.Sewer.SewerMeterComponent"; } }
		#endregion

        #region Methods
        
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }
      
        public override Result PerformSearch()
        {
            // Queues a client command that selects the List tab of the pane with this client ID,
            // then runs the base search.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();
        }
        
        public override Result InitView()
        {
            // The view is built from the lookup control under PagePath.
            return base.InitView(this.PagePath + "/SewerComponent/SewerComponentLookup.ascx");
        }
        
        protected override Result InitialLoad()
		{
            Result rslt = Result.Success;
            rslt += base.InitialLoad();
            return rslt;
        }
        
					
		#endregion
	}
}
