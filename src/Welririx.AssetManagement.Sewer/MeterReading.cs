using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Sewer
{
	public interface IMeterReading : IComponent
	{
		int ReadingKey { get; set; }
		DateTime ReadingDateTime { get; set; }
		Employee ReadBy { get; set; }
		CodeValue Source { get; }
		CodeValue Reason { get; }
		double Reading { get; }
		double Usage { get; }
		double BillableUsage { get; }
		MeterReaderCode ReaderCode { get; }
		bool IsEstimate { get; }
		bool IsInitial { get; }
		bool IsFinal { get; }
		bool IsCycle { get; }
		bool IsReadyToBill { get; }
		bool IsCorrected { get; }
		string FieldNotes { get; }
		int Inspection { get; }
	}

	public interface IMeterReadingCollection : IEnumerable
	{
		int SewerMeter { set; }
		int Count { get; }
		void SetOrderBy(string property, OrderByDirection direction);
		Result Load();
	}

	/// <summary>
	/// A reading of a sewer meter: what its register showed when, who read it and how, and the usage
	/// it makes since the reading before it.
	/// </summary>
	[Table("MeterReading", "ReadingKey")]
	public class MeterReading : BusinessComponent, IMeterReading
	{
		private SewerMeter m_SewerMeter;
		private Employee m_ReadBy;
		private MeterReaderCode m_ReaderCode;

		#region Properties
		public int ReadingKey { get; set; }
		public SewerMeter SewerMeter { get { return Ref(ref m_SewerMeter); } set { m_SewerMeter = value; } }
		public DateTime ReadingDateTime { get; set; }
		public Employee ReadBy { get { return Ref(ref m_ReadBy); } set { m_ReadBy = value; } }
		public CodeValue Source { get; set; } = new CodeValue("SMTR.READSOURCE");
		public CodeValue Reason { get; set; } = new CodeValue("SMTR.READREASON");
		public double Reading { get; set; }
		public double Usage { get; set; }
		public double BillableUsage { get; set; }
		public MeterReaderCode ReaderCode { get { return Ref(ref m_ReaderCode); } set { m_ReaderCode = value; } }
		public bool IsEstimate { get; set; }
		public bool IsInitial { get; set; }
		public bool IsFinal { get; set; }
		public bool IsCycle { get; set; }
		public bool IsReadyToBill { get; set; }
		public bool IsCorrected { get; set; }
		public string FieldNotes { get; set; } = NullDefault.StringDefault;
		public int Inspection { get; set; }
		#endregion

		/// <summary>
		/// Saves the reading with its usage: what the meter counted since the reading before it (none
		/// for an initial reading), and that times its type's multiplier as the usage to bill.
		/// </summary>
		public override Result Save()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, "MeterReading.SewerMeter", SewerMeter.AssetKey));
			operatives.Add(new IDOperativeByCommonID(null, "MeterReading.ReadingDateTime", ComparisonOperator.LessThan, ReadingDateTime));
			operatives.Add(new IDOperativeByCommonID(null, "MeterReading.ReadingKey", ComparisonOperator.NotEqualTo, ReadingKey));
			MeterReadingCollection before = new MeterReadingCollection { User = User };
			before.SetOrderBy("ReadingDateTime", OrderByDirection.Descending);
			before.Load(null, operatives);
			Usage = IsInitial || before.Count == 0 ? 0 : Reading - ((MeterReading)before[0]).Reading;
			double multiplier = SewerMeter.UnitType.Multiplier;
			BillableUsage = Usage * (multiplier == 0 ? 1 : multiplier);
			return base.Save();
		}
	}

	/// <summary>
	/// The readings of a meter.
	/// </summary>
	public class MeterReadingCollection : ComponentCollection<MeterReading>, IMeterReadingCollection
	{
		public int SewerMeter { get; set; }
	}
}
