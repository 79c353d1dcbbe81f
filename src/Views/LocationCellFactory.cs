using System;
using System.Windows.Controls;
using System.Windows.Media;
using C1.WPF.FlexGrid;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.Views
{
    /// <summary>
    /// Styles location-code grid cells so that colour columns preview their own colour. Column
    /// indices are fixed to the grid's column order.
    /// </summary>
    public class LocationCellFactory : CellFactory
    {
        /// <summary>
        /// These indices must match the bound column positions in the location grid.
        /// </summary>
        const int _colBacgroundColour = 9;
        const int _colBorderColour = 11;
        const int _colTextColour = 8;
        const int _colStartLineColour = 13;
        const int _colEndLineColour = 16;

        public override void ApplyCellStyles(C1.WPF.FlexGrid.C1FlexGrid grid, C1.WPF.FlexGrid.CellType cellType, C1.WPF.FlexGrid.CellRange rng, Border bdr)
        {
            int col = rng.Column;
            int row = rng.Row;
            TextBlock tb = bdr.Child as TextBlock;
            // Selected cells keep the grid's selection background so the highlight stays visible.
            var isCellSelected = (col == grid.Selection.Column && row == grid.Selection.Row);
            var lc = bdr.DataContext as LocationCode;
            if (lc == null) return;

            switch (rng.Column)
            {
                case 1:  // Preview column shows the location in its own colours
                    if (!isCellSelected) bdr.Background = new SolidColorBrush(lc.Background);
                    // Border thickness is capped at 3 so thick location borders do not swamp the
                    // cell.
                    bdr.BorderThickness = new System.Windows.Thickness(Math.Min(lc.BorderLineThickness, 3));
                    bdr.BorderBrush = new SolidColorBrush(lc.BorderLineColour);
                    if (tb != null) tb.Foreground = new SolidColorBrush(lc.TextColour);
                    break;
                case _colBacgroundColour: // Background colour column -> make the text background the same colour
                    if (!isCellSelected && tb != null) tb.Background = new SolidColorBrush(lc.Background);
                    // Dark backgrounds, with brightness under 130, get white text.
                    if (ColourHelper.Brightness(lc.Background) < 130 & !isCellSelected && tb != null) tb.Foreground = new SolidColorBrush(Colors.White);
                    bdr.BorderThickness = new System.Windows.Thickness(2);
                    break;
                case _colBorderColour: // Border colour column -> make the cell border the same colour
                    bdr.BorderBrush = new SolidColorBrush(lc.BorderLineColour);
                    bdr.BorderThickness = new System.Windows.Thickness(2);
                    break;
                case _colTextColour: // Text colour column -> make the text the same colour
                    if (tb != null)
                    {
                        tb.Foreground = new SolidColorBrush(lc.TextColour);
                        // Light text, with brightness over 130, gets a dark grey background to
                        // stay readable.
                        if (ColourHelper.Brightness(lc.TextColour) > 130 & !isCellSelected) tb.Background = new SolidColorBrush(Colors.DarkGray);
                    }

                    break;
                case _colStartLineColour: // Start line colour column -> show a line underneath
                    bdr.BorderBrush = new SolidColorBrush(lc.StartLineColour);
                    // A 5-unit bottom border only draws a coloured underline beneath the cell.
                    bdr.BorderThickness = new System.Windows.Thickness(0,0,0,5);
                    break;
                case _colEndLineColour: // End line colour column -> show a line underneath
                    bdr.BorderBrush = new SolidColorBrush(lc.EndLineColour);
                    bdr.BorderThickness = new System.Windows.Thickness(0, 0, 0, 5);
                    break;
            }
            // The base styling runs after the custom styling.
            base.ApplyCellStyles(grid, cellType, rng, bdr);
        }
    }
}
