// Stand-in for FastReport.Format (FormatBase, CustomFormat, DateFormat, CurrencyFormat): how a
// text object turns the value of a [expression] into text.
using System;
using System.Globalization;

namespace FastReport.Format
{
    public abstract class FormatBase
    {
        internal abstract string FormatValue(object value);
    }

    /// <summary>Formats with a .NET format string, e.g. "ddd d-M-yyyy HH:mm" or "N2".</summary>
    public class CustomFormat : FormatBase
    {
        public string Format { get; set; } = "G";

        internal override string FormatValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            return string.Format(CultureInfo.CurrentCulture, "{0:" + Format + "}", value);
        }
    }

    /// <summary>A CustomFormat for dates; the short date pattern unless Format is set.</summary>
    public class DateFormat : CustomFormat
    {
        public DateFormat()
        {
            Format = "d";
        }
    }

    /// <summary>Formats numbers as an amount of money in the current culture's currency.</summary>
    public class CurrencyFormat : FormatBase
    {
        internal override string FormatValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool))
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString("C", CultureInfo.CurrentCulture);
            }
            if (value is string s && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d))
            {
                return d.ToString("C", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
