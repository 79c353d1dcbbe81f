using System;
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    /// <summary>
    /// A group of tasks, made by hand or imported; an imported one keeps the link to its source
    /// for re-sync.
    /// </summary>
    [DataContract]
    public class DataSet
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public SourceDataType SourceDataType { get; set; }
        [DataMember]
        public MSProjectMPP MSP { get; set; }
        [DataMember]
        public AstaPowerProject AstaPP { get; set; }
        [DataMember]
        public P6WebServices P6WS { get; set; }
        [DataMember]
        public PrimaveraDB Primavera { get; set; }
        [DataMember]
        public SafranProject Safran { get; set; }

        /// <summary>
        /// The source file when there is one, else the kind of source.
        /// </summary>
        public string LinkedSource
        {
            get { return MSP?.Filename ?? AstaPP?.Filename ?? SourceDataType.ToString(); }
        }

        public DataSet()
        {
            Id = Guid.NewGuid();
        }
    }
}
