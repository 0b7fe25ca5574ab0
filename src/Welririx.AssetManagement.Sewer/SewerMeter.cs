using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerMeter : IAsset
	{
		string UnitDesc { get; }
		SewerMeterType UnitType { get; }
	}

	public interface ISewerMeterCollection : IEnumerable
	{
		int HighRegister { get; set; }
		int LowRegister { get; set; }
		int Count { get; }
		Result Load();
		void Clear();
	}

	/// <summary>
	/// A sewer meter (asset type 23) of a meter type, read by its low (or only) register and, for a
	/// high/low type, its high register.
	/// </summary>
	[Table("SewerMeter", "AssetKey")]
	public class SewerMeter : Asset, ISewerMeter
	{
		private SewerMeterType m_UnitType;
		private SewerMeterRegister m_HighRegister, m_LowRegister;

		public SewerMeterType UnitType { get { return Ref(ref m_UnitType); } set { m_UnitType = value; } }
		public SewerMeterRegister HighRegister { get { return Ref(ref m_HighRegister); } set { m_HighRegister = value; } }
		public SewerMeterRegister LowRegister { get { return Ref(ref m_LowRegister); } set { m_LowRegister = value; } }
	}

	/// <summary>
	/// The meters read by a register, as their high or their low register.
	/// </summary>
	public class SewerMeterCollection : ComponentCollection<SewerMeter>, ISewerMeterCollection
	{
		public int HighRegister { get; set; }
		public int LowRegister { get; set; }

		/// <summary>
		/// Forgets the meters and the registers they were loaded for.
		/// </summary>
		public new void Clear()
		{
			base.Clear();
			HighRegister = 0;
			LowRegister = 0;
		}
	}
}
