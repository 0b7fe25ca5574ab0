using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerLiftStation : IAsset
	{
		Asset Asset { get; }
	}

	/// <summary>
	/// A sewer lift station (asset type 15): the site of its pumps; its components are its SLSLinkComponents.
	/// </summary>
	[Table("SewerLiftStation", "AssetKey")]
	public class SewerLiftStation : Asset, ISewerLiftStation
	{
		private SewerMain m_SewerMain;

		public CodeValue UnitType { get; set; } = new CodeValue("SLS.UNITTYPE");
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		public double WetWellVolume { get; set; }
		public string WetWellVolumeUOM { get; set; } = NullDefault.StringDefault;
		public double WetWellElevation { get; set; }
		public string WetWellElevationUOM { get; set; } = NullDefault.StringDefault;
		public double OverflowElevation { get; set; }
		public string OverflowElevationUOM { get; set; } = NullDefault.StringDefault;
		public int NumberOfPumps { get; set; }
		public double PumpCapacity { get; set; }
		public string PumpCapacityUOM { get; set; } = NullDefault.StringDefault;
		public double PumpDischargeSize { get; set; }
		public string PumpDischargeSizeUOM { get; set; } = NullDefault.StringDefault;
		public SewerMain SewerMain { get { return Ref(ref m_SewerMain); } set { m_SewerMain = value; } }

		/// <summary>
		/// The station as the asset its components belong to.
		/// </summary>
		[NotMapped]
		public Asset Asset
		{
			get { return this; }
		}
	}
}
