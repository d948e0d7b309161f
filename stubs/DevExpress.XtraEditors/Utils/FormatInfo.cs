// Stands in for DevExpress.Utils.FormatInfo: a format kind plus a .NET format string.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>Text of a value under this format (plain ToString for FormatType.None or an empty string).</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            IFormattable f = value as IFormattable;
            if (f == null) return value.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
        }
    }
}
