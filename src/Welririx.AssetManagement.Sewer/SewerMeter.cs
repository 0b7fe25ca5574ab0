using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement.Sewer
{
	public partial interface ISewerMeter : ILocatedAsset
	{
		IAsset Asset { get; }
		string UnitDesc { get; }
		ISewerMeterType UnitType { get; }
		SewerMeterRegister HighRegister { get; }
		SewerMeterRegister LowRegister { get; }
		int Position { get; set; }
		SewerServiceLine ServiceLine { get; }
		string AddressQualifier { get; }
		Result IsPositionRequired(IAddress address, out bool required);
	}

	public interface ISewerMeterCollection : IEnumerable
	{
		int HighRegister { get; set; }
		int LowRegister { get; set; }
		int ServiceLine { get; set; }
		int Count { get; }
		Result Load();
		void Clear();
	}

	/// <summary>
	/// A sewer meter (asset type 23) of a meter type, read by its low (or only) register and, for a
	/// high/low type, its high register; at an address with positions for meters, it takes one.
	/// </summary>
	[Table("SewerMeter", "AssetKey")]
	public partial class SewerMeter : Asset, ISewerMeter, IAssetBase
	{
		private SewerMeterType m_UnitType;
		private string m_FetchedType;
		private SewerMeterRegister m_HighRegister, m_LowRegister;
		private SewerServiceLine m_ServiceLine;

		#region Properties
		/// <summary>
		/// The meter's type, loaded for the code it was given (once for each code).
		/// </summary>
		public SewerMeterType UnitType
		{
			get
			{
				Ref(ref m_UnitType);
				if (m_UnitType.AutoLoad && !m_UnitType.IsLoaded && m_UnitType.Code.Length > 0 && m_UnitType.Code != m_FetchedType)
				{
					m_FetchedType = m_UnitType.Code;
					m_UnitType.LoadByKey();
				}
				return m_UnitType;
			}
			set { m_UnitType = value; }
		}

		ISewerMeterType ISewerMeter.UnitType
		{
			get { return UnitType; }
		}

		public SewerMeterRegister HighRegister { get { return Ref(ref m_HighRegister); } set { m_HighRegister = value; } }
		public SewerMeterRegister LowRegister { get { return Ref(ref m_LowRegister); } set { m_LowRegister = value; } }
		public int Position { get; set; }
		public string AddressQualifier { get; set; } = NullDefault.StringDefault;
		public SewerServiceLine ServiceLine { get { return Ref(ref m_ServiceLine); } set { m_ServiceLine = value; } }
		public double Size { get; set; }
		public string SizeUOM { get; set; } = NullDefault.StringDefault;
		public double PipeSize { get; set; }
		public string PipeSizeUOM { get; set; } = NullDefault.StringDefault;
		public double Elevation { get; set; }
		public string ElevationUOM { get; set; } = NullDefault.StringDefault;
		public string Manufacturer { get; set; } = NullDefault.StringDefault;
		public string ModelNumber { get; set; } = NullDefault.StringDefault;
		public string SerialNumber { get; set; } = NullDefault.StringDefault;
		public DateTime ManufacturedDate { get; set; }
		public DateTime PurchasedDate { get; set; }

		[NotMapped]
		public IAsset Asset
		{
			get { return this; }
		}

		/// <summary>
		/// No performance indicators are kept for meters.
		/// </summary>
		[NotMapped]
		public object PerformanceIndicators
		{
			get { return null; }
		}
		#endregion

		/// <summary>
		/// A meter needs a position where its address has positions for meters.
		/// </summary>
		public Result IsPositionRequired(IAddress address, out bool required)
		{
			required = AssetLocation.HasPositions(address, 23);
			return Result.Success;
		}

		/// <summary>
		/// At an address, the position must be one of the address's positions for meters (none where
		/// it has none) and no other meter's there.
		/// </summary>
		public override Result Validate()
		{
			Result result = base.Validate();
			if (Address.AddressKey == 0)
				return result;
			AssetLocation location = new AssetLocation { User = User };
			location.Address.AddressKey = Address.AddressKey;
			location.AssetType.AssetType = 23;
			int positions = location.Load().IsNoDataFound ? 0 : location.Position;
			long code = Position > positions ? AssetResultCodes.WorkDone_MaxPositionExceeded
				: Position == 0 ? (positions > 0 ? AssetResultCodes.ErrorAdding_InvalidPosition : Result.CodeSuccess)
				: IsPositionTaken() ? AssetResultCodes.WorkDone_MaxPositionInUse : Result.CodeSuccess;
			if (code != Result.CodeSuccess)
				result += new Result(this, code, ResultSeverity.Error, "The position " + Position + " cannot be taken at the address.");
			return result;
		}

		private bool IsPositionTaken()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "SewerMeter.Address", Address.AddressKey));
			operatives.Add(new IDOperativeByCommonID(null, "SewerMeter.Position", Position));
			operatives.Add(new IDOperativeByCommonID(null, "SewerMeter.AssetKey", ComparisonOperator.NotEqualTo, AssetKey));
			return !new SewerMeter().Load(null, operatives).IsNoDataFound;
		}

		/// <summary>
		/// Adds the meter with its registers: the low (or only) register and, for a high/low type, the
		/// high one, each with the dials its type gives it.
		/// </summary>
		public override Result AddAsset()
		{
			Result result = base.AddAsset();
			if (!result.IsSuccess)
				return result;
			result += AddRegister(LowRegister, "-L", UnitType.NumberOfDials);
			if (UnitType.Configuration == MeterRegisterConfig.ReadingHighLow)
				result += AddRegister(HighRegister, "-H", UnitType.HighRegisterNumberOfDials);
			return result + Save();
		}

		private Result AddRegister(SewerMeterRegister register, string suffix, int dials)
		{
			register.AssetType.AssetType = 114;
			register.ID = ID + suffix;
			register.UnitDesc = "Register of meter " + ID;
			register.NumberOfDials = dials;
			register.Address = Address;
			return register.AddAsset();
		}
	}

	/// <summary>
	/// The meters read by a register, as their high or their low register, or on a service line.
	/// </summary>
	public class SewerMeterCollection : ComponentCollection<SewerMeter>, ISewerMeterCollection
	{
		public int HighRegister { get; set; }
		public int LowRegister { get; set; }
		public int ServiceLine { get; set; }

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
