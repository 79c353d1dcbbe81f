using System;

namespace BrateTro.Models
{
    /// <summary>
    /// A task field of an MS Project file offered for mapping. Id is a built-in date (Start, EarlyStart,
    /// LateStart, Finish, EarlyFinish, LateFinish) or a custom field (Text1, Number2, Date3, Start4, Finish5);
    /// any other Id, as the "None" entry, reads null.
    /// </summary>
    public class MSPTaskField
    {
        public string Id { get; set; }
        public string BasicName { get; set; }

        public MSPTaskField(string id, string basicName)
        {
            Id = id;
            BasicName = basicName;
        }

        static bool IsCustom(string id, string kind, out int index)
        {
            index = 0;
            return id.StartsWith(kind) && int.TryParse(id.Substring(kind.Length), out index);
        }

        public static DateTime? GetTaskDateFromStr(string id, net.sf.mpxj.Task t)
        {
            switch (id)
            {
                case "Start": return t.getStart();
                case "EarlyStart": return t.getEarlyStart();
                case "LateStart": return t.getLateStart();
                case "Finish": return t.getFinish();
                case "EarlyFinish": return t.getEarlyFinish();
                case "LateFinish": return t.getLateFinish();
            }
            if (IsCustom(id, "Start", out int index))
                return t.getStart(index);
            if (IsCustom(id, "Finish", out index))
                return t.getFinish(index);
            if (IsCustom(id, "Date", out index))
                return t.getDate(index);
            return null;
        }

        public static double? GetTaskNumberFromStr(string id, net.sf.mpxj.Task t)
        {
            // MS Project leaves a custom number that is zero out of the file, so a missing one reads 0
            return IsCustom(id, "Number", out int index) ? t.getNumber(index) ?? 0 : null;
        }

        public static string GetTaskTextFromStr(string id, net.sf.mpxj.Task t)
        {
            return IsCustom(id, "Text", out int index) ? t.getText(index) : null;
        }
    }
}
