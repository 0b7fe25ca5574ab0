/*
 * Create-asset applet for a sewer backflow preventer. SetDefaultValues registers a preventer
 * component in CompList under m_ASSET, and OnNextFromCreateAsset and FinishRule read that same
 * component back. Both first check the unit ID against stored records and show a localized
 * IDExists message on a clash. FinishRule then adds the asset, updates its associated assets and
 * opens the status applet.
 */
using System;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core.SupportDS;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Description for SewerBackflowApplets.
    /// </summary>
    public class SewerBackflowApplet : AssetManagementApplet
    {
        #region Member Variables
        /// <summary>
        /// CompList key shared by SetDefaultValues, OnNextFromCreateAsset and FinishRule; they must
        /// agree on it.
        /// </summary>
        protected override string m_ASSET { get { return "SewerBackflowPreventer"; } }
        #endregion Member Variables

        #region Properties
        public override string CreatePageURL { get { return PagePath + "/SewerBackflow/CreateSewerBackflowAsset.aspx"; } }
        public override string AddPageURL { get { return PagePath + "/SewerBackflow/SewerBackflowAdd.aspx"; } }
        #endregion Properties

        #region Methods
        /// <summary>
        /// The lookup uses a freshly created component, so the component being edited in CompList
        /// is left untouched.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result = Result.Success;

            ISewerBackflowPreventer unitToCheck = (ISewerBackflowPreventer)NewComponent("Welririx.AssetManagement.Sewer.SewerBackflowPreventer");

            //To fire the rule(s) to check for duplicate Unit IDs in the DB
            unitToCheck.ID = UnitID;
            result = unitToCheck.LoadByID();

            // Only a no-data-found result counts as free. A found record, or any other outcome of
            // LoadByID, returns true; for example, a successful load for ID "BF-1" returns true.
            return !result.IsNoDataFound;
        }

        protected override Result SetDefaultValues()
        {
            Result rslt = base.SetDefaultValues();

            if (rslt.IsSuccess)
            {
                ISewerBackflowPreventer SBF = (ISewerBackflowPreventer)NewComponent("Welririx.AssetManagement.Sewer.SewerBackflowPreventer");
                // These flags are set before registration, so every later CompList lookup by
                // m_ASSET gets the component with them set.
                SBF.AutoLoad = false;
                SBF.ProcessCollectionsRecursively = true;
                CompList.Add(SBF, m_ASSET);
            }

            return rslt;
        }

        protected override Result InitialLoad()
        {
            Result rslt = Result.Success;
            
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            rslt += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");

            rslt += base.InitialLoad(19);

            return rslt;
        }

		public override Result OnNextFromCreateAsset()
        {
			Result rslt = Result.Success;
            // If page validation fails or no component is registered, the method returns Success
            // without calling the base step.
            if (ValidatePageControls())
            {           
                ISewerBackflowPreventer SBF = (ISewerBackflowPreventer)CompList.GetByID(m_ASSET);

                if (SBF != null)
                {

                    if (DoesUnitIDExist(SBF.ID))
                    {
                        rslt = Result.Success;
                        // rslt is reset to Success first, so a duplicate is reported through the
                        // EBUnitID validation message rather than as a failed result.
                        string message = "IDExists";
                        rslt += LoadLocalString(ref message, "IDExists");
                        SetValidationMessage("EBUnitID", message);
                    }
                    else
                    {
					    rslt = base.OnNextFromCreateAsset();
                    }
                }
            }

			return rslt;
		}

        public Result FinishRule()
        {
            Result rslt = Result.Success;
            try
            {
                if (this.ValidatePageControls())
                {
                    rslt = this.ValidateChildApplets();
                    // Continues only when child validation succeeds at INFORMATION severity.
                    if ((rslt.IsSuccess) && (rslt.Severity == ResultSeverity.INFORMATION))
                    {
                        ISewerBackflowPreventer SBF = (ISewerBackflowPreventer)CompList.GetByID(m_ASSET);         

                        if (SBF != null)
                        {
                            SBF.ProcessCollectionsRecursively = true;

                            if (DoesUnitIDExist(SBF.ID))
                            {
                                rslt = Result.Success;
                                string message = "IDExists";
                                rslt += LoadLocalString (ref message, "IDExists");
                                OpenMessageBox(message);
                            }
                            else
                            {
                                rslt += SBF.AddAsset();
                                if (rslt.IsSuccess)
                                {
                                    // Runs only after AddAsset succeeds, passing the AssetKey of
                                    // the new asset.
                                    rslt += UpdateAssocAssets(SBF.AssetKey);
                                }

                                if (rslt.IsSuccess)
                                {
                                    if (!this.IsNewWindow)
                                    {
                                        this.ReturnToHomePage();
                                    }

                                    int SBF_AssetKey = SBF.AssetKey;
                                    string SBF_ID = SBF.ID;
                                    string message = "SuccessAdded";
                                    rslt += LoadLocalString(ref message, "SuccessAdded");

                                    // Arguments for the status applet: true, the new key, the
                                    // localized message, the unit ID, the info viewer applet class
                                    // name, and the key again.
                                    object[] assetKey = { true, SBF_AssetKey, message, SBF_ID, "Welririx.AssetManagement.Sewer.SewerBackflowInfoViewerApplet", SBF_AssetKey };
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, assetKey);
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // rslt keeps whatever it held before the exception was thrown.
                this.OpenErrorBox(ex);
            }
		    return rslt;
        }
        #endregion Methods
    }
}
