/*
 * A settings object whose DataMember properties are written and read by DataContract
 * serialization. The constructor supplies the sync defaults for a new data set.
 */
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    /// <summary>
    /// Asta Powerproject import and sync settings, saved with the data set. The mappings hold AstaField
    /// ids: ES/LS/FS, EF/LF/FF, UDF_ or CODE_ ids, or NONE.
    /// </summary>
    [DataContract]
    public class APPData
    {
        [DataMember]
        public string StartPos { get; set; }
        [DataMember]
        public string EndPos { get; set; }
        [DataMember]
        public string StartDate { get; set; }
        [DataMember]
        public string FinishDate { get; set; }
        [DataMember]
        public string ShapeCode { get; set; }
        [DataMember]
        public string FilterCode { get; set; }
        [DataMember]
        public string LibxFile { get; set; }
        [DataMember]
        public bool ShapesIgnoreBlank { get; set; }
        [DataMember]
        public bool FilterIgnoreBlank { get; set; }
        [DataMember]
        public bool IncludeCalendars { get; set; }
        [DataMember]
        public bool SyncName { get; set; }
        [DataMember]
        public bool SyncDescription { get; set; }
        [DataMember]
        public bool SyncCritical { get; set; }
        [DataMember]
        public bool SyncDates { get; set; }
        [DataMember]
        public bool SyncPosition { get; set; }
        [DataMember]
        public bool SyncShapeCode { get; set; }
        [DataMember]
        public bool SyncFilterCode { get; set; }
        [DataMember]
        public bool SyncCreateNew { get; set; }
        [DataMember]
        public bool SyncDelete { get; set; }

        /// <summary>
        /// DataContract deserialization does not run this constructor, so these defaults apply only
        /// to newly created settings. A saved file that lacks one of these members reads it as
        /// false.
        /// </summary>
        public APPData()
        {
            SyncName = false;
            SyncDescription = true;
            SyncCritical = true;
            SyncDates = true;
            SyncPosition = true;
            SyncShapeCode = true;
            SyncFilterCode = true;
            SyncCreateNew = true;
            SyncDelete = true;
        }
    }
}
