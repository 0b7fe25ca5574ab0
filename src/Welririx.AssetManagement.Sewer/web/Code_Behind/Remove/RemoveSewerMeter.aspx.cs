/*
 * Backs the page for removing a sewer meter: it holds the page's server controls as protected
 * fields and wires up an empty Load handler. During Init, InitializeComponent attaches Page_Load
 * to the Load event before the base Page initialization runs, so the handler is in place when Load
 * fires. Page_Load itself does no work, and the class keeps no state beyond its control fields.
 */
namespace Welririx.AssetManagement.Sewer 
{
  using System;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  
  using Welririx.Core;
  using Welririx.UI.Web.Events;
  using Welririx.UI.Web.Services;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Derives from the framework's own Page class rather than the ASP.NET one, so any page behaviour
  /// comes from that base class.
  /// </summary>
  public class RemoveSewerMeter : 
    Welririx.UI.Web.Controls.Page
  {
    /// <summary>
    /// ASP.NET assigns these fields from the markup controls whose IDs match the field names, and a
    /// field whose ID has no matching control stays null.
    /// </summary>
    protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
    protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
    protected Welririx.UI.Web.Controls.EditBox ebAssetID;
    protected Welririx.UI.Web.Controls.EditBox ebRemoveDate;
    protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
    protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
    protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
    protected Welririx.UI.Web.Controls.CheckBox chkEstimated;
    protected Welririx.UI.Web.Controls.CheckBox chkReadyToBill;
    protected Welririx.UI.Web.Controls.EditBox ebFieldNotes;
    protected Welririx.UI.Web.Controls.EditBox ebReadingSource;
    protected Welririx.UI.Web.Controls.EditBox ebReason;
    protected Welririx.UI.Web.Controls.EditBox ebReading;
    protected Welririx.UI.Web.Controls.EditBox ebReaderCode;
    protected Welririx.UI.Web.Controls.EditBox ebReadBy;
    protected Welririx.UI.Web.Controls.EditBox ebPosition;
    protected Welririx.UI.Web.Controls.EditBox ebAddress;
    protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
    protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
    protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
    protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
    protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
    
    //---------------------------------------------------------------------
    /// <summary>
        /// Needed to ensure that the designer works correctly...
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Page_Load
      (
      object sender , 
      EventArgs e
      )
    {
    }

    //---------------------------------------------------------------------
    /// <summary>
        /// Wires up the page events before the base initialization.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit
      (
      EventArgs e
      )
    {
      // The handlers are registered first, so they are attached before base.OnInit continues the
      // Init phase.
      InitializeComponent();
      base.OnInit ( e );
    }
        
    //---------------------------------------------------------------------
    /// <summary>
        /// Registers the page event handlers.
    /// </summary>
    private void InitializeComponent()
    {    
      this.Load += new System.EventHandler(Page_Load);
    }
    
  }
}
