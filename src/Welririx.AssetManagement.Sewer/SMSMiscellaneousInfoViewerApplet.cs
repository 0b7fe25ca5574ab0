/*
 * Info viewer applet for a single sewer miscellaneous asset. SetDefaultValues registers the asset
 * object under the ID in m_ASSET, and the other methods fetch it back by that ID. InitView loads
 * the asset by key and opens the viewer window. InitialLoad fills the location tab, the
 * unit-of-measure drop-downs and the base data. DefaultUpdateRule refuses a duplicate unit ID, and
 * the Rule_swp methods fill individual tabs with their user controls.
 */
using System;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement.Fields;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.UI.Applets;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
   /// <summary>
   /// Applet to display the InfoViewer for SewerMiscellaneous.
   /// </summary>
   public class SewerMiscellaneousInfoViewerApplet : AssetInfoViewerApplet
   {
      #region Private Properties

      /// <summary>
      /// Component-list ID shared by SetDefaultValues, InitView, InitialLoad and DefaultUpdateRule;
      /// InitView also passes it to InitInfoViewer.
      /// </summary>
      private const string m_ASSET = "SewerMiscellaneous";

      #endregion
      
      #region Protected Properties

      protected override string m_APP_CREATESERVINSP
      {
         get { return "Welririx.AssetManagement.Sewer.SMSCreateServiceInspApplet"; }
      }

      protected override string m_APP_CREATEASSET
      {
         get { return "Welririx.AssetManagement.Sewer.SewerMiscellaneousApplet"; }
      }

      protected override string m_PAGE_INFOVIEWER
      {
         get { return PagePath + "/SewerMiscellaneous/SewerMiscellaneousInfoViewer.aspx"; }
      }

      #endregion

      #region Protected Methods

      protected override Result SetDefaultValues()
      {
         Result returnValue = Result.Success;

         try
         {
            // If base.SetDefaultValues throws, returnValue is still Result.Success, and the
            // exception surfaces only through the error box.
            returnValue = base.SetDefaultValues();

            // Adding components 
            CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous", Context.CurrentUser), m_ASSET);
         }
         catch (Exception Ex)
         {
            OpenErrorBox(Ex);
         }

         return returnValue;
      }

      /// <summary>
      /// Initializes the infoViewerApplet.
      /// </summary>
      public override Result InitView(Object objKey)
      {
         Result returnValue = Result.Success;
         try
         {
            InitInfoViewer(objKey, m_ASSET);

            int key = Converter.CastToInt(objKey);
            ISewerMiscellaneous asset = (ISewerMiscellaneous)CompList.GetByID(m_ASSET);
            asset.AssetKey = key;
            returnValue = asset.LoadByKey();

            // After a failed load no window opens; the user gets a message box and the failing
            // result is returned. The page path opened on success has the same value as
            // m_PAGE_INFOVIEWER.
            if (returnValue.IsSuccess)
               returnValue = OpenWindow(PagePath + "/SewerMiscellaneous/SewerMiscellaneousInfoViewer.aspx", Width, Height);
            else
               OpenMessageBox("Could not open InfoViewer: failed to load Sewer Miscellaneous.");           
         }
         catch (Exception Ex)
         {
            OpenErrorBox(Ex);
         }
         return returnValue;
      }

      protected override Result InitialLoad()
      {
         Result returnValue = Result.Success;
         // FindControl yields null when there is no TPViewer control; tab setup is then skipped,
         // but the asset's keyed InitialLoad below still runs.
         TabPane tabPane = (TabPane)FindControl("TPViewer");

         if (tabPane != null)
         {
            foreach(TabPage tabPage in tabPane.Controls)
            {
               tabPage.AppletId = VContext.InstanceId;

               switch (tabPage.Method)
               {
                  // Only the location tab gets content here. Other tabs carry Method names
                  // matching the Rule_swp methods below, which fill a tab through FillTab, and
                  // this load overwrites returnValue instead of adding to it.
                  case "Rule_swpLocation":
                     returnValue = tabPage.LoadContent(PagePath + "/SewerMiscellaneous/SMSViewer_Location.ascx");
                     break;
               }
            }
         }

         ISewerMiscellaneous sewermiscellaneous = (ISewerMiscellaneous)CompList.GetByID(m_ASSET);

         // With no asset in the list, the keyed load is skipped and the tab result is returned
         // alone; otherwise the two results are combined with +=.
         if (sewermiscellaneous != null)
            returnValue += InitialLoad(sewermiscellaneous.AssetKey, (int)AssetType.SewerMiscellaneous);
         return returnValue;
      }

      protected override Result InitialLoad(string id)
      {
         Result returnValue = Result.Success;

         // Six drop-downs are loaded with the "LENGTH" category and ddbWeightUOM with "WEIGHT",
         // and each result is accumulated with +=, all before base.InitialLoad runs.
         returnValue += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
         returnValue += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
         returnValue += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
         returnValue += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
         returnValue += LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
         returnValue += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
         returnValue += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");

         returnValue += base.InitialLoad(id);

         return returnValue;
      }

      public override Result DefaultUpdateRule()
      {
         Result returnValue = Result.Success;
         ISewerMiscellaneous asset = (ISewerMiscellaneous)CompList.GetByID(m_ASSET);

         // With no asset in the list, Result.Success is returned and nothing is updated.
         if (asset != null)
         {
            // A duplicate ID skips base.DefaultUpdateRule, so nothing is saved, and puts a message
            // on EBUnitID instead. Because returnValue is still Result.Success when this check
            // fails, the else branch runs for every non-duplicate asset.
            if (IsDuplicateID(asset))
            {
               returnValue = Result.Success;
               // result starts as the lookup key, so the message text stays "IDExists" if
               // LoadLocalString leaves it unchanged.
               string result = "IDExists";
               returnValue += LoadLocalString(ref result, "IDExists", new string[] { });
               SetValidationMessage("EBUnitID", result);
            }
            else if (returnValue.IsSuccess)
               returnValue = base.DefaultUpdateRule();
         }

         return returnValue;
      }

      #endregion

      #region Rule Methods

      public Result Rule_swpLocation(params object[] keys)
      {
         Result returnValue = Result.Success;
         // keys[0] is cast to string as the tab identifier, so an empty keys array or a non-string
         // first key throws. FillTab gets VContext.SourceID and a control path, and each Rule_swp
         // method below follows this pattern with its own control.
         returnValue = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSViewer_Location.ascx");
         return returnValue;
      }

      public Result Rule_swpStructural(params object[] keys)
      {
         Result returnValue = Result.Success;
         returnValue = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSViewer_Structural.ascx");
         return returnValue;
      }

      public Result Rule_swpAssociated(params object[] keys)
      {
         Result returnValue = Result.Success;
         returnValue = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSViewer_Associated.ascx");
         // Only the associated tab also loads the safety message collection, adding that result to
         // FillTab's.
         returnValue += LoadSafetyMessageCollection();
         return returnValue;
      }

      public Result Rule_swpNamePlate(params object[] keys)
      {
         Result returnValue = Result.Success;
         returnValue = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSViewer_NamePlate.ascx");
         return returnValue;
      }

      public Result Rule_swpAttach(params object[] keys)
      {
         Result returnValue = Result.Success;
         returnValue = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSViewer_Attachment.ascx");

         return returnValue;
      }

      public Result Rule_swpComments(params object[] keys)
      {
         Result returnValue = Result.Success;
         returnValue = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSViewer_Comments.ascx");
         return returnValue;
      }
      
      #endregion
   }
}
