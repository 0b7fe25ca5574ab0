using System;
using System.Drawing;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public interface IMeterReaderCode : IComponent
	{
		string Code { get; set; }
		Color BackgroundColorSelected { get; set; }
		Result AddMeterReaderCode();
		Result UpdateMeterReaderCode();
	}

	/// <summary>
	/// A code a meter reader gives a reading (a note on what was found), with the colors it is shown in.
	/// </summary>
	[Table("MeterReaderCode", "Code")]
	public class MeterReaderCode : BusinessComponent, IMeterReaderCode
	{
		public string Code { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
		public DateTime EffectiveDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public bool IsException { get; set; }
		/// <summary>
		/// The colors as HTML names ("#ffffff").
		/// </summary>
		public string TextColor { get; set; } = NullDefault.StringDefault;
		public string BackgroundColor { get; set; } = NullDefault.StringDefault;

		[NotMapped]
		public Color BackgroundColorSelected
		{
			get { return BackgroundColor.Length == 0 ? Color.Empty : ColorTranslator.FromHtml(BackgroundColor); }
			set { BackgroundColor = String.Format("#{0:x2}{1:x2}{2:x2}", value.R, value.G, value.B); }
		}

		public override string IDProperty
		{
			get { return "Code"; }
		}

		public Result AddMeterReaderCode()
		{
			return Save();
		}

		public Result UpdateMeterReaderCode()
		{
			return Save();
		}

		public override string ToString()
		{
			return Code;
		}
	}
}
