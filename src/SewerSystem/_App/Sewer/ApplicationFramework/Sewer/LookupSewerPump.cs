/*
 * Sewer pump lookup applet that plugs the pump asset into the shared asset lookup base class. It
 * supplies the asset key used for default values, the type moniker, and the lookup user control
 * under the page path. Before delegating a search, it queues a command that switches the search
 * tab pane to its list tab.
 */
using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer {
    public class LookupSewerPump : Welririx.AssetManagement.AssetLookupBaseApplet {
        /// <summary>
        /// Key passed to the base class when default values are set.
        /// </summary>
        public const string m_ASSET = "SewerPump";

        protected override string AssetMoniker {
            get { return "Welririx.AssetManagement.Sewer.SewerPump"; }
        }

        protected override Result SetDefaultValues() {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result PerformSearch() {
            // The tab-switch command is added before the base search runs, so it is queued on the
            // page alongside the search work.
            base.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

        public override Result InitView() {
            return base.InitView(this.PagePath + "/SewerPump/SewerPumpLookup.ascx");
        }

        protected override Welririx.Core.Result InitialLoad() {
            Result result = Result.Success;

            // Combines the base load outcome with the starting success value, so the returned
            // result reflects the base outcome.
            result += base.InitialLoad();

            return result;
        }
    }
}
