/*
 * Configures the inherited inspection update applet for sewer pumps with the control location,
 * access group path, component monikers, and the observation-creation and instruction applets from
 * this namespace. SetDefaultValues adds the inspection, index history and inspection type
 * components. The public SwapRule methods each load one tab's sewer pump control into the tab
 * named by the first key. The Usage rule also refreshes the resource usage grid.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Web.Common;
using Welririx.Web.Security;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPUpdateServiceInspApplet.
	/// </summary>
	public class SPUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		/// <summary>
		/// m_PAGE_UPDATESERVINSPNAME must stay equal to the last segment of this path.
		/// </summary>
		protected override string PageUrl
		{
			get
			{
				return this.PagePath + "/SewerPump/SPUpdateServiceInsp.ascx";
			}
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get
			{
				return "SPUpdateServiceInsp.ascx";
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Sewer/Pump/Inspections/";
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPIndexHistory"; 
			}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeIndex";
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeDetail";
			}
		}

		protected override string m_APP_CREATEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPCreateServiceInspObsApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPOpenInstructionApplet";
			}
		}

		/// <summary>
		/// Adds the first three pairs that SPCreateServiceInspApplet adds, without the observation
		/// entries, and returns the base result unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Welririx.Core.Result result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionType", "ServiceInspType");

			return result;
		}
		
		/// <summary>
		/// Needs keys[0]: with no argument the index throws, and a non-string value fails the
		/// String cast. The initial Success is always overwritten by FillTab's result.
		/// </summary>
		public Welririx.Core.Result SwapRule_Information(params object[] keys)
		{
			Welririx.Core.Result result = Result.Success;
			result = FillTab(this.VContext.SourceID, (String)keys[0], this.PagePath + "/SewerPump/SPUpdateServiceInsp_Info.ascx");
			return result;
		}

		public Welririx.Core.Result SwapRule_Safety(params object[] keys)
		{
			Welririx.Core.Result result = Result.Success;
			result = FillTab(this.VContext.SourceID, (String)keys[0], this.PagePath + "/SewerPump/SPUpdateServiceInsp_Safety.ascx");
			return result;
		}

		public Welririx.Core.Result SwapRule_Attachments(params object[] keys)
		{
			Welririx.Core.Result result = Result.Success;
			result = FillTab(this.VContext.SourceID, (String)keys[0], this.PagePath + "/SewerPump/SPUpdateServiceInsp_Attach.ascx");
			return result;
		}

		public Welririx.Core.Result SwapRule_Comments(params object[] keys)
		{
			Welririx.Core.Result result = Result.Success;
			result = FillTab(this.VContext.SourceID, (String)keys[0], this.PagePath + "/SewerPump/SPUpdateServiceInsp_Comments.ascx");
			return result;
		}

		/// <summary>
		/// The grid refresh runs only after the tab filled successfully, and its result is merged
		/// into the tab result with +=.
		/// </summary>
		public Welririx.Core.Result SwapRule_Usage(params object[] keys)
		{
			Welririx.Core.Result result = Result.Success;
			result = FillTab(this.VContext.SourceID, (String)keys[0], this.PagePath + "/SewerPump/SPUpdateServiceInsp_Usage.ascx");
			if (result.IsSuccess)
			{
				result += this.RefreshResourceUsageGrid();
			}
			return result;
		}

		/// <summary>
		/// Like the other swap rules, this fills the tab named by keys[0] from the VContext source,
		/// here with the schedules control.
		/// </summary>
		public Welririx.Core.Result SwapRule_Schedules(params object[] keys)
		{
			Welririx.Core.Result result = Result.Success;
			result = FillTab(this.VContext.SourceID, (String)keys[0], this.PagePath + "/SewerPump/SPUpdateServiceInsp_Schedules.ascx");
			return result;
		}
	}
}
