using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Search;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The search popup of an asset ID field: the assets of one type, either those installed (at an
	/// address) or those not installed. Choosing a row hands the grid's state (cells Asset.ID and
	/// Asset.AssetKey) to the applet that opened it.
	/// </summary>
	public class AssetControl_GenericApplet : SearchApplet
	{
		private const string m_ASSET = "Asset";
		private const string m_View = "/../AssetManagementApplet/AssetControl_Generic.ascx";
		private bool m_Installed;
		private int m_AssetType;

		protected override Result SetDefaultValues()
		{
			CompList.Add(NewComponent<IAsset>(), m_ASSET);
			return Result.Success;
		}

		/// <summary>
		/// Searches the assets of the type, installed ("Installed") or not ("UnInstalled"), whose ID
		/// holds the ID given.
		/// </summary>
		public Result InitView(string assetID, string installState, int assetType)
		{
			m_Installed = String.Equals(installState, "Installed", StringComparison.OrdinalIgnoreCase);
			m_AssetType = assetType;
			IAsset search = CompList.GetById<IAsset>(m_ASSET);
			search.ID = Converter.CastToString(assetID).Trim();
			DBOperativeCollection operatives = Operatives();
			if (search.ID.Length > 0)
				operatives.Add(new IDOperativeByCommonID(null, "Asset.ID", ComparisonOperator.Contains, search.ID));
			return InitView(true, true, PagePath + m_View, operatives);
		}

		public override Result PerformSearch()
		{
			return PerformSearch(Operatives(), false);
		}

		/// <summary>
		/// The assets of the type, installed or not: an installed one stands at an address (key above 1).
		/// </summary>
		private DBOperativeCollection Operatives()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "Asset.AssetType", m_AssetType));
			if (m_Installed)
				operatives.Add(new IDOperativeByCommonID(null, "Asset.Address", ComparisonOperator.GreaterThan, 1));
			else
			{
				DBOperativeCollection none = new DBOperativeCollection();
				none.Add(new IDOperativeByCommonID(null, "Asset.Address", ComparisonOperator.IsNull, null));
				none.Add(new IDOperativeByCommonID(null, "Asset.Address", ComparisonOperator.LessOrEqualTo, 1));
				operatives.Add(new IDOpNestCollection(none, Concatinator.Or, Concatinator.And));
			}
			return operatives;
		}
	}
}
