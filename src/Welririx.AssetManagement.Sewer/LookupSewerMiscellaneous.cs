using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///  Sewer Miscellaneous Asset Lookup Applet
	/// </summary>
	public class LookupSewerMiscellaneous : AssetLookupBaseApplet
	{
		public const string m_ASSET = "SewerMiscellaneous";

		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Sewer.SewerMiscellaneous"; }
		}

		/// <summary>
		/// This method sets SewerMiscellaneous as Search result
		/// </summary>
		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary>
		/// Searches and shows the List tab.
		/// </summary>
		public override Result PerformSearch()
		{
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}

		/// <summary>
		/// This method sets the current screen to UserControl i.e. SewerMiscellaneousLookup.ascx
		/// </summary>
		public override Result InitView()
		{
			return base.InitView(PagePath + "/SewerMiscellaneous/SewerMiscellaneousLookup.ascx");
		}
	}
}
