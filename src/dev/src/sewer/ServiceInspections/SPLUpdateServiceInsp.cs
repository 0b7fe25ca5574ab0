/*
 * Configures the base service-inspection update applet for sewer treatment plant inspections by
 * supplying the page control, access group path, monikers and applet names, registering three
 * components, and offering tab swap rules. Each SwapRule method loads one .ascx control under
 * PagePath/SewerTreatmentPlant through FillTab, passing the source ID and the first key as a
 * string. The usage tab also refreshes the resource usage grid.
 */
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SPLUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
		protected override string PageUrl
		{
			get
			{
				return PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp.ascx";
			}
		}

		/// <summary>
		/// This holds only the file name, while PageUrl builds the full path of the same control.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME{ get{ return "SPLUpdateServiceInsp.ascx";} }
		protected override string m_InspTypeAccessGroupPath		{ get{ return "Asset Management/Sewer/Treatment Plant/Inspections/"; } }
		protected override string m_MON_INDXHIST				{ get{ return "Welririx.AssetManagement.Sewer.SPLIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX		{ get{ return "Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL		{ get{ return "Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeDetail"; } }
		protected override string m_APP_CREATEOBS				{ get{ return "Welririx.AssetManagement.Sewer.SPLCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON				{ get{ return "Welririx.AssetManagement.Sewer.SPLOpenInstructionApplet"; } }

		protected override Result SetDefaultValues()
		{
			// The base defaults run first, and the three sewer entries added below are registered
			// after them.
			Result functionResult = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Sewer.SPLServiceInspection", "ServiceInsp" );			
			CompList.Add( "Welririx.AssetManagement.Sewer.SPLIndexHistoryCollection", "IndexHistories" );
			CompList.Add( "Welririx.AssetManagement.Sewer.SPLServiceInspectionType", "ServiceInspType" );

			return functionResult;
		}

		/// <summary>
		/// This expects at least one key, and the first must be a string. An empty call throws
		/// IndexOutOfRangeException, and a non-string first key throws InvalidCastException at the
		/// cast.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			// The Result.Success initial value is always replaced by FillTab's result.
			Result functionReturn = Result.Success;
		
			functionReturn = FillTab(VContext.SourceID, (string) keys[0], PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp_Info.ascx");
	
			return functionReturn;
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result functionReturn = Result.Success;
		
			functionReturn = FillTab(VContext.SourceID, (string) keys[0], PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp_Safety.ascx");
	
			return functionReturn;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result functionReturn = Result.Success;
		
			functionReturn = FillTab(VContext.SourceID, (string) keys[0], PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp_Attach.ascx");
	
			return functionReturn;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result functionReturn = Result.Success;
		
			functionReturn = FillTab(VContext.SourceID, (string) keys[0], PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp_Comments.ascx");
	
			return functionReturn;
		}

		public Result SwapRule_Usage(params object[] keys)
		{
			Result functionReturn = Result.Success;
		
			functionReturn = FillTab(VContext.SourceID, (string) keys[0], PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp_Usage.ascx");

			// The grid is refreshed only after the tab loads successfully, and the refresh result
			// is combined with the load result.
			if ( functionReturn.IsSuccess ) 
				functionReturn += RefreshResourceUsageGrid();

			return functionReturn;
		}

		/// <summary>
		/// This follows the same pattern as the other tabs, with no follow-up step after FillTab.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result functionReturn = Result.Success;

			functionReturn = FillTab(VContext.SourceID, (string) keys[0], PagePath+"/SewerTreatmentPlant/SPLUpdateServiceInsp_Schedules.ascx");

			return functionReturn;
		}


	}
}
