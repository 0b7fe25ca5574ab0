/*
 * Shows and edits an existing sewer main in an info viewer window. SetDefaultValues registers a
 * sewer main component under "SewerMain", and InitView loads it by the passed key, opening the
 * viewer page only if the load succeeds. InitialLoad binds the tab pages and the asset management
 * controls, and each Rule_swp method fills one tab from its own control. DefaultUpdateRule copies
 * the endpoint types and IDs onto the main, repeats the duplicate and same-endpoint checks, and
 * only then hands the save to the base class. The service connections grid is rebuilt from the
 * service lines whose main line is this asset, both on its tab and after next or previous
 * navigation.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core.Context;
using Welririx.Core.Security;
using Welririx.Core;
using Welririx.Core.Business;
using System.Web.UI.WebControls;
using Welririx.UI.Web;
using Welririx.UIObject;

namespace Welririx.AssetManagement.Sewer
{
	using IB = Welririx.Core.Business;

	/// <summary>
	///		Applet for handling an InfoViewer for an ISewerMain component.
	/// </summary>
	public class SewerMainInfoViewerApplet : AssetInfoViewerApplet
	{
		/// <summary>
		/// This is the key under which the component sits in CompList. Every other method reads the
		/// component back with CompList.GetByID(m_ASSET).
		/// </summary>
		private const string m_ASSET = "SewerMain";

		/// <summary>
		/// This override and the three after it give the base class fully qualified applet names
		/// for service inspections, condition inspections and asset creation, plus the path of the
		/// viewer page.
		/// </summary>
		protected
		override string m_APP_CREATESERVINSP 
		{
			get{return "Welririx.AssetManagement.Sewer.SMNCreateServiceInspApplet";}
		}

		protected
		override string m_APP_CREATECONDINSP
		{
			get{return "Welririx.AssetManagement.Sewer.SMNCreateConditionInspectionApplet";}
		}

		protected
		override string m_APP_CREATEASSET
		{
			get{return "Welririx.AssetManagement.Sewer.SewerMainApplet";}
		}
		
		protected
		override string m_PAGE_INFOVIEWER
		{
			get{return PagePath + "/SewerMain/SewerMainInfoViewer.aspx";}
		}

		protected
		override Result SetDefaultValues()
		{
			Result R = Result.Success;

			try
			{
				R = base.SetDefaultValues();
				// The component is created with the current user, and its AutoLoad setting is left
				// as NewComponent returns it. An exception is shown with OpenErrorBox, and R keeps
				// whatever had been assigned before the throw.
				CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerMain", Context.CurrentUser), m_ASSET);
			}
			catch (Exception e) 
			{
				OpenErrorBox(e);
			}
			
			return R;
		}
		
		public
		override Result InitView(object objKey)
		{
			Result R = Result.Success;

			try
			{
				InitInfoViewer(
					objKey,		
					m_ASSET);
				
				// Get the id needed to search for the sewer main.
				int lKey = Converter.CastToInt(objKey);
				ISewerMain managedObject = (ISewerMain)(CompList.GetByID(m_ASSET));
				// The key from objKey is converted with Converter.CastToInt and set as AssetKey
				// before LoadByKey runs. A failed load shows a message and returns the failure
				// without opening the window.
				managedObject.AssetKey = lKey;

				// Load the main from the database.
				R = managedObject.LoadByKey();
				// On success, R becomes the result of OpenWindow, which is sized by the Width and
				// Height of the base class.
				if (R.IsSuccess)
					// Open the InfoViewer window.
					R = OpenWindow(PagePath + "/SewerMain/SewerMainInfoViewer.aspx", Width, Height);
				else
					OpenMessageBox("Could not open InfoViewer: failed to load Sewer Main.");
			}
			catch (Exception e) 
			{
				OpenErrorBox(e);
			}
			return R;
		}

		protected
		override Result InitialLoad()
		{
			Result R = Result.Success;

			// Every tab page is stamped with this applet's instance id. Only the tab whose Method
			// is Rule_swpLocation gets its content loaded here; every other tab is left to its
			// matching Rule_ method. R is overwritten by that LoadContent call, not added to.
			TabPane TPViewer = (TabPane)FindControl("TPViewer");
			if (TPViewer != null)
				foreach (TabPage tp in TPViewer.Controls)
				{
					tp.AppletId = VContext.InstanceId;

					//Load Content if needed
					switch (tp.Method)
					{
						case "Rule_swpLocation":
							R = tp.LoadContent(PagePath+"/SewerMain/SMNViewer_Location.ascx");
							break;
					}
				}

			// The asset management controls load only when the component exists, using its
			// AssetKey and the SewerMain subsystem.
			ISewerMain managedObject = (ISewerMain)(CompList.GetByID(m_ASSET));
			if(managedObject != null)
			{				
				// load Asset Mgmt controls
				R += InitialLoad(managedObject.AssetKey, (int)AssetSubsystem.SewerMain);
			}

			return R;
		}

		protected
		override Result InitialLoad(string id)
		{
			// This string overload fills the same ten LENGTH dropdowns as the create applet, then
			// runs the base load for the given id.
			Result R = Result.Success;
			
			// Inits all UOM dropdown boxes on the viewer.
			R += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			R += LoadUOMDropDownBox("dbHeightUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbUPDepthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbDwnDepthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbUpElevUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbDwnElevUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbJtLengthUOM", "LENGTH");
			R += LoadUOMDropDownBox("ddbGWLevelUOM", "LENGTH");

			R += base.InitialLoad(id);
			return R;
		}

		public
		override Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			Result R = Result.Success;
			R = base.InfoNextButtonClicked(val, windowClosed);
			// After the base handling, the service connections grid is reloaded only when three
			// things hold: its decorated name resolves, saved grid state exists and the base step
			// succeeded. InfoPreviousButtonClicked does the same after its own base call.
			String gridName = this.GetDecoratedName("gdServiceConnections");
			if (gridName != null)
			{
				GridState gsConnGrid = (GridState)this.GetControlValue(gridName);
				if (gsConnGrid != null)
				{
					if (R.IsSuccess)
					{
						R += this.LoadServiceConnectionsGrid();
					}
				}
			}      
			return R;
		}

		public
		override Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			Result R = Result.Success;
			R = base.InfoPreviousButtonClicked(val, windowClosed);
			String gridName = this.GetDecoratedName("gdServiceConnections");
			if (gridName != null)
			{
				GridState gsConnGrid = (GridState)this.GetControlValue(gridName);
				if (gsConnGrid != null)
				{
					if (R.IsSuccess)
					{
						R += this.LoadServiceConnectionsGrid();
					}
				}
			}      
			return R;
		}

		public 
		override Result DefaultUpdateRule()
		{
			Result R = Result.Success;

			R = ValidateChildApplets();
			// Any child applet result that is not successful with severity None skips the update
			// entirely and is returned as it is.
			if(R.IsSuccess && R.Severity == ResultSeverity.None)
			{
				ISewerMain managedObject = (ISewerMain)(CompList.GetByID(m_ASSET));
				if(managedObject != null)
				{
					// Ensure Unit types are set correctly
					managedObject.UnitIDType = managedObject.UnitIDAsset.AssetType;
					managedObject.UnitIDAsset = managedObject.UnitIDAsset;
					managedObject.UnitID2Type = managedObject.UnitID2Asset.AssetType;
					managedObject.UnitID2Asset = managedObject.UnitID2Asset;

					// ID and ID2 are copied from the endpoint asset IDs before IsDuplicateID runs,
					// so the duplicate check looks at the current endpoints.
					managedObject.ID = managedObject.UnitIDAsset.ID;
					managedObject.ID2 = managedObject.UnitID2Asset.ID;

					if(IsDuplicateID(managedObject))
					{
						R = Result.Success;
						string msgK = "IDExists";
						R += LoadLocalString(ref msgK, "IDExists");

						OpenMessageBox(msgK);
					}
					else
					{
						// This uses the same rule as the create applet: an endpoint pair counts as
						// identical only when both the ID and the AssetKey are equal.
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
						else if(R.IsSuccess)
							R = base.DefaultUpdateRule();
					}
				}
			}

			return R;
		}

		/***********************************************************/
		/************ Sub Viewer Methods ***************************/
		public 
		Result Rule_swpLocation(params object[] keys) 
		{ 
			Result R = Result.Success;

			// Each Rule_swp method casts keys[0] to string, so it needs at least one argument and
			// that argument must be a string. FillTab gets the source id, that key and the path of
			// the tab's control.
			R = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMain/SMNViewer_Location.ascx");

			return R;
		}

		public Result Rule_swpStructural(params object[] keys) 
		{ 
			Result R = Result.Success;

			R = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMain/SMNViewer_Structural.ascx");

			return R;
		}

		public Result Rule_swpAssociated(params object[] keys) 
		{ 
			Result R = Result.Success;

			R = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMain/SMNViewer_Associated.ascx");

			// The associated tab also loads the safety message collection, and that result is
			// added to the FillTab result.
			R += LoadSafetyMessageCollection();
			
			return R;
		}
		
		public 
		Result Rule_swpServiceConnections(params object[] keys) 
		{ 
			Result R = Result.Success;

			R = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMain/SMNViewer_ServiceConnections.ascx");

			// The grid is filled after FillTab has placed the tab control, and its result is added
			// to R.
			R += this.LoadServiceConnectionsGrid();
			
			return R;
		}

		public 
		Result Rule_swpAttach(params object[] keys) 
		{ 
			Result R = Result.Success;

			R = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMain/SMNViewer_Attachment.ascx");

			return R;
		}

		public 
		Result Rule_swpComments(params object[] keys) 
		{ 
			Result R = Result.Success;

			R = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMain/SMNViewer_Comments.ascx");

			return R;
		}

		/**************************************************************/
		/********** Protected Methods *********************************/
		protected Result LoadServiceConnectionsGrid()
		{
			// Rebuilds the service connections grid from a SewerServiceLineCollection loaded with
			// MainLine set to m_AssetKey. The saved grid state is cleared first. If the grid
			// control is on the page, rows are added to it; otherwise rows go into the saved
			// GridState.
			Result result = Result.Success;
      
			//Clear out the saved values from the grid before reloading it
			String strGridName = GetDecoratedName( "gdServiceConnections" );
			if ( strGridName != null )
			{
				GridState gsMainConnGrid = (GridState)this.GetControlValue( strGridName );
				if ( gsMainConnGrid != null )
				{
					gsMainConnGrid.ClearData();
				} 
			} 

			ISewerServiceLineCollection loadResults = (ISewerServiceLineCollection)(NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLineCollection"));
			if ( loadResults != null ) 
			{
				Grid theGrid = (Grid)FindControl( "gdServiceConnections" );
				string strRow;

				if ( theGrid != null )
				{
					loadResults.MainLine = m_AssetKey;
					result += loadResults.Load();                              
                    
					if ( loadResults.Count > 0 )
					{
						foreach ( ISewerServiceLine c in loadResults )
						{
							strRow = "";  
							// Each loaded line is checked again against m_AssetKey before a row is
							// added. The row is keyed by the AssetKey of the service line.
							if ( c.MainLine.AssetKey == m_AssetKey ) 
							{  

								strRow = theGrid.AddRow( c.AssetKey );
								if ( strRow != null && strRow.Length > 0 ) 
								{
									// The columns take the line's ID, diameter, tap distance,
									// tap-from value, address qualifier and AssetKey, in that
									// order. Each SetCellData call replaces result rather than
									// adding to it.
									result = theGrid.SetCellData( strRow, "gcSLID", c.ID );
									result = theGrid.SetCellData( strRow, "gcDiam", c.Diameter );
									result = theGrid.SetCellData( strRow, "gcTapDist", c.TapDistance );
									result = theGrid.SetCellData( strRow, "gcTapDistFrom", c.TapFrom );
									result = theGrid.SetCellData( strRow, "gcQualifier", c.AddressQualifier );
									result = theGrid.SetCellData( strRow, "gcAssetsKey", c.AssetKey );
								} 
							}   
						}
               
					}       
				} 
				else 
				{
					//Fill the saved grid state when the grid control is not on the page
					string strTestGridName = GetDecoratedName( "gdServiceConnections" );
					// When the grid control is absent, the same load and row filling write into
					// the saved GridState, which is cleared again just before use.
					if ( strTestGridName != null )
					{
						GridState gsTestGrid = (GridState)this.GetControlValue( strTestGridName );
						if ( gsTestGrid != null ) 
						{
							gsTestGrid.ClearData();
							loadResults.MainLine = m_AssetKey;
							result += loadResults.Load();  
							if ( loadResults.Count > 0 )
							{
								foreach ( ISewerServiceLine c in loadResults )
								{
									strRow = "";  
									if ( c.MainLine.AssetKey == m_AssetKey ) 
									{  

										strRow = gsTestGrid.AddRow( c.AssetKey );
										if ( strRow != null && strRow.Length > 0 ) 
										{
											result = gsTestGrid.SetCellData( strRow, "gcSLID", c.ID );
											result = gsTestGrid.SetCellData( strRow, "gcDiam", c.Diameter );
											result = gsTestGrid.SetCellData( strRow, "gcTapDist", c.TapDistance );
											result = gsTestGrid.SetCellData( strRow, "gcTapDistFrom", c.TapFrom );
											result = gsTestGrid.SetCellData( strRow, "gcQualifier", c.AddressQualifier );
											result = gsTestGrid.SetCellData( strRow, "gcAssetsKey", c.AssetKey );
										} 
									}   
								} 
							}  
						} 
					} 
				}   
			}	  

			return result;
		}
	}
}
