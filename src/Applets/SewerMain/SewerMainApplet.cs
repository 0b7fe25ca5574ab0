/*
 * Drives the creation of a new sewer main asset. SetDefaultValues registers an empty sewer main
 * component in CompList under "SewerMain", and InitialLoad fills the length unit dropdowns.
 * OnNextFromCreateAsset and FinishRule both validate the page controls and child applets. Both
 * then reject a main whose endpoints and parallel line number match an existing record, or whose
 * two endpoints are the same, and show a localized message instead. Only FinishRule then adds the
 * asset, updates the associated assets and calls a status applet that refers to the sewer main
 * info viewer.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core.Context;
using Welririx.Core.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using System.Web.UI.WebControls;
using Welririx.UI.Web;
using Welririx.UIObject;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Applet for handling ISewerMain components.
	/// </summary>
	public class SewerMainApplet : AssetManagementApplet
	{
		protected
		override string m_ASSET
		{
			get{return "SewerMain";}
		}

		public
		override string CreatePageURL
		{
			get{return PagePath + "/SewerMain/CreateSewerMainAsset.aspx";} 
		}

		public
		override string AddPageURL
		{
			get{return PagePath + "/SewerMain/SewerMainAdd.aspx";} 
		}

		/// <summary>
		/// Checks to see if a Sewer Main with the same endpoints and
		/// parallel line number exists.
		/// This method is called by OnNextFromCreateAsset 
		/// and by FinishRule.
		/// </summary>
		/// <param name="AssetKey"></param>
		/// <param name="AssetKey2"></param>
		/// <param name="AssetType"></param>
		/// <param name="AssetType2"></param>
		/// <param name="ParLineNo"></param>
		/// <returns>Indicator of whether or not the unitid we're checking already exists</returns>
		protected bool DoesUnitIDExist(
			int AssetKey,
			int AssetKey2,
			int AssetType, 
			int AssetType2, 
			string ParLineNo)
		{
			Result R = Result.Success;
			// Builds a throwaway sewer main that carries only the two endpoint keys, their types
			// and the parallel line number, then asks LoadByID for a match. Any result other than
			// no-data-found returns true, so a load that fails for another reason also counts as
			// existing.
			ISewerMain ogMain = (ISewerMain)NewComponent("Welririx.AssetManagement.Sewer.SewerMain");
			ogMain.UnitIDAsset.AssetKey = AssetKey;
			// After each sub-object is edited, it is assigned back to its own property so that the
			// property setter runs. The same pattern repeats for all four endpoint fields.
			ogMain.UnitIDAsset = ogMain.UnitIDAsset;
			ogMain.UnitID2Asset.AssetKey = AssetKey2;
			ogMain.UnitID2Asset = ogMain.UnitID2Asset;
			ogMain.UnitIDType.AssetType = AssetType;
			ogMain.UnitIDType = ogMain.UnitIDType;
			ogMain.UnitID2Type.AssetType = AssetType2;
			ogMain.UnitID2Type = ogMain.UnitID2Type;
			ogMain.ParallelLineNumber = ParLineNo;
			R = ogMain.LoadByID();
			return !R.IsNoDataFound;
		}
		
		protected
		override Result SetDefaultValues()
		{
			Result R = base.SetDefaultValues();
			if(R.IsSuccess)
			{
				ISewerMain managedObject = (ISewerMain)(NewComponent("Welririx.AssetManagement.Sewer.SewerMain"));
				// AutoLoad is turned off and ProcessCollectionsRecursively is turned on before the
				// component is registered under the m_ASSET key. Later steps fetch the component
				// with that key through CompList.GetByID.
				managedObject.AutoLoad = false;
				managedObject.ProcessCollectionsRecursively = true;
				CompList.Add(managedObject, m_ASSET);
			}

			return R;
		}

		protected 
		override Result InitialLoad()
		{
			Result R = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			
			// Inits all UOM dropdown boxes.
			R += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			// Every dropdown, slope included, is filled from the LENGTH unit category. Each Result
			// is added to R with +=, so a failed load does not stop the loads after it.
			R += LoadUOMDropDownBox("dbHeightUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbUPDepthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbDwnDepthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbUpElevUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbDwnElevUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbJtLengthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbGWLevelUOM", "LENGTH");

			// The base load receives the SewerMain subsystem value cast to int.
			R += base.InitialLoad((int)AssetSubsystem.SewerMain);
            
			return R;
		}
		
		/// <summary>
		/// This method is called when the user clicks the blue arrow key
		/// on the first page of the Create Asset sequence.  It is responsible
		/// for setting the newly created asset on the second page.
		/// </summary>
		/// <returns>A result object indicating the status of the operation.</returns>
		public 
		override Result OnNextFromCreateAsset()
		{
			Result R = Result.Success;

			// If page validation fails or the component is missing, R stays Success and the base
			// OnNextFromCreateAsset is never called, so the sequence does not advance.
			if(ValidatePageControls())
			{
				ISewerMain managedObject = (ISewerMain)(CompList.GetByID(m_ASSET));

				if(managedObject != null)
				{
					R = ValidateChildApplets();
					// Only a successful result whose severity is None continues. Any other
					// severity from the child applets stops here.
					if(R.IsSuccess && R.Severity == ResultSeverity.None)
					{
						if(DoesUnitIDExist(
							managedObject.UnitIDAsset.AssetKey,
							managedObject.UnitID2Asset.AssetKey,
							managedObject.UnitIDType.AssetType, 
							managedObject.UnitID2Type.AssetType,
							managedObject.ParallelLineNumber))
						{
							// For a duplicate, R is reset to Success before the message loads, so
							// the caller gets no failure. Only the message box tells the user, and
							// the base step is skipped.
							R = Result.Success;
							string msgK = "IDExists";
							R += LoadLocalString(ref msgK, "IDExists");

							OpenMessageBox(msgK);
						}
						else
						{
							// Endpoints count as the same only when both the ID and the AssetKey
							// match. For example, two endpoints with ID "A1" but keys 5 and 6 pass
							// this check.
							bool sameEndpoints =
								managedObject.UnitIDAsset.ID.Equals(managedObject.UnitID2Asset.ID) &&
								managedObject.UnitIDAsset.AssetKey.Equals(managedObject.UnitID2Asset.AssetKey);

							if(sameEndpoints)
							{
								R = Result.Success;
								string msgK = "ToFromSameEndpoints";
								R += LoadLocalString(ref msgK, "ToFromSameEndpoints");

								OpenMessageBox(msgK);
							}
							else
								R = base.OnNextFromCreateAsset();
						}
					}
				}
			}

			return R;
		}

		public Result FinishRule()
		{
			Result R = Result.Success;

			// Repeats the validation, duplicate and same-endpoint checks of OnNextFromCreateAsset
			// before saving. Any exception is shown with OpenErrorBox, and the method returns
			// whatever R held when the exception was thrown.
			try
			{
				if(ValidatePageControls())
				{
					R = ValidateChildApplets();
					if(R.IsSuccess && R.Severity == ResultSeverity.None)
					{
						ISewerMain managedObject = (ISewerMain)(CompList.GetByID(m_ASSET));

						if(managedObject != null)
						{
							managedObject.ProcessCollectionsRecursively = true;

							if(DoesUnitIDExist(
								managedObject.UnitIDAsset.AssetKey,
								managedObject.UnitID2Asset.AssetKey,
								managedObject.UnitIDType.AssetType, 
								managedObject.UnitID2Type.AssetType,
								managedObject.ParallelLineNumber))
							{
								R = Result.Success;
								string msgK = "IDExists";
								R += LoadLocalString(ref msgK, "IDExists");

								OpenMessageBox(msgK);
							}
							else
							{
								bool sameEndpoints =
									managedObject.UnitIDAsset.ID.Equals(managedObject.UnitID2Asset.ID) &&
									managedObject.UnitIDAsset.AssetKey.Equals(managedObject.UnitID2Asset.AssetKey);

								if(sameEndpoints)
								{
									R = Result.Success;
									string msgK = "ToFromSameEndpoints";
									R += LoadLocalString(ref msgK, "ToFromSameEndpoints");

									OpenMessageBox(msgK);
								}
								else
								{
									// The result of AddAsset is added to R. Associated assets are
									// updated only after a successful add, using the AssetKey of
									// the new asset.
									R += managedObject.AddAsset();

									if(R.IsSuccess)
										R += UpdateAssocAssets(managedObject.AssetKey);
								
									if ( R.IsSuccess )
									{
										// Outside a new window this returns to the home page
										// first, and the status applet is still called afterwards.
										if ( !IsNewWindow )
											ReturnToHomePage();

										int assetkey = managedObject.AssetKey;
										string upst = managedObject.UnitIDAsset.AssetType.ComponentTypeCode;
										string dst = managedObject.UnitID2Asset.AssetType.ComponentTypeCode;
										string upid = managedObject.UnitIDAsset.ID;
										string dnid = managedObject.UnitID2Asset.ID;
										string maln  = managedObject.ParallelLineNumber;
										// The summary reads as upstream type code and ID, then
										// "To", then downstream type code and ID, for example "T1
										// 101 To T2 102". When the parallel line number is
										// non-blank, " #2" (or the actual number) is appended.
										string Msg = upst + " " + upid + " To " + dst + " " + dnid;

										if(maln.Trim().Length > 0)
											Msg += " #" + maln;

										string msgK = "SuccessAdded";
										R += LoadLocalString(ref msgK, "SuccessAdded");

										// The status applet receives the new key, the localized
										// message key and the summary. It also receives the info
										// viewer applet name and the same key a second time.
										this.CallChildApplet(
											"Welririx.AssetManagement.AssetManagementStatusApplet",
											null,
											true,
											assetkey,
											msgK,
											Msg,
											"Welririx.AssetManagement.Sewer.SewerMainInfoViewerApplet",
											assetkey);

										this.IsClean = true;     // set for the window manager
									}
								}
							}
						}
						else
							OpenMessageBox(GetLocalString("internalFailure"));							
					}
				}
			}
			catch (Exception e) 
			{
				OpenErrorBox(e);
			}
           
			return R;
		}
	}
}
