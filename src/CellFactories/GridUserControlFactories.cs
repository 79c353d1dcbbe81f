/*
 * Canvas subclasses used as grid cell content: the two preview canvases pass themselves to their
 * model's DrawSampleForGrid, and the colour cells paint a solid brush inset by a margin.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using C1.WPF.FlexGrid;
using C1.WPF;
using BrateTro.Models;

namespace BrateTro.CellFactories
{
    public class LibraryPreview : Canvas
    {
        public LibraryPreview(Library lib)
        {
            // A null library leaves the canvas empty instead of throwing.
            if (lib != null) lib.DrawSampleForGrid(this);
        }
    }
    public class HighLighterPreview : Canvas
    {
        public HighLighterPreview(HighLighter hl)
        {
            if (hl != null) hl.DrawSampleForGrid(this);
        }
    }
    public class ColourCell : Canvas
    {
        public ColourCell(Color c)
        {
            // The painted block is the cell height minus 10, and leaves a 20-unit gap on the
            // right.
            Margin = new Thickness(5, 5, 20, 5);
            this.Background = new SolidColorBrush(c);
        }
    }
    public class ColourLineCell : Canvas
    {
        public ColourLineCell(Color c)
        {
            // The 12 top and bottom margins take 24 from the cell height, compared with 10 in
            // ColourCell.
            Margin = new Thickness(5, 12, 20, 12); // create a narrower top and bottom to the colour block
            this.Background = new SolidColorBrush(c);
        }
    }




}
