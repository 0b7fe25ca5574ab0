/*
 * Declares the miscellaneous sewer asset, mapped to the SewerMiscellaneous table by AssetKey. It
 * holds descriptive text, sizes, usage figures and two links to other assets. Each number is
 * paired with a UOM string naming its unit. The class has no methods, so any checks on these
 * values rest with Asset.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerMiscellaneous : IAsset
	{
	}

	/// <summary>
	/// A miscellaneous sewer asset (asset type 116): any structure the other kinds do not name.
	/// </summary>
	[Table("SewerMiscellaneous", "AssetKey")]
	public class SewerMiscellaneous : Asset, ISewerMiscellaneous
	{
		/// <summary>
		/// Both links are typed as plain Asset, so any kind of asset can be assigned; SewerNode, by
		/// contrast, types its main as SewerMain.
		/// </summary>
		private Asset m_SewerMain, m_ServiceLine;

		public CodeValue UnitType { get; set; } = new CodeValue("SMS.UNITTYPE");
		public string Color { get; set; } = NullDefault.StringDefault;
		public string Surface { get; set; } = NullDefault.StringDefault;
		public string Condition { get; set; } = NullDefault.StringDefault;
		public string Material { get; set; } = NullDefault.StringDefault;
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// Length, width, height, diameter, depth and elevation are among the units
		/// SewerMiscellaneousApplet fills as LENGTH boxes.
		/// </summary>
		public double Length { get; set; }
		public string LengthUOM { get; set; } = NullDefault.StringDefault;
		public double Width { get; set; }
		public string WidthUOM { get; set; } = NullDefault.StringDefault;
		public double Height { get; set; }
		public string HeightUOM { get; set; } = NullDefault.StringDefault;
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; } = NullDefault.StringDefault;
		public double Weight { get; set; }
		public string WeightUOM { get; set; } = NullDefault.StringDefault;
		public double Depth { get; set; }
		public string DepthUOM { get; set; } = NullDefault.StringDefault;
		public double Elevation { get; set; }
		public string ElevationUOM { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// The usage figures have UOM fields, but the applet loads no dropdown for them.
		/// </summary>
		public double AveMonthlyUsage { get; set; }
		public string AveMonthlyUsageUOM { get; set; } = NullDefault.StringDefault;
		public double TotalUsage { get; set; }
		public string TotalUsageUOM { get; set; } = NullDefault.StringDefault;
		public Asset SewerMain { get { return Ref(ref m_SewerMain); } set { m_SewerMain = value; } }
		public Asset ServiceLine { get { return Ref(ref m_ServiceLine); } set { m_ServiceLine = value; } }
	}
}
