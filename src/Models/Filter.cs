using System.Runtime.Serialization;

namespace BrateTro.Models
{
    /// <summary>
    /// One task filter code, shown or hidden. Raises no change notice.
    /// </summary>
    [DataContract]
    public class Filter
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsVisible { get; set; }

        public Filter()
        {
            IsVisible = true;
        }
    }
}
