namespace Welririx.AssetManagement.Sewer
{
  using System;
  using System.Data;
  
  using Welririx.Core;
  using Welririx.Core.Security;
  using Welririx.Core.Caching;
  using Welririx.UI.Web.Events;
  using Welririx.UI.Web.Controls;
  using Welririx.Core.Resources;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Logging;
  using Welririx.Core.ConfigurationNew.Derived.CodeDefAccess;
  using Welririx.Core.Messaging;
  using Welririx.Server.Messaging.SOAPHTTP;
  using Welririx.Core.Serialization.XmlSerializers;
  using Welririx.Server.XmlSerializers.Business;
  using Welririx.UI.Web.Services;

  using Welririx.Search;
  
  //=================================================================================================
  //
  /// <summary>
  /// Used to implement View logic for a popup meter type search applet and all its children Views.
  /// </summary>
  public class MeterTypePopupApplet : 
    SearchApplet
  {
    protected string SessionMeterTypeCode
    {
      get
      {
        return (VContext.InstanceId + "_METERTYPECODE");
      }
    }
      
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// The default constructor
    /// </summary>
    public MeterTypePopupApplet()
    { }
    
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Normally called when an Applet is popped up.
    /// </summary>
    protected override void CleanUpStateSettings()
    {
      base.CleanUpStateSettings();

      if (VContext.Session != null && VContext.Session[SessionMeterTypeCode] != null)
      {
        VContext.Session.Remove(SessionMeterTypeCode);
      }
    }

    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Initializes this applet to do a database search
    /// </summary>
    /// <param name="p_IsModal">True if the form should come up in a model state preventing changes to other fields until closed</param>
    /// <param name="p_MeterTypeCode">The meter type code currently entered, kept in the session</param>
    /// <returns>A Result object indicating the success or failure of the request</returns>
    public Result InitView(bool p_IsModal, string p_MeterTypeCode)
    {
      Result l_result = Result.Success;
      
      VContext.Session[SessionMeterTypeCode] = p_MeterTypeCode;

      l_result                              += InitView(p_IsModal);

      return(l_result);
    }
    
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Initializes this applet to do a database search
    /// </summary>
    /// <param name="p_IsModal">True if the form should come up in a model state preventing changes to other fields until closed</param>
    /// <returns>A Result object indicating the success or failure of the request</returns>
    public Result InitView(bool p_IsModal)
    {
      Result l_result = Result.Success;
      
      l_result       += base.InitView(p_IsModal, true);

      return(l_result);
    }

    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// This routine is called only once when the component is created, or last logged in/out. This function should initialize all the server side variables which are very slow to create, but are used repeatedly during the session (for a logged-in user). i.e. Security Information
    /// </summary>
    /// <returns>A Result object indicating any success or error messages.</returns>
    protected override Result InitialLoad()
    {
      Result l_result = Result.Success;
      
      l_result       += base.InitialLoad();

      Grid l_GridControl = (Grid) FindControl("sGrid");
      
      if (l_GridControl != null)
      {
        //Enabe/disable Add, Delete and Edit for the Grid
        l_GridControl.CanAdd            = true;
        l_GridControl.CanDelete         = true;
        l_GridControl.CanEdit           = true;
        
        //Security Settings:      
        string l_strAssetName           = "AssetManagement.Sewer";
        string l_strScreenName          = "SewerMeterType";
        //Use the CodeDefAccess Configuration to determine the Access Rights for this Screen
        CodeDefAccessConfig l_CodeDefAccessConfig = 
          (CodeDefAccessConfig) ServerApplication.ConfigContext.GetConfig("CodeDefAccess");

        l_GridControl.AddAccessID       = l_CodeDefAccessConfig.GetAddAccessId(l_strAssetName, l_strScreenName);
        l_GridControl.EditAccessID      = l_CodeDefAccessConfig.GetEditAccessId(l_strAssetName, l_strScreenName);
        l_GridControl.DeleteAccessID    = l_CodeDefAccessConfig.GetDeleteAccessId(l_strAssetName, l_strScreenName);
        
        l_GridControl.InlineEdit        = false;
        l_GridControl.OnDoubleClickRuleId = "SelectRecord";
        //Add an Add Rule which is executed when the Add Button is clicked on the Grid
        l_GridControl.OnRowAddRuleId    = "OnMeterTypeAdd";
        //Add a Change Rule which is executed when the Change Icon is clicked on the Grid
        l_GridControl.OnRowChangeRuleId = "OnMeterTypeChange";
        //Set the KeyColumn to be the PrimaryColumn from the SearchResult Object
        l_GridControl.KeyColumn         = "PrimaryColumn";
      }

      return(l_result);
    }
        
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// This method will perform a search based on the parameters passed in.
    /// </summary>
    /// <param name="p_IsSubstitute">True if the where clauses are parameters to be substituted into saved string of where clause or false if they are custom created where clauses.</param>
    /// <returns>A Result object indicating the success or failure of the request</returns>
    protected override Result PerformSearch(DBOperativeCollection p_WhereClauses, bool p_IsSubstitute)
    {
      //Additional Where Clauses
      Result l_result               = Result.Success;
      string l_strAssetName         = "AssetManagement.Sewer";
      string l_strScreenName        = "SewerMeterType";
      string  l_strMeterTypeCode    = Converter.CastToString(VContext.Session[SessionMeterTypeCode]);

      //Available where clauses start on the screen
      
      if (p_WhereClauses == null)
      {
        p_WhereClauses              = new DBOperativeCollection();
      }
      //Removing "Keep Orginial Where Clauses Option - Concatenates the previous where clause to the current one"
      else if ((p_WhereClauses.Count > 0) && 
               (p_WhereClauses[0].Value != null) && 
               (Converter.CastToString(p_WhereClauses[0].Value).Length <= 0))
      {
        p_WhereClauses.RemoveAt(0);
      }
      //End of removing "Keep Orginial Where Clauses Option"

      // Available where clause only if has a value
      if (p_WhereClauses != null)
      {
        string l_strControlName;
        string l_strValue;
        
        l_strControlName = GetDecoratedName("cbEffectiveOnly");
        if (l_strControlName == null || (bool) GetControlValue(l_strControlName) == true)
        {
          DBOperativeCollection l_cEffLogicalCollection1 = new DBOperativeCollection();      
          l_cEffLogicalCollection1.Add(
            new IDOperativeByCommonID(l_strAssetName, "SewerMeterType.EffectiveDate",
            ComparisonOperator.IsNull, "null"));
          l_cEffLogicalCollection1.Add(
            new IDOperativeByCommonID(l_strAssetName, "SewerMeterType.EffectiveDate",
            ComparisonOperator.LessOrEqualTo, ServerApplication.GetDateToday()));
          p_WhereClauses.Add(new IDOpNestCollection(l_cEffLogicalCollection1, 
            Concatinator.Or, Concatinator.And));

          DBOperativeCollection l_cEffLogicalCollection2 = new DBOperativeCollection();      
          l_cEffLogicalCollection2.Add(
            new IDOperativeByCommonID(l_strAssetName, "SewerMeterType.ExpireDate",
            ComparisonOperator.IsNull, "null"));
          l_cEffLogicalCollection2.Add(
            new IDOperativeByCommonID(l_strAssetName, "SewerMeterType.ExpireDate",
            ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
          p_WhereClauses.Add(new IDOpNestCollection(l_cEffLogicalCollection2, 
            Concatinator.Or, Concatinator.And));
        }        

        l_strControlName = GetDecoratedName("ebMeterCode");
        if (l_strControlName != null)
        {
          l_strValue = Converter.CastToString(GetControlValue(l_strControlName));
          if (l_strValue.Length > 0)
          {
            DBOperativeCollection l_cLogicalCollection = new DBOperativeCollection();
            l_cLogicalCollection.Add(
              new IDOperativeByCommonID(l_strAssetName, "SewerMeterType.Code",
              ComparisonOperator.Contains, l_strValue));
            p_WhereClauses.Add(new IDOpNestCollection(l_cLogicalCollection,
              Concatinator.Or, Concatinator.And));
          }
        }

        l_strControlName = GetDecoratedName("ebDescription");
        if (l_strControlName != null)
        {
          l_strValue = Converter.CastToString(GetControlValue(l_strControlName));
          if (l_strValue.Length > 0)
          {
            DBOperativeCollection l_cLogicalCollection = new DBOperativeCollection();
            l_cLogicalCollection.Add(
              new IDOperativeByCommonID(l_strAssetName, "SewerMeterType.Description",
              ComparisonOperator.Contains, l_strValue));
            p_WhereClauses.Add(new IDOpNestCollection(l_cLogicalCollection,
              Concatinator.Or, Concatinator.And));
          }
        }
        
        //Call the Base to perform the search (base sets the Data Grid with the results).
        l_result       += base.PerformSearch(p_WhereClauses, p_IsSubstitute);
      }
      return(l_result);
    }
    
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Launches Sewer Meter Type Applet when ADD ICON is clicked on the Grid.
    /// </summary>
    /// <returns></returns>
    public Result OnMeterTypeAdd()
    {
      Result l_result   = Result.Success;

      l_result         += CallChildApplet("Welririx.AssetManagement.Sewer.SewerMeterTypeApplet", 
        new EventDelegate(OnMeterTypePopupClosed), "");
      
      return(l_result);
    }
    
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Launches Sewer Meter Type Applet when change ICON is clicked on the Grid.
    /// </summary>
    /// <returns></returns>
    public Result OnMeterTypeChange(string p_Key)
    {
      Result l_result   = Result.Success;

      l_result         += CallChildApplet("Welririx.AssetManagement.Sewer.SewerMeterTypeApplet", 
        new EventDelegate(OnMeterTypePopupClosed), p_Key);

      return (l_result);
    }
    
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Used when a child applet is closed/successfully complete.
    /// We want to redo the original search.
    /// </summary>
    /// <returns></returns>
    public Result OnMeterTypePopupClosed(params object[] p_Values)
    {
      Result l_result   = Result.Success;
      
      // If the child applet sent back values, redo the search
      if (p_Values.Length > 0)
      {
        l_result       = PerformSearch();
      }
      
      return(l_result);
    }

    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Display a local string - usually an error message - using Message Box popup window
    /// </summary>
    /// <param name="p_sMsgID"></param>
    /// <param name="p_msgType"></param>
    /// <returns></returns>
    private Result DisplayMessage(string p_sMsgID, CmdShowMessageBox.MessageBoxType p_msgType)
    {
      Result l_result       = Result.Success;
      string l_sMessageTxt  = NullDefault.StringDefault;
      
      if (ServerApplication.Strings != null)
      {
        l_result           += ServerApplication.Strings.LoadLocalString(ref l_sMessageTxt, this, p_sMsgID);
      }

      if (l_result.IsSuccess && (l_sMessageTxt != null) && (l_sMessageTxt.Length > 0))
      {
        l_result           += this.OpenMessageBox(l_sMessageTxt, p_msgType);
      }
      
      return(l_result);
    }

    //=================================================================================================
    //
    /// <summary>
    /// Provides string identifications for the Result codes which can be returned by the 
    /// MeterTypePopupApplet methods.
    /// Use result string ID's to load proper messages.
    /// </summary>
    public struct ResultCodesApplet
    {
      /// <summary>
      /// The Result code indicating the Component definitions is NULL for this Applet.  
      /// Contact a supervisor
      /// </summary>
      public const long NULLComponent = 0;
    } // end struct ResultCodesApplet

  } //End of Class MeterTypePopupApplet
} // end namespace
