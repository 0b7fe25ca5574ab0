using Welririx.Core;
using Welririx.Core.ExceptionHandler;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.FileManager;
using Welririx.AssetManagement;

using Welririx.Core.Business;



namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///  Sewer Manhole Asset Lookup Applet
	/// </summary>
	public class LookupSewerManhole : AssetLookupBaseApplet
	{
		
		protected override string AssetMoniker
		{
			get{return "Welririx.AssetManagement.Sewer.SewerManhole";}
		}
		public const string m_ASSET  = "SewerManhole";

		
		/// <summary>
		/// This method sets SewerManhole as Search result
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues((object)m_ASSET);
		}
		
		/// <summary>
		/// This method sets the View for the current screen.
		/// If search result is not null, the Selected Tab changes to List tab.
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Result PerformSearch()
		{
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
		
		/// <summary>
		/// This method sets the current screen to UserControl i.e. SewerManholeLookup.ascx
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Result InitView()
		{
			return base.InitView(PagePath + "/SewerManhole/SewerManholeLookup.ascx");
		}
		
		
		
		protected override Result InitialLoad()
		{
			Result res = Result.Success;			
			res+= base.InitialLoad();
			return res;
		}
	}
}
