namespace Welririx.AssetManagement.Sewer {
	public class SSLViewer_Location : global::System.Web.UI.UserControl {
		/// <summary>
		/// EBArea control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBArea;
		
		/// <summary>
		/// EBSubArea control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBSubArea;
		
		/// <summary>
		/// EBDistrict control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBDistrict;
		
		/// <summary>
		/// EBLocation control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBLocation;
		
		/// <summary>
		/// EBMapNumber control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBMapNumber;
		
		/// <summary>
		/// EBParcel control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBParcel;
		
		/// <summary>
		/// EBXCoordinate control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		
		/// <summary>
		/// EBYCoordinate control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		
		/// <summary>
		/// EBZCoordinate control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		
		/// <summary>
		/// uccAddress control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.Property.AddressControl uccAddress;
		
		/// <summary>
		/// GroupBox2 control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox2;

		private void Page_Load(object sender, global::System.EventArgs e)
		{
		}

		protected override void OnInit(global::System.EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new global::System.EventHandler(this.Page_Load);
		}
	}
}
