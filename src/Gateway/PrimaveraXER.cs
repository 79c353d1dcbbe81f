using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BrateTro.Gateway
{
    /// <summary>
    /// Reads a Primavera XER file: a tab-separated text export where "%T" starts a table, "%F" names
    /// its fields and each "%R" line is a row.
    /// </summary>
    public partial class PrimaveraXER
    {
        readonly Dictionary<string, Dictionary<string, int>> _headers = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, List<string[]>> _rows = new Dictionary<string, List<string[]>>();

        /// <summary>
        /// Field positions count the leading "%F"/"%R" marker, so a header's index is its column's
        /// index in the row.
        /// </summary>
        public PrimaveraXER(string fileName)
        {
            string table = null;
            // XER files are written in the Windows code page.
            foreach (string line in File.ReadLines(fileName, CodePagesEncodingProvider.Instance.GetEncoding(1252)))
            {
                string[] columns = line.Split('\t');
                switch (columns[0])
                {
                    case "%T":
                        table = columns[1];
                        _rows[table] = new List<string[]>();
                        break;
                    case "%F":
                        _headers[table] = columns.Select((name, i) => new { name, i }).ToDictionary(c => c.name, c => c.i);
                        break;
                    case "%R":
                        _rows[table].Add(columns);
                        break;
                }
            }
        }

        internal Dictionary<string, int> Headers(string table)
        {
            return _headers.TryGetValue(table, out var headers) ? headers : new Dictionary<string, int>();
        }

        internal List<string[]> Rows(string table)
        {
            return _rows.TryGetValue(table, out var rows) ? rows : new List<string[]>();
        }

        /// <summary>
        /// The date of a mapping code: ES, LS, EF or LF read from a TASK row, where the actual date wins
        /// once there is one; any other code (a UDF type id) reads udf_date of a UDFVALUE row. Null when
        /// the row has no such field or it is blank.
        /// </summary>
        public static DateTime? GetDateTime(string[] columns, Dictionary<string, int> headers, string code)
        {
            switch (code)
            {
                case "ES":
                    return GetDate(columns, headers, "act_start_date") ?? GetDate(columns, headers, "early_start_date");
                case "LS":
                    return GetDate(columns, headers, "act_start_date") ?? GetDate(columns, headers, "late_start_date");
                case "EF":
                    return GetDate(columns, headers, "act_end_date") ?? GetDate(columns, headers, "early_end_date");
                case "LF":
                    return GetDate(columns, headers, "act_end_date") ?? GetDate(columns, headers, "late_end_date");
                default:
                    return GetDate(columns, headers, "udf_date");
            }
        }

        static DateTime? GetDate(string[] columns, Dictionary<string, int> headers, string field)
        {
            if (headers.TryGetValue(field, out int i) && !string.IsNullOrWhiteSpace(columns[i]))
                return DateTime.Parse(columns[i], CultureInfo.InvariantCulture);
            return null;
        }
    }
}
