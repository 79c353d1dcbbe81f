// Stands in for the ComponentOne grid's column, cell range and event argument types.
using System;
using System.Windows;
using System.Windows.Data;

namespace C1.WPF.FlexGrid
{
    public enum SelectionMode { CellRange, Row }

    public enum CellType { Cell }

    public class Column
    {
        public Binding Binding { get; set; }

        public object Header { get; set; }

        public GridLength Width { get; set; } = GridLength.Auto;

        public string ColumnName { get; set; }

        public Type DataType { get; set; }
    }

    /// <summary>
    /// Row and Column are the anchor cell, Row2 and Column2 the opposite corner; -1 when nothing is selected.
    /// </summary>
    public struct CellRange
    {
        public CellRange(int row, int column, int row2, int column2)
        {
            Row = row;
            Column = column;
            Row2 = row2;
            Column2 = column2;
        }

        public int Row { get; }

        public int Column { get; }

        public int Row2 { get; }

        public int Column2 { get; }
    }

    public class CellEditEventArgs : EventArgs
    {
        internal CellEditEventArgs(int row, int column, FrameworkElement editor)
        {
            Row = row;
            Column = column;
            Editor = editor;
        }

        public int Row { get; }

        public int Column { get; }

        public FrameworkElement Editor { get; }
    }

    public class CellRangeEventArgs : EventArgs
    {
    }
}
