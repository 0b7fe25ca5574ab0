using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Shows one asset in tabs and saves the changes made to it.
	/// </summary>
	public abstract class AssetInfoViewerApplet : VisualApplet
	{
		/// <summary>
		/// The key of the asset shown.
		/// </summary>
		protected int m_AssetKey;
		private string m_AssetID;

		#region Monikers and pages
		protected abstract string m_APP_CREATESERVINSP { get; }

		protected virtual string m_APP_CREATECONDINSP
		{
			get { return null; }
		}

		protected virtual string m_APP_CREATECOMPINSP
		{
			get { return null; }
		}

		protected abstract string m_APP_CREATEASSET { get; }
		protected abstract string m_PAGE_INFOVIEWER { get; }
		#endregion

		/// <summary>
		/// Remembers the asset the viewer shows: its key and its id in CompList.
		/// </summary>
		protected void InitInfoViewer(object key, string assetID)
		{
			m_AssetKey = Converter.CastToInt(key);
			m_AssetID = assetID;
		}

		protected IAsset ViewedAsset
		{
			get { return CompList.GetByID(m_AssetID) as IAsset; }
		}

		/// <summary>
		/// Titles the view with the asset's kind and unit ID.
		/// </summary>
		protected virtual Result InitialLoad(int assetKey, int assetType)
		{
			m_AssetKey = assetKey;
			IAsset asset = ViewedAsset;
			if (asset != null)
				SetViewTabTitle(asset.AssetType.Description + " " + asset.ID);
			return Result.Success;
		}

		/// <summary>
		/// Shows the asset with the key given (the next one of a list).
		/// </summary>
		public virtual Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			return ShowAsset(val);
		}

		public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			return ShowAsset(val);
		}

		private Result ShowAsset(object key)
		{
			IAsset asset = ViewedAsset;
			if (asset == null || key == null)
				return Result.Success;
			asset.AssetKey = Converter.CastToInt(key);
			Result result = asset.LoadByKey();
			if (result.IsSuccess && !result.IsNoDataFound)
				result += InitialLoad(asset.AssetKey, asset.AssetType.AssetType);
			return result;
		}

		/// <summary>
		/// Saves the asset once the view's controls are valid.
		/// </summary>
		public virtual Result DefaultUpdateRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			IAsset asset = ViewedAsset;
			if (asset == null)
				return Result.Success;
			Result result = asset.Save();
			if (result.IsSuccess)
				OpenMessageBox(GetLocalString("SuccessUpdated"));
			return result;
		}

		#region The grid of the asset's components
		/// <summary>
		/// Adds an empty row to the grid, where the user types the code of a component type.
		/// </summary>
		public Result AddGridData()
		{
			((GridState)GetControlValue(VContext.SourceID)).AddRow(null);
			return Result.Success;
		}

		/// <summary>
		/// Adds to the asset's components (the grid's bind) one of the component type typed in an added
		/// row: a component type of the asset's type not listed yet. Saving the asset keeps it.
		/// </summary>
		public Result UpdateGridData()
		{
			GridState state = (GridState)GetControlValue(VContext.SourceID);
			ComponentCollection components = (ComponentCollection)GetComponentProperty(state.Bind);
			foreach (GridState.GridRow row in state.UpdatedRows)
			{
				ComponentType type = new ComponentType { User = CurrentUser, AssetType = ViewedAsset.AssetType.AssetType, Code = Converter.CastToString(row["ComponentType.Code"]).Trim() };
				if (type.Code.Length > 0 && type.Load().IsNoDataFound)
					return SetValidationMessage(VContext.SourceID + "!ComponentType.Code", GetLocalString("InvalidCode"));
				bool listed = type.Code.Length == 0;
				foreach (ILinkComponent item in components)
					listed |= item.ComponentType.Code == type.Code;
				if (listed)
					continue;
				ILinkComponent component = (ILinkComponent)NewComponent(components.ItemType.FullName);
				component.Asset = (Asset)ViewedAsset;
				component.ComponentType = type;
				components.Add(component);
			}
			state.AcceptEdits();
			return state.Refresh(true);
		}
		#endregion

		/// <summary>
		/// Opens the creation of a service inspection of the asset shown.
		/// </summary>
		public virtual Result OnCreateServiceInspection()
		{
			return CallChildApplet(m_APP_CREATESERVINSP, null, m_AssetKey);
		}

		/// <summary>
		/// True where another asset of the same kind is known as the asset is (see Asset.IdentityOperatives).
		/// </summary>
		protected bool IsDuplicateID(IAsset item)
		{
			DBOperativeCollection operatives = ((Asset)item).IdentityOperatives();
			operatives.Add(new IDOperativeByCommonID(null, "Asset.AssetKey", ComparisonOperator.NotEqualTo, item.AssetKey));
			return !((IAsset)NewComponent(item.GetType().FullName)).Load(null, operatives).IsNoDataFound;
		}

		protected bool IsDuplicateID(IComponent item)
		{
			return IsDuplicateID((IAsset)item);
		}

		/// <summary>
		/// Closes the viewer's top view.
		/// </summary>
		public virtual Result DefaultCancelRule()
		{
			return CloseView();
		}

		/// <summary>
		/// Fills the grid gdSafetyMessage with the safety messages of the asset.
		/// </summary>
		protected Result LoadSafetyMessageCollection()
		{
			return LoadSafetyMessages(this, m_AssetKey);
		}

		/// <summary>
		/// Fills the grid gdSafetyMessage of the applet's view with the safety messages of an asset.
		/// </summary>
		internal static Result LoadSafetyMessages(VisualApplet applet, int assetKey)
		{
			DataTable messages = Welririx.Core.Data.Database.Query(
				"SELECT SafetyMessageKey AS gcKey, Message AS gcMessage FROM SafetyMessage WHERE AssetKey = @p0 ORDER BY SafetyMessageKey", assetKey);
			Grid grid = applet.FindControl("gdSafetyMessage") as Grid;
			if (grid != null)
				return grid.AddData(messages, false);
			return Result.Success;
		}

		/// <summary>
		/// Fills the grid with the mains that flow into and out of the asset.
		/// </summary>
		protected Result LoadInOutMainsGrid(int assetKey, Grid grid, GridState state)
		{
			DataTable mains = Welririx.Core.Data.Database.Query(
				"SELECT m.AssetKey AS gcAssetKey, a.ID AS gcID, CASE WHEN m.UnitID2Asset = @p0 THEN 'In' ELSE 'Out' END AS gcDirection, "
				+ "up.ID AS gcUpstream, down.ID AS gcDownstream FROM SewerMain m JOIN Asset a ON a.AssetKey = m.AssetKey "
				+ "LEFT JOIN Asset up ON up.AssetKey = m.UnitIDAsset LEFT JOIN Asset down ON down.AssetKey = m.UnitID2Asset "
				+ "WHERE m.UnitIDAsset = @p0 OR m.UnitID2Asset = @p0 ORDER BY a.ID", assetKey);
			if (grid != null)
				return grid.AddData(mains, false);
			if (state != null)
				return state.AddData(mains, false, null);
			return Result.Success;
		}
	}
}
