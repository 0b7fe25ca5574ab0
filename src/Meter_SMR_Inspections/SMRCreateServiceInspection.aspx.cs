/*
 * Backs a web page for creating a service inspection: the protected fields hold the page's server
 * controls, and the only behaviour sets the page header title. OnInit runs InitializeComponent,
 * which subscribes Page_Load to the Load event, and then calls base.OnInit.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.UI.Web.Controls;

    public class SMRCreateServiceInspection : global::Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// These protected fields are filled by ASP.NET from markup controls whose IDs match the
        /// field names, so renaming a field breaks that link.
        /// </summary>
        protected EditBox inspType;
        protected EditBox description;
        protected NavigationBar NavigationBar1;
        protected Button saveButton;
        protected Button button2;
        protected Button closeButton;
        protected EditBox inspTypeEditBox;
        protected Button previous1Button;
        protected EditBox assetLengthEditBox;
        protected EditBox assetWidthEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox completedByEditBox;
        protected EditBox crewEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox scheduledDateEditBox;
        protected EditBox startDateEditBox;
        protected GroupBox scheduleGroupBox;
        protected Button infoButton;
        protected GridColumn gridSampleKey;
        protected GridColumn gridUnitNumber;
        protected GridColumn gridDesc;
        protected GridColumn gridLength;
        protected GridColumn gridWidth;
        protected GridColumn gridArea;
        protected GroupBox CommentGroupBox;
        protected HTMLComments HTMLComments1;
        protected AssetControl ACAsset;
        protected DropDownBox ddbLengthUOM;
        protected DropDownBox ddbWidthUOM;
        protected AttachmentsCtl AttachmentsCtl1;
        protected EditBox ebUsageReading;
        protected EditBox ebPlanKey;
        protected GroupBox InspTypeGroupBox;
        protected EditBox ebServiceRequest;
        /// <summary>
        /// Runs only because InitializeComponent attaches it to Load; it has no other caller here.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Set on every request, postbacks included, since there is no IsPostBack check.
            base.HeaderTitle = "Create Service Inspection";
        }

        #region Web Form Designer generated code
        protected override void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            // The base call comes after InitializeComponent, so the Load handler is attached
            // before the Load event can fire.
            base.OnInit(e);
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

    }
}
