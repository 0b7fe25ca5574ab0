/*
 * Drives a tabbed viewer for one SewerLiftStation record and the pumps and in/out mains linked to
 * it. SetDefaultValues creates the station component, InitView loads it by key and opens the
 * viewer page, and InitialLoad wires the tab pages before the base loads the current tab. Each
 * Rule_swp method fills one tab with its user control; the pumps and mains tabs also reload their
 * grid, as do the Next/Previous handlers. DefaultUpdateRule stops a save when the station ID is a
 * duplicate. DeleteGridData removes a link component both from the grid's collection and from
 * storage.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Security.Principal;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Sewer;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SewerLiftStationInfoViewerApplet.
  /// </summary>
  public class SewerLiftStationInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet {

    #region Private constants.

    /// <summary>
    /// Id of the station component in CompList. SetDefaultValues adds it, and every GetByID in this
    /// class looks it up by this id.
    /// </summary>
    private const string  m_ASSET        = "SewerLiftStation";

    #endregion

    #region Public overriden properties.

    /// <summary>
    /// This property and the next two name the applets the base opens to create service
    /// inspections, create component inspections and edit the asset.
    /// </summary>
    protected override string m_APP_CREATESERVINSP {
      get {
        return "Welririx.AssetManagement.Sewer.SLSCreateServiceInspApplet";
      }
    }

    protected override string m_APP_CREATECOMPINSP {
      get {
        return "Welririx.AssetManagement.Sewer.SLSCreateComponentInspectionApplet";
      }
    }

    protected override string m_APP_CREATEASSET {
      get {
        return "Welririx.AssetManagement.Sewer.SewerLiftStationApplet";
      }
    }

    /// <summary>
    /// InitView builds this same path inline, so both must change together.
    /// </summary>
    protected override string m_PAGE_INFOVIEWER {
      get { 
        return PagePath + 
          "/SewerLiftStation/SewerLiftStationInfoViewer.aspx"; 
      }
    }
    #endregion

    /// <summary>
    /// Exceptions are shown in an error box, not returned. If the base throws, Success is returned.
    /// If NewComponent throws, the base's result is returned.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result result = Result.Success;

      try {
        result = base.SetDefaultValues();
        // Adds a created component instance rather than a type name, so GetByID can later return
        // it for a cast to ISewerLiftStation.
        CompList.Add(this.NewComponent("Welririx.AssetManagement.Sewer.SewerLiftStation", Context.CurrentUser), m_ASSET);
      }
      catch (Exception ex) {
        OpenErrorBox(ex);
      }
      return result;
    }

    /// <summary>
    /// InitInfoViewer runs first. The station already in CompList is then given the integer key and
    /// loaded. The window opens only if the load succeeds; otherwise a message is shown and the
    /// failed load result is returned.
    /// </summary>
    public override Result InitView(object objKey) {
      Result result = Result.Success;

      try {
        base.InitInfoViewer(objKey, m_ASSET);

        int key = Converter.CastToInt(objKey);
        ISewerLiftStation site = (ISewerLiftStation)CompList.GetByID(m_ASSET);
        site.AssetKey = key;
        result = site.LoadByKey();
        if(result.IsSuccess) {
          result = OpenWindow(PagePath + "/SewerLiftStation/SewerLiftStationInfoViewer.aspx", this.Width, this.Height);
        } else {
          OpenMessageBox("Could not open InfoViewer: failed to load sewer lift station.");
        }
      }
      catch (Exception ex) {
        OpenErrorBox(ex);
      }
      return result;
    }

    /// <summary>
    /// Sets every tab page's AppletId to this instance and preloads the location control only into
    /// the tab whose Method is Rule_swpLocation. It then has the base load the current tab for the
    /// station's key. A missing TPViewer skips the tab loop, and a missing station skips the base
    /// load.
    /// </summary>
    protected override Result InitialLoad() {
      Result result = Result.Success;

      TabPane tabpane = (TabPane)this.FindControl("TPViewer");
      if (tabpane != null) {
        foreach (TabPage tabpage in tabpane.Controls) {
          tabpage.AppletId = this.VContext.InstanceId;
          switch (tabpage.Method) {
            case "Rule_swpLocation":
              result = tabpage.LoadContent(PagePath + "/SewerLiftStation/SLSViewer_Location.ascx");
              break;
          }
        }
      }

      //Initial load for current tab
      ISewerLiftStation site = (ISewerLiftStation)CompList.GetByID(m_ASSET);
      if (site != null) {
        result += base.InitialLoad(site.AssetKey, 15);  // SewerLiftStation
      }

      return result;
    }

    /// <summary>
    /// Fills the five unit-of-measure drop-downs with their unit group (volume, length, or volume
    /// per time), then runs the base load. Results are combined with +=, and no call is skipped
    /// when an earlier one fails.
    /// </summary>
    protected override Result InitialLoad(string id) {
      Result result = Result.Success;
      result += LoadUOMDropDownBox("ddbWWVolUOM", "VOLUME");
      result += LoadUOMDropDownBox("ddbWWElevUOM", "LENGTH");
      result += LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");
      result += LoadUOMDropDownBox("ddbCapUOM", "VOLUMEPERTIME");
      result += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");	
      result += base.InitialLoad(id);
      return result;
    }

    /// <summary>
    /// After the base handler, reloads the in/out mains grid when its decorated name resolves, and
    /// otherwise the pumps grid. At most one grid is reloaded, and only when its GridState exists
    /// and the base step succeeded.
    /// </summary>
    public override Result InfoNextButtonClicked(object val, bool windowClosed) { 
      Result result = Result.Success;
      result = base.InfoNextButtonClicked(val, windowClosed);

      String decoratedName = GetDecoratedName("gdInOutMains");
      if (decoratedName != null) {
        GridState gs = (GridState)GetControlValue(decoratedName);
        if(gs != null && result.IsSuccess) {
          result += LoadInOutMainsGrid();
        }
      } else {
        decoratedName = GetDecoratedName("gdPumps");
        if(decoratedName != null) {
          GridState gs = (GridState)GetControlValue(decoratedName);
          if(gs != null && result.IsSuccess) {
            result += LoadPumpsGrid();
          }
        }
      }
      return result; 
    } 

    /// <summary>
    /// Same grid reload as InfoNextButtonClicked, run after the base previous-button handler.
    /// </summary>
    public override Result InfoPreviousButtonClicked(object val, bool windowClosed) { 
      Result result = Result.Success;		
      result = base.InfoPreviousButtonClicked(val, windowClosed);

      String decoratedName = GetDecoratedName("gdInOutMains");
      if (decoratedName != null) {
        GridState gs = (GridState)GetControlValue(decoratedName);
        if(gs != null && result.IsSuccess) {
          result += LoadInOutMainsGrid();
        }
      } else {
        decoratedName = GetDecoratedName("gdPumps");
        if(decoratedName != null) {
          GridState gs = (GridState)GetControlValue(decoratedName);
          if(gs != null && result.IsSuccess) {
            result += LoadPumpsGrid();
          }
        }
      }
      return result;
    }
    /// <summary>
    /// If the station's ID is a duplicate, the base update is skipped. A localized IDExists message
    /// goes on EBUnitID, and the string-load result is returned. With no station in CompList,
    /// Success is returned and nothing runs.
    /// </summary>
    public override Result DefaultUpdateRule() {
      Result result = Result.Success;

      ISewerLiftStation site = (ISewerLiftStation)CompList.GetByID(m_ASSET);
      if (site != null) {
        if (IsDuplicateID(site)) {
          result = Result.Success;
          String localString = "IDExists";
          result += LoadLocalString(ref localString, "IDExists");
          SetValidationMessage("EBUnitID", localString);
        } else if (result.IsSuccess) {
          result = base.DefaultUpdateRule();
        }
      }

      return result;
    }

    /// <summary>
    /// Handles a row deletion from the grid named by VContext.SourceID, working from its first
    /// deleted key. It removes the collection item whose ComponentType.Code matches, then loads and
    /// deletes the stored link component, then accepts the edits and refreshes the grid. Each step
    /// runs only if the previous one succeeded. A missing grid returns error 30135, and a missing
    /// collection returns 30136.
    /// </summary>
    public Result DeleteGridData() {
      Result result = Result.Success;
      GridState gs = GetControlValue(this.VContext.SourceID) as GridState;
      bool save = true;
      if(gs != null) {
        ComponentCollection collection = GetComponentProperty(gs.Bind) as ComponentCollection;
        if(collection != null) {
          object key = gs.DeletedKeys[0];
          ISLSLinkComponent pkCollection;
          foreach(IComponent comp in collection) {
            pkCollection = comp as ISLSLinkComponent;
            if (pkCollection.ComponentType.Code == key.ToString()) {
              result = collection.Remove(comp);
              if (result.IsSuccess) {
                break;
              }
            }
          }
          if (result.IsSuccess) {
            ISewerLiftStation site = (ISewerLiftStation)CompList.GetByID(m_ASSET);
            if (site != null) {
              // Builds the link from the station's Asset and the deleted code. DeleteLinkComponent
              // runs only when the load succeeds and finds data, so a code with no stored link
              // leaves only the grid change.
              ISLSLinkComponent pumkCollection = (ISLSLinkComponent)this.NewComponent("Welririx.AssetManagement.Sewer.SLSLinkComponent", this.CurrentUser);
              if (pumkCollection != null) {
                pumkCollection.Asset = site.Asset;
                pumkCollection.ComponentType.Code = key.ToString();
                result = pumkCollection.Load();
                if (result.IsSuccess && !result.IsNoDataFound) {
                  result = pumkCollection.DeleteLinkComponent();
                }
              }
            }
          }
          if(result.IsSuccess) {
            if(save) {
              result = gs.AcceptEdits();
            }
          }
          if(result.IsSuccess) {
            gs.Refresh(true);
          }

        } else {
          result = new Result(30136, ResultSeverity.SevereError, "Could not find component collection " + gs.Bind);
        }
      } else {
        result = new Result(30135, ResultSeverity.SevereError, "Could not find grid " + this.VContext.SourceID);
      }
      return result;
    }

    /// <summary>
    /// Every Rule_swp handler casts keys[0] to string for FillTab, so keys needs at least one
    /// element and it must be a string.
    /// </summary>
    public Result Rule_swpLocation(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Location.ascx");
      return result;
    }

    public Result Rule_swpStructural(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Structural.ascx");
      return result;
    }

    /// <summary>
    /// The associated tab also loads the safety messages after its control is placed.
    /// </summary>
    public Result Rule_swpAssociated(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Associated.ascx");
      result += LoadSafetyMessageCollection();
      return result;
    }

    /// <summary>
    /// Pumps and in/out mains reload their grid after FillTab places the control, combining the
    /// result with +=.
    /// </summary>
    public Result Rule_swpPumps(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Pumps.ascx");
      result += LoadPumpsGrid();
      return result;
    }

    public Result Rule_swpInOutMains(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_InOutMains.ascx");
      result += LoadInOutMainsGrid();
      return result;
    }

    public Result Rule_swpAttach(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Attachment.ascx");
      return result;
    }

    public Result Rule_swpComments(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Comments.ascx");
      return result;
    }

    public Result Rule_swpComponents(params object[] keys) {
      Result result = Result.Success;
      result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSViewer_Components.ascx");
      return result;
    }

    #region Protected Control related functions.
    /// <summary>
    /// The grid control and its GridState may each be null when handed to the base, which fills the
    /// grid for m_AssetKey.
    /// </summary>
    protected Result LoadInOutMainsGrid() {
      Result result = Result.Success;
      GridState gs = null;
      Grid ingrid = (Grid)this.FindControl("gdInOutMains");
      String decoratedName = GetDecoratedName("gdInOutMains");
      if(decoratedName != null) {
        gs = (GridState)GetControlValue(decoratedName);
      }  

      result += base.LoadInOutMainsGrid(m_AssetKey, ingrid, gs);
      return result;
    }

    /// <summary>
    /// Clears the pumps GridState, loads the site's pumps, and adds a row for each pump whose
    /// Site.AssetKey equals m_AssetKey. Rows are keyed by the pump's AssetKey and get seven cells.
    /// Rows go to the Grid control when it is found, and otherwise to the GridState. Nothing loads
    /// if NewComponent returns null or neither target exists.
    /// </summary>
    protected Result LoadPumpsGrid() {
      Result result = Result.Success;

      String decoratedName = GetDecoratedName("gdPumps");	
      GridState gsStatus;
      if (decoratedName != null) {
        gsStatus = (GridState) GetControlValue(decoratedName);	
        if (gsStatus != null) {
          gsStatus.ClearData();
        }
      }
      ISewerPumpCollection pumpsCollection = (ISewerPumpCollection) this.NewComponent("Welririx.AssetManagement.Sewer.SewerPumpCollection");	
      if (pumpsCollection != null) {
        Grid gdPumps = (Grid)this.FindControl("gdPumps");
        if (gdPumps != null) {
          pumpsCollection.Site = m_AssetKey;
          result += pumpsCollection.Load();
          String row;
          if (pumpsCollection.Count > 0) {
            foreach (ISewerPump pColl in pumpsCollection)
            {
              row = "";
              if (pColl.Site.AssetKey == m_AssetKey) {
                row = gdPumps.AddRow(pColl.AssetKey);
                // AddRow's returned row id is needed for the cells; a null or empty id skips that
                // pump.
                if (row != null && row.Length > 0) {
                  result = gdPumps.SetCellData(row, "gcID", pColl.ID);
                  result = gdPumps.SetCellData(row, "gcPumpType", pColl.UnitType);
                  result = gdPumps.SetCellData(row, "gcDescription", pColl.UnitDesc);
                  result = gdPumps.SetCellData(row, "gcSerialNumber", pColl.SerialNumber);
                  result = gdPumps.SetCellData(row, "gcDischargeSize", pColl.DischargePipeSize);
                  result = gdPumps.SetCellData(row, "gcFlow", pColl.Flow);
                  result = gdPumps.SetCellData(row, "gcAssetsKey", pColl.AssetKey);
                }
              }
            }
          }
        } else {
          decoratedName = GetDecoratedName("gdPumps");	
          if (decoratedName != null) {
            gsStatus = (GridState) GetControlValue(decoratedName);
            if (gsStatus != null) {
              gsStatus.ClearData();
              pumpsCollection.Site = m_AssetKey;
              result += pumpsCollection.Load();
              String row;
              if (pumpsCollection.Count > 0) {
                foreach (ISewerPump pColl in pumpsCollection)
                {
                  row = "";
                  if (pColl.Site.AssetKey == m_AssetKey) {
                    row = gsStatus.AddRow(pColl.AssetKey);
                    if (row != null && row.Length > 0) {
                      result = gsStatus.SetCellData(row, "gcID", pColl.ID);
                      result = gsStatus.SetCellData(row, "gcPumpType", pColl.UnitType);
                      result = gsStatus.SetCellData(row, "gcDescription", pColl.UnitDesc);
                      result = gsStatus.SetCellData(row, "gcSerialNumber", pColl.SerialNumber);
                      result = gsStatus.SetCellData(row, "gcDischargeSize", pColl.DischargePipeSize);
                      result = gsStatus.SetCellData(row, "gcFlow", pColl.Flow);
                      result = gsStatus.SetCellData(row, "gcAssetsKey", pColl.AssetKey);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    #endregion

  }  
}
