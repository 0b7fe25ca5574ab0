using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The location of the assets of one type at an address, as the viewers use it.
	/// </summary>
	public interface IAssetLocation : IComponent
	{
		int AssetLocationKey { get; set; }
		Address Address { get; }
		AssetTypeDefinition AssetType { get; }
		string Area { get; }
		string SubArea { get; }
		string District { get; }
		string Location { get; }
		string MapNumber { get; }
		Parcel Parcel { get; }
		double XCoordinate { get; }
		double YCoordinate { get; }
		double ZCoordinate { get; }
		int Position { get; }
		new Result Clear();
	}

	/// <summary>
	/// The location that assets of one type at an address take by default, and the number of
	/// positions the address has for them (0: none, an asset there needs no position).
	/// </summary>
	[Table("AssetLocation", "AssetLocationKey")]
	public class AssetLocation : BusinessComponent, IAssetLocation
	{
		private Address m_Address;
		private AssetTypeDefinition m_AssetType;
		private Parcel m_Parcel;

		#region Properties
		public int AssetLocationKey { get; set; }
		public Address Address { get { return Ref(ref m_Address); } set { m_Address = value; } }
		public AssetTypeDefinition AssetType { get { return Ref(ref m_AssetType); } set { m_AssetType = value; } }
		public string Area { get; set; } = NullDefault.StringDefault;
		public string SubArea { get; set; } = NullDefault.StringDefault;
		public string District { get; set; } = NullDefault.StringDefault;
		public string Location { get; set; } = NullDefault.StringDefault;
		public string MapNumber { get; set; } = NullDefault.StringDefault;
		public Parcel Parcel { get { return Ref(ref m_Parcel); } set { m_Parcel = value; } }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }
		public int Position { get; set; }
		#endregion

		/// <summary>
		/// Loads the location of the address and asset type set. An address without one is no
		/// failure: the result says NoDataFound at the severity Information.
		/// </summary>
		public override Result Load()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "AssetLocation.Address", Address.AddressKey));
			operatives.Add(new IDOperativeByCommonID(null, "AssetLocation.AssetType", AssetType.AssetType));
			Result result = Load(null, operatives);
			if (result.IsNoDataFound)
				return new Result(this, Result.CodeNoDataFound, ResultSeverity.Information, result.Message);
			return result;
		}

		public new Result Clear()
		{
			base.Clear();
			return Result.Success;
		}

		/// <summary>
		/// True where the address has positions for assets of the type: such an asset needs one.
		/// </summary>
		public static bool HasPositions(IAddress address, int assetType)
		{
			AssetLocation location = new AssetLocation();
			location.Address.AddressKey = address.AddressKey;
			location.AssetType.AssetType = assetType;
			return location.Load().IsSuccess && location.Position > 0;
		}
	}
}
