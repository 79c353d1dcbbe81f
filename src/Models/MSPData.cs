/*
 * Holds the choices for importing an MS Project file through MPXJ, together with the flags saying
 * which task values a later sync refreshes. Only the [DataMember] settings are saved. The
 * constructor sets the sync defaults, then reads the whole file and scans every task to find which
 * custom fields carry data, collecting them in four lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using net.sf.mpxj;
using net.sf.mpxj.reader;

namespace BrateTro.Models
{
    /// <summary>
    /// MS Project import and sync settings, saved with the data set. The code lists are built from the
    /// file for the open dialog and are not saved.
    /// </summary>
    [DataContract]
    public class MSPData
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
        public string LocationCode { get; set; }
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
        public bool SyncLocationCode { get; set; }
        [DataMember]
        public bool SyncFilterCode { get; set; }

        /// <summary>
        /// These lists are public fields without [DataMember], so a loaded instance has them null
        /// until it is built again from a file.
        /// </summary>
        public List<MSPTaskField> StartDateCodes;
        public List<MSPTaskField> EndDateCodes;
        public List<MSPTaskField> NumberCodes;
        public List<MSPTaskField> TextCodes;

        /// <summary>
        /// Number and text lists start with the "None" entry; the date lists start with the built-in
        /// dates. A custom field is listed when any task of the file has a value in it.
        /// </summary>
        public MSPData(string fileName)
        {
            // The name is the only task value that is not synced by default.
            SyncName = false;
            SyncDescription = true;
            SyncCritical = true;
            SyncDates = true;
            SyncPosition = true;
            SyncShapeCode = true;
            SyncLocationCode = true;
            SyncFilterCode = true;

            // The same None instance starts both the number list and the text list.
            var none = new MSPTaskField("None", "-None-");
            NumberCodes = new List<MSPTaskField> { none };
            TextCodes = new List<MSPTaskField> { none };
            StartDateCodes = new List<MSPTaskField> { new MSPTaskField("Start", "Start"), new MSPTaskField("EarlyStart", "Early Start"), new MSPTaskField("LateStart", "Late Start") };
            EndDateCodes = new List<MSPTaskField> { new MSPTaskField("Finish", "Finish"), new MSPTaskField("EarlyFinish", "Early Finish"), new MSPTaskField("LateFinish", "Late Finish") };

            // ProjectReaderUtility picks the reader from the file name. Any error while reading is
            // not caught here, so it leaves the constructor.
            TaskContainer container = ProjectReaderUtility.getProjectReader(fileName).read(fileName).getTasks();
            // The tasks are copied into a list once, so the repeated Any scans below go over that
            // list.
            var tasks = Enumerable.Range(0, container.size()).Select(container.get).ToList();
            // One pass covers Text1–30, Number1–20, and Start, Finish and Date 1–10. In the worst
            // case that is 5 scans per index for 1–10, 2 for 11–20 and 1 for 21–30, so 80 scans;
            // each Any stops at the first task that has a value.
            for (int i = 1; i <= 30; i++)
            {
                // Fields are added in numeric order. For example, a file that uses only Text5 and
                // Text12 gives None, Text5, Text12.
                if (tasks.Any(t => t.getText(i) != null))
                    TextCodes.Add(new MSPTaskField("Text" + i, "Text" + i));
                if (i <= 20 && tasks.Any(t => t.getNumber(i) != null))
                    NumberCodes.Add(new MSPTaskField("Number" + i, "Number" + i));
                if (i <= 10 && tasks.Any(t => t.getStart(i) != null))
                    StartDateCodes.Add(new MSPTaskField("Start" + i, "Start" + i));
                if (i <= 10 && tasks.Any(t => t.getFinish(i) != null))
                    EndDateCodes.Add(new MSPTaskField("Finish" + i, "Finish" + i));
                // A custom date is offered both as a start and as a finish. It is appended right
                // after that index's StartN or FinishN, so the start list reads Start, Early
                // Start, Late Start, Start1, Date1, Start2, and so on.
                if (i <= 10 && tasks.Any(t => t.getDate(i) != null))
                {
                    StartDateCodes.Add(new MSPTaskField("Date" + i, "Date" + i));
                    EndDateCodes.Add(new MSPTaskField("Date" + i, "Date" + i));
                }
            }
        }
    }
}
