/*
 * Builds grid cells for a list of Library rows. When the row's DataContext is a Library, column 0
 * shows a 200 by 100 preview, and columns 4, 5 and 10 show line, fill and text colour cells. Other
 * columns, and rows without a Library, get the base content.
 */
namespace BrateTro
{
    using C1.WPF.FlexGrid;
    using System.Windows.Controls;
    using BrateTro.CellFactories;
    using BrateTro.Models;

    public class LibraryCellFactory : CellFactory
    {
        public override void CreateCellContent(C1FlexGrid grid, Border bdr, CellRange range)
        {
            // note that the cell may or may not be in edit
            var col = range.Column;

            // Columns are chosen by fixed index, so these cases depend on the grid's column order.
            switch (col)
            {
                case 0: // preview
                    if (bdr.DataContext is Library library)
                    {
                        bdr.Child = new LibraryPreview(library);
                        bdr.Height = 100;
                        bdr.Width = 200;
                        return;
                    }
                    break;

                case 4: // line col
                    if (bdr.DataContext is Library library4)
                    {
                        bdr.Child = new ColourLineCell(library4.LineColour);
                        return;
                    }
                    break;

                case 5: // col col
                    if (bdr.DataContext is Library library5)
                    {
                        bdr.Child = new ColourCell(library5.FillColour);
                        return;
                    }
                    break;                
                case 10: // text col
                    if (bdr.DataContext is Library library10)
                    {
                        bdr.Child = new ColourCell(library10.ChartValues.TextColour);
                        return;
                    }
                    break;
            }

            // This is reached for other columns and when the cast fails; the return statements
            // above skip it.
            base.CreateCellContent(grid, bdr, range);
        }

    }
}
