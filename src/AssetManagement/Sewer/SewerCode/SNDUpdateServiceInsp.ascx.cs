using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer{
	/// <summary>
	///		User control for updating a sewer node service inspection.
	/// </summary>
	public class SNDUpdateServiceInsp : System.Web.UI.UserControl
	{
		protected EditBox ebInspKey;
		protected EditBox inspTypeEditBox;
		protected AssetControl ACAsset;
		protected EditBox assetLengthEditBox;
		protected DropDownBox ddbLengthUOM;
		protected EditBox assetWidthEditBox;
		protected DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected GroupBox GroupBox1;
		protected EditBox scheduledDateEditBox;
		protected EditBox crewEditBox;
		protected EditBox startDateEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox completedByEditBox;
		protected GroupBox GroupBox2;
		protected Grid GridIndexes;
		protected AttachmentsCtl AttachmentsCtl1;
		protected HTMLComments HTMLComments1;
		protected Grid gdSafetyMessage;
		protected EditBox ebPlanKey;
		protected GroupBox CommentGroupBox;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		///		Raises OnInit event.
		/// </summary>
		/// <param name="e"></param>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e); 
		}
		
		/// <summary>
		///		Restores designer generated code..
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
