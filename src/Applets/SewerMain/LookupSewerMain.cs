/*
 * Sets up the sewer main lookup applet on the shared asset lookup base. It supplies the component
 * moniker and seeds defaults with the "SewerMain" key. It points the view at the sewer main lookup
 * control and moves the search tab pane to its list tab before each search.
 */
using System.Web;
using System.Web.SessionState;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core.Context;
using Welririx.Core.Security;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Facilities;
using System.Web.UI.WebControls;
using Welririx.Core.Business;
using Welririx.Core.Criteria;
using Welririx.UI.Web;
using Welririx.UIObject;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Applet for handling an ISewerMain component.
	/// </summary>
	public class LookupSewerMain : AssetLookupBaseApplet
	{
		public const string m_ASSET = "SewerMain";

		protected override string AssetMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SewerMain";
			}
		}

		protected
		override Result SetDefaultValues()
		{
			return base.SetDefaultValues((object)m_ASSET);
		}

		public override Result PerformSearch()
		{
			// The tab command is queued before the base search runs, so the List tab is the
			// current tab in the search pane when results are produced.
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}

		public override Result InitView()
		{
			return base.InitView(PagePath + "/SewerMain/SewerMainLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result R = Result.Success;
			R += base.InitialLoad();

			return R;
		}
	}
}
