/*
 * Backs a user control that shows location data: area, district, map, parcel and X, Y and Z
 * coordinate edit boxes plus an address control. ASP.NET fills each field from the markup control
 * with the same ID. OnInit attaches the empty Page_Load to Load, and no values are read or written
 * here.
 */
namespace Welririx.AssetManagement.Sewer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Applet.Common;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    public class SMRViewer_Location : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        /// <summary>
        /// This field is typed from Welririx.Property, not the UI controls namespace, so the
        /// matching markup control must be of that type.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBPosition;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

		private void InitializeComponent()
		{    
            this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
