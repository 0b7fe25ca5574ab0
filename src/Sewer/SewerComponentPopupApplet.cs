/*
 * Runs a search popup for sewer meter components. InitView(string) stores an asset ID in state
 * and, when it is non-empty, starts the search with an exact ID match; InitialLoad later copies
 * that stored ID into the asset ID edit box. PerformSearch filters by the status drop-down. When
 * exactly one grid row is selected, Rule_SelectInGrid closes the popup and passes that row's asset
 * key and ID back. The AssetID state value links InitView and InitialLoad, and
 * CleanUpStateSettings clears it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Search;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SewerComponentPopupApplet : SearchApplet
	{
		//Assets
		public const string _ASSET = "SewerMeterComponent";
    
		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			// The component is created before the base defaults run but is added to CompList only
			// afterwards, and only if creation returned an object; the returned Result comes from
			// the base call alone.
			Welririx.AssetManagement.Sewer.ISewerMeterComponent component = NewComponent<ISewerMeterComponent>();
			result = base.SetDefaultValues();
      
			if(component != null)
			{
				CompList.Add(component, _ASSET);
			}

			return result;
		}

		protected override void CleanUpStateSettings() 
		{
			// Cleared before the base cleanup, so a later InitialLoad cannot pick up an old asset
			// ID.
			ClearStateValue("AssetID");
			base.CleanUpStateSettings();
		}
      
		public override Result InitView() 
		{
			return base.InitView(true, false, this.PagePath + "/SewerComponent/SewerComponentPopup.ascx");
		}
  
		public Result InitView(string assetID) 
		{
			Result result = Result.Success;
			// Saved even when empty; InitialLoad then finds nothing to put into the edit box.
			SaveStateValue("AssetID", assetID);

			if (!string.IsNullOrEmpty(assetID)) 
			{
				DBOperativeCollection searchOps = new DBOperativeCollection();
				// Exact match on SewerMeterComponent.ID: an assetID of A-17 limits the first
				// results to components whose ID equals A-17.
				searchOps.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SewerMeterComponent.ID", ComparisonOperator.EqualTo, assetID));
        
				result += base.InitView(true, true, this.PagePath + "/SewerComponent/SewerComponentPopup.ascx", searchOps);
			}
			else
				result += base.InitView(true, true, this.PagePath + "/SewerComponent/SewerComponentPopup.ascx");


			return result;      
		}
    
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			result += base.InitialLoad();

			string assetKey = GetStateValue<string>("AssetID");
			if (!string.IsNullOrEmpty(assetKey)) 
			{
				// populate the popup with the asset ID
				Welririx.UI.Web.Controls.EditBox eb = ((Welririx.UI.Web.Controls.EditBox)(this.FindControl("SearchEdit_EBAssetID")));
				if(eb != null)
					eb.Text = assetKey;
			}

			return result;
		}
    
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection searchOps = new DBOperativeCollection();

			// Falls back to Active when the drop-down value is null or empty. A value other than
			// Active or Expired adds no status filter, so components of every status are searched.
			string statusValue = "Active";
			string localStatusValue = GetControlValueContaining<string>("ddbStatus");
			if (!string.IsNullOrEmpty(localStatusValue))
				statusValue = localStatusValue;

			if (statusValue.CompareTo("Active") == 0) 
			{
				AddExpireOperative(searchOps, "AssetManagement.Sewer", _ASSET).Assert();
			}
			else if (statusValue.CompareTo("Expired") == 0) 
			{
				// Expired means an expire date on or before today's server date.
				searchOps.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SewerMeterComponent.ExpireDate", ComparisonOperator.LessToOrEqualTo, ServerApplication.GetDateToday()));
			}

			result = base.PerformSearch(searchOps, false);
      
			return result;
		}
    
		public Result Rule_SelectInGrid()
		{
			Result result = Result.Success;

			Welririx.UI.Web.Controls.GridState gridState = (Welririx.UI.Web.Controls.GridState) GetControlValueContaining("sGrid");      

			// When the grid state is missing or the selection count is not exactly one, nothing is
			// closed and Success is returned.
			if(gridState != null && gridState.SelectedRows.Count == 1)
			{
				// Both values are read from the first selected row by column name and converted to
				// int and string before they are passed to CloseModalView.
				int componentAssetKey = Converter.CastToInt(gridState.SelectedRows[0].Cells["SewerMeterComponent.AssetKey"].Value);
				string componentID = Converter.CastToString(gridState.SelectedRows[0].Cells["SewerMeterComponent.ID"].Value);
        
				// Pass the selected component information to the pop-up layer that is calling this applet.
				result += CloseModalView(true, componentAssetKey, componentID);
			}

			return result;
		}
	}
}
