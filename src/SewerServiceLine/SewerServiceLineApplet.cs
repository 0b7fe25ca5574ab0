namespace Welririx.AssetManagement.Sewer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.BusinessLogic;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

	public class SewerServiceLineApplet : Welririx.AssetManagement.AssetManagementApplet {
		
	    protected override string m_ASSET {
			get {
				return "SewerServiceLine";
			}
		}
		
		public override string CreatePageURL {
			get {
				return PagePath + "/SewerServiceLine/CreateSewerServiceLineAsset.aspx";
			}
		}
		
		public override string AddPageURL {
			get {
				return PagePath + "/SewerServiceLine/SewerServiceLineAdd.aspx";
			}
		}

        /// <summary>
        /// Check if the unit ID of the SSL we are trying to create exists in the database.
        /// </summary>
        /// <param name="UnitID"> the unit ID we are checking to see if it exists</param>
        /// <returns>True if the unit Id was found, false if it was not found in the database</returns>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result rslt = Result.Success;
            ISewerServiceLine newSSL = (ISewerServiceLine)NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine");
            newSSL.ID = UnitID;
            rslt = newSSL.LoadByID();

            return !rslt.IsNoDataFound;
        }
        
        /// <summary>
        /// Sets the base default values and adds a new sewer service line to the component list.
        /// </summary>
        protected override Result SetDefaultValues() {
            Result rslt = base.SetDefaultValues();
            if (rslt.IsSuccess)
            {
                // we need to add the main asset. If you want to make it dynamic, you need to use AssetMoniker
                ISewerServiceLine newSSL = (ISewerServiceLine)NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine");
               	//load it later in the rule since there's many object dependencies     
                newSSL.AutoLoad = false;
                newSSL.ProcessCollectionsRecursively = true;
                CompList.Add(newSSL, m_ASSET);
            }
            return rslt;
        }
       
        /// <summary>
        /// Sets the view title, loads the unit of measurement drop down boxes and runs the base initial load.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result rslt = Result.Success;
            this.SetViewTabTitle(GetLocalString("CreateAssetTitle"));
            // now load the various unit of measurement drop down boxes
            rslt += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            rslt += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            rslt += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            rslt += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");
            rslt += base.InitialLoad(26);

            return rslt;
        }

        /// <summary>
        /// Event handler when the Create Asset next button is clicked.
        /// </summary>
        /// <returns></returns>
        public override Result OnNextFromCreateAsset()
        {
            Result rslt = Result.Success;
            if (ValidatePageControls())              
            {
                ISewerServiceLine newSSL = ((ISewerServiceLine)(CompList.GetByID(m_ASSET)));
                if ((newSSL != null))
                {
                    //see if the unit ID already exists in the database, if it does, 
                    // we can't create a new SSL unless the ID was unique
                    if (DoesUnitIDExist(newSSL.ID))
                    {
                        rslt = Result.Success;
                        string localMessage = "IDExists";
                        rslt += base.LoadLocalString(ref localMessage, "IDExists");
                        SetValidationMessage("EBUnitID", localMessage);
                    }
                    else
                    {
                        rslt = base.OnNextFromCreateAsset();
                    }                    
                }
            }
            return rslt;
        }
        
        /// <summary>
        /// Saves the SSL
        /// </summary>
        /// <returns>Success or detailed information if an error occurred</returns>
        public Result FinishRule()
        {
            Result rslt = Result.Success;
            try
            {
                // make sure all fields are to spec (i.e. none are blank)
                if (ValidatePageControls())
                {
                    // now check child applets to see if they're valid
                    rslt = ValidateChildApplets();
                    if (rslt.IsSuccess && (rslt.Severity == Welririx.Core.ResultSeverity.Success))
                    {
                        // Get the new sewer service line
                        ISewerServiceLine newSSL = ((ISewerServiceLine)(CompList.GetByID(m_ASSET)));
                        if ((newSSL != null))
                        {
                            //see if the unit ID already exists in the database, if it does, 
                            // we can't create a new SSL unless the ID was unique
                            if (DoesUnitIDExist(newSSL.ID))
                            {
                                rslt = Result.Success;
                                string localMessage = "IDExists";
                                rslt += base.LoadLocalString(ref localMessage, "IDExists");
                                OpenMessageBox(localMessage);
                            }
                            else
                            {
                                // now insert it
                                rslt += newSSL.AddAsset();

                                // if we successfully inserted, update associated asset links
                                if (rslt.IsSuccess) rslt += UpdateAssocAssets(newSSL.AssetKey);
                                if (rslt.IsSuccess)
                                {
                                    // if not a new window, go home
                                    if (!IsNewWindow) ReturnToHomePage();

                                    int newInspKey = newSSL.AssetKey;
                                    string cu = newSSL.ID;
                                    string localMsg = "SuccessAdded";
                                    rslt += LoadLocalString(ref localMsg, "SuccessAdded");
                                    // ok, notify the user
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, newInspKey, localMsg,
                                                    cu, "Welririx.AssetManagement.Sewer.SewerServiceInfoViewerApplet", newInspKey);
                                    IsClean = true; // prevent cancel dialogues
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OpenErrorBox(ex);
            }
            return rslt;
        }
	}
}
