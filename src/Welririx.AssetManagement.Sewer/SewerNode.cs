using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerNode : IAsset
	{
	}

	/// <summary>
	/// A sewer node (asset type 24): a point on a main, at a distance from one of its ends.
	/// </summary>
	[Table("SewerNode", "AssetKey")]
	public class SewerNode : Asset, ISewerNode
	{
		private SewerMain m_SewerMain;

		public CodeValue UnitType { get; set; } = new CodeValue("SND.UNITTYPE");
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		public double DistanceFromEndpoint { get; set; }
		public string DistanceFromEndpointUOM { get; set; } = NullDefault.StringDefault;
		public string DistanceDirection { get; set; } = NullDefault.StringDefault;
		public SewerMain SewerMain { get { return Ref(ref m_SewerMain); } set { m_SewerMain = value; } }
	}
}
