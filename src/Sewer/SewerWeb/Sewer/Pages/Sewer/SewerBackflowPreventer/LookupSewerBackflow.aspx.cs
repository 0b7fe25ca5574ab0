/*
 * Lookup applet that adapts the base asset lookup to one asset kind. It passes the asset name in
 * for default values, builds its moniker from _ClassNameSpace and loads a specific lookup control
 * as its view. Whenever a search runs, it also switches the client to the list tab. InitialLoad
 * adds nothing beyond the base result.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Security;

using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Common.SearchControls;
using Welririx.AM.BusObj;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// LookupSewerBackflow.
	/// </summary>
	public class LookupSewerBackflow : AssetLookupBaseApplet
	{
		/// <summary>
		/// Asset name handed to the base SetDefaultValues; because it is a public const, code
		/// compiled against it embeds this value.
		/// </summary>
		public const string m_ASSET = "SewerBackflowPreventer";

		/// <summary>
		/// Gets the moniker associated with the Applet.
		/// </summary>
		protected override string AssetMoniker
		{
			get { return _ClassNameSpace + ".SewerBackflowPreventer"; }
		}
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }
        public override Result PerformSearch()
        {
            // The tab command is added before the base search runs, so it is queued whatever that
            // search returns.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
		public override Result InitView()
		{
			// The view path is PagePath followed by a fixed relative path to the lookup control.
			return base.InitView( this.PagePath + "/SewerBackflow/SewerBackflowLookup.ascx" );
		}

		protected override Result InitialLoad()
		{
			Result rstMe = Result.Success;
			
			// Starts from Result.Success and combines the base result into it, so the returned
			// value carries the base load's outcome.
			rstMe += base.InitialLoad();
			return rstMe;
		}
	
	}
}
