namespace Welririx.AssetManagement.Sewer
{
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
    using Welririx.Core.Navigation;
    using Welririx.Core.Session;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    using Welririx.AssetManagement;

	public class LookupSewerServiceLine : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		/// <summary>
		/// Constant containing the Asset names.
		/// </summary>
		public const string m_ASSET = "SewerServiceLine";

        /// <summary>
        /// The Moniker of the SewerServiceLine.
        /// </summary>
        /// <returns></returns>
        protected override string AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SewerServiceLine";
            }
        }

        /// <summary>
        /// Set the default values.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues((object)m_ASSET);
        }

        /// <summary>
        /// Perform the search
        /// </summary>
        /// <returns>Result</returns>
        public override Result PerformSearch()
        {
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

        /// <summary>
        /// Initialize Views
        /// </summary>
        public override Result InitView()
        {
            return base.InitView(PagePath + "/SewerServiceLine/SewerServiceLineLookup.ascx");
        }

        /// <summary>
        /// The initial loading for the LookupView.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result rslt = Result.Success;
            rslt += base.InitialLoad();
            return rslt;
        }
	}
}
