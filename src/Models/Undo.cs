namespace BrateTro.Models
{
    /// <summary>
    /// One undo entry: the delta that redoes the edit and the one that undoes it.
    /// </summary>
    public class Undo
    {
        public ProjectDelta _deltaRedo;
        public ProjectDelta _deltaUndo;
        public string _description;

        public Undo(ProjectDelta redoDelta, ProjectDelta undoDelta, string description)
        {
            _deltaRedo = redoDelta;
            _deltaUndo = undoDelta;
            _description = description;
        }
    }
}
