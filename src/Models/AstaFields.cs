using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows;
using BrateTro.Helper;

namespace BrateTro.Models
{
    /// <summary>
    /// The fields of a .pp file (a SQLite database) offered by the open dialog. Each list starts with
    /// NONE; the date lists then hold the task dates, where NONE leaves the bar's dates.
    /// </summary>
    public class AstaFields
    {
        public List<AstaField> StartDateFields = new List<AstaField>();
        public List<AstaField> EndDateFields = new List<AstaField>();
        public List<AstaField> NumberFields = new List<AstaField>();
        public List<AstaField> TextFields = new List<AstaField>();
        // the UDF and code library fields
        public List<AstaField> AllUDFFields = new List<AstaField>();

        /// <summary>
        /// Reads the user-defined fields of the task tables and bars, and the code libraries. A UDF
        /// goes in each list whose kind of value (number, date, text) its data holds. False, after
        /// telling the user, when the file can't be read.
        /// </summary>
        public bool InitFromFile(string fileName)
        {
            var none = new AstaField { Id = "NONE", Name = "None" };
            StartDateFields.AddRange(new[] { none, new AstaField { Id = "ES", Name = "Early Start" }, new AstaField { Id = "LS", Name = "Late Start" }, new AstaField { Id = "FS", Name = "Free Start" } });
            EndDateFields.AddRange(new[] { none, new AstaField { Id = "EF", Name = "Early Finish" }, new AstaField { Id = "LF", Name = "Late Finish" }, new AstaField { Id = "FF", Name = "Free Finish" } });
            NumberFields.Add(none);
            TextFields.Add(none);
            try
            {
                using (var db = new SQLiteConnection($"Data Source={fileName};Version=3;Read Only=True"))
                using (var command = db.CreateCommand())
                {
                    db.Open();
                    var udfs = new Dictionary<string, AstaField>();
                    command.CommandText = "SELECT d.UDF_ID, d.UDF_NAME, CASE d.OBJ_TYPE WHEN 16 THEN 'BAR' WHEN 20 THEN 'TASK' ELSE 'MILESTONE' END, COUNT(v.DATA_AS_NUMBER) + COUNT(v.DATA_AS_FLOAT), COUNT(v.DATA_AS_DATE), COUNT(v.DATA_AS_NOTE) FROM UDF_DEFN d LEFT JOIN UDF_DATA v ON v.UDF_ID = d.UDF_ID WHERE d.OBJ_TYPE IN (16, 20, 21) GROUP BY d.UDF_ID, d.UDF_NAME, d.OBJ_TYPE";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string name = reader.GetValue(1).ToString();
                            if (!udfs.TryGetValue(name, out AstaField field))
                            {
                                udfs.Add(name, field = new AstaField { Id = "UDF_" + name, Name = name });
                                AllUDFFields.Add(field);
                            }
                            field.Codes.Add(reader.GetValue(0).ToString());
                            field.Tables.Add(reader.GetValue(2).ToString());
                            field.HasNumbers |= reader.GetInt64(3) > 0;
                            field.HasDates |= reader.GetInt64(4) > 0;
                            field.HasText |= reader.GetInt64(5) > 0;
                        }
                    }
                    foreach (var field in AllUDFFields)
                    {
                        if (field.HasNumbers)
                            NumberFields.Add(field);
                        if (field.HasDates)
                        {
                            StartDateFields.Add(field);
                            EndDateFields.Add(field);
                        }
                        if (field.HasText)
                            TextFields.Add(field);
                    }

                    command.CommandText = "SELECT ID, NAME FROM CODE_LIBRARY";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var field = new AstaField { Id = "CODE_" + reader["ID"], Name = reader["NAME"].ToString() };
                            AllUDFFields.Add(field);
                            TextFields.Add(field);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
