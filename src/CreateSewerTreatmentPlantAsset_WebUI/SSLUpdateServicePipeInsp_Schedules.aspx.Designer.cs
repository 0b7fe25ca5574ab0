namespace Welririx.AssetManagement.Sewer {
	public class SSLUpdateServiceInsp_Schedules : global::System.Web.UI.UserControl {
		/// <summary>
		/// gcSafetyMessageKey control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		
		/// <summary>
		/// gcSortOrder control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		
		/// <summary>
		/// gEmpSchedule control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gEmpSchedule;
		
		/// <summary>
		/// gSSLSchedule control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gSSLSchedule;
		
		/// <summary>
		/// gPeqSchedule control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gPeqSchedule;
		
		/// <summary>
		/// gEqSchedule control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gEqSchedule;
		
		/// <summary>
		/// gVehSchedule control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gVehSchedule;
		
		/// <summary>
		/// gFeqSchedule control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gFeqSchedule;
		
		/// <summary>
		/// tpInfo control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.TabPage tpInfo;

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
