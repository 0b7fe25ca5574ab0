using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// How the registers of a meter type are read: one register, or a high and a low flow register
	/// (compound), or two registers (dual).
	/// </summary>
	public enum MeterRegisterConfig
	{
		Single = 0,
		Compound = 1,
		Dual = 2
	}

	/// <summary>
	/// A type of sewer meter, known by its code, and its register configuration.
	/// </summary>
	[Table("SewerMeterType", "Code")]
	public class SewerMeterType : BusinessComponent
	{
		public string Code { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
		public MeterRegisterConfig Configuration { get; set; }

		public override string IDProperty
		{
			get { return "Code"; }
		}
	}
}
