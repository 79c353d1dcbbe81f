namespace BrateTro.Models
{
    /// <summary>
    /// A CODE_LIBRARY_ENTRY row of a .pp file: the entry's id, its code library and its text.
    /// </summary>
    public class AstaCodeAssignment
    {
        public string Id { get; set; }
        public string CodeId { get; set; }
        public string Text { get; set; }
    }
}
