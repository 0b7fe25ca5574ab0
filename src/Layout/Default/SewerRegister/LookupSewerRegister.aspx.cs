#region Using directives

using System.Collections.Generic;
using System.Web;
using Welririx.Core;
using Welririx.ServiceAgent;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Utilities;
using Welririx.AssetManagement;

#endregion

namespace Welririx.AssetManagement.Sewer
{
	public class LookupSewerRegister : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		public const string m_ASSET = "SewerMeterRegister";

		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Sewer.SewerMeterRegister"; }
		}

		/// <summary>
		/// Hook to set any default values
		/// </summary>
		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary>
		/// Hook to set perform initial search
		/// </summary>
		public override Result PerformSearch()
		{
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return (base.PerformSearch());
		}

		/// <summary>
		/// Loads the view for the Lookup Form
		/// </summary>
		/// <returns>View objects.</returns>
		public override Result InitView()
		{
			return (base.InitView(base.PagePath + "/SewerRegister/SewerRegisterLookup.ascx"));
		}

		/// <summary>
		/// Performs the Initial loading of the page for this component
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			result += base.InitialLoad();

			return result;
		}
	}
}
