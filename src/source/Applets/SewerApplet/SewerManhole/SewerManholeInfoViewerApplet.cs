/*
 * Shows one sewer manhole in a tabbed info viewer window. SetDefaultValues stores a new manhole
 * component in CompList under m_ASSET, and InitView, InitialLoad, DefaultUpdateRule and the in/out
 * mains code all read it back from there, so InitView expects that component to be present.
 * InitView loads the manhole by key and opens the viewer page only when the load succeeds.
 * InitialLoad gives each tab this applet's instance id, fills the location tab at once and passes
 * the asset key to the base. The Rule_swp methods fill the other tabs through FillTab, and
 * Next/Previous navigation reloads the in/out mains grid.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.ExceptionHandler;
using Welririx.Core.Business;
using Welririx.Utility;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.DataAccess;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Enums;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SewerManholeInfoViewerApplet.
	/// </summary>
	public class SewerManholeInfoViewerApplet: AssetInfoViewerApplet
	{
		/// <summary>
		/// Key for the manhole component in CompList, used by every GetByID in this class.
		/// </summary>
		private const string m_ASSET  = "SewerManhole";
		protected override string m_APP_CREATESERVINSP
		{
            get{return "Welririx.AssetManagement.Sewer.SMHCreateServiceInspApplet";}
		}
		protected override string m_APP_CREATEASSET
		{
			get{return "Welririx.AssetManagement.Sewer.SewerManholeApplet";}
		}
		protected override string m_PAGE_INFOVIEWER
		{
			get{return PagePath + "/SewerManhole/SewerManholeInfoViewer.aspx";}
		}
		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;
			try
			{
				res = base.SetDefaultValues();
				// The component is created for Context.CurrentUser and is added even if the base
				// call returned a failed result.
				CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerManhole", Context.CurrentUser), m_ASSET);
			}
			catch(System.Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		}

		public override Result InitView(object objKey)
		{
			Result res = Result.Success;
			try
			{
				base.InitInfoViewer(objKey, m_ASSET);
				// The key is set on the component before LoadByKey, so the load fetches the record
				// for objKey.
				int key = Welririx.Core.Converter.CastToInt(objKey);
				ISewerManhole item = (ISewerManhole)CompList.GetByID(m_ASSET);
				item.AssetKey = key;
				res = item.LoadByKey();
				if(res.IsSuccess)
				{
					res = OpenWindow(PagePath + "/SewerManhole/SewerManholeInfoViewer.aspx", Width, Height);
				}
				else
				{
					// res keeps the failed load result, so the caller also sees the failure.
					OpenMessageBox("Could not open InfoViewer: failed to load sewer manhole.");
				}
			}
			catch(System.Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		
		}

		
		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			// If no TPViewer pane is found, tab setup is skipped, but the base load below still
			// runs.
			TabPane viewerTabPane = (TabPane)FindControl("TPViewer");
			if(viewerTabPane != null)
			{
				foreach(TabPage tabPageItem in viewerTabPane.Controls)
				{
					tabPageItem.AppletId = VContext.InstanceId;
					switch(tabPageItem.Method)
					{
						// Only the tab whose Method is Rule_swpLocation gets content here. The
						// other tabs wait for their matching Rule_ method.
						case "Rule_swpLocation":
							res = tabPageItem.LoadContent(PagePath + "/SewerManhole/SMHViewer_Location.ascx");
							break;
					}
				}
			}
			ISewerManhole item = (ISewerManhole)CompList.GetByID(m_ASSET);
			if (item != null )
			{
				// Skipped when no manhole component is registered.
				res += base.InitialLoad(item.AssetKey, 22);
			}
			return res;
		}
		
		protected override Result InitialLoad(string id)
		{
            Result res = Result.Success;
            // The string-id overload fills all four unit drop-downs with LENGTH units before the
            // base load.
            res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbCDiamUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbBDiamUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");
            res += base.InitialLoad(id);
            return res;
		}

		public override Result InfoNextButtonClicked(object val, bool windowClosed)
		{
            Result res = Result.Success;
			res = base.InfoNextButtonClicked(val, windowClosed);
			// The grid is reloaded only when it has a decorated name, holds a saved GridState and
			// the base navigation succeeded.
			string decName = GetDecoratedName("gdInOutMains");
			if(decName != null)
			{
				GridState gridState = (GridState)GetControlValue(decName);
				if(gridState != null && res.IsSuccess)
				{								
					res += LoadInOutMainsGrid();
				}
			}	
			return res;
		}

		public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			Result res = new Result();
			res = base.InfoPreviousButtonClicked(val, windowClosed);
			string decName = GetDecoratedName("gdInOutMains");
			if(decName != null)
			{
				GridState gridState = (GridState)GetControlValue(decName);
				if(gridState != null && res.IsSuccess)
				{	
					res += LoadInOutMainsGrid();
				}
			}	
			return res;
		}

		public override Result DefaultUpdateRule()
		{
			Result res = Result.Success;
			ISewerManhole item = (ISewerManhole)CompList.GetByID(m_ASSET);
			if(item != null)
			{
				// On a duplicate ID, a localized validation message is shown on EBUnitID and the
				// base update does not run.
				if(IsDuplicateID(item))
				{
					res = Result.Success;
					string validmsg = "IDExists";
					res += LoadLocalString(ref validmsg,"IDExists");
					SetValidationMessage("EBUnitID",validmsg);
				}
				else if(res.IsSuccess)
				{
					res = base.DefaultUpdateRule();												
				}
			}
			return res;
		}
		//---------------------------------- fill tab ------------------------------------------
		//
		public Result Rule_swpLocation(params Object [] keys)
		{
			Result res = Result.Success;
			// keys[0] must be a string. An empty keys array or a key of another type throws here.
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/SewerManhole/SMHViewer_Location.ascx");
			return res;
		}
		public Result Rule_swpStructural(params Object [] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/SewerManhole/SMHViewer_Structural.ascx");
			return res;
		}
		
		public Result Rule_swpAssociated(params Object [] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerManhole/SMHViewer_Associated.ascx");
			// The associated tab also loads the safety message collection after its content.
			res += LoadSafetyMessageCollection();
			return res;
		}
		
		public Result Rule_swpInOutMains(params Object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerManhole/SMHViewer_InOutMains.ascx");
			// The grid is filled after the tab content has loaded.
			res += LoadInOutMainsGrid();
			return res;
		}
		
		public Result Rule_swpAttach(params Object [] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerManhole/SMHViewer_Attachment.ascx");
			return res;
		}
		
		public Result Rule_swpComments(params Object [] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerManhole/SMHViewer_Comments.ascx");
			return res;
		}
		
		// Gets the in out mains for the currently displayed manhole.
		protected Result LoadInOutMainsGrid()
		{
			Result res = Result.Success;
			GridState gs = null;
			// FindControl may return null, and the result is passed on to the base unchanged.
			Grid inOutMainsGrid = (Grid)this.FindControl("gdInOutMains");
			string decName = GetDecoratedName("gdInOutMains");
			if(decName != null)
			{
				gs = (GridState)GetControlValue(decName);
			}
			// gs stays null when the grid has no decorated name. The base gets the asset key held
			// in base.m_AssetKey.
			res += base.LoadInOutMainsGrid(base.m_AssetKey, inOutMainsGrid, gs);
			return res;
		}

	}
}
