/*
 * Declares the valve asset and a collection of valves keyed by service line. A valve links to a
 * main and a service line, takes its address qualifier from that line, and needs a position where
 * its address has positions for its own asset type.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerValve : ILocatedAsset
	{
		SewerServiceLine ServiceLine { get; }
		string AddressQualifier { get; }
		Result IsPositionRequired(IAddress address, out bool required);
	}

	public interface ISewerValveCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// The interface lets ServiceLine be set only, while the class also allows it to be read.
		/// </summary>
		int ServiceLine { set; }
		int Count { get; }
		Result Load();
	}

	/// <summary>
	/// A sewer valve (asset type 35).
	/// </summary>
	[Table("SewerValve", "AssetKey")]
	public class SewerValve : Asset, ISewerValve, IPositionedAsset
	{
		private Asset m_SewerMain;
		private SewerServiceLine m_ServiceLine;

		public CodeValue UnitType { get; set; } = new CodeValue("SV.UNITTYPE");
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public double Size { get; set; }
		public string SizeUOM { get; set; } = NullDefault.StringDefault;
		public double Depth { get; set; }
		public string DepthUOM { get; set; } = NullDefault.StringDefault;
		public double InvertElevation { get; set; }
		public string InvertElevationUOM { get; set; } = NullDefault.StringDefault;
		public double RimElevation { get; set; }
		public string RimElevationUOM { get; set; } = NullDefault.StringDefault;
		public double ExpectedLife { get; set; }
		public string ExpectedLifeUOM { get; set; } = NullDefault.StringDefault;
		public double MTBF { get; set; }
		public string MTBFUOM { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// The main is typed as plain Asset, while the service line is typed as SewerServiceLine.
		/// </summary>
		public Asset SewerMain { get { return Ref(ref m_SewerMain); } set { m_SewerMain = value; } }
		public int Position { get; set; }
		public SewerServiceLine ServiceLine { get { return Ref(ref m_ServiceLine); } set { m_ServiceLine = value; } }

		/// <summary>
		/// The qualifier of the address of the service line it is on.
		/// </summary>
		[NotMapped]
		public string AddressQualifier
		{
			// The qualifier is not mapped or stored here. It is read from ServiceLine on every
			// call, so assigning another line changes it.
			get { return ServiceLine.AddressQualifier; }
		}

		/// <summary>
		/// A valve needs a position where its address has positions for valves.
		/// </summary>
		public Result IsPositionRequired(IAddress address, out bool required)
		{
			// The lookup uses the instance's AssetType.AssetType, as SewerPump does, rather than a
			// fixed number. The result always comes back as Success.
			required = AssetLocation.HasPositions(address, AssetType.AssetType);
			return Result.Success;
		}
	}

	/// <summary>
	/// The valves on a service line.
	/// </summary>
	public class SewerValveCollection : ComponentCollection<SewerValve>, ISewerValveCollection
	{
		/// <summary>
		/// ServiceLine is the int key of the line whose valves are held.
		/// </summary>
		public int ServiceLine { get; set; }
	}
}
