/*
 * Info viewer for one sewer node asset. SetDefaultValues registers a SewerNode component, InitView
 * loads it by asset key and opens the viewer window, and InitialLoad ties the tab pages to this
 * applet instance before passing the key to the base. The Rule_swp methods fill tab panes. The
 * in/out mains grid reloads when its pane fills and after next or previous moves.
 * DefaultUpdateRule skips the base update when the unit ID is a duplicate.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.Variable;
using Welririx.Core.Business.Storage;


namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SewerNodeInfoViewerApplet.
	/// </summary>
	public class SewerNodeInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		/// <summary>
		/// SetDefaultValues, InitView, InitialLoad and DefaultUpdateRule all find the sewer node
		/// component in CompList by this key.
		/// </summary>
		private const string m_ASSET = "SewerNode";

		protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Sewer.SNDCreateServiceInspApplet"; } }
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Sewer.SewerNodeApplet"; } }
		protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/SewerNode/SewerNodeInfoViewer.aspx"; } }

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;

			try
			{
				// If the base throws, the error box opens and Success is returned. If only the Add
				// throws, the base result is returned.
				result = base.SetDefaultValues();
				CompList.Add(this.NewComponent("Welririx.AssetManagement.Sewer.SewerNode", Context.CurrentUser), m_ASSET);
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return result;
		}

		#region Assetviewer Initialization

		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				base.InitInfoViewer(objKey, m_ASSET);

				int assetKey = Converter.CastToInt(objKey);
				ISewerNode SewerNode = (ISewerNode)CompList.GetByID(m_ASSET);
				SewerNode.AssetKey = assetKey;

				// When the load fails, no window opens; a message box is shown and the failing
				// result is returned.
				result = SewerNode.LoadByKey();

				if (result.IsSuccess)
				{
					result = OpenWindow(PagePath + "/SewerNode/SewerNodeInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Sewer Node.");
				}
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			// Every page in the TPViewer pane gets this instance's id, but only the page whose
			// Method is Rule_swpLocation has its content loaded here.
			TabPane tpPane = (TabPane)FindControl("TPViewer");

			if (tpPane != null)
			{
				foreach (TabPage page in tpPane.Controls)
				{
					page.AppletId = this.VContext.InstanceId;
					switch (page.Method)
					{
						case ("Rule_swpLocation") :
							result = page.LoadContent(PagePath + "/SewerNode/SNDViewer_Location.ascx");
							break;

					}
				}
			}

			// The base load runs only when the component is registered, and its result is added to
			// the one from the tab loop.
			ISewerNode sewerNode = (ISewerNode)CompList.GetByID(m_ASSET);
			if (sewerNode != null)
			{
				result += base.InitialLoad(sewerNode.AssetKey, (int)Constant.ApplicationType.SEWER_NODE);
			}

			return result;
		}

		protected override Result InitialLoad(String id)
		{
			Result result = Result.Success;

			// Fills the distance unit drop-down with LENGTH units before the base load.
			result += base.LoadUOMDropDownBox(
				"ddbDistUOM",
				"LENGTH");

			result += base.InitialLoad(id);

			return result;
		}


		#endregion

		public override Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			Result result = Result.Success;
			result = base.InfoNextButtonClicked(val, windowClosed);

			// The grid reloads only when its decorated name resolves, stored grid state exists,
			// and the base move succeeded. InfoPreviousButtonClicked repeats this check.
			String decGridName = GetDecoratedName("gdInOutMains");
			if (decGridName != null)
			{
				GridState gridState = (GridState)GetControlValue(decGridName);
				if (gridState != null)
				{
					if (result.IsSuccess)
					{
						result += LoadInOutMainsGrid();
					}
				}
			}

			return result;
		}

		public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			Result result = Result.Success;
			result = base.InfoPreviousButtonClicked(val, windowClosed);

			String decGridName = GetDecoratedName("gdInOutMains");
			if (decGridName != null)
			{
				GridState gridState = (GridState)GetControlValue(decGridName);
				if (gridState != null)
				{
					if (result.IsSuccess)
					{
						result += LoadInOutMainsGrid();
					}
				}
			}

			return result;
		}

		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;

			ISewerNode sewerNode = (ISewerNode)CompList.GetByID(m_ASSET);
			if (sewerNode != null)
			{
				// On a duplicate unit ID, the result is reset to Success, the localised IDExists
				// text is loaded into key and shown on EBUnitID, and the base update does not run.
				// With no sewer node registered, Success is returned and nothing is updated.
				if (this.IsDuplicateID(sewerNode))
				{
					result = Result.Success;
					String key = "IDExists";
					result += LoadLocalString(ref key, "IDExists");
					base.SetValidationMessage("EBUnitID", key);
				}
				else if (result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}

			return result;
		}

		#region Switch Panes

		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;
			// Each pane rule casts keys[0] to String for FillTab, so callers must pass at least
			// one key that is a string or null.
			result = base.FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/SewerNode/SNDViewer_Location.ascx");
			return result;
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/SewerNode/SNDViewer_Structural.ascx");
			return result;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/SewerNode/SNDViewer_Associated.ascx");
			result += base.LoadSafetyMessageCollection();
			return result;
		}

		public Result Rule_swpInOutMains(params object[] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/SewerNode/SNDViewer_InOutMains.ascx");
			result += LoadInOutMainsGrid();
			return result;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/SewerNode/SNDViewer_Attachment.ascx");
			return result;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/SewerNode/SNDViewer_Comments.ascx");
			return result;
		}
		#endregion

		#region SubApplet load methods

		protected Result LoadInOutMainsGrid()
		{
			Result result = Result.Success;
			GridState currentState = null;
			// The grid state stays null when no decorated name is found, and the key passed on is
			// the inherited m_AssetKey.
			Grid currentGrid = (Grid)FindControl("gdInOutMains");
			String decGridName = GetDecoratedName("gdInOutMains");
			if (decGridName != null)
			{
				currentState = (GridState)GetControlValue(decGridName);
			}
			result += LoadInOutMainsGrid(this.m_AssetKey, currentGrid, currentState);
			return result;
		}
		#endregion
	}
}
