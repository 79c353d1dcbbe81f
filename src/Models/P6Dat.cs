/*
 * Defines serializable data shapes for the P6WS connection: sync options with related codes and
 * positions, credentials with a remote address, and an Id/Name pair for a UDF entry.
 */
using System.Runtime.Serialization;
#pragma warning disable 1591

namespace BrateTro.Models 
{
    /// <summary>
    /// Properties with internal setters can only be changed by code in this assembly, while the
    /// Sync flags can be set by any caller.
    /// </summary>
    [DataContract]
    public class P6WSData
    {
        [DataMember]
        public bool ShapesIgnoreBlank { get; internal set; }
        [DataMember]
        public bool FilterIgnoreBlank { get; internal set; }
        [DataMember]
        public string LibxFile { get; internal set; }
        [DataMember]
        public string StartPos { get; internal set; }
        [DataMember]
        public string EndPos { get; internal set; }
        [DataMember]
        public string StartDate { get; internal set; }
        [DataMember]
        public string ShapeCode { get; internal set; }
        [DataMember]
        public string FinishDate { get; internal set; }
        [DataMember]
        public string FilterCode { get; internal set; }
        [DataMember]
        public string LocationCode { get; internal set; }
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
        public bool SyncLocationCode { get; set; }
        [DataMember]
        public bool SyncCreateNew { get; set; }
        [DataMember]
        public bool SyncDelete { get; set; }
        [DataMember]
        public bool SyncBestFitTime { get; set; }
        [DataMember]
        public bool SyncBestFitLocation { get; set; }
        /// <summary>
        /// Every Sync flag starts enabled except SyncName. The string and ignore-blank properties
        /// keep their defaults of null and false.
        /// </summary>
        public P6WSData()
        {
            this.SyncName = false;
            this.SyncDescription = true;
            this.SyncCritical = true;
            this.SyncDates = true;
            this.SyncPosition = true;
            this.SyncShapeCode = true;
            this.SyncLocationCode = true;
            this.SyncFilterCode = true;
            this.SyncCreateNew = true;
            this.SyncDelete = true;
            this.SyncBestFitTime = true;
            this.SyncBestFitLocation = true;
        }
    }

    /// <summary>
    /// Only RemoteAddress carries DataMember, so the data contract serializer neither writes nor
    /// reads UserName, Password or DatabaseInstanceId.
    /// </summary>
    [DataContract]
    public class P6WSCreds
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int DatabaseInstanceId { get; set; }
        [DataMember]
        public string RemoteAddress { get; set; }
        /// <summary>
        /// DatabaseInstanceId defaults to 1 and RemoteAddress to a local endpoint. UserName and
        /// Password start null.
        /// </summary>
        public P6WSCreds()
        {
            this.RemoteAddress = "http://localhost:8206/p6ws/services";
            this.DatabaseInstanceId = 1;
        }
    }

    /// <summary>
    /// Pairs an Id with a Name, both of which stay null until set, since the constructor assigns
    /// nothing. Unlike the other types here, it carries no DataContract attribute.
    /// </summary>
    public class P6WSUDF
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public P6WSUDF() { }
    }
}
