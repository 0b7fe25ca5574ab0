/*
 * Configures the inherited inspection update applet for sewer manholes and loads its tabs.
 * Properties give the update page path, the access group path, the monikers, and the
 * create-observation and instruction applets. SetDefaultValues registers the inspection, its index
 * histories and its type in CompList. Each SwapRule_ method fills one tab by handing FillTab the
 * current VContext.SourceID, the tab id from its first argument and a tab control under
 * SewerManhole; the Usage rule also refreshes the resource usage grid.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHUpdateServiceInspApplet.
	/// </summary>
	public class SMHUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{

		#region Overidden Values
		#region overrideBlock
		protected override string PageUrl
		{
			get { return base.PagePath + "/SewerManhole/SMHUpdateServiceInsp.ascx"; }
		}


		/// <summary>
		/// Must match the file name at the end of PageUrl.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME
		{	
			get {return "SMHUpdateServiceInsp.ascx";}
		}
		

		protected override string m_InspTypeAccessGroupPath
		{	
			get {return "Asset Management/Sewer/Manhole/Inspections/";}
		}

		protected override string m_MON_INDXHIST
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHIndexHistory";}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeIndex";}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeDetail";}
		}

		
		protected override string m_APP_CREATEOBS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHCreateServiceInspObsApplet";}
		}
		
		protected override string m_APP_INFOBUTTON
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHOpenInstructionApplet";}
		}


		#endregion overrideBlock
		#endregion Overidden Values

		#region Base Class Overides
		
		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			// Base entries go in first, followed by three of the entries
			// SMHCreateServiceInspApplet also adds. The base Result is returned unchanged.
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionType","ServiceInspType");
			
			return result;
		} 

		#region Swap Rule Implementation
		#region Swap Rules

		/// <summary>
		/// keys[0] must be present and be a string or null, or the index or the cast throws before
		/// FillTab runs. The Success start value is always replaced by FillTab's result, and the
		/// other swap rules follow the same pattern.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/SewerManhole/SMHUpdateServiceInsp_Info.ascx");
			
			return result; 
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/SewerManhole/SMHUpdateServiceInsp_Safety.ascx" );
			
			return result; 
		
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/SewerManhole/SMHUpdateServiceInsp_Attach.ascx");
			
			return result; 
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/SewerManhole/SMHUpdateServiceInsp_Comments.ascx");
			
			return result; 
		}

		/// <summary>
		/// The grid refresh runs only when the tab filled successfully. Its Result is combined into
		/// FillTab's with +=, so a failed fill returns without a refresh.
		/// </summary>
		public Result SwapRule_Usage(params object[] keys)
			{
				Result result = Result.Success;
				result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/SewerManhole/SMHUpdateServiceInsp_Usage.ascx");
				
				if( result.IsSuccess )
				{
                    result += RefreshResourceUsageGrid(); 
				}

				
				return result; 
      		}

		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/SewerManhole/SMHUpdateServiceInsp_Schedules.ascx");
			
			return result; 
		}
		#endregion Swap Rules

		#endregion Swap Rule Implementation 
		#endregion Base Class Overides

	}
}
