/*
 * Create-asset wizard applet for sewer nodes. SetDefaultValues registers one SewerNode component
 * under the asset name. InitialLoad sets the tab title and fills the distance unit drop-down. Both
 * the next step and FinishRule reject an ID that already loads from the store. FinishRule then
 * adds the asset, links associated assets, returns home unless in a new window, and opens the
 * status applet for the new key.
 */
using System;
using System.ComponentModel;
using System.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Util;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
    [Description("Sewer Node Applet")]
    /// <summary>
    /// Applet for creating sewer node assets.
    /// </summary>
    public class SewerNodeApplet : Welririx.AssetManagement.AssetManagementApplet
    {
        #region Constants
        protected override string m_ASSET { get { return "SewerNode"; } }
        public override string CreatePageURL { get { return PagePath + "/SewerNode/CreateSewerNodeAsset.aspx"; } }
        public override string AddPageURL { get { return PagePath + "/SewerNode/SewerNodeAdd.aspx"; } }

        #endregion Constants

        #region DataMembers
        /// <summary>
        /// Probes with a fresh component that is not added to CompList. Any LoadByID result except
        /// NoDataFound, including other failures, counts as an existing ID.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result = Welririx.Core.Result.Success;
            ISewerNode nodeAsset = (ISewerNode)NewComponent("Welririx.AssetManagement.Sewer.SewerNode");
            nodeAsset.ID = UnitID;
            result = nodeAsset.LoadByID();
            return (!result.IsNoDataFound);
        }
        
        #endregion

        #region Rule Overridables

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <returns>
        /// The result of the method.
        /// </returns>
        protected override Result SetDefaultValues()  // <<Lifecycle>> 
		{
			Result result = base.SetDefaultValues();
			// The component is registered only when the base defaults succeed; later GetByID
			// lookups use the same m_ASSET key.
			if (result.IsSuccess)
			{
                ISewerNode nodeAsset = (ISewerNode)NewComponent("Welririx.AssetManagement.Sewer.SewerNode");
				nodeAsset.AutoLoad=false;
				nodeAsset.ProcessCollectionsRecursively=true;
                CompList.Add((Welririx.Core.Business.IComponent)nodeAsset, m_ASSET);
			}
			return result;
		}


		protected override Result InitialLoad()
		{
			Result result = Welririx.Core.Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // Results are summed, so a drop-down failure is kept even if the base load succeeds,
            // and the base load still runs after it.
            result += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");
            
            result += base.InitialLoad(24);
			return result;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;
			// If validation fails or the component is missing, the method returns Success without
			// calling the base step.
			if (ValidatePageControls())
			{
                ISewerNode nodeAsset = (ISewerNode)CompList.GetByID(m_ASSET);
                if (nodeAsset != null)
                {
                    // A duplicate ID resets result to Success, shows the IDExists text against
                    // EBUnitID, and skips base.OnNextFromCreateAsset.
                    if (DoesUnitIDExist(nodeAsset.ID))
                    {
                        result = Result.Success;

                        // localString starts as the key and is passed by ref so LoadLocalString
                        // can replace it with the localized text.
                        string localString = "IDExists";
                        result += LoadLocalString(ref localString, "IDExists");
                        SetValidationMessage("EBUnitID", localString);
                    }
                    else
                    {
                        result = base.OnNextFromCreateAsset();
                    }
                }
			}
            return result;
		}

		/// <summary>
		/// Rolls up the data and stores it in the DB.
		/// </summary>
		public Result FinishRule()
		{
			Result res = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					res = ValidateChildApplets();
					// A result that is successful but carries any severity other than Success
					// still stops the finish.
					if ( (res.IsSuccess) && (res.Severity == ResultSeverity.Success) )
					{
                        ISewerNode nodeAsset = (ISewerNode)CompList.GetByID(m_ASSET);
	                    
                        if (nodeAsset != null)
	                    {
                            // A duplicate ID aborts with a message box, and nothing is added.
                            if (DoesUnitIDExist(nodeAsset.ID))
                            {
                                res = Result.Success;

                                string localString = "IDExists";
                                res += LoadLocalString(ref localString, "IDExists");
                                OpenMessageBox(localString);
                            }
                            else
                            {
                                res += nodeAsset.AddAsset();

                                // UpdateAssocAssets runs only after AddAsset succeeds, and is
                                // passed the node's AssetKey read after the add.
                                if (res.IsSuccess)
                                {
                                    res += UpdateAssocAssets(nodeAsset.AssetKey);
                                }

                                if (res.IsSuccess)
                                {
                                    //start the newly created asset's status applet

                                    if (!IsNewWindow)
                                    {
                                        // Runs only when the applet is not in its own window, and
                                        // before the status applet is opened.
                                        ReturnToHomePage();
                                    }

                                    int newkey = nodeAsset.AssetKey;
                                    string assetid = nodeAsset.ID;

                                    string localString = "SuccessAdded";
                                    res += LoadLocalString(ref localString, "SuccessAdded");

                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",
                                        null, true, newkey, localString, assetid,
                                        "Welririx.AssetManagement.Sewer.SewerNodeInfoViewerApplet", newkey);
                                    // Set only on the full success path, after the status applet
                                    // call.
                                    IsClean = true;
                                }
                            }
                        }
                    }

                }
			}
			catch(Exception err)
			{
				// The exception is shown and not rethrown; res keeps whatever value it held when
				// the throw happened.
				OpenErrorBox(err);
			}

			return res;
		}

		#endregion Rule Overridables
	}
}
