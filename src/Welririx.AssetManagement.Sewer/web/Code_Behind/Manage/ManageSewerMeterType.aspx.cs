namespace Welririx.AssetManagement.Sewer 
{
  using System;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  
  using Welririx.Core;
  using Welririx.UI.Web.Controls;
  using Welririx.UI.Web.Events;
  using Welririx.UI.Web.Services;

  /// <summary>
  ///		Page for managing sewer meter types.
  /// </summary>
  public class ManageSewerMeterType : 
    Welririx.UI.Web.Controls.Page
  {
    protected Welririx.UI.Web.Controls.EditBox ebCode;
    protected Welririx.UI.Web.Controls.EditBox ebDescription;
    protected Welririx.UI.Web.Controls.EditBox ebEffectiveDate;
    protected Welririx.UI.Web.Controls.EditBox ebExpireDate;
    protected Welririx.UI.Web.Controls.DropDownBox ddConfiguration;
    protected Welririx.UI.Web.Controls.DropDownBox ddUnitOfMeasure;
    protected Welririx.UI.Web.Controls.GroupArea gaGeneralRegister;
    protected Welririx.UI.Web.Controls.UserControlContainer uccRegister;
    protected Welririx.UI.Web.Controls.NavigationBar nbSewerMeterType;
    protected Welririx.UI.Web.Controls.Button button1;
    protected Welririx.UI.Web.Controls.Button button2;
    protected Welririx.UI.Web.Controls.Button button3;
    protected Welririx.UI.Web.Controls.GroupArea gaSewerMeterType;
    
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
