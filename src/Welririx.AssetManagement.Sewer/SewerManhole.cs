/*
 * Declares the manhole asset as an interface that adds nothing to IAsset and a class mapped to the
 * SewerManhole table by AssetKey, holding attributes only and no logic of its own.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerManhole : IAsset
	{
	}

	/// <summary>
	/// A sewer manhole (asset type 22).
	/// </summary>
	[Table("SewerManhole", "AssetKey")]
	public class SewerManhole : Asset, ISewerManhole
	{
		/// <summary>
		/// UnitType is a CodeValue created with SMH.UNITTYPE; the other sewer assets follow the
		/// same pattern with their own names.
		/// </summary>
		public CodeValue UnitType { get; set; } = new CodeValue("SMH.UNITTYPE");
		public string SurfaceCover { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// The measurement is a bare number, and its unit is held as text in DepthUOM. The other
		/// double and UOM pairs below work the same way.
		/// </summary>
		public double Depth { get; set; }
		public string DepthUOM { get; set; } = NullDefault.StringDefault;
		public double CoverDiameter { get; set; }
		public string CoverDiameterUOM { get; set; } = NullDefault.StringDefault;
		public double BarrelDiameter { get; set; }
		public string BarrelDiameterUOM { get; set; } = NullDefault.StringDefault;
		public double DistanceToHydrant { get; set; }
		public string DistanceToHydrantUOM { get; set; } = NullDefault.StringDefault;
		public string CoverType { get; set; } = NullDefault.StringDefault;
		public string FrameType { get; set; } = NullDefault.StringDefault;
		public string RingsMaterial { get; set; } = NullDefault.StringDefault;
		public string ConeType { get; set; } = NullDefault.StringDefault;
		public string WallMaterial { get; set; } = NullDefault.StringDefault;
		public string BenchType { get; set; } = NullDefault.StringDefault;
		public string ChannelType { get; set; } = NullDefault.StringDefault;
		public string BaseType { get; set; } = NullDefault.StringDefault;
		public string StepsMaterial { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// Both flags default to false until they are set.
		/// </summary>
		public bool IsMetered { get; set; }
		public bool IsDropManhole { get; set; }
	}
}
