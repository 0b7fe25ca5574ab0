/*
 * Configures the shared update-inspection applet for sewer service lines and supplies six tab swap
 * rules, each of which loads one ascx control with FillTab. SSLCreateServiceInspApplet names this
 * class as its info viewer, and this class names SSLCreateServiceInspObsApplet for creating
 * observations. SetDefaultValues registers three of the five components that the create applet
 * registers.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Sewer;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Utility;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	/// App Name:	AssetManagement.Sewer
	/// File Name:	SSLUpdateServiceInspApplet.cs
	#endregion
	public class SSLUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Properties

		protected override string PageUrl
		{
			get
			{
				// m_PAGE_UPDATESERVINSPNAME repeats the last segment of this path, so the two must
				// change together.
				return this.PagePath + "/SewerServiceLine/SSLUpdateServiceInsp.ascx";
			}
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get
			{ 
				return "SSLUpdateServiceInsp.ascx";
			}
		}

		#endregion

		#region Monikers
		#region General Monikers
		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Sewer/Service Line/Inspections/";	
			}
		}

		#endregion
		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLIndexHistory";
			}
		}
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeIndex";
			}
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeDetail";
			}
		}
		#endregion

		#region Applets
		protected override string m_APP_CREATEOBS
		{
			get
			{
				// Names SSLCreateServiceInspObsApplet, which uses the same search applets as the
				// create-inspection applet.
				return "Welririx.AssetManagement.Sewer.SSLCreateServiceInspObsApplet";
			}
		}
		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLOpenInstructionApplet";
			}
		}
		#endregion
	
		#region Methods
		#region Initialisation
		protected override Result SetDefaultValues()
		{
			// Registers ServiceInsp, IndexHistories and ServiceInspType after the base defaults,
			// which are the same first three pairs that SSLCreateServiceInspApplet adds.
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionType", "ServiceInspType");
			return res;
		}
		#endregion
		#region Rules

		public Result SwapRule_Information( params object[] keys )
		{
			Result res = Result.Success;
			// Every swap rule passes VContext.SourceID and keys[0], cast to string, to FillTab
			// along with its own control path. A call with no keys throws
			// IndexOutOfRangeException, and a non-string first key throws InvalidCastException.
			// The starting Success is overwritten by the FillTab result.
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerServiceLine/SSLUpdateServiceInsp_Info.ascx");
			return res;
		}

		public Result SwapRule_Safety( params object[] keys )
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerServiceLine/SSLUpdateServiceInsp_Safety.ascx");
			return res;
		}

		public Result SwapRule_Attachments( params object[] keys )
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerServiceLine/SSLUpdateServiceInsp_Attach.ascx");
			return res;
		}

		public Result SwapRule_Comments( params object[] keys )
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string) keys[ 0 ], PagePath + "/SewerServiceLine/SSLUpdateServiceInsp_Comments.ascx" );
			return res;
		}

		public Result SwapRule_Usage( params object[] keys )
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerServiceLine/SSLUpdateServiceInsp_Usage.ascx");
			// The resource usage grid is refreshed only after the usage tab loads successfully. If
			// FillTab fails, its result is returned without the refresh.
			if ( res.IsSuccess )
			{
				res += RefreshResourceUsageGrid();
			}
			return res;
		}

		public Result SwapRule_Schedules( params object[] keys )
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerServiceLine/SSLUpdateServiceInsp_Schedules.ascx");
			return res;
		}
	
		#endregion

		#endregion
	}
}
