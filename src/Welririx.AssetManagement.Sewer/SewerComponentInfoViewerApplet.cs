/*
 * Shows one sewer meter component in an info viewer window, with tabs for location, associated
 * items, attachments and comments. SetDefaultValues places an empty component in CompList under
 * m_ASSET. InitView then sets that component's key from the object passed in, loads it, and opens
 * the page only if the load succeeds. InitialLoad points each tab page at this applet instance and
 * loads the location control immediately. DefaultUpdateRule refuses to save a unit ID that is
 * already in use. The master component is picked in a popup and loaded by the key the popup
 * returns.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Applet to display the InfoViewer for SewerMeterComponent.
	/// </summary>
	public class SewerComponentInfoViewerApplet : AssetInfoViewerApplet
	{
		private const string m_ASSET = "SewerMeterComponent";

		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SMCCreateServiceInspApplet"; }
		}
		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Sewer.SewerComponentApplet"; }
		}
		protected override string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/SewerComponent/SewerComponentInfoViewer.aspx"; }
		}

		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;
			try
			{
				res = base.SetDefaultValues();
				// The component is registered under m_ASSET, the id that every later method here
				// passes to GetByID to fetch it.
				CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerMeterComponent", Context.CurrentUser), m_ASSET);
			}
			catch (Exception ex)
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
				InitInfoViewer(objKey, m_ASSET);
				ISewerMeterComponent item = (ISewerMeterComponent)CompList.GetByID(m_ASSET);
				// The key arrives as an object; Converter.CastToInt turns it into the int AssetKey
				// that LoadByKey reads.
				item.AssetKey = Converter.CastToInt(objKey);
				res = item.LoadByKey();
				if (res.IsSuccess)
					res = OpenWindow(m_PAGE_INFOVIEWER, Width, Height);
				else
					OpenMessageBox("Could not open InfoViewer: failed to load sewer meter component.");
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		}

		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			TabPane viewerTabPane = (TabPane)FindControl("TPViewer");
			if (viewerTabPane != null)
			{
				foreach (TabPage tabPageItem in viewerTabPane.Controls)
				{
					tabPageItem.AppletId = VContext.InstanceId;
					// Only the tab whose Method is Rule_swpLocation has its control loaded here,
					// and it uses the same control path as Rule_swpLocation.
					if (tabPageItem.Method == "Rule_swpLocation")
						res = tabPageItem.LoadContent(PagePath + "/SewerComponent/SMCViewer_Location.ascx");
				}
			}
			ISewerMeterComponent item = (ISewerMeterComponent)CompList.GetByID(m_ASSET);
			if (item != null)
				res += base.InitialLoad(item.AssetKey, 115);
			return res;
		}

		public override Result DefaultUpdateRule()
		{
			Result res = Result.Success;
			ISewerMeterComponent item = (ISewerMeterComponent)CompList.GetByID(m_ASSET);
			if (item != null)
			{
				// A duplicate unit ID stops the save: the message goes to the EBUnitID control and
				// base.DefaultUpdateRule is never called.
				if (IsDuplicateID(item))
				{
					string validmsg = "IDExists";
					res += LoadLocalString(ref validmsg, "IDExists");
					SetValidationMessage("EBUnitID", validmsg);
				}
				else
					res = base.DefaultUpdateRule();
			}
			return res;
		}

		#region Master component search
		/// <summary>
		/// Opens the component search popup on the master component's ID.
		/// </summary>
		public Result OnOpenMasterLookup()
		{
			ISewerMeterComponent item = (ISewerMeterComponent)CompList.GetByID(m_ASSET);
			return CallChildApplet("Welririx.AssetManagement.Sewer.SewerComponentPopupApplet", new EventDelegate(OnMasterLookupClosed), item.MasterComponent.ID);
		}

		/// <summary>
		/// Makes the component chosen in the popup (key, ID) the master component.
		/// </summary>
		public Result OnMasterLookupClosed(params object[] values)
		{
			Result res = Result.Success;
			// The popup's first value is read as the key; with one value or none, the master
			// component is left as it was.
			if (values.Length > 1)
			{
				ISewerMeterComponent item = (ISewerMeterComponent)CompList.GetByID(m_ASSET);
				// Only the key is set; the master's ID and other fields come from LoadByKey.
				item.MasterComponent.AssetKey = Converter.CastToInt(values[0]);
				res += item.MasterComponent.LoadByKey();
			}
			return res;
		}
		#endregion

		#region Tabs
		public Result Rule_swpLocation(params object[] keys)
		{
			// The first key must be a string, because the cast throws for any other type.
			return FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerComponent/SMCViewer_Location.ascx");
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerComponent/SMCViewer_Associated.ascx");
			// Unlike the other tabs, the associated tab also reloads the safety messages after it
			// is filled.
			res += LoadSafetyMessageCollection();
			return res;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			return FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerComponent/SMCViewer_Attachment.ascx");
		}

		public Result Rule_swpComments(params object[] keys)
		{
			return FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerComponent/SMCViewer_Comments.ascx");
		}
		#endregion
	}
}
