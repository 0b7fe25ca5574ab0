/*
 * Declares the pump asset and a collection of pumps keyed by site. The pump decides whether it
 * needs a position by asking AssetLocation whether its address has positions for its own asset
 * type.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerPump : ILocatedAsset
	{
		string UnitDesc { get; }
		CodeValue UnitType { get; }
		string SerialNumber { get; }
		double DischargePipeSize { get; }
		double Flow { get; }
		Asset Site { get; }
		/// <summary>
		/// Unlike the out parameter on meters and valves, required is passed by ref, so the caller
		/// must assign it before the call.
		/// </summary>
		Result IsPositionRequired(IAddress address, ref bool required);
	}

	public interface ISewerPumpCollection : System.Collections.IEnumerable
	{
		int Site { get; set; }
		int Count { get; }
		Result Load();
	}

	/// <summary>
	/// A sewer pump (asset type 25), as a rule standing at a lift station (its Site).
	/// </summary>
	[Table("SewerPump", "AssetKey")]
	public class SewerPump : Asset, ISewerPump, IPositionedAsset
	{
		/// <summary>
		/// The main is typed as plain Asset, so any asset can be linked here.
		/// </summary>
		private Asset m_SewerMain;

		public CodeValue UnitType { get; set; } = new CodeValue("SP.UNITTYPE");
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		public string MotorSerialNumber { get; set; } = NullDefault.StringDefault;
		public double DischargePipeSize { get; set; }
		public string DischargePipeSizeUOM { get; set; } = NullDefault.StringDefault;
		public double Flow { get; set; }
		public string FlowUOM { get; set; } = NullDefault.StringDefault;
		public string Trim { get; set; } = NullDefault.StringDefault;
		public double RPMs { get; set; }
		public double TotalDynamicHead { get; set; }
		public double AveMonthlyUsage { get; set; }
		public string AveMonthlyUsageUOM { get; set; } = NullDefault.StringDefault;
		public double TotalUsage { get; set; }
		public string TotalUsageUOM { get; set; } = NullDefault.StringDefault;
		public double ExpectedLife { get; set; }
		public string ExpectedLifeUOM { get; set; } = NullDefault.StringDefault;
		public double MTBF { get; set; }
		public string MTBFUOM { get; set; } = NullDefault.StringDefault;
		public DateTime ManufacturedDate { get; set; }
		public DateTime PurchasedDate { get; set; }
		public Asset SewerMain { get { return Ref(ref m_SewerMain); } set { m_SewerMain = value; } }
		/// <summary>
		/// Position is the slot the pump takes at its address, when IsPositionRequired reports that
		/// one is needed.
		/// </summary>
		public int Position { get; set; }

		/// <summary>
		/// A pump needs a position where its address has positions for pumps.
		/// </summary>
		public Result IsPositionRequired(IAddress address, ref bool required)
		{
			// The lookup uses the instance's own AssetType.AssetType instead of a fixed number
			// such as the meter's 23, so the answer follows whatever type this pump carries.
			required = AssetLocation.HasPositions(address, AssetType.AssetType);
			return Result.Success;
		}
	}

	/// <summary>
	/// The pumps of a site.
	/// </summary>
	public class SewerPumpCollection : ComponentCollection<SewerPump>, ISewerPumpCollection
	{
		/// <summary>
		/// Site is an int key rather than an asset object.
		/// </summary>
		public int Site { get; set; }
	}
}
