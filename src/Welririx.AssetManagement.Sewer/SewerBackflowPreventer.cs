using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerBackflowPreventer : IAsset
	{
		SewerServiceLine ServiceLine { get; }
		string AddressQualifier { get; }
	}

	public interface ISewerBackflowPreventerCollection : System.Collections.IEnumerable
	{
		int ServiceLine { set; }
		int Count { get; }
		Result Load();
	}

	/// <summary>
	/// A sewer backflow preventer (asset type 19), on a service line or a main.
	/// </summary>
	[Table("SewerBackflowPreventer", "AssetKey")]
	public class SewerBackflowPreventer : Asset, ISewerBackflowPreventer
	{
		private SewerMain m_SewerMain;
		private SewerServiceLine m_ServiceLine;

		public CodeValue UnitType { get; set; } = new CodeValue("SBF.UNITTYPE");
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public double Size { get; set; }
		public string SizeUOM { get; set; } = NullDefault.StringDefault;
		public string Responsibility { get; set; } = NullDefault.StringDefault;
		public SewerMain SewerMain { get { return Ref(ref m_SewerMain); } set { m_SewerMain = value; } }
		public SewerServiceLine ServiceLine { get { return Ref(ref m_ServiceLine); } set { m_ServiceLine = value; } }

		/// <summary>
		/// The qualifier of the address of the service line it is on.
		/// </summary>
		[NotMapped]
		public string AddressQualifier
		{
			get { return ServiceLine.AddressQualifier; }
		}
	}

	/// <summary>
	/// The backflow preventers on a service line.
	/// </summary>
	public class SewerBackflowPreventerCollection : ComponentCollection<SewerBackflowPreventer>, ISewerBackflowPreventerCollection
	{
		public int ServiceLine { get; set; }
	}
}
