// Stands in for the ComponentOne grid's cell factory, which fills the Border of every cell.
using System.Windows;
using System.Windows.Controls;

namespace C1.WPF.FlexGrid
{
    public class CellFactory
    {
        /// <summary>
        /// Default content: a TextBlock showing the column's binding on the row item (the Border's DataContext).
        /// </summary>
        public virtual void CreateCellContent(C1FlexGrid grid, Border bdr, CellRange range)
        {
            var tb = new TextBlock { Margin = new Thickness(3, 1, 3, 1), VerticalAlignment = VerticalAlignment.Center };
            Column column = grid.Columns[range.Column];
            if (column.Binding != null) tb.SetBinding(TextBlock.TextProperty, column.Binding);
            bdr.Child = tb;
        }

        /// <summary>
        /// Grid lines and selection are drawn by the grid itself, so the default styling leaves the Border as it is.
        /// </summary>
        public virtual void ApplyCellStyles(C1FlexGrid grid, CellType cellType, CellRange rng, Border bdr)
        {
        }
    }
}
