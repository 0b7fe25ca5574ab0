using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Any asset, as a search's results name it.
	/// </summary>
	public interface IBaseAsset
	{
	}

	/// <summary>
	/// An asset of any kind, as its applets use it.
	/// </summary>
	public interface IAsset : IComponent, IBaseAsset
	{
		int AssetKey { get; set; }
		string ID { get; set; }
		AssetTypeDefinition AssetType { get; set; }
		Address Address { get; }
		DateTime ExpireDate { get; set; }
		Employee ExpiredBy { get; }
		ComponentCollection SLSLinkComponents { get; }
		ComponentCollection SPLLinkComponents { get; }
		Result AddAsset();
		Result LoadAssetByIDandType();
		new Result Clear();
	}

	/// <summary>
	/// An asset with its performance indicators.
	/// </summary>
	public interface IAssetBase
	{
		object PerformanceIndicators { get; }
	}

	/// <summary>
	/// An asset that takes a position at its address.
	/// </summary>
	public interface IPositionedAsset
	{
		int Position { get; set; }
	}

	/// <summary>
	/// The codes of the results that say an asset cannot take the position it was given at its address.
	/// </summary>
	public static class AssetResultCodes
	{
		public const long WorkDone_NoPositionFound = 4610003;
		public const long WorkDone_MaxPositionExceeded = 4610004;
		public const long WorkDone_MaxPositionInUse = 4610005;
		public const long ErrorAdding_InvalidPosition = 4610006;
	}

	/// <summary>
	/// A kind of asset: a row of the asset-type code table, keyed by the numeric asset type.
	/// </summary>
	[Table("AssetType", "AssetType")]
	public class AssetTypeDefinition : BusinessComponent
	{
		public int AssetType { get; set; }
		public string ComponentTypeCode { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;

		public override string IDProperty
		{
			// The code, not the numeric AssetType key, serves as the type's ID.
			get { return "ComponentTypeCode"; }
		}
	}

	/// <summary>
	/// What every asset holds: its unit ID, location, address, service status, dates and the
	/// assets it is associated with. Each asset kind adds its own table.
	/// </summary>
	[Table("Asset", "AssetKey")]
	public class Asset : BusinessComponent, IAsset
	{
		private AssetTypeDefinition m_AssetType;
		private Parcel m_Parcel;
		private Address m_Address;
		private Employee m_ExpiredBy;
		private Asset m_Site, m_Complex, m_UsageArea, m_StreetSegment, m_Intersection;
		private readonly Dictionary<string, ComponentCollection> m_LinkComponents = new Dictionary<string, ComponentCollection>();
		private int m_LinkComponentsKey;

		#region Properties
		public int AssetKey { get; set; }
		public AssetTypeDefinition AssetType { get { return Ref(ref m_AssetType); } set { m_AssetType = value; } }
		public string ID { get; set; } = NullDefault.StringDefault;
		public string UnitDesc { get; set; } = NullDefault.StringDefault;
		public CodeValue Area { get; set; } = new CodeValue("AREA");
		public CodeValue SubArea { get; set; } = new CodeValue("SUBAREA");
		public CodeValue District { get; set; } = new CodeValue("DISTRICT");
		public CodeValue Location { get; set; } = new CodeValue("LOCATION");
		public string MapNumber { get; set; } = NullDefault.StringDefault;
		public Parcel Parcel { get { return Ref(ref m_Parcel); } set { m_Parcel = value; } }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }
		public Address Address { get { return Ref(ref m_Address); } set { m_Address = value; } }
		public CodeValue ServiceStatus { get; set; } = new CodeValue("SERVICESTATUS");
		public CodeValue Ownership { get; set; } = new CodeValue("OWNERSHIP");
		public string AsBuilt { get; set; } = NullDefault.StringDefault;
		public DateTime InstalledDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public Employee ExpiredBy { get { return Ref(ref m_ExpiredBy); } set { m_ExpiredBy = value; } }
		public Asset Site { get { return Ref(ref m_Site); } set { m_Site = value; } }
		public Asset Complex { get { return Ref(ref m_Complex); } set { m_Complex = value; } }
		public Asset UsageArea { get { return Ref(ref m_UsageArea); } set { m_UsageArea = value; } }
		public Asset StreetSegment { get { return Ref(ref m_StreetSegment); } set { m_StreetSegment = value; } }
		public Asset Intersection { get { return Ref(ref m_Intersection); } set { m_Intersection = value; } }
		public string Comments { get; set; } = NullDefault.StringDefault;
		public string Attachments { get; set; } = NullDefault.StringDefault;
		#endregion

		#region Components
		/// <summary>
		/// The components of a lift station (SLS) or of a treatment plant (SPL).
		/// </summary>
		public ComponentCollection SLSLinkComponents
		{
			get { return LinkComponents("SLS"); }
		}

		public ComponentCollection SPLLinkComponents
		{
			get { return LinkComponents("SPL"); }
		}

		/// <summary>
		/// The asset's components of the class prefix + "LinkComponent" in the namespace of the asset's
		/// class, loaded when first asked for.
		/// </summary>
		private ComponentCollection LinkComponents(string prefix)
		{
			// The cache holds one asset's components; when AssetKey changes, for example when
			// another asset is loaded into this object, every collection is dropped and read
			// again.
			if (m_LinkComponentsKey != AssetKey)
			{
				m_LinkComponents.Clear();
				m_LinkComponentsKey = AssetKey;
			}
			ComponentCollection components;
			if (!m_LinkComponents.TryGetValue(prefix, out components))
			{
				// The type is the asset class's namespace plus prefix: for a class in
				// Welririx.AssetManagement.Sewer and "SLS",
				// Welririx.AssetManagement.Sewer.SLSLinkComponent.
				m_LinkComponents[prefix] = components = new ComponentCollection(ServerApplication.GetType(GetType().Namespace + "." + prefix + "LinkComponent")) { User = User };
				DBOperativeCollection operatives = new DBOperativeCollection();
				operatives.Add(new IDOperativeByCommonID(null, "LinkComponent.Asset", AssetKey));
				// An asset without a key has no stored components; it starts with an empty
				// collection to add to.
				if (AssetKey != 0)
					components.Load(null, operatives);
			}
			return components;
		}

		/// <summary>
		/// Saves the asset and the components of it that were loaded (and added to) for its key.
		/// </summary>
		public override Result Save()
		{
			// The key before the save: a new asset has 0 and gets its key in base.Save. Where the
			// cached components belong to that key, the cache moves to the new key, so components
			// added before the first save are kept and saved with it.
			int key = AssetKey;
			Result result = base.Save();
			if (result.IsSuccess && m_LinkComponentsKey == key)
			{
				m_LinkComponentsKey = AssetKey;
				foreach (ComponentCollection components in m_LinkComponents.Values)
					result += components.Save();
			}
			return result;
		}
		#endregion

		/// <summary>
		/// The operatives that find the assets this one would duplicate: those of its kind with its unit ID.
		/// </summary>
		public virtual DBOperativeCollection IdentityOperatives()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "Asset.ID", ID));
			operatives.Add(new IDOperativeByCommonID(null, "Asset.AssetType", AssetType.AssetType));
			return operatives;
		}

		/// <summary>
		/// Loads the asset of the asset type set that has the unit ID set (NoDataFound where none has).
		/// </summary>
		public Result LoadAssetByIDandType()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			// This lookup does not go through IdentityOperatives, so an override of that does not
			// change it.
			operatives.Add(new IDOperativeByCommonID(null, "Asset.ID", ID));
			operatives.Add(new IDOperativeByCommonID(null, "Asset.AssetType", AssetType.AssetType));
			return Load(null, operatives);
		}

		Result IAsset.Clear()
		{
			Clear();
			return Result.Success;
		}

		#region Exchange and removal
		/// <summary>
		/// Puts the asset where the one it replaces stands: at its address and position and, where
		/// asked, in its location (area, district, map, parcel, coordinates).
		/// </summary>
		public virtual void TakePlaceOf(Asset removed, bool takeLocation)
		{
			// The address is always taken; the position only where both assets take positions; the
			// rest only with takeLocation.
			Address = removed.Address;
			if (this is IPositionedAsset && removed is IPositionedAsset)
				((IPositionedAsset)this).Position = ((IPositionedAsset)removed).Position;
			if (!takeLocation)
				return;
			Area.Code = removed.Area.Code;
			SubArea.Code = removed.SubArea.Code;
			District.Code = removed.District.Code;
			Location.Code = removed.Location.Code;
			MapNumber = removed.MapNumber;
			// Both assets then refer to the same Parcel object.
			Parcel = removed.Parcel;
			XCoordinate = removed.XCoordinate;
			YCoordinate = removed.YCoordinate;
			ZCoordinate = removed.ZCoordinate;
		}

		/// <summary>
		/// Takes the asset off its address and position: it is no longer installed.
		/// </summary>
		public virtual void RemoveFromAddress()
		{
			// Location fields (area, coordinates, parcel) are kept; only address and position are
			// cleared.
			Address = null;
			if (this is IPositionedAsset)
				((IPositionedAsset)this).Position = 0;
		}

		/// <summary>
		/// Installs the asset in place of the one removed (see TakePlaceOf) and saves both, the one
		/// removed first, so that what it held is free.
		/// </summary>
		public Result Exchange(Asset removed, bool takeLocation)
		{
			// TakePlaceOf must read the removed asset's address and position before
			// RemoveFromAddress clears them. The removed one is saved first so its position is
			// free when this one takes it; this one is not saved where that fails.
			TakePlaceOf(removed, takeLocation);
			removed.RemoveFromAddress();
			Result result = removed.Save();
			return result.IsSuccess ? result + Save() : result;
		}
		#endregion

		/// <summary>
		/// Adds the new asset; it must have a unit ID and an asset type.
		/// </summary>
		public virtual Result AddAsset()
		{
			// A nonzero key means the asset is stored already.
			if (AssetKey != 0)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "The asset " + ID + " is added already.");
			// A unit ID of blanks counts as none; asset type 0 is none.
			if (ID.Trim().Length == 0 || AssetType.AssetType == 0)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "An asset needs a unit ID and an asset type.");
			return Save();
		}
	}
}
