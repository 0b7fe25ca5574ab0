using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerMain : IAsset
	{
		Asset UnitIDAsset { get; set; }
		Asset UnitID2Asset { get; set; }
		AssetTypeDefinition UnitIDType { get; set; }
		AssetTypeDefinition UnitID2Type { get; set; }
		string ID2 { get; set; }
		string ParallelLineNumber { get; set; }
	}

	/// <summary>
	/// A sewer main (asset type 21): it runs from one asset (UnitIDAsset) to another (UnitID2Asset),
	/// and is known by them and its parallel line number; its ID and ID2 are theirs.
	/// </summary>
	[Table("SewerMain", "AssetKey")]
	public class SewerMain : Asset, ISewerMain
	{
		private Asset m_UnitIDAsset, m_UnitID2Asset;
		private AssetTypeDefinition m_UnitIDType, m_UnitID2Type;

		#region Properties
		public Asset UnitIDAsset { get { return Ref(ref m_UnitIDAsset); } set { m_UnitIDAsset = value; } }
		public Asset UnitID2Asset { get { return Ref(ref m_UnitID2Asset); } set { m_UnitID2Asset = value; } }
		public AssetTypeDefinition UnitIDType { get { return Ref(ref m_UnitIDType); } set { m_UnitIDType = value; } }
		public AssetTypeDefinition UnitID2Type { get { return Ref(ref m_UnitID2Type); } set { m_UnitID2Type = value; } }
		public string ID2 { get; set; } = NullDefault.StringDefault;
		public string ParallelLineNumber { get; set; } = NullDefault.StringDefault;
		public CodeValue UnitType { get; set; } = new CodeValue("SMN.UNITTYPE");
		public string Surface { get; set; } = NullDefault.StringDefault;
		public string CriticalRating { get; set; } = NullDefault.StringDefault;
		public string PipeType { get; set; } = NullDefault.StringDefault;
		public string PipeShape { get; set; } = NullDefault.StringDefault;
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; } = NullDefault.StringDefault;
		public double Height { get; set; }
		public string HeightUOM { get; set; } = NullDefault.StringDefault;
		public string DirectionFromUpstream { get; set; } = NullDefault.StringDefault;
		public string DirectionFromDownstream { get; set; } = NullDefault.StringDefault;
		public double UpstreamDepth { get; set; }
		public string UpstreamDepthUOM { get; set; } = NullDefault.StringDefault;
		public double DownstreamDepth { get; set; }
		public string DownstreamDepthUOM { get; set; } = NullDefault.StringDefault;
		public double UpstreamInvert { get; set; }
		public string UpstreamInvertUOM { get; set; } = NullDefault.StringDefault;
		public double DownstreamInvert { get; set; }
		public string DownstreamInvertUOM { get; set; } = NullDefault.StringDefault;
		public double Length { get; set; }
		public string LengthUOM { get; set; } = NullDefault.StringDefault;
		public double Slope { get; set; }
		public string SlopeUOM { get; set; } = NullDefault.StringDefault;
		public string JointType { get; set; } = NullDefault.StringDefault;
		public double JointLength { get; set; }
		public string JointLengthUOM { get; set; } = NullDefault.StringDefault;
		public double DesignFlow { get; set; }
		public double FrictionFactor { get; set; }
		public double GroundWaterLevel { get; set; }
		public string GroundWaterLevelUOM { get; set; } = NullDefault.StringDefault;
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		#endregion

		/// <summary>
		/// The mains this one would duplicate: those with its ends and parallel line number.
		/// </summary>
		public override DBOperativeCollection IdentityOperatives()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "SewerMain.UnitIDAsset", UnitIDAsset));
			operatives.Add(new IDOperativeByCommonID(null, "SewerMain.UnitID2Asset", UnitID2Asset));
			operatives.Add(new IDOperativeByCommonID(null, "SewerMain.ParallelLineNumber", ParallelLineNumber));
			return operatives;
		}

		/// <summary>
		/// Loads the main with the ends and parallel line number set; where no end is set, the first
		/// main with the ID set.
		/// </summary>
		public override Result LoadByID()
		{
			if (!UnitIDAsset.HasKey && !UnitID2Asset.HasKey)
				return base.LoadByID();
			return Load(null, IdentityOperatives());
		}

		/// <summary>
		/// Adds the main; its IDs and end types are those of its ends.
		/// </summary>
		public override Result AddAsset()
		{
			UnitIDType = UnitIDAsset.AssetType;
			UnitID2Type = UnitID2Asset.AssetType;
			ID = UnitIDAsset.ID;
			ID2 = UnitID2Asset.ID;
			return base.AddAsset();
		}
	}
}
