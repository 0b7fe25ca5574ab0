using System;
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// The register area of a sewer meter's views (the container uccRegisters): it shows, not to be
	/// changed there, the register configuration that the meter's type gives its registers.
	/// </summary>
	public abstract class SMTR_RegisterApplet : VisualApplet
	{
		/// <summary>
		/// The register view and its fields.
		/// </summary>
		protected abstract string RegisterView { get; }
		protected abstract string[] RegisterFields { get; }

		/// <summary>
		/// For the meter being created, whose registers (keys of low and high) are still to be added.
		/// </summary>
		public Result InitView(int lowRegisterKey, int highRegisterKey, bool isInfoViewer)
		{
			return ShowRegisters();
		}

		/// <summary>
		/// For the meter an info viewer shows.
		/// </summary>
		public Result InitView(int meterKey, bool isInfoViewer)
		{
			return ShowRegisters();
		}

		private Result ShowRegisters()
		{
			ISewerMeter meter = (ISewerMeter)CompList.GetByID("SewerMeter");
			CompList.Add(meter.UnitType, "SewerMeterType");
			Result result = InitView(PagePath + "/SewerMeter/" + RegisterView);
			foreach (string field in RegisterFields)
				result += ParentApplet.SetControlAttribute(field, "ReadOnly", true);
			return result;
		}
	}

	public class SMTR_SingleRegisterApplet : SMTR_RegisterApplet
	{
		protected override string RegisterView
		{
			get { return "SewerMeterTypeReading.ascx"; }
		}

		protected override string[] RegisterFields
		{
			get { return new[] { "ebNumberOfDials", "ebNumberOfDecimals", "ebMultiplier" }; }
		}
	}

	public class SMTR_HighLowRegisterApplet : SMTR_RegisterApplet
	{
		protected override string RegisterView
		{
			get { return "SewerMeterTypeHighLowReading.ascx"; }
		}

		protected override string[] RegisterFields
		{
			get { return new[] { "ebHighNumberOfDigits", "ebHighNumberOfDecimals", "ebHighMultiplier", "ebLowNumberOfDigits", "ebLowNumberOfDecimals", "ebLowMultiplier" }; }
		}
	}
}
