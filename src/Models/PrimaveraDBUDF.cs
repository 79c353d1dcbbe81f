namespace BrateTro.Models
{
    /// <summary>
    /// A task field offered in the mapping lists: a udf_type_id, ES/LS/EF/LF, or "-1" for none.
    /// </summary>
    public class PrimaveraDBUDF
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
