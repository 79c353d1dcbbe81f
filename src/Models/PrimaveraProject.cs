namespace BrateTro.Models
{
    /// <summary>
    /// One project-node WBS row of a P6 database, shown in the project tree.
    /// </summary>
    public class PrimaveraProject
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string WbsId { get; set; }
        public string ParentWbsId { get; set; }
        public int Seqence { get; set; }
    }
}
