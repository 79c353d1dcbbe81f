/*
 * Holds the settings for reading a Primavera XER file: the projects and user-defined fields to
 * choose from, and which field id is mapped to each task role. The constructor seeds the choice
 * lists with a shared "-None-" entry and fixed early/late date options. UsingKey tells whether a
 * field id is mapped to any role. SetTask then copies that field's value from one parsed row into
 * a task for every role the id fills.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using C1.WPF;
using C1.WPF.FlexGrid;
using Binding = System.Windows.Data.Binding;
using BrateTro.Gateway;
using System.Threading.Tasks;
using net.sf.mpxj.reader;
using net.sf.mpxj;
using static BrateTro.Gateway.PrimaveraXER;


namespace BrateTro.Models
{
    public class XERProj
    {
        public string Id { get; set; }
        public string Name { get; set; }

    }
    /// <summary>
    /// One entry in a choice list; Type holds a kind string such as "NONE" or "FT_START_DATE".
    /// </summary>
    public class XERTaskUDF
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public string Type { get; set; }

    }
    public class XERData
    {

        /// <summary>
        /// Created empty by the constructor; the five code lists below start with the default
        /// entries added there.
        /// </summary>
        public List<XERProj> Projects;


        public List<XERTaskUDF> TextCodes;
        public List<XERTaskUDF> NumberCodes;
        public List<XERTaskUDF> StartDateCodes;
        public List<XERTaskUDF> EndDateCodes;
        public List<XERTaskUDF> OtherCodes;

        /// <summary>
        /// The role properties below hold the Id of the chosen field and are matched against a key
        /// by plain string equality.
        /// </summary>
        public string ID { get; set; }
        public string StartPos { get; set; }
        public string EndPos { get; set; }
        public string ShapeCode { get; set; }
        public string FilterCode { get; set; }
        public string StartDate { get; set; }
        public string FinishDate { get; set; }
        public bool ShapesIgnoreBlank { get; set; }
        public bool FilterIgnoreBlank { get; set; }

        //2.2.0.2 switch to optionally include calendars
        public bool IncludeCalendars { get; set; }
        public string Cal_ID { get; set; }

        // For importing x version of file
        public string FileLibX { get; set; }

        /// <summary>
        /// Returns true if the key equals any of the six role properties. A null key matches any
        /// role left unset, because == between two null strings is true.
        /// </summary>
        public bool UsingKey(string key)
        {
            if (StartPos == key)
            {
                return true;
            }
            if (EndPos == key)
            {
                return true;
            }
            if (ShapeCode == key)
            {
                return true;
            }
            if (FilterCode == key)
            {
                return true;
            }
            if (StartDate == key)
            {
                return true;
            }
            if (FinishDate == key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// One key can fill several roles, so every check runs rather than stopping at the first
        /// match. Throws when the needed header is absent or when the number column does not parse
        /// (XER writes numbers with a decimal point, whatever the culture).
        /// </summary>
        public void SetTask(string key, string[] columns, Dictionary<string, int> headers, Task task)
        {
            if (StartPos == key)
            {
                // StartPos and EndPos read the same udf_number column, so if both map to one key,
                // both positions get the same value.
                task.StartPosition = double.Parse(columns[headers["udf_number"]], System.Globalization.CultureInfo.InvariantCulture);
            }

            if (EndPos == key)
            {
                task.EndPosition = double.Parse(columns[headers["udf_number"]], System.Globalization.CultureInfo.InvariantCulture);
            }

            if (ShapeCode == key)
            {
                // Text values are copied as they are, with no trimming or blank check.
                task.ShapeCode = columns[headers["udf_text"]];
            }

            if (FilterCode == key)
            {
                task.FilterCode = columns[headers["udf_text"]];
            }

            if (StartDate == key)
            {
                // StartDate equals key at this point, so GetDateTime receives the matched field
                // id.
                task.StartDate = GetDateTime(columns, headers, StartDate);
            }

            if (FinishDate == key)
            {
                task.FinishDate = GetDateTime(columns, headers, FinishDate);
            }

        }



        public XERData()
        {
            Projects = new List<XERProj>();
            TextCodes = new List<XERTaskUDF>();
            NumberCodes = new List<XERTaskUDF>();
            StartDateCodes = new List<XERTaskUDF>();
            EndDateCodes = new List<XERTaskUDF>();
            OtherCodes = new List<XERTaskUDF>();

            // This one instance is shared by the three lists, so a change to its properties shows
            // in all of them.
            var Blank = new XERTaskUDF() { Id = "-", Name = "-None-", Type = "NONE" };
            TextCodes.Add(Blank);
            NumberCodes.Add(Blank);
            OtherCodes.Add(Blank);

            // The date lists get no blank entry, so a start or finish choice is always one of the
            // early or late options.
            StartDateCodes.Add(new XERTaskUDF() { Id = "ES", Name = "Early Start", Type = "FT_START_DATE" });
            StartDateCodes.Add(new XERTaskUDF() { Id = "LS", Name = "Late Start", Type = "FT_START_DATE" });
            EndDateCodes.Add(new XERTaskUDF() { Id = "EF", Name = "Early Finish", Type = "FT_END_DATE" });
            EndDateCodes.Add(new XERTaskUDF() { Id = "LF", Name = "Late Finish", Type = "FT_END_DATE" });
        }


    }

}
