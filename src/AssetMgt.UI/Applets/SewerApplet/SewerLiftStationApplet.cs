/*
 * Drives the creation of a sewer lift station asset. SetDefaultValues registers an empty lift
 * station component under the asset code, and the later steps fetch that component with
 * CompList.GetByID(m_ASSET) and do nothing further if it is missing. InitialLoad fills the
 * unit-of-measure drop-downs. OnNextFromCreateAsset and FinishRule both reject a unit ID that
 * already exists. FinishRule then adds the asset, updates associated assets and opens a status
 * applet. When an asset is duplicated, its link components are copied; DeleteGridData removes one
 * link component picked in a grid.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Collections;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Sewer
{
    public class SewerLiftStationApplet : AssetManagementApplet
    {        
        /// <summary>
        /// Asset code, which is also the CompList ID of the main lift station component.
        /// </summary>
        protected override string m_ASSET { get { return "SewerLiftStation"; } }

        public override string CreatePageURL
        {
            get
            {
                return PagePath + "/SewerLiftStation/CreateSewerLiftStationAsset.aspx";
            }
        }
        public override string AddPageURL
        {
            get
            {
                return PagePath + "/SewerLiftStation/SewerLiftStationAdd.aspx";
            }
        }

        /// <summary>
        /// Loads a new lift station component by the given ID. Any outcome other than no-data-found
        /// counts as existing, including a load error.
        /// </summary>
        protected bool DoesUnitIDExist(String UnitID)
        {
            Result oResult = Result.Success;            
            ISewerLiftStation oMainComponent = (ISewerLiftStation)NewComponent("Welririx.AssetManagement.Sewer.SewerLiftStation");
            oMainComponent.ID = UnitID;            
            oResult = ((IComponent)oMainComponent).LoadByID();
            return (!(oResult.IsNoDataFound));            
        }

        /// <summary>
        /// Each source link component is copied as a new component that carries only its component
        /// type code, and the base copy then runs. The returned result is the base method's result.
        /// </summary>
        protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
        {
            Result oResult = Result.Success;            
            foreach (ISLSLinkComponent oSrcComponent in oSrcAsset.SLSLinkComponents)
            {
                ISLSLinkComponent oComp = (ISLSLinkComponent)NewComponent("Welririx.AssetManagement.Sewer.SLSLinkComponent");                
                oComp.ComponentType.Code = oSrcComponent.ComponentType.Code;
                oResult += oDestAsset.SLSLinkComponents.Add(oComp);
            }                                    
            oResult = base.DuplicateCollections(oDestAsset, oSrcAsset);
            return oResult;
        }

        /// <summary>
        /// Only if the base defaults succeed, adds a lift station component with AutoLoad off and
        /// recursive collection processing under the ID m_ASSET.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result oResult = base.SetDefaultValues();
            if (oResult.IsSuccess)
            {
                ISewerLiftStation oSMCSewerLiftStation = (ISewerLiftStation)NewComponent("Welririx.AssetManagement.Sewer.SewerLiftStation");
                oSMCSewerLiftStation.AutoLoad = false;
                oSMCSewerLiftStation.ProcessCollectionsRecursively = true;                
                CompList.Add(oSMCSewerLiftStation, m_ASSET);
            }
            return oResult;
        }

        /// <summary>
        /// Sets the tab title from the CreateAssetTitle local string first. Each drop-down ID is
        /// paired with a unit category, and the results accumulate so every load still runs after
        /// one of them fails.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result oResult = Result.Success;
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));
            oResult += LoadUOMDropDownBox("ddbWWVolUOM", "VOLUME");
            oResult += LoadUOMDropDownBox("ddbWWElevUOM", "LENGTH");
            oResult += LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");
            oResult += LoadUOMDropDownBox("ddbCapUOM", "VOLUMEPERTIME");
            oResult += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");          
            oResult += base.InitialLoad(15);                
            return oResult;
        }

        /// <summary>
        /// If validation passes and the unit ID is already used, the localized IDExists text is
        /// shown on EBUnitID and the screen does not advance. If validation fails or the component
        /// is missing, Success is returned without advancing.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result oResult = Result.Success;
            if (ValidatePageControls())
            {
                ISewerLiftStation oSMCLiftStation = (ISewerLiftStation)CompList.GetByID(m_ASSET);
                if (oSMCLiftStation != null)
                {
                    if (DoesUnitIDExist(oSMCLiftStation.ID))
                    {
                        oResult = Result.Success;
                        String sMessage = "IDExists";
                        oResult += LoadLocalString(ref sMessage, "IDExists");
                        SetValidationMessage("EBUnitID", sMessage);
                    }
                    else
                    {
                        oResult = base.OnNextFromCreateAsset();
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// The finish proceeds only when the page controls and child applets validate with a plain
        /// Success severity, so a warning result also stops it. The unit ID is checked again, and a
        /// duplicate is shown in a message box.
        /// </summary>
        public Result FinishRule()
        {
            Result oResult = Result.Success;            
            try
            {
                if (ValidatePageControls())
                {
                    oResult = ValidateChildApplets();
                    if (oResult.IsSuccess && (oResult.Severity == ResultSeverity.Success))
                    {                        
                        ISewerLiftStation oSMCLiftStation = (ISewerLiftStation)CompList.GetByID(m_ASSET);
                        if (oSMCLiftStation != null)
                        {
                            oSMCLiftStation.ProcessCollectionsRecursively = true;

                            #region Check for valid unique Unit
                            if (DoesUnitIDExist(oSMCLiftStation.ID))
                            {
                                oResult = Result.Success;
                                String sMessage = "IDExists";
                                oResult += LoadLocalString(ref sMessage, "IDExists");
                                this.OpenMessageBox(sMessage);
                            }
                            else
                            {
                                // Associated assets are updated with the lift station's AssetKey,
                                // but only after the add succeeds.
                                oResult += oSMCLiftStation.AddAsset();

                                if (oResult.IsSuccess)
                                {
                                    oResult += UpdateAssocAssets(oSMCLiftStation.AssetKey);
                                }

                                if (oResult.IsSuccess)
                                {
                                    // Outside a new window the page first returns home. The status
                                    // applet then opens with the new key and ID, and IsClean
                                    // clears the unsaved-changes state.
                                    if(! IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }

                                    int nAddedAssetKey = oSMCLiftStation.AssetKey;
                                    String sAddedAssetID = oSMCLiftStation.ID;

                                    String sMessage = "SuccessAdded";
                                    oResult += LoadLocalString(ref sMessage, "SuccessAdded");

                                    //Open Status Applet
                                    this.CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, nAddedAssetKey, sMessage, sAddedAssetID, "Welririx.AssetManagement.Sewer.SewerLiftStationInfoViewerApplet", nAddedAssetKey);
                                    //Remove IsDirty Flag
                                    this.IsClean = true;
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception is shown in an error box, and oResult keeps the value it had when
                // the exception was thrown.
                OpenErrorBox(e);
            }
            return oResult;
        }

        /// <summary>
        /// Removes the link component whose component type code equals the string form of the first
        /// deleted key. The grid is the one that raised the event, found through VContext.SourceID.
        /// The loop stops at the first match that is removed successfully. The grid's edits are
        /// then accepted and the grid is refreshed, each step only if the one before it succeeded.
        /// A missing grid state or a missing bound collection gives a FatalSystem result.
        /// </summary>
        public Result DeleteGridData()
        {
            Result oResult = Result.Success;
            GridState oGridState = GetControlValue(VContext.SourceID) as GridState;
            bool oCascadeChilds = true;
            if (oGridState != null)
            {
                ComponentCollection oChildComps = GetComponentProperty(oGridState.Bind) as ComponentCollection;
                if (oChildComps != null)
                {
                    // Only the first deleted key is handled, so DeletedKeys has to hold at least
                    // one entry.
                    Object oKey = oGridState.DeletedKeys[0];

                    foreach (IComponent oChild in oChildComps)
                    {
                        // The collection is expected to hold only link components, because a child
                        // of any other type makes oPropComp null.
                        ISLSLinkComponent oPropComp = oChild as ISLSLinkComponent;
                        if (oPropComp.ComponentType.Code == oKey.ToString())
                        {
                            oResult = oChildComps.Remove(oChild);
                            if (oResult.IsSuccess)
                            {
                                break;
                            }
                        }
                    }
                    if (oResult.IsSuccess)
                    {                        
                        if (oCascadeChilds)
                        {
							oResult = oGridState.AcceptEdits();
                        }
                    }
                    if (oResult.IsSuccess)
                    {                        
                        oResult = oGridState.Refresh(true);
                    }
                }
                else
                {
                    oResult = new Result(30136L, ResultSeverity.FatalSystem, "Could not find component collection " + oGridState.Bind);
                }
            }
            else
            {
                oResult = new Result(30135L, ResultSeverity.FatalSystem, "Could not find grid " + VContext.SourceID);
            }

            return oResult;
        }
    }
}
