/*
 * Declares the service line asset, which holds its main, tap details, tap address and qualifier,
 * along with a collection of lines keyed by main. Meters and valves refer to a SewerServiceLine,
 * and SewerValve reads its AddressQualifier from here.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerServiceLine : IAsset
	{
		SewerMain MainLine { get; }
		double Diameter { get; }
		double TapDistance { get; }
		string TapFrom { get; }
		string AddressQualifier { get; }
	}

	public interface ISewerServiceLineCollection : IEnumerable
	{
		/// <summary>
		/// The interface lets MainLine be set only, while the class also allows it to be read.
		/// </summary>
		int MainLine { set; }
		int Count { get; }
		Result Load();
	}

	/// <summary>
	/// A sewer service line (asset type 26): it connects a property to a main at a tap.
	/// </summary>
	[Table("SewerServiceLine", "AssetKey")]
	public class SewerServiceLine : Asset, ISewerServiceLine
	{
		private SewerMain m_MainLine;
		private Address m_TapAddress;

		/// <summary>
		/// MainLine is typed as SewerMain, unlike the plain Asset links on pumps and valves, so
		/// only a main can be assigned.
		/// </summary>
		public SewerMain MainLine { get { return Ref(ref m_MainLine); } set { m_MainLine = value; } }
		public CodeValue UnitType { get; set; } = new CodeValue("SSL.UNITTYPE");
		public string PipeType { get; set; } = NullDefault.StringDefault;
		public string ServiceType { get; set; } = NullDefault.StringDefault;
		public string SurfaceCover { get; set; } = NullDefault.StringDefault;
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; } = NullDefault.StringDefault;
		public double Length { get; set; }
		public string LengthUOM { get; set; } = NullDefault.StringDefault;
		public double PropertyDepth { get; set; }
		public string PropertyDepthUOM { get; set; } = NullDefault.StringDefault;
		public string MunicipalCondition { get; set; } = NullDefault.StringDefault;
		public string OwnerCondition { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// TapDistance is measured in TapDistanceUOM from the point named by TapFrom.
		/// </summary>
		public double TapDistance { get; set; }
		public string TapDistanceUOM { get; set; } = NullDefault.StringDefault;
		public string TapFrom { get; set; } = NullDefault.StringDefault;
		public int NumberOfTaps { get; set; }
		public string Cleanout { get; set; } = NullDefault.StringDefault;
		/// <summary>
		/// TapAddress is a separate Address field kept alongside the address the asset itself
		/// carries.
		/// </summary>
		public Address TapAddress { get { return Ref(ref m_TapAddress); } set { m_TapAddress = value; } }
		/// <summary>
		/// SewerValve.AddressQualifier returns this value from the valve's service line instead of
		/// storing its own.
		/// </summary>
		public string AddressQualifier { get; set; } = NullDefault.StringDefault;
		public string PermitNumber { get; set; } = NullDefault.StringDefault;
		public string Contractor { get; set; } = NullDefault.StringDefault;
	}

	/// <summary>
	/// The service lines of a main.
	/// </summary>
	public class SewerServiceLineCollection : ComponentCollection<SewerServiceLine>, ISewerServiceLineCollection
	{
		/// <summary>
		/// MainLine is the int key of the main whose lines the collection holds.
		/// </summary>
		public int MainLine { get; set; }
	}
}
