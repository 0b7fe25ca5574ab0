using System;
using System.Collections.Generic;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Looks up assets of one kind: the search fields are bound to a component of that kind, the
	/// search fills the grid gdSearch, and opening a row shows the asset in the info viewer that the
	/// grid's Viewer names.
	/// </summary>
	public abstract class AssetLookupBaseApplet : VisualApplet
	{
		private string m_SearchID;

		protected abstract string AssetMoniker { get; }

		/// <summary>
		/// Adds the component that holds the search values under the id given.
		/// </summary>
		protected Result SetDefaultValues(object assetID)
		{
			m_SearchID = Converter.CastToString(assetID);
			BusinessComponent search = (BusinessComponent)NewComponent(AssetMoniker);
			search.AutoLoad = false;
			CompList.Add(search, m_SearchID);
			return Result.Success;
		}

		/// <summary>
		/// The operatives of the search: text fields (and the IDs of referred components) match where
		/// they contain the text, the others where they equal the value; the range and status boxes
		/// limit the dates.
		/// </summary>
		protected virtual DBOperativeCollection SearchOperatives()
		{
			BusinessComponent search = (BusinessComponent)CompList.GetByID(m_SearchID);
			string name = search.GetType().Name;
			DBOperativeCollection operatives = ComponentMap.For(search.GetType()).SearchExample(search, name);
			SearchRange range = FindControl("SearchRange1") as SearchRange;
			if (range != null && !String.IsNullOrEmpty(range.Bind))
			{
				string[] ends = range.Range(Page);
				string path = name + range.Bind.Substring(range.Bind.IndexOf('.'));
				if (ends[0].Length > 0)
					operatives.Add(new IDOperativeByCommonID(null, path, ComparisonOperator.GreaterThanOrEqualTo, Converter.CastToDateTime(ends[0])));
				if (ends[1].Length > 0)
					operatives.Add(new IDOperativeByCommonID(null, path, ComparisonOperator.LessOrEqualTo, Converter.CastToDateTime(ends[1])));
			}
			string status = Converter.CastToString(GetControlValue("ddbStatus"));
			if (status == "Active")
				operatives.Add(new IDOperativeByCommonID(null, name + ".ExpireDate", ComparisonOperator.IsNull, null));
			else if (status == "Expired")
				operatives.Add(new IDOperativeByCommonID(null, name + ".ExpireDate", ComparisonOperator.LessOrEqualTo, ServerApplication.GetDateToday()));
			return operatives;
		}

		/// <summary>
		/// Loads the assets that meet the search fields into the grid gdSearch.
		/// </summary>
		public virtual Result PerformSearch()
		{
			if (!ValidatePageControls())
				return Result.Success;
			Grid grid = FindControl("gdSearch") as Grid;
			ComponentCollection found = new ComponentCollection(ServerApplication.GetType(AssetMoniker)) { User = CurrentUser };
			Result result = found.Load(null, SearchOperatives());
			if (grid == null)
				return result;
			grid.ClearData();
			foreach (BusinessComponent asset in found)
				grid.AddItem(asset.KeyValue, asset);
			if (result.IsNoDataFound)
				OpenMessageBox(GetLocalString("NoAssetsFound"));
			return Result.Success;
		}

		/// <summary>
		/// Opens the chosen asset in the info viewer that the grid's Viewer names.
		/// </summary>
		public virtual Result OpenAsset()
		{
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			Grid grid = FindControl(VContext.SourceID) as Grid;
			if (state == null || state.SelectedKey == null || grid == null)
				return Result.Success;
			return CallChildApplet(grid.Viewer, null, Converter.CastToInt(state.SelectedKey));
		}

		/// <summary>
		/// Empties the search fields.
		/// </summary>
		public virtual Result OnClickClear()
		{
			((BusinessComponent)CompList.GetByID(m_SearchID)).Clear();
			ControlValues.Clear();
			return Result.Success;
		}
	}
}
