namespace BrateTro.Models
{
    /// <summary>
    /// A paper size in millimetres, landscape (Width the longer side).
    /// </summary>
    public class Paper
    {
        public Paper(PaperSizes pageSize, int width, int height, string name)
        {
            PageSize = pageSize;
            Width = width;
            Height = height;
            Name = name;
        }

        public PaperSizes PageSize { get; }
        public int Width { get; }
        public int Height { get; }
        public string Name { get; }
    }
}
