/*
 * Drives the creation of a sewer treatment plant asset. SetDefaultValues registers a new plant
 * component in CompList under m_ASSET, and OnNextFromCreateAsset and FinishRule later fetch it by
 * that key, so the defaults must be set first. Both of those steps reject an ID that already loads
 * from storage. FinishRule then adds the asset, updates associated assets and opens a status
 * applet. DuplicateCollections copies SPL link components by type code, and DeleteGridData removes
 * one from a bound grid collection.
 */
using System;

using Welririx.Core;
using Welririx.UI.Web.Events;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Search;
using Welririx.Core.Business;
using Welririx.Core.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
    public class SewerTreatmentPlantApplet : AssetManagementApplet
    {
		protected override string m_ASSET {get{return "SewerTreatmentPlant";}}
		
        #region Public Properties
       
        public override string CreatePageURL
        {
            get
            {
                return PagePath + "/SewerTreatmentPlant/CreateSewerTreatmentPlantAsset.aspx";
            }
        }
        
        public override string AddPageURL
        {
            get
            {
                return PagePath + "/SewerTreatmentPlant/SewerTreatmentPlantAdd.aspx";
            }
        }

        #endregion

        /// <summary>
        /// Returns true unless LoadByID reports that no data was found, so any other failed load
        /// also counts as an existing ID.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result res = Result.Success;
            ISewerTreatmentPlant asewscomponent = (ISewerTreatmentPlant) NewComponent("Welririx.AssetManagement.Sewer.SewerTreatmentPlant");
            asewscomponent.ID = UnitID;
            res = asewscomponent.LoadByID();
            return (!res.IsNoDataFound);
        }

		/// <summary>
		/// Each source SPL link component is copied as a new component that carries only its
		/// ComponentType code, and then the base copies the rest. The returned result is the one
		/// from the base call.
		/// </summary>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result res = Result.Success;

			foreach (ISPLLinkComponent oInstance in oSrcAsset.SPLLinkComponents)
			{
				ISPLLinkComponent oNew		= (ISPLLinkComponent)NewComponent("Welririx.AssetManagement.Sewer.SPLLinkComponent");
				oNew.ComponentType.Code		= oInstance.ComponentType.Code;
				res += oDestAsset.SPLLinkComponents.Add(oNew);
			}
			
			res = base.DuplicateCollections(oDestAsset, oSrcAsset);

			return res;
		}
        
		protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            
            if (res.IsSuccess)// make new plant component
            {
				ISewerTreatmentPlant asewTplantcomponent = (ISewerTreatmentPlant) NewComponent("Welririx.AssetManagement.Sewer.SewerTreatmentPlant");
				
				asewTplantcomponent.AutoLoad = false;
				asewTplantcomponent.ProcessCollectionsRecursively = true;
                // The component is registered under m_ASSET so that later steps can find it with
                // CompList.GetByID.
                CompList.Add(asewTplantcomponent, m_ASSET);
            }
            
            return res;
        }

		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			res += LoadUOMDropDownBox("ddbAreaUOM", "AREA");	
			
			// 98 for asset sewer TP
			res += base.InitialLoad(98);
			return res;
		}

		/// <summary>
		/// Returns Success without moving on when page validation fails or no plant component is
		/// registered. A duplicate ID shows a localized message against the EBUnitID field instead
		/// of advancing.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			
			if ( ValidatePageControls() )
			{
				ISewerTreatmentPlant oAsset = (ISewerTreatmentPlant) CompList.GetByID(m_ASSET);
				if (oAsset != null)
				{
					if ( DoesUnitIDExist(oAsset.ID) )
					{
						res = Result.Success;
						string sMessage = "IDExists";
						res += LoadLocalString(ref sMessage, "IDExists", new string[] {});
						SetValidationMessage("EBUnitID", sMessage);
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
				if ( ValidatePageControls() )
				{
					res = ValidateChildApplets();
					// Continues only when the child applets validated successfully at Information
					// severity.
					if (res.IsSuccess && res.Severity == ResultSeverity.Information)
					{
						ISewerTreatmentPlant oAsset = (ISewerTreatmentPlant) CompList.GetByID(m_ASSET);
						if (oAsset != null)
						{
							if ( DoesUnitIDExist(oAsset.ID) )
							{
								res = Result.Success;
								string sMessage = "IDExists";
								res += LoadLocalString(ref sMessage, "IDExists", new string[] {});
								OpenMessageBox(sMessage);
							}
							else 
							{
								// Associated assets are updated only after the add succeeds,
								// because UpdateAssocAssets is passed the new AssetKey.
								res += oAsset.AddAsset();

								if (res.IsSuccess)
								{
									res += UpdateAssocAssets(oAsset.AssetKey);
								}
								
								if (res.IsSuccess)
								{
									// Returns to the home page unless running in a new window. The
									// status applet is opened either way, with the new key, the
									// localized success message, the ID and the info viewer applet
									// to open.
									if( !IsNewWindow )
									{
										ReturnToHomePage();
									}
									int intKey = oAsset.AssetKey;
									string strID = oAsset.ID;
									string strMessage = "SuccessAdded"; 	

									res += LoadLocalString(ref strMessage, "SuccessAdded", new string[] {});
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",
										null, 
										true, 
										intKey, 
										strMessage,
										strID,
										"Welririx.AssetManagement.Sewer.SewerTreatmentPlantInfoViewerApplet", 
										intKey); 

									// Need to flag this as clean so the Leave event doesn't pick it up.
									IsClean = true;
								}
							}
						}
					}
				}
            }
            catch(Exception e)
            {
                // Exceptions are shown in an error box, and res keeps whatever value was last
                // assigned.
                OpenErrorBox(e);
            }
			return res;
        }

		/// <summary>
		/// Handles a delete from the grid named by VContext.SourceID, where the grid's Bind names
		/// the component collection. Errors 30135 and 30136 report a missing grid or a missing
		/// collection.
		/// </summary>
		public Result DeleteGridData()
		{
			Result res = Result.Success;
			GridState oState	= GetControlValue(VContext.SourceID) as GridState;
			bool bCommit		= true; 

			if (oState != null)
			{
				ComponentCollection compCollection = GetComponentProperty(oState.Bind) as ComponentCollection;
				
				if (compCollection != null)
				{
					// Only the first deleted key is used.
					Object oKey		= oState.DeletedKeys[0]; 

					// find
					foreach (IComponent component in compCollection)
					{
						ISPLLinkComponent oASLinkInstance = component as ISPLLinkComponent;
						
						// The key is compared as a string with each link's ComponentType code, and
						// the loop stops at the first successful removal.
						if (oASLinkInstance.ComponentType.Code == oKey.ToString())
						{
							res = compCollection.Remove(component);
							
							if (res.IsSuccess)
								break;
						}
					}
					
					if (res.IsSuccess)
					{
						// bCommit is always true here, so edits are accepted after a successful
						// removal and the grid is then refreshed.
						if (bCommit)
							res = oState.AcceptEdits();
					}
					
					if (res.IsSuccess)
					{
						res = oState.Refresh(true);
					}
				}
				else
				{
					res = new Result(30136L, ResultSeverity.Error, "Could not find component collection " + oState.Bind);
				}
			}
			else
			{
				res = new Result(30135L, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
			}

			return res;
		}
    }
}
