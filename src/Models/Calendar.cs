using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace BrateTro.Models
{
    /// <summary>
    /// Non-working periods, keyed by Name (a task's CalendarCode). The grid shows the properties in
    /// this order; column 2 is the fill colour.
    /// </summary>
    [DataContract]
    public class Calendar
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public Color FillColour { get; set; }
        [DataMember]
        public double Transparency { get; set; }
        [DataMember]
        public bool Display { get; set; }
        [DataMember]
        public ObservableCollection<CalendarException> Exceptions { get; set; }

        public Calendar()
        {
            FillColour = Colors.LightGray;
            Transparency = 0.5;
            Display = true;
            Exceptions = new ObservableCollection<CalendarException>();
        }

        /// <summary>
        /// True when an exception lies wholly inside the span.
        /// </summary>
        public bool DatesSpansAnException(DateTime start, DateTime end)
        {
            return Exceptions.Any(e => e.TaskSpansAnException(start, end));
        }

        /// <summary>
        /// The days of the span less those of the exceptions wholly inside it.
        /// </summary>
        public double GetWorkingDaysBetweenDates(DateTime start, DateTime end)
        {
            return (end - start).TotalDays - Exceptions.Where(e => e.TaskSpansAnException(start, end)).Sum(e => e.Span);
        }
    }
}
