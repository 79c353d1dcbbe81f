using System;
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    /// <summary>
    /// How the project is viewed. The view window is the active chart's, which the project links
    /// in.
    /// </summary>
    [DataContract]
    public class ViewOptions
    {
        internal ChartOptions _chart;

        [DataMember]
        public double Zoom { get; set; }
        [DataMember]
        public bool IsPrintPreview { get; set; }

        public DateTime StartFilter { get { return _chart.StartFilter; } }
        public DateTime EndFilter { get { return _chart.EndFilter; } }
        public double StartPosition { get { return _chart.StartPosition; } }
        public double EndPosition { get { return _chart.EndPosition; } }

        public ViewOptions()
        {
            Zoom = 1;
        }
    }
}
