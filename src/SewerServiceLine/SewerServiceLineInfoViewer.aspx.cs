/*
 * Code-behind for the sewer service line info viewer page. Its protected fields map by ID to
 * server controls in the markup, including two address controls and the TPViewer tab pane. The
 * page has no logic of its own, and OnInit only attaches an empty Load handler before the base
 * initialization runs.
 */
namespace Welririx.AssetManagement.Sewer {
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
    using Welririx.Core.Navigation;
    using Welririx.Core.Session;
    using Welririx.Core.Business;
    using Welririx.UI.Navigation;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    using Welririx.Property;

    public class SewerServiceLineInfoViewer : InfoViewerPage {
        
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        /// <summary>
        /// The ID TPViewer matches the name that SewerServiceInfoViewerApplet.InitialLoad looks up
        /// with FindControl before loading the Location and Structural tab contents.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.Property.AddressControl acTapAddress;

        private void Page_Load(object sender, System.EventArgs e) { }
        
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
