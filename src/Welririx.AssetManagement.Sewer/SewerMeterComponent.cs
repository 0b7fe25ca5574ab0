using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerMeterComponent : IAsset
	{
		string UnitDesc { get; }
		Asset MasterComponent { get; }
	}

	public interface ISewerMeterComponentCollection : System.Collections.IEnumerable
	{
		int MasterComponent { get; set; }
		int Count { get; }
		Result Load();
	}

	/// <summary>
	/// A meter component (asset type 115): a part of a meter, held by its master, a register or
	/// another component.
	/// </summary>
	[Table("SewerMeterComponent", "AssetKey")]
	public class SewerMeterComponent : Asset, ISewerMeterComponent
	{
		private Asset m_MasterComponent;

		public CodeValue UnitType { get; set; } = new CodeValue("SMC.UNITTYPE");
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		public DateTime ManufacturedDate { get; set; }
		public DateTime PurchasedDate { get; set; }
		public Asset MasterComponent { get { return Ref(ref m_MasterComponent); } set { m_MasterComponent = value; } }
		public int Position { get; set; }
	}

	/// <summary>
	/// The components a master (a register or a component) holds.
	/// </summary>
	public class SewerMeterComponentCollection : ComponentCollection<SewerMeterComponent>, ISewerMeterComponentCollection
	{
		public int MasterComponent { get; set; }
	}
}
