using System.Runtime.Serialization;
using System.Windows.Media;

namespace BrateTro.Models
{
    /// <summary>
    /// The values of one Library shape that differ from chart to chart; kept per chart in
    /// ChartOptions.ChartSpecificShapeValues under the shape's Id.
    /// </summary>
    [DataContract]
    public class ChartSpecificShapeValues
    {
        [DataMember]
        public bool Visible { get; set; } = true;
        [DataMember]
        public bool Legend { get; set; } = true;
        [DataMember]
        public int OrderCanvas { get; set; }
        [DataMember]
        public int OrderLegend { get; set; }
        [DataMember]
        public bool ShowText { get; set; } = true;
        [DataMember]
        public Color TextColour { get; set; } = Colors.Black;
        /// <summary>
        /// 0 is opaque, 1 invisible.
        /// </summary>
        [DataMember]
        public double Transparency { get; set; }
    }
}
