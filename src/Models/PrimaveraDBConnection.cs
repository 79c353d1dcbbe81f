using System.Runtime.Serialization;

namespace BrateTro.Models
{
    /// <summary>
    /// One P6 database alias from the bootstrap file. The password is not saved with the project;
    /// GetDB reads it from the registry.
    /// </summary>
    [DataContract]
    public class PrimaveraDBConnection
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// "SQLite", "SQLServer" or "Oracle".
        /// </summary>
        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string Database { get; set; }

        [DataMember]
        public string HostName { get; set; }

        [DataMember]
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
