/*
 * A serializable data contract holding an identifier plus machine, operating system, version,
 * trial, code and expiry fields. The constructor gives each new instance a fresh Guid.
 */
using System;
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    [DataContract]
    public class TCUsage
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string email { get; set; }

        [DataMember]
        public string hardDisk { get; set; }

        [DataMember]
        public string OS { get; set; }

        [DataMember]
        public string OSInfo { get; set; }

        [DataMember]
        public string version { get; set; }

        /// <summary>
        /// Trial and Expiry are nullable, so an unset value stays distinct from false or from a
        /// date.
        /// </summary>
        [DataMember]
        public bool? Trial { get; set; }

        [DataMember]
        public string code { get; set; }

        [DataMember]
        public DateTime? Expiry { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

        public TCUsage()
        {
            this.Id = Guid.NewGuid();
        }
    }
}
