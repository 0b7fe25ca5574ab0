using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The sewer meter's jobs, driven through the site: meter types, meter reader codes, create, look
	/// up, view and update with readings.
	/// </summary>
	public class SewerMeterTests
	{
		private static string Config(MeterRegisterConfig config)
		{
			return Converter.CastToString(config);
		}

		/// <summary>
		/// Adds a meter type through the meter type search; a high/low one shows both registers.
		/// </summary>
		private static Browser AddMeterType(string code, MeterRegisterConfig config)
		{
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.MeterTypePopupApplet").Click("sGrid$add");
			if (config == MeterRegisterConfig.ReadingHighLow)
			{
				browser.Post(browser.Name("ddConfiguration"), Config(config), "ebCode", code);
				Assert.Contains("ebHighNumberOfDigits", browser.Html);
				return browser.Click("button1", "ebDescription", "High/low " + code, "ebHighNumberOfDigits", "7", "ebLowNumberOfDigits", "5");
			}
			return browser.Click("button1", "ebCode", code, "ebDescription", "Single " + code, "ddUnitOfMeasure", "GAL", "ebNumberOfDials", "6");
		}

		[Fact]
		public void MeterTypesAreAddedAndChanged()
		{
			string single = Browser.NewID("S"), highLow = Browser.NewID("HL");
			AddMeterType(single, MeterRegisterConfig.Reading);
			Browser browser = AddMeterType(highLow, MeterRegisterConfig.ReadingHighLow);
			Assert.Contains(">" + single + "<", browser.Html);
			Assert.Equal(6, Converter.CastToInt(Database.Scalar("SELECT NumberOfDials FROM SewerMeterType WHERE Code = @p0 AND Configuration = 0 AND UnitOfMeasure = 'GAL'", single)));
			Assert.Equal(7, Converter.CastToInt(Database.Scalar("SELECT HighRegisterNumberOfDials FROM SewerMeterType WHERE Code = @p0 AND Configuration = 2", highLow)));

			browser = browser.OpenRow("sGrid$change", highLow);
			Assert.Equal("7", browser.Value("ebHighNumberOfDigits"));
			browser.Click("button1", "ebDescription", "Changed");
			Assert.Contains(">Changed<", browser.Html);
		}

		[Fact]
		public void AMeterTypeCodeMustBeNew()
		{
			string code = Browser.NewID("S");
			AddMeterType(code, MeterRegisterConfig.Reading);
			Browser browser = AddMeterType(code, MeterRegisterConfig.Reading);
			Assert.Contains("A record with this code exists already.", browser.MessageBoxes());
			Assert.Contains("ManageSewerMeterType.aspx", browser.Url.ToString());
		}

		[Fact]
		public void MeterReaderCodesAreAddedAndChanged()
		{
			string code = Browser.NewID("R");
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet")
				.Click("btnSave", "ebCode", code, "ebDescription", "Gate locked", "chkException", "on");
			Assert.EndsWith("Default.aspx", browser.Url.AbsolutePath);
			browser = browser.Open("Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet&key=" + code);
			Assert.Equal("Gate locked", browser.Value("ebDescription"));
			browser.Click("btnSave", "ebDescription", "Gate locked again", "clsTextColor", "#ff0000");
			Assert.Equal("Gate locked again #ff0000 True", String.Join(" ", Database.Query(
				"SELECT Description, TextColor, IsException FROM MeterReaderCode WHERE Code = @p0", code).Rows[0].ItemArray));

			browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet").Click("btnSave", "ebCode", code, "ebDescription", "Again");
			Assert.Contains("A record with this code exists already.", browser.MessageBoxes());
		}
	}
}
