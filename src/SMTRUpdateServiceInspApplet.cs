using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMTRUpdateServiceInspApplet.
	/// </summary>
	public class SMTRUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		/// <summary>
		/// The page path of the ascx associated with this applet.
		/// </summary>
		protected override string PageUrl
		{
			get { return PagePath + "/SewerMeter/SMTRUpdateServiceInsp.ascx"; }
		}

		/// <summary>
		/// Page name for the update service applet.
		/// </summary>
		override protected string m_PAGE_UPDATESERVINSPNAME
		{
			get{return "SMTRUpdateServiceInsp.ascx";}
		}

		/// <summary>
		/// AG path of the security group to check.
		/// </summary>
		override protected string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Sewer/Meter/Inspections/";}
		}

		/// <summary>
		/// Moniker for the index history.
		/// </summary>
		override protected string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRIndexHistory";}
		}

		/// <summary>
		/// Service inspection type index moniker.
		/// </summary>
		override protected string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeIndex";}
		}

		/// <summary>
		/// Service Inspection type detail (confirm value editor.
		/// </summary>
		override protected string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeDetail";}
		}

		/// <summary>
		/// Applet to create an observation.
		/// </summary>
		override protected string m_APP_CREATEOBS
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRCreateServiceInspObsApplet";}
		}

		/// <summary>
		/// Applet to view instructions.
		/// </summary>
		override protected string m_APP_INFOBUTTON
		{
			get{return "Welririx.AssetManagement.Sewer.SMTROpenInstructionApplet";}
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionType","ServiceInspType");

			return r;
		}

		/// <summary>
		/// SwapRule_Information is attached to the information tab.
		/// It loads the form into the TabContent panel.
		/// </summary>
		/// <param name="keys">Array of key values.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		public Result SwapRule_Information(params object[] keys)
		{
			Result r=Result.Success;

			r=FillTab( VContext.SourceID, (string)keys[0],PagePath+"/SewerMeter/SMTRUpdateServiceInsp_Info.ascx");

			return r;
		}

		/// <summary>
		/// SwapRule_Safety is attached to the safety tab.
		/// It loads the form into the TabContent panel.
		/// </summary>
		/// <param name="keys">Array of keys.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result r=Result.Success;

			r=FillTab( VContext.SourceID, (string)keys[0],PagePath+"/SewerMeter/SMTRUpdateServiceInsp_Safety.ascx");

			return r;
		}

		/// <summary>
		/// SwapRule_Attachments is attached to the attachments tab.
		/// It loads the form into the TabContent panel.
		/// </summary>
		/// <param name="keys">Array of keys.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result r=Result.Success;

			r=FillTab( VContext.SourceID, (string)keys[0],PagePath+"/SewerMeter/SMTRUpdateServiceInsp_Attach.ascx");

			return r;
		}

		/// <summary>
		/// SwapRule_Comments is attached to the comments tab.
		/// It loads the form into the TabContent panel.
		/// </summary>
		/// <param name="keys">Array of keys.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		public Result SwapRule_Comments(params object[] keys)
		{
			Result r=Result.Success;

			r=FillTab( VContext.SourceID, (string)keys[0],PagePath+"/SewerMeter/SMTRUpdateServiceInsp_Comments.ascx");

			return r;
		}

		/// <summary>
		/// SwapRule_Usage is attached to the usage tab.
		/// It loads the form into the TabContent panel.
		/// </summary>
		/// <param name="keys">Array of keys.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		public Result SwapRule_Usage(params object [] keys)
		{
			Result r= Result.Success;

			r = FillTab(VContext.SourceID, (string)keys[0],PagePath+"/SewerMeter/SMTRUpdateServiceInsp_Usage.ascx");
			if (r.IsSuccess)
			{
				r += RefreshResourceUsageGrid();
			}

			return r;
		}

		/// <summary>
		/// SwapRule_Schedules is attached to the schedules tab.
		/// It loads the form into the TabContent panel.
		/// </summary>
		/// <param name="keys">Array of keys.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		public Result SwapRule_Schedules(params object [] keys)
		{
			Result r= Result.Success;

			r = FillTab(VContext.SourceID, (string)keys[0],PagePath+"/SewerMeter/SMTRUpdateServiceInsp_Schedules.ascx");
		
			return r;
		}
	}
}
