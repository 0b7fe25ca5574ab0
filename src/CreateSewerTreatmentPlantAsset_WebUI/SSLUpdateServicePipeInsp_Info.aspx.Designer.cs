namespace Welririx.AssetManagement.Sewer {
	public class SSLUpdateServiceInsp_Info : global::System.Web.UI.UserControl {
		/// <summary>
		/// GridIndexes control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid GridIndexes;
		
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
		/// ebPlanKey control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox ebPlanKey;

		/// <summary>
		/// completedByEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;

		/// <summary>
		/// crewLeaderEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;

		/// <summary>
		/// expireDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;

		/// <summary>
		/// completedDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;

		/// <summary>
		/// startDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;

		/// <summary>
		/// crewEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;

		/// <summary>
		/// scheduledDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;

		/// <summary>
		/// scheduleGroupBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;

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
