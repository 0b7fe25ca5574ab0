using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public partial interface ISewerMeter
	{
		DateTime InstalledDate { get; set; }
		CodeValue ServiceStatus { get; }
		DateTime LastModifiedDateTime { get; }
		SewerMeterComponent MeterComponent { get; }
		bool LocationBasedInformationForNewMeter { get; set; }
		Result InstallAsset(IMeterReading reading);
		Result ExchangeAsset(IMeterReading removedReading, IMeterReading installedReading, ISewerMeter installed);
		Result ExchangeRegister(IMeterReading removedReading, IMeterReading installedReading, int registerKey, bool takeLocation);
		Result ExchangeComponent(int componentKey, bool takeLocation);
		Result ExchangeChildComponents(DataTable components, bool takeLocation);
		Result RemoveAsset(IMeterReading reading, DateTime removalDate);
	}

	/// <summary>
	/// The sewer meter installed at an address, exchanged (whole, its register, its component or the
	/// components it holds) and removed, with the readings taken then.
	/// </summary>
	public partial class SewerMeter : IPositionedAsset
	{
		/// <summary>
		/// The code of the result that refuses a final reading below the meter's last one.
		/// </summary>
		public const long ReadingBelowLast = 4620001;

		private SewerMeterComponent m_MeterComponent;

		/// <summary>
		/// The component on the meter (a radio transmitter, a touch pad).
		/// </summary>
		public SewerMeterComponent MeterComponent { get { return Ref(ref m_MeterComponent); } set { m_MeterComponent = value; } }
		public DateTime LastModifiedDateTime { get; set; }

		/// <summary>
		/// Set where the units that an exchange installs take the location of those they replace.
		/// </summary>
		[NotMapped]
		public bool LocationBasedInformationForNewMeter { get; set; }

		public override Result Save()
		{
			LastModifiedDateTime = DateTime.Now;
			return base.Save();
		}

		#region Installation
		/// <summary>
		/// Installs the meter at the address and position set on its installed date, with its first reading.
		/// </summary>
		public Result InstallAsset(IMeterReading reading)
		{
			Result result = Save();
			return result.IsSuccess ? result + Record(reading, InstalledDate, false) : result;
		}

		/// <summary>
		/// Exchanges the meter for the one installed, which takes its place on its installed date;
		/// this one's final reading and the other's first one are taken on that date, by the same reader.
		/// </summary>
		public Result ExchangeAsset(IMeterReading removedReading, IMeterReading installedReading, ISewerMeter installed)
		{
			// The installed meter must be a SewerMeter; the cast throws otherwise.
			SewerMeter meter = (SewerMeter)installed;
			// The final reading takes the reader and source of the installed meter's first
			// reading, replacing what was set on it.
			removedReading.ReadBy = installedReading.ReadBy;
			removedReading.Source.Code = installedReading.Source.Code;
			// Checked against readings up to the new meter's installed date, the date both
			// readings are recorded on.
			Result result = CheckFinalReading(removedReading, meter.InstalledDate);
			if (result.IsSuccess)
				result += meter.Exchange(this, meter.LocationBasedInformationForNewMeter);
			if (result.IsSuccess)
				result += Record(removedReading, meter.InstalledDate, true) + meter.Record(installedReading, meter.InstalledDate, false);
			return result;
		}

		/// <summary>
		/// Exchanges the meter's (low) register for the one given, which takes its place; the old
		/// register's final reading and the new one's first are the meter's readings of that date.
		/// </summary>
		public Result ExchangeRegister(IMeterReading removedReading, IMeterReading installedReading, int registerKey, bool takeLocation)
		{
			SewerMeterRegister register = new SewerMeterRegister { User = User, AssetKey = registerKey };
			// The old register's final reading gives the date for the check and for both readings;
			// the installed reading's own date is replaced.
			Result result = CheckFinalReading(removedReading, removedReading.ReadingDateTime);
			if (result.IsSuccess)
				result += ExchangePart(register, LowRegister, takeLocation, m => m.LowRegister = register);
			if (result.IsSuccess)
				result += Record(removedReading, removedReading.ReadingDateTime, true) + Record(installedReading, removedReading.ReadingDateTime, false);
			return result;
		}

		/// <summary>
		/// Exchanges the component on the meter for the one given, which takes its place.
		/// </summary>
		public Result ExchangeComponent(int componentKey, bool takeLocation)
		{
			SewerMeterComponent component = new SewerMeterComponent { User = User, AssetKey = componentKey };
			return ExchangePart(component, MeterComponent, takeLocation, m => m.MeterComponent = component);
		}

		/// <summary>
		/// Exchanges components the meter holds: each row names one (gcAssetKey) and the unit ID of the
		/// component that takes its place (gcINSTALLEDID; none: it stays).
		/// </summary>
		public Result ExchangeChildComponents(DataTable components, bool takeLocation)
		{
			Result result = Result.Success;
			foreach (DataRow row in components.Rows)
			{
				string id = Converter.CastToString(row["gcINSTALLEDID"]).Trim();
				// Rows without an installed ID are skipped, and after a failure every later row is
				// skipped too.
				if (id.Length == 0 || !result.IsSuccess)
					continue;
				SewerMeterComponent removed = new SewerMeterComponent { User = User, AssetKey = Converter.CastToInt(row["gcAssetKey"]) };
				SewerMeterComponent installed = new SewerMeterComponent { User = User, ID = id };
				result += removed.LoadByKey() + installed.LoadByID();
				// Set before the exchange so its saves store the installed component under this
				// meter and the removed one under none.
				installed.MasterComponent = this;
				removed.MasterComponent = null;
				if (result.IsSuccess)
					result += installed.Exchange(removed, takeLocation);
			}
			return result;
		}

		/// <summary>
		/// Takes the meter off its address on the removal date with its final reading.
		/// </summary>
		public Result RemoveAsset(IMeterReading reading, DateTime removalDate)
		{
			Result result = CheckFinalReading(reading, removalDate);
			if (!result.IsSuccess)
				return result;
			RemoveFromAddress();
			result += Save();
			// The final reading is recorded only after the meter is saved off its address.
			return result.IsSuccess ? result + Record(reading, removalDate, true) : result;
		}
		#endregion

		/// <summary>
		/// Installs the part (by its key) in place of the one removed and gives it to the meter. The
		/// meter saved is the one stored, not this one with what the form gave it.
		/// </summary>
		private Result ExchangePart(Asset part, Asset removed, bool takeLocation, Action<SewerMeter> attach)
		{
			Result result = part.LoadByKey();
			if (result.IsSuccess)
				result += part.Exchange(removed, takeLocation);
			if (!result.IsSuccess)
				return result;
			// The meter saved is reloaded from storage so unsaved edits on this instance are not
			// written with the new part; it is loaded only after the part's exchange succeeded.
			SewerMeter stored = new SewerMeter { User = User, AssetKey = AssetKey };
			result += stored.LoadByKey();
			if (!result.IsSuccess)
				return result;
			attach(stored);
			// The part is attached to this instance too, so a caller holding it sees the new part
			// without a reload.
			attach(this);
			return result + stored.Save();
		}

		#region Readings
		/// <summary>
		/// A final reading may not be below the meter's last reading up to its date.
		/// </summary>
		private Result CheckFinalReading(IMeterReading reading, DateTime date)
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "MeterReading.SewerMeter", AssetKey));
			operatives.Add(new IDOperativeByCommonID(null, "MeterReading.ReadingDateTime", ComparisonOperator.LessOrEqualTo, date));
			MeterReadingCollection readings = new MeterReadingCollection { User = User };
			readings.SetOrderBy("ReadingDateTime", OrderByDirection.Descending);
			readings.Load(null, operatives);
			// Readings come newest first, so the first is the last one up to the date. An equal
			// reading passes: with a last of 1520, a final of 1520 passes and 1519 gives
			// ReadingBelowLast. With no reading, any final one passes.
			double last = readings.Count == 0 ? 0 : ((MeterReading)readings[0]).Reading;
			if (readings.Count == 0 || reading.Reading >= last)
				return Result.Success;
			return new Result(this, ReadingBelowLast, ResultSeverity.Error,
				String.Format(ServerApplication.Strings.GetLocalString("ReadingBelowLast"), Converter.CastToString(last)));
		}

		/// <summary>
		/// Records the reading, as a new one, of the meter on the date: its first of an installation, or its final one.
		/// </summary>
		private Result Record(IMeterReading reading, DateTime date, bool final)
		{
			MeterReading item = (MeterReading)reading;
			// Key 0 so the reading is saved as a new one.
			item.ReadingKey = 0;
			item.SewerMeter = this;
			item.ReadingDateTime = date;
			item.IsInitial = !final;
			item.IsFinal = final;
			return item.Save();
		}
		#endregion
	}
}
