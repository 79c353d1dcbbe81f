using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace BrateTro.Helper
{
    /// <summary>
    /// Reads values from database rows and imported text; text that does not parse gives the
    /// default (or null).
    /// </summary>
    public static class DbHelper
    {
        public static double SetDoubleFromNullable(DbDataReader reader, string column, double defaultValue)
        {
            object value = reader[column];
            return value is DBNull ? defaultValue : Convert.ToDouble(value);
        }

        /// <summary>
        /// The ids as quoted SQL text for an "in (...)" list.
        /// </summary>
        public static string InStringSQL(List<string> ids)
        {
            return string.Join(", ", ids.Select(id => "'" + id.Replace("'", "''") + "'"));
        }

        public static double ParseDouble(string text, double defaultValue)
        {
            return double.TryParse(text, out double value) ? value : defaultValue;
        }

        public static int SetInt(string text, int defaultValue)
        {
            return int.TryParse(text, out int value) ? value : defaultValue;
        }

        public static double? ParseDoubleNullable(string text)
        {
            return double.TryParse(text, out double value) ? value : (double?)null;
        }

        public static DateTime? ParseDateTimeNullableString(string text)
        {
            return DateTime.TryParse(text, out DateTime value) ? value : (DateTime?)null;
        }
    }
}
