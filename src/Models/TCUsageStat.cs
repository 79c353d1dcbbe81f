/*
 * A serializable record of counts and details about a project, tagged with who and where it came
 * from. The constructor assigns a fresh Guid and a creation time. Every other field keeps its
 * default, zero or null, until it is set.
 */
using System;
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    [DataContract]
    public class TCUsageStat
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public DateTime CreatedAt { get; set; }
        
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

        [DataMember]
        public string LicenceNumber { get; set; }

        [DataMember]
        public bool Trial { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string Task { get; set; }

        [DataMember]
        public int ShapeCount { get; set; }

        [DataMember]
        public int TaskCount { get; set; }

        [DataMember]
        public int ChartCount { get; set; }

        [DataMember]
        public int DataSetCount { get; set; }

        [DataMember]
        public int AnnotationsCount { get; set; }

        [DataMember]
        public int FilterCount { get; set; }

        [DataMember]
        public int CalendarCount { get; set; }

        [DataMember]
        public int LocationCount { get; set; }

        [DataMember]
        public string ConnectorsUsed { get; set; }

        public TCUsageStat()
        {
            this.Id = Guid.NewGuid();
            // The time is recorded in UTC rather than local time, so records created on machines
            // in different time zones compare directly.
            this.CreatedAt = DateTime.UtcNow;
        }
    }
}
