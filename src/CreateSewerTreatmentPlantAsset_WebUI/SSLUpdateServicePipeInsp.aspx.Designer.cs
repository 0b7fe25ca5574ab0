namespace Welririx.AssetManagement.Sewer {
	public class SSLUpdateServiceInsp : global::System.Web.UI.UserControl {
		/// <summary>
		/// EBInspKey control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox ebInspKey;
		
		/// <summary>
		/// inspTypeEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		
		/// <summary>
		/// ACAsset control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AssetControl ACAsset;
		
		/// <summary>
		/// assetLengthEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		
		/// <summary>
		/// ddbLengthUOM control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		
		/// <summary>
		/// assetWidthEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		
		/// <summary>
		/// ddbWidthUOM control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		
		/// <summary>
		/// infoButton control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Button infoButton;
		
		/// <summary>
		/// GroupBox1 control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
		
		/// <summary>
		/// scheduledDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		
		/// <summary>
		/// crewEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;
		
		/// <summary>
		/// startDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;
		
		/// <summary>
		/// completedDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		
		/// <summary>
		/// expireDateEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		
		/// <summary>
		/// crewLeaderEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		
		/// <summary>
		/// completedByEditBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;
		
		/// <summary>
		/// GroupBox2 control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox2;
		
		/// <summary>
		/// GridIndexes control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid GridIndexes;
		
		/// <summary>
		/// AttachmentsCtl1 control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		
		/// <summary>
		/// HTMLComments1 control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.HTMLComments HTMLComments1;

		/// <summary>
		/// gdSafetyMessage control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.Grid gdSafetyMessage;

		/// <summary>
		/// ebPlanKey control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.EditBox ebPlanKey;

		/// <summary>
		/// CommentGroupBox control
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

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
