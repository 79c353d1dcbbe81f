/*
 * A serializable key/value pair of strings. The second constructor copies both the key and the
 * value from another instance.
 */
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    [DataContract]
    public class ProjectProperty
    {
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Value { get; set; }

        public ProjectProperty(string k, string v)
        {
            Key = k;
            Value = v;
        }

        public ProjectProperty(ProjectProperty p)
        {
            Key = p.Key;
            Value = p.Value;
        }
    }
}
