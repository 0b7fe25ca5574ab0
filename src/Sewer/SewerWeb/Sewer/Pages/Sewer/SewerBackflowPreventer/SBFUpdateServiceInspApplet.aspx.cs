/*
 * Update applet for a service inspection that configures its base with a user-control path, an
 * access-group path, monikers and applet names. It registers three components in CompList and
 * exposes six SwapRule_ methods. Each SwapRule_ method fills one tab, named by the first key,
 * within VContext.SourceID, using a fixed .ascx under PagePath/SewerBackflow. The Usage rule also
 * refreshes the resource usage grid after a successful fill.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.Processing;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFUpdateServiceInspApplet.
	/// </summary>
	public class SBFUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
        /// <summary>
        /// PageUrl is a full path, while m_PAGE_UPDATESERVINSPNAME is only the file name of the
        /// same control.
        /// </summary>
        protected override string PageUrl { get { return PagePath + "/SewerBackflow/SBFUpdateServiceInsp.ascx"; } }

		protected override string m_PAGE_UPDATESERVINSPNAME	    { get { return "SBFUpdateServiceInsp.ascx"; } }

        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Backflow Preventer/Inspections/"; } }

		protected override string m_MON_INDXHIST				{ get { return _ClassNameSpace + ".SBFIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX		{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL		{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeDetail"; } }
		protected override string m_APP_CREATEOBS				{ get { return _ClassNameSpace + ".SBFCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON				{ get { return _ClassNameSpace + ".SBFOpenInstructionApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// These three moniker and alias pairs are the same ones SBFCreateServiceInspApplet
			// registers, so lookups by alias find the same types in both applets.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspection",	"ServiceInsp");
			this.CompList.Add(_ClassNameSpace + ".SBFIndexHistoryCollection",	"IndexHistories");
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionType",	"ServiceInspType");
			return rst;
		}

		/// <summary>
		/// keys[0] must be a string naming the tab: an empty keys array throws
		/// IndexOutOfRangeException, and a non-string throws InvalidCastException. The same holds
		/// for each SwapRule_ method below.
		/// </summary>
		public Result SwapRule_Information (params object[] keys)
		{

			Result rst = Result.Success;
			rst = this.FillTab(this.VContext.SourceID,  (string) keys[0],   this.PagePath + "/SewerBackflow/SBFUpdateServiceInsp_Info.ascx");
			return rst;
		}

		public Result SwapRule_Safety (params object[] keys)
		{

			Result rst = Result.Success;
			rst = this.FillTab(this.VContext.SourceID,  (string) keys[0],   this.PagePath + "/SewerBackflow/SBFUpdateServiceInsp_Safety.ascx");
			return rst;
		}

		public Result SwapRule_Attachments (params object[] keys)
		{

			Result rst = Result.Success;
			rst = this.FillTab(this.VContext.SourceID,  (string) keys[0],   this.PagePath + "/SewerBackflow/SBFUpdateServiceInsp_Attach.ascx");
			return rst;
		}

		public Result SwapRule_Comments (params object[] keys)
		{

			Result rst = Result.Success;
			rst = this.FillTab(this.VContext.SourceID,  (string) keys[0],   this.PagePath + "/SewerBackflow/SBFUpdateServiceInsp_Comments.ascx");
			return rst;
		}

		public Result SwapRule_Usage (params object[] keys)
		{

			Result rst = Result.Success;
			rst = this.FillTab(this.VContext.SourceID,  (string) keys[0],   this.PagePath + "/SewerBackflow/SBFUpdateServiceInsp_Usage.ascx");
			// The refresh runs only after a successful fill, and its result is combined into the
			// fill result; a failed fill is returned without a refresh.
			if (rst.IsSuccess)
				rst += this.RefreshResourceUsageGrid();
			return rst;
		}

		public Result SwapRule_Schedules (params object[] keys)
		{

			Result rst = Result.Success;
			rst = this.FillTab(this.VContext.SourceID,  (string) keys[0],   this.PagePath + "/SewerBackflow/SBFUpdateServiceInsp_Schedules.ascx");
			return rst;
		}

	}
}
