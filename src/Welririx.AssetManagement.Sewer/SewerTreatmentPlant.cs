using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerTreatmentPlant : IAsset
	{
		Asset Asset { get; }
	}

	/// <summary>
	/// A sewer treatment plant (asset type 98); its components are its SPLLinkComponents.
	/// </summary>
	[Table("SewerTreatmentPlant", "AssetKey")]
	public class SewerTreatmentPlant : Asset, ISewerTreatmentPlant
	{
		public CodeValue UnitType { get; set; } = new CodeValue("SPL.UNITTYPE");
		public double AreaSize { get; set; }
		public string AreaSizeUOM { get; set; } = NullDefault.StringDefault;
		public string SpecialInstructions { get; set; } = NullDefault.StringDefault;

		/// <summary>
		/// The plant as the asset its components belong to.
		/// </summary>
		[NotMapped]
		public Asset Asset
		{
			get { return this; }
		}
	}
}
