/*
 * Declares the register asset and its read-only interface; the class holds attributes and no
 * logic.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerMeterRegister : ILocatedAsset
	{
		int Position { get; }
	}

	/// <summary>
	/// A sewer meter register (asset type 114): the counter a meter is read by.
	/// </summary>
	[Table("SewerMeterRegister", "AssetKey")]
	public class SewerMeterRegister : Asset, ISewerMeterRegister
	{
		public CodeValue UnitType { get; set; } = new CodeValue("SMR.UNITTYPE");
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// SewerMeter.AddRegister sets this from its meter type's NumberOfDials or
		/// HighRegisterNumberOfDials.
		/// </summary>
		public int NumberOfDials { get; set; }
		public DateTime ManufacturedDate { get; set; }
		public DateTime PurchasedDate { get; set; }
		/// <summary>
		/// The interface exposes Position read-only, but the class allows it to be set.
		/// </summary>
		public int Position { get; set; }
	}
}
