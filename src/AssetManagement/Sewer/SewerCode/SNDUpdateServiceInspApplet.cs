using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Applet for Sewer Service Inspection
	/// </summary>
	public class SNDUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		protected override string PageUrl
		{ get { return base.PagePath + "/SewerNode/SNDUpdateServiceInsp.ascx"; } }

		protected override string m_PAGE_UPDATESERVINSPNAME
		{ get { return "SNDUpdateServiceInsp.ascx"; } }
		protected override string m_InspTypeAccessGroupPath
		{ get { return "Asset Management/Sewer/Node/Inspections/"; } }
		protected override string m_MON_INDXHIST
		{ get { return "Welririx.AssetManagement.Sewer.SNDIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeDetail"; } }
		protected override string m_APP_CREATEOBS
		{ get { return "Welririx.AssetManagement.Sewer.SNDCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON
		{ get { return "Welririx.AssetManagement.Sewer.SNDOpenInstructionApplet"; } }

		/// <summary>
		/// Set the default component list
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SNDIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionType", "ServiceInspType");
			return res;
		}

		/// <summary>
		/// Load Info Tab information.
		/// </summary>
		/// <param name="keys">Service Inspection Key</param>
		/// <returns>Result</returns>
		public Result SwapRule_Information(params object[] keys)
		{
			Result res = Result.Success;

			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerNode/SNDUpdateServiceInsp_Info.ascx");

			return res;
		}

		/// <summary>
		/// Load Safety Tab
		/// </summary>
		/// <param name="keys">Service Inspection Key</param>
		/// <returns>Result</returns>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result res = Result.Success;

			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerNode/SNDUpdateServiceInsp_Safety.ascx");

			return res;
		}

		/// <summary>
		/// Load the Attachement Tab page
		/// </summary>
		/// <param name="keys">Service Inspection Key</param>
		/// <returns>Result</returns>
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result res = Result.Success;

			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerNode/SNDUpdateServiceInsp_Attach.ascx");

			return res;
		}

		/// <summary>
		/// Load the comment Tab page
		/// </summary>
		/// <param name="keys">Service Inspection Key</param>
		/// <returns>Result</returns>
		public Result SwapRule_Comments(params object[] keys)
		{
			Result res = Result.Success;

			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerNode/SNDUpdateServiceInsp_Comments.ascx");

			return res;
		}

		/// <summary>
		/// Load the usage tab page
		/// </summary>
		/// <param name="keys">Service Inspection Key</param>
		/// <returns>Result</returns>
		public Result SwapRule_Usage(params object[] keys)
		{
			Result res = Result.Success;

			res = FillTab(VContext.SourceID, (string)keys[0],
						PagePath + "/SewerNode/SNDUpdateServiceInsp_Usage.ascx");

			// call the function to fill the resource usage grid
			if (res.IsSuccess)
			{
				res += RefreshResourceUsageGrid();
			}

			return res;
		}

		/// <summary>
		///  Load the Schedules tab page
		/// </summary>
		/// <param name="keys">Service Inspection Key</param>
		/// <returns>Result</returns>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result res = Result.Success;

			res = FillTab(VContext.SourceID, (string)keys[0],
						PagePath + "/SewerNode/SNDUpdateServiceInsp_Schedules.ascx");

			return res;
		}

	}
}
