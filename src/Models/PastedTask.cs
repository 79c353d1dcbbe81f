/*
 * Plain holder for one task's values, all kept as strings; Exists can be set only through
 * SetExists.
 */
namespace BrateTro.Models
{
    public class PastedTask
    {
        public string Exists { get; private set; }
        /// <summary>
        /// Setter method for Exists, whose property setter is private.
        /// </summary>
        public void SetExists(string s) { Exists = s; }

        public string Name { get; set; }
        public string ShapeCode { get; set; }
        public string StartDate { get; set; }
        public string FinishDate { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Location { get; set; }
        public string Critical { get; set; }
        public string Description { get; set; }
        public string FilterCode { get; set; }
        public string Calendar { get; set; }
        public string ShowText { get; set; }
    }
}
