using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// How the registers of a meter type are read: one register (by reading or by consumption), or a
	/// high and a low flow register; the values with a description are the ones a type may take.
	/// The other names are the same configurations as the code names them.
	/// </summary>
	public enum MeterRegisterConfig
	{
		[System.ComponentModel.Description("Register reading")]
		Reading = 0,
		Single = Reading,
		I = Reading,
		ELECTRONIC = Reading,
		[System.ComponentModel.Description("Consumption")]
		Consumption = 1,
		[System.ComponentModel.Description("High/low register reading")]
		ReadingHighLow = 2,
		Compound = ReadingHighLow,
		HE = ReadingHighLow,
		HIGH_LOW = ReadingHighLow,
		Dual = 3
	}

	public interface ISewerMeterType : IComponent
	{
		string Code { get; set; }
		MeterRegisterConfig Configuration { get; set; }
		int HighRegisterNumberOfDials { get; set; }
		int HighRegisterNumberOfDecimals { get; set; }
		double HighRegisterMultiplier { get; set; }
		Result CreateMeterType();
		Result ModifyMeterType();
	}

	/// <summary>
	/// A type of sewer meter, known by its code: its register configuration and the dials, decimals
	/// and multiplier of its (low) register and of its high register.
	/// </summary>
	[Table("SewerMeterType", "Code")]
	public class SewerMeterType : BusinessComponent, ISewerMeterType
	{
		public const long CodeDuplicate = 6011;

		private string m_Code = NullDefault.StringDefault;

		/// <summary>
		/// A type given another code is not loaded any more.
		/// </summary>
		public string Code
		{
			get { return m_Code; }
			set
			{
				if (value != m_Code)
					IsLoaded = false;
				m_Code = value ?? NullDefault.StringDefault;
			}
		}

		public string Description { get; set; } = NullDefault.StringDefault;
		public DateTime EffectiveDate { get; set; }
		public DateTime ExpireDate { get; set; }

		public MeterRegisterConfig Configuration { get; set; }

		public string UnitOfMeasure { get; set; } = NullDefault.StringDefault;
		public int NumberOfDials { get; set; }
		public int NumberOfDecimals { get; set; }
		public double Multiplier { get; set; }
		public int HighRegisterNumberOfDials { get; set; }
		public int HighRegisterNumberOfDecimals { get; set; }
		public double HighRegisterMultiplier { get; set; }

		public override string IDProperty
		{
			get { return "Code"; }
		}

		/// <summary>
		/// A type is found by its code.
		/// </summary>
		public override Result Load()
		{
			return LoadByKey();
		}

		/// <summary>
		/// Adds the type; its code must be new.
		/// </summary>
		public Result CreateMeterType()
		{
			SewerMeterType existing = new SewerMeterType { User = User, Code = Code };
			if (!existing.LoadByKey().IsNoDataFound)
				return new Result(this, CodeDuplicate, ResultSeverity.Error, "The meter type " + Code + " exists already.");
			return Save();
		}

		public Result ModifyMeterType()
		{
			return Save();
		}
	}
}
