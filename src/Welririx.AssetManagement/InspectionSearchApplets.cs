using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Searches the observations of an inspection type (m_ParentKey).
	/// </summary>
	public abstract class AssetObsSearchApplet : AssetInspSearchApplet
	{
		protected override string m_CodeProperty
		{
			get { return "ObservationCode"; }
		}

		public Result InitView(int inspectionType)
		{
			m_ParentKey = inspectionType.ToString();
			return InitView();
		}
	}

	/// <summary>
	/// Searches the severities of the observations of an inspection type (m_ParentKey), of one
	/// observation where its code (m_ObsCode) is given.
	/// </summary>
	public abstract class AssetObsSeveritySearchApplet : AssetInspSearchApplet
	{
		protected string m_ObsCode;

		protected override string m_CodeProperty
		{
			get { return "SeverityCode"; }
		}

		public Result InitView(int inspectionType, string observationCode)
		{
			m_ParentKey = inspectionType.ToString();
			m_ObsCode = observationCode;
			return InitView();
		}
	}

	/// <summary>
	/// Searches the component types of an asset type. Where the inspection type (m_ParentKey) lists
	/// component types (m_MON_INSPTYPECOMP), only those are offered; where the asset has components
	/// (m_MON_ASSETLINK), only those too. m_COMPTYPE is the path of the code in those rows.
	/// </summary>
	public abstract class AssetCompTypeSearchApplet : AssetInspSearchApplet
	{
		private int m_AssetKey;
		private List<HashSet<string>> m_Allowed;

		protected abstract string m_MON_ASSETLINK { get; }
		protected abstract string m_MON_INSPTYPECOMP { get; }
		protected abstract string m_COMPTYPE { get; }

		public Result InitView(int inspectionType, int assetKey)
		{
			m_ParentKey = inspectionType.ToString();
			m_AssetKey = assetKey;
			return InitView();
		}

		public override Result PerformSearch()
		{
			m_Allowed = new List<HashSet<string>>();
			foreach (ComponentCollection links in new[] { LoadItems(m_MON_INSPTYPECOMP, "InspectionType.InspectionType", m_ParentKey), LoadItems(m_MON_ASSETLINK, "Asset.AssetKey", m_AssetKey) })
			{
				if (links.Count == 0)
					continue;
				HashSet<string> codes = new HashSet<string>();
				foreach (BusinessComponent link in links)
					codes.Add(Converter.CastToString(Binding.GetPathValue(link, m_COMPTYPE)));
				m_Allowed.Add(codes);
			}
			return base.PerformSearch();
		}

		protected override bool Offers(BusinessComponent item)
		{
			foreach (HashSet<string> codes in m_Allowed)
				if (!codes.Contains(((ComponentType)item).Code))
					return false;
			return true;
		}
	}

	/// <summary>
	/// Searches the observation positions of an asset type.
	/// </summary>
	public abstract class AssetInspObsPosSearchApplet : AssetInspSearchApplet
	{
	}

	/// <summary>
	/// Searches the details of an asset type.
	/// </summary>
	public abstract class AssetServiceDetailPageSelectApplet : AssetInspSearchApplet
	{
	}
}
