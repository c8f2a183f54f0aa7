using System;
using System.Globalization;

namespace SS.Utils
{
    public static class Common
    {
        /// <summary>
        /// Reads a date as the screens write it (dd/MM/yyyy, or yyyy-MM-dd) and returns the start
        /// of that day.
        /// </summary>
        public static DateTime ConvertToDateStart(string date)
        {
            return DateTime.ParseExact(date.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy", "yyyy-MM-dd" },
                CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces).Date;
        }
    }
}
