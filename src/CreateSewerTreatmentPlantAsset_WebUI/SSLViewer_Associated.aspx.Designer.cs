namespace Welririx.AssetManagement.Sewer
{
	public class SSLViewer_Associated : global::System.Web.UI.UserControl {
		/// <summary>
		/// EBInstalledDate control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		
		/// <summary>
		/// EBExpireDate control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBExpireDate;
		
		/// <summary>
		/// EBExpiredBy control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		
		/// <summary>
		/// EBServiceStatus control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBServiceStatus;

		/// <summary>
		/// EBOwnership control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBOwnership;
		
		/// <summary>
		/// EBAsBuilt control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		
		/// <summary>
		/// ACSewerMain control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AssetControl ACSewerMain;
		
		/// <summary>
		/// ACSite control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AssetControl ACSite;
		
		/// <summary>
		/// ACComplex control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AssetControl ACComplex;
		
		/// <summary>
		/// ACUsageArea control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AssetControl ACUsageArea;

		/// <summary>
		/// gdSafetyMessage control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gdSafetyMessage;

		/// <summary>
		/// ACStreetSegment control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AssetControl ACStreetSegment;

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
