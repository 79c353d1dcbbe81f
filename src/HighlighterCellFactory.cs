/*
 * Styles the cells of a FlexGrid whose rows are bound to HighLighter models, using fixed column
 * indexes to decide what each cell shows. Column 0 gets a preview control, and the colour columns
 * take their border, background or text brush from the model. The grid's default styling is
 * applied after these changes.
 */
using C1.WPF.FlexGrid;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BrateTro
{
    public class HighlighterCellFactory : CellFactory
    {
        public override void ApplyCellStyles(C1.WPF.FlexGrid.C1FlexGrid grid, C1.WPF.FlexGrid.CellType cellType, C1.WPF.FlexGrid.CellRange rng, System.Windows.Controls.Border bdr)
        {
            // These column indexes are fixed, so they have to match the grid's column layout or
            // the colours appear in the wrong columns.
            const int _colLineColour = 7;
            const int _colFillColour = 9;
            const int _colTextColour = 11;
            const int _colFillLineColour = 18;
            int col = rng.Column;
            int row = rng.Row;
            var tb = bdr.Child as TextBlock;
            // True only for the cell at the selection's Row and Column, so other cells of a wider
            // selection are still tinted.
            bool cellSelected = (col == grid.Selection.Column && row == grid.Selection.Row);
            // apply any formatting - remember to use shared cells
            var highLighter = bdr.DataContext as Models.HighLighter;
            // Cells without a HighLighter DataContext return here, before base.ApplyCellStyles, so
            // they get neither custom nor default styling.
            if (highLighter is null)
                return;
            switch (rng.Column)
            {
                case 0:
                    // Replaces the cell content, so the earlier TextBlock no longer applies to
                    // this cell.
                    bdr.Child = new CellFactories.HighLighterPreview(highLighter);
                    break;
                case _colLineColour:
                    bdr.BorderBrush = new SolidColorBrush(highLighter.LineColour);
                    bdr.BorderThickness = new Thickness(0, 0, 0, 5);
                    break;
                case _colFillColour:
                    // don't change the selection shading
                    if (!cellSelected && tb != null) tb.Background = new SolidColorBrush(highLighter.FillColour);
                    bdr.BorderThickness = new Thickness(2);
                    break;

                case _colTextColour:
                    if (tb != null)
                        tb.Foreground = new SolidColorBrush(highLighter.TextColour);
                    // as this is not a row header, we need a dark background to see the text if TextColour is light
                    if (Helper.ColourHelper.Brightness(highLighter.TextColour) > 130 && !cellSelected)
                        bdr.Background = new SolidColorBrush(Colors.DarkGray);
                    break;

                case _colFillLineColour:
                    bdr.BorderBrush = new SolidColorBrush(highLighter.FillLineColour);
                    bdr.BorderThickness = new Thickness(2);
                    break;
                    
            }
            base.ApplyCellStyles(grid, cellType, rng, bdr);
        }
    }
}
