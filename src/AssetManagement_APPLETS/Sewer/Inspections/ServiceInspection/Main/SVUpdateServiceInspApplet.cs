using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Criterion;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Data;
using Welririx.UI.Domain;
using Welririx.UI.Navigation;
using Welririx.UI.Navigation.Control;
using Welririx.UI.Web.Configuration;
using Welririx.Foundation;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Resource;
using Welririx.UI.ColumnHeaders;
using Welririx.UI.Validator;
using Welririx.Desktop;
using Welririx.Security;

namespace Welririx.AssetManagement.Sewer
{
	public class SVUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Monikers

		protected override string PageUrl
		{
			get { return PagePath + "/SewerValve/SVUpdateServiceInsp.ascx"; }
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get { return "SVUpdateServiceInsp.ascx"; }
		}

		#endregion

		#region String Resources

		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Sewer/Valve/Inspections/"; }
		}

		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Sewer.SVIndexHistory"; }
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeIndex"; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeDetail"; }
		}

		protected override string m_APP_CREATEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVCreateServiceInspObsApplet"; }
		}
		protected override string m_APP_INFOBUTTON
		{
			get { return "Welririx.AssetManagement.Sewer.SVOpenInstructionApplet"; }
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspection", "ServiceInsp");

			CompList.Add("Welririx.AssetManagement.Sewer.SVIndexHistoryCollection", "IndexHistories");

			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionType", "ServiceInspType");
			return result;
		}

		/// <summary>
		/// FUNCTION:    SVUpdateServiceInspApplet::SwapRule_Information()
		/// 
		/// Display the Service Inspection: Information Screen
		/// 
		/// PARAMETERS:   Service Inspection Key - keys.GetValue(0)
		/// 
		/// RETURNS:	  Result
		/// </summary>
		/// <param name="keys"></param>
		/// <returns>Result</returns>
		public new Result SwapRule_Information(params object[] keys)
		{
			Result l_Result = Result.Success;
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerValve/SVUpdateServiceInsp_Info.ascx");
			return l_Result;
		}

		/// <summary>
		/// FUNCTION:    SVUpdateServiceInspApplet::SwapRule_Safety()
		/// 
		/// Display the Service Inspection: Safety Screen
		/// 
		/// PARAMETERS:   Service Inspection Key - keys.GetValue(0)
		/// 
		/// RETURNS:	  Result
		/// </summary>
		/// <param name="keys"></param>
		/// <returns>Result</returns>
		public new Result SwapRule_Safety(params object[] keys)
		{
			Result l_Result = Result.Success;
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerValve/SVUpdateServiceInsp_Safety.ascx");
			return l_Result;
		}

		/// <summary>
		/// FUNCTION:    SVUpdateServiceInspApplet::SwapRule_Attachments()
		/// 
		/// Display the Service Inspection: Attachments Screen
		/// 
		/// PARAMETERS:   Service Inspection Key - keys.GetValue(0)
		/// 
		/// RETURNS:	  Result
		/// </summary>
		/// <param name="keys"></param>
		/// <returns>Result</returns>
		public new Result SwapRule_Attachments(params object[] keys)
		{

			Result l_Result = Result.Success;
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerValve/SVUpdateServiceInsp_Attach.ascx");
			return l_Result;

		}

		/// <summary>
		/// FUNCTION:    SVUpdateServiceInspApplet::SwapRule_Comments()
		/// 
		/// Display the Service Inspection: Comments Screen
		/// 
		/// PARAMETERS:   Service Inspection Key - keys.GetValue(0)
		/// 
		/// RETURNS:	  Result
		/// </summary>
		/// <param name="keys"></param>
		/// <returns>Result</returns>
		public new Result SwapRule_Comments(params object[] keys)
		{
			Result l_Result = Result.Success;
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerValve/SVUpdateServiceInsp_Comments.ascx");
			return l_Result;

		}

		/// <summary>
		/// FUNCTION:    SVUpdateServiceInspApplet::SwapRule_Usage()
		/// 
		/// Display the Service Inspection: Usage Screen
		/// 
		/// PARAMETERS:   Service Inspection Key - keys.GetValue(0)
		/// 
		/// RETURNS:	 Result
		/// </summary>
		/// <param name="keys"></param>
		/// <returns>Result</returns>
		public new Result SwapRule_Usage(params object[] keys)
		{
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerValve/SVUpdateServiceInsp_Usage.ascx");
			if (l_result.IsSuccess)
			{
				l_result += RefreshResourceUsageGrid();
			}
			return l_result;

		}

		/// <summary>
		/// FUNCTION:    SVUpdateServiceInspApplet::SwapRule_Schedules()
		/// 	
		/// Displays the Service Inspection screen and shows its Schedules
		/// 
		/// PARAMETERS:   Service Inspection Key - keys.GetValue(0)
		/// 
		/// RETURNS:	  Result 
		/// </summary>
		/// <param name="keys"></param>
		/// <returns>Result</returns>
		public new Result SwapRule_Schedules(params object[] keys)
		{
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerValve/SVUpdateServiceInsp_Schedules.ascx");
			return l_result;
		}

	}
}
