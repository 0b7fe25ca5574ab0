/*
 * NullDefault gives the values that stand for "not set", and Converter turns the loosely typed
 * values of controls, grids and rows into strings, numbers, dates and booleans, falling back to
 * those defaults on null, DBNull or text it cannot parse. All parsing and formatting uses the
 * invariant culture. TryConvert builds on the Cast methods: it first checks that text parses, so
 * it can report failure instead of quietly giving a default.
 */
using System;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>
	/// The values that stand for "not set".
	/// </summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
		public const int IntDefault = 0;
		public const double DoubleDefault = 0;
		public const bool BoolDefault = false;
		/// <summary>
		/// CastToString shows this value as an empty string, so a date never set reads as blank.
		/// </summary>
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	/// <summary>
	/// Converts the loosely typed values of controls, grids and rows.
	/// </summary>
	public static class Converter
	{
		public static string CastToString(object value)
		{
			if (value == null || value is DBNull) return NullDefault.StringDefault;
			if (value is DateTime)
			{
				DateTime date = (DateTime)value;
				if (date == NullDefault.DateTimeDefault) return NullDefault.StringDefault;
				// A date at midnight loses its time: 3 Jan 2020 00:00 gives "01/03/2020", and at
				// 14:05 it gives "01/03/2020 14:05".
				return date.TimeOfDay == TimeSpan.Zero ? date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)
					: date.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
			}
			if (value is double) return ((double)value).ToString(CultureInfo.InvariantCulture);
			return value.ToString();
		}

		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return NullDefault.IntDefault;
			if (value is int) return (int)value;
			// The cast cuts toward zero: 2.9 gives 2 and -2.9 gives -2.
			if (value is double || value is decimal) return (int)Convert.ToDouble(value);
			int result;
			string text = value.ToString().Trim();
			if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) return result;
			double d;
			// Text such as "12.7" fails the integer parse but parses as a double, giving 12; text
			// such as "abc" gives 0, which a caller cannot tell apart from a real 0.
			if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return (int)d;
			return NullDefault.IntDefault;
		}

		public static double CastToDouble(object value)
		{
			if (value == null || value is DBNull) return NullDefault.DoubleDefault;
			if (value is double) return (double)value;
			if (value is decimal) return decimal.ToDouble((decimal)value);
			double result;
			if (double.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return result;
			return NullDefault.DoubleDefault;
		}

		public static DateTime CastToDateTime(object value)
		{
			if (value == null || value is DBNull) return NullDefault.DateTimeDefault;
			if (value is DateTime) return (DateTime)value;
			DateTime result;
			if (DateTime.TryParse(value.ToString().Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
			return NullDefault.DateTimeDefault;
		}

		public static bool StringToBoolean(object value)
		{
			if (value == null || value is DBNull) return NullDefault.BoolDefault;
			if (value is bool) return (bool)value;
			string text = value.ToString().Trim().ToLowerInvariant();
			// Any other text, such as "no" or "2", gives false.
			return text == "true" || text == "1" || text == "yes" || text == "y" || text == "on";
		}

		/// <summary>
		/// Converts text or a value into the given type, as a bound property needs it.
		/// Returns false where the text is not a value of that type.
		/// </summary>
		public static bool TryConvert(object value, Type type, out object converted)
		{
			converted = null;
			string text = value as string;
			if (type == typeof(string)) { converted = CastToString(value); return true; }
			if (type == typeof(bool)) { converted = StringToBoolean(value); return true; }
			// Strings and booleans are handled above, so blank text here gives 0 for int,
			// DateTime.MinValue for DateTime, the default of any other value type, or null.
			if (text != null && text.Trim().Length == 0)
			{
				converted = type == typeof(DateTime) ? (object)NullDefault.DateTimeDefault : (type.IsValueType ? Activator.CreateInstance(type) : null);
				return true;
			}
			if (type == typeof(int))
			{
				int i;
				// The text is checked here so that unparsable text returns false instead of
				// CastToInt's 0; values that are not text go straight to the cast.
				if (text != null && !int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return false;
				converted = CastToInt(value); return true;
			}
			if (type == typeof(double))
			{
				double d;
				if (text != null && !double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return false;
				converted = CastToDouble(value); return true;
			}
			if (type == typeof(DateTime))
			{
				DateTime dt;
				if (text != null && !DateTime.TryParse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return false;
				converted = CastToDateTime(value); return true;
			}
			if (type.IsEnum)
			{
				if (text == null)
					converted = value is Enum ? value : Enum.ToObject(type, CastToInt(value));
				else
				{
					// The match ignores case, so "descending" gives OrderByDirection.Descending.
					try { converted = Enum.Parse(type, text.Trim(), true); }
					catch (ArgumentException) { return false; }
				}
				return true;
			}
			// For any other type, only null or a value already of that type passes through
			// unchanged.
			if (value == null || type.IsInstanceOfType(value)) { converted = value; return true; }
			return false;
		}
	}
}
