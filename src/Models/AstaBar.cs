using System;

namespace BrateTro.Models
{
    /// <summary>
    /// A row of the BAR table of a .pp file: its name and dates stand in for a task's missing ones.
    /// </summary>
    public class AstaBar
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? Finish { get; set; }
    }
}
