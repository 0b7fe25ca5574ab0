using System;
using System.Collections.Generic;
using Welririx.AssetManagement.Sewer;
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The popup that records a new reading of a sewer meter or changes one; closing it after a save
	/// tells the opener to show the readings again.
	/// </summary>
	public class ManageSMTRReadingApplet : VisualApplet
	{
		private const string m_READING = "MeterReading";

		protected override Result SetDefaultValues()
		{
			CompList.Add("Welririx.AssetManagement.Sewer.MeterReading", m_READING);
			return Result.Success;
		}

		/// <summary>
		/// The reading (0: a new one, read now by the current user) of the meter.
		/// </summary>
		public Result InitView(int assetKey, int readingKey)
		{
			Result result = Result.Success;
			MeterReading reading = (MeterReading)CompList.GetByID(m_READING);
			if (readingKey != 0)
			{
				reading.ReadingKey = readingKey;
				result += reading.LoadByKey();
			}
			else
			{
				reading.SewerMeter.AssetKey = assetKey;
				result += reading.SewerMeter.LoadByKey();
				reading.ReadingDateTime = ServerApplication.GetDateToday();
				reading.ReadBy.EmployeeID = CurrentUser.Employee.EmployeeID;
			}
			return result + OpenModalWindow(PagePath + "/SewerMeter/ManageSMTRReading.aspx", Width, Height, "Sewer Meter Reading");
		}

		/// <summary>
		/// Offers the reader codes.
		/// </summary>
		protected override Result InitialLoad()
		{
			List<KeyValuePair<string, string>> codes = new List<KeyValuePair<string, string>>();
			codes.Add(new KeyValuePair<string, string>(NullDefault.StringDefault, NullDefault.StringDefault));
			foreach (System.Data.DataRow row in Welririx.Core.Data.Database.Query("SELECT Code, Description FROM MeterReaderCode ORDER BY Code").Rows)
				codes.Add(new KeyValuePair<string, string>(Converter.CastToString(row[0]), Converter.CastToString(row[1])));
			ControlItems["ddReaderCode"] = codes;
			return Result.Success;
		}

		public Result OnSaveReading()
		{
			if (!ValidatePageControls())
				return Result.Success;
			Result result = ((MeterReading)CompList.GetByID(m_READING)).Save();
			if (result.IsSuccess)
				result += CloseModalView(true);
			return result;
		}

		public Result OnCancelReading()
		{
			return CloseModalView();
		}
	}
}
