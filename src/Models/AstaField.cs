using System.Collections.Generic;

namespace BrateTro.Models
{
    /// <summary>
    /// A field of a .pp file offered for mapping: a task date (ES, LS, FS, EF, LF, FF), a user-defined
    /// field ("UDF_" + its name, gathering the definitions of that name on the task tables and bars), a
    /// code library ("CODE_" + its id) or NONE.
    /// </summary>
    public class AstaField
    {
        public string Id { get; set; }
        public string Name { get; set; }

        // UDF_DEFN ids, the tables they belong to, and the kinds of value their data holds
        internal List<string> Codes = new List<string>();
        internal List<string> Tables = new List<string>();
        internal bool HasNumbers, HasDates, HasText;

        public bool ContainsCode(string udfId)
        {
            return Codes.Contains(udfId);
        }

        public bool ContainsType(string table)
        {
            return Tables.Contains(table);
        }

        /// <summary>
        /// The UDF ids as a comma-separated list for an SQL IN.
        /// </summary>
        public string GetCodes()
        {
            return string.Join(",", Codes);
        }

        /// <summary>
        /// The open dialog stores the selected item's text, which must be the Id.
        /// </summary>
        public override string ToString()
        {
            return Id;
        }
    }
}
