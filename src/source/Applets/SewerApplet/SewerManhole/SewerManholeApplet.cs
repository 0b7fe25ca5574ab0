using System;
using System.Web.UI;

using Welririx.Core;
using Welririx.Core.ExceptionHandler;
using Welririx.Core.Business;
using Welririx.Utility;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.DataAccess;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Enums;
using Welririx.AssetManagement.Adapter;
using Welririx.Workflow;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Sewer manhole asset creation applet
	/// </summary>
	public class SewerManholeApplet : AssetManagementApplet
	{


		protected override string m_ASSET
		{
			get {return "SewerManhole";}
		}
		public override string CreatePageURL
		{
			get{return PagePath + "/SewerManhole/CreateSewerManholeAsset.aspx";}
		}
		public override string AddPageURL
		{
			get { return PagePath + "/SewerManhole/SewerManholeAdd.aspx"; }
		}
		
		/// <summary>
		/// This method checks whether the given unit exist in database or not.
		/// </summary>
		/// <param name="UnitID">string</param>
		/// <returns>bool</returns>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result res = Result.Success;
			ISewerManhole tempSewerManhole = (ISewerManhole)NewComponent("Welririx.AssetManagement.Sewer.SewerManhole");			
			tempSewerManhole.ID = UnitID;
			res = tempSewerManhole.LoadByID();
			return (!res.IsNoDataFound);
		}
		
		/// <summary>
		/// This method sets the SewerManhole Object with default values in the start of the applet.
		/// Also it sets the AutoLoad property False and ProcessCollectionsRecursively properties to True
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;
			
			try
			{
				res = base.SetDefaultValues();
				if (res.IsSuccess)
				{
					ISewerManhole SewerManholeInfo;
					SewerManholeInfo = (ISewerManhole)NewComponent("Welririx.AssetManagement.Sewer.SewerManhole");				
					SewerManholeInfo.AutoLoad = false;				
					SewerManholeInfo.ProcessCollectionsRecursively = true;
					CompList.Add(SewerManholeInfo,m_ASSET);
				}
			}
			catch(System.Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		}
		
		/// <summary>
		/// Called when the applet loads the first time.
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbCDiamUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbBDiamUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");

			res += base.InitialLoad(22);
			return res;
		}

		/// <summary>
		/// This methods checks all the properties of the sewer manhole object and calls the base class
		/// OnNextFromCreateAsset method. It check theUnitID does not exist in the Database already.			
		/// </summary>
		/// <returns></returns>
		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			if (ValidatePageControls())
			{
				ISewerManhole SAInfo = (ISewerManhole)CompList.GetByID(m_ASSET);
				if(SAInfo != null)
				{
					if(DoesUnitIDExist(SAInfo.ID) == true)
					{
						res = Result.Success;
						string validmsg = "IDExists";
						res += LoadLocalString(ref validmsg,"IDExists");
						SetValidationMessage("EBUnitID",validmsg);
					}
					else
					{
						res = base.OnNextFromCreateAsset();
					}
				}
			}
			return res;
		}
		public Result FinishRule()
		{
			Result res = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					res = ValidateChildApplets();
					if (res.IsSuccess && res.Severity == ResultSeverity.Information)
					{
						ISewerManhole sewerManholeComponent = (ISewerManhole)CompList.GetByID(m_ASSET);
						if (sewerManholeComponent != null)
						{
							if(DoesUnitIDExist(sewerManholeComponent.ID) == true)
							{
								res = Result.Success;
								string validmsg = "IDExists";
								res += LoadLocalString(ref validmsg,"IDExists");
								OpenMessageBox(validmsg);												
							}
							else
							{
								res+= sewerManholeComponent.AddAsset();
								if (res.IsSuccess)
									res += UpdateAssocAssets(sewerManholeComponent.AssetKey);
								if (res.IsSuccess)
								{
									if(!IsNewWindow)
										ReturnToHomePage();
									int assetKey = sewerManholeComponent.AssetKey;
									string assetId = sewerManholeComponent.ID;
									string succMsg = "SuccessAdded";
									res += LoadLocalString(ref succMsg, "SuccessAdded");
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null,
										true, 
										assetKey ,
										succMsg,
										assetId,
										"Welririx.AssetManagement.Sewer.SewerManholeInfoViewerApplet",
										assetKey);
									IsClean = true;			
								}	
							}							
						}
					}
				}
			}
			catch(Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		}		
	}
}
