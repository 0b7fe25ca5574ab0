namespace Welririx.AssetManagement.Sewer
{
  using System;
  using System.Web;

  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.UI.Web.Controls;
  using Welririx.UI.Web.Events;
  using Welririx.UI.Web.Services;

  using Command = Welririx.UI.Web.Controls.Command;
  //=================================================================================================
  //
  /// <summary>
  /// Provides all the interaction logic for a lookup View on one or more SewerMeter components.
  /// </summary>
public class LookupSewerMeter :
  //-----------------------------------------------------------------------------------------------
  //
  AssetLookupBaseApplet
{
  /// <summary>
  /// Constants used to support the Component configured with this Applet.
  /// </summary>
  public const string m_ASSET     = "SewerMeter";
    
  /// <summary>
  /// Identifies the Component configured with this Applet - defined as a property (protected -  read-only)
  /// </summary>
  protected override string AssetMoniker
  {
    get
    {
      return "Welririx.AssetManagement.Sewer.SewerMeter";
    }
  }
      
  //-----------------------------------------------------------------------------------------------
    /// <summary>
  /// Create the Component instance for this Applet and add it into the ComponentCollection.
  /// </summary>
  /// <returns>A Result object indicating the success or failure of the request</returns>
  protected override Result SetDefaultValues()
  {
    Result l_result = base.SetDefaultValues(m_ASSET);
    
    if (l_result.IsSuccess)
    {
      CompList.Add(AssetMoniker, m_ASSET);
    }
    
    return(l_result);
  }
  
  //-----------------------------------------------------------------------------------------------
    /// <summary>
  /// Calls the base.PerformSearch and makes the active tab the search list tab.
  /// </summary>
  /// <returns></returns>
  public override Result PerformSearch()
  {
    Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
    
    return(base.PerformSearch());
  }

  //-----------------------------------------------------------------------------------------------
    /// <summary>
  /// Prepares the applet for initial display/work
  /// </summary>
  /// <returns></returns>
  public override Result InitView()
  {
    return(InitView(PagePath + "/SewerMeter/SewerMeterLookup.ascx"));
  }
  
  //-----------------------------------------------------------------------------------------------
    /// <summary>
  /// Called only once when the object is first created, or last logged in/out. 
  /// This function should initialize all the server side variables which are very slow to 
  /// create, but are used repeatedly during the session (for a logged-in user). 
  /// e.g. - Security Information
  /// </summary>
  /// <returns>A Result object indicating any success or error messages.</returns>
  protected override Result InitialLoad()
  {
    Result l_result = Result.Success;

    l_result       += base.InitialLoad();
    
    return(l_result);
  }
  
  //-----------------------------------------------------------------------------------------------
    /// <summary>
  /// Pops up the meter type lookup, passing the meter type currently entered.
  /// </summary>
  /// <returns></returns>
  public Result OnMeterTypePopup()
  {
    Result l_result = Result.Success;
    
    object[] l_aPopupParams = new object[]{true, GetControlValContaining<string>("EBMeterType")};

    if (l_result.IsSuccess)
    {
      l_result += CallChildApplet("Welririx.AssetManagement.Sewer.MeterTypePopupApplet", 
        new EventDelegate(OnMeterTypePopupClosed), l_aPopupParams);
    }

    return(l_result);
  }
  
  //-----------------------------------------------------------------------------------------------
    /// <summary>
  /// This method is called as a delegate when the meter type popup is closed
  /// </summary>
  /// <param name="p_Values"></param>
  /// <returns>Result.success if successful - Result.fail and an error message if unsuccessful</returns>
  public Result OnMeterTypePopupClosed(params object[] p_Values)
  {
    Result l_result = Result.Success;
    
    // Should be sending back the Type we selected in the Child applet
    if (p_Values.Length > 0)
    {
      ISewerMeter l_cMeter = (ISewerMeter) CompList.GetByID(m_ASSET);
      
      if (l_cMeter != null)
      {
        GridState l_GridState = (GridState) p_Values[0];
        if (l_GridState != null)
        {
          string l_strCode = Converter.CastToString(l_GridState.SelectedKey);
          
          l_cMeter.UnitType.Code = l_strCode;

          // Update the display
          l_result                += SetControlValue(GetDecoratedName("EBMeterType"), l_strCode);
        }
      }
      else
      {
        l_result += new Result(this, ResultCodesApplet.NULLComponent, 
          ResultSeverity.Error, "Sewer Meter object is NULL in OnMeterTypePopupClosed.");
      }
    }
    
    return(l_result);
  }

  //=================================================================================================
  //
  /// <summary>
  /// Provides string identifications for the Result codes which can be returned by the 
  /// LookupSewerMeter methods.
  /// </summary>
  public struct ResultCodesApplet
  {
    /// <summary>
    /// The Result code indicating the Component definitions is NULL for this Applet.
    /// </summary>
    public const long NULLComponent = 0;
  } // end struct ResultCodesApplet
} // end class LookupSewerMeter
} // end namespace
