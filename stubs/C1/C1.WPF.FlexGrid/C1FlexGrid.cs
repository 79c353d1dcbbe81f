// Stands in for the ComponentOne grid, built on the stock DataGrid: every cell is a Border filled by the CellFactory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace C1.WPF.FlexGrid
{
    public class C1FlexGrid : ContentControl
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(C1FlexGrid),
            new PropertyMetadata((d, e) => ((C1FlexGrid)d).OnItemsSource()));

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(C1FlexGrid),
            new PropertyMetadata((d, e) => ((C1FlexGrid)d).OnSelectedItem()));

        internal readonly DataGrid _grid = new DataGrid
        {
            AutoGenerateColumns = false,
            CanUserAddRows = false,
            CanUserDeleteRows = false,
            CanUserReorderColumns = false,
            SelectionUnit = DataGridSelectionUnit.Cell
        };

        private readonly List<Column> _generated = new List<Column>();
        private HashSet<INotifyPropertyChanged> _watched = new HashSet<INotifyPropertyChanged>(ReferenceEqualityComparer.Instance);
        private INotifyCollectionChanged _source;
        private ListCollectionView _view;
        private C1FlexGridFilter _filter;
        private SelectionMode _selectionMode;
        private bool _autoGenerateColumns = true;
        private bool _syncing;

        public event EventHandler<CellEditEventArgs> PrepareCellForEdit;
        public event EventHandler<CellEditEventArgs> CellEditEnded;
        public event EventHandler<CellRangeEventArgs> SelectionChanged;
        public event EventHandler SelectedItemChanged;

        public C1FlexGrid()
        {
            Content = _grid;
            Focusable = false;
            Rows = new RowCollection(this);
            Columns.CollectionChanged += (s, e) => BuildColumns();
            _grid.SelectedCellsChanged += (s, e) => OnSelection();
            _grid.CurrentCellChanged += (s, e) => OnSelection();
            // As in the grid stood in for, an edit ends when the focus goes on to another control of the window
            // (its buttons read the items); focus in a popup or another window (a dialog) leaves it open.
            _grid.IsKeyboardFocusWithinChanged += (s, e) => Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!_grid.IsKeyboardFocusWithin && Keyboard.FocusedElement is System.Windows.Media.Visual v
                    && PresentationSource.FromVisual(v) == PresentationSource.FromVisual(this))
                    _grid.CommitEdit(DataGridEditingUnit.Row, true);
            }));
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public bool AutoGenerateColumns
        {
            get { return _autoGenerateColumns; }
            set { _autoGenerateColumns = value; GenerateColumns(); }
        }

        public ObservableCollection<Column> Columns { get; } = new ObservableCollection<Column>();

        public RowCollection Rows { get; }

        public CellFactory CellFactory { get; set; } = new CellFactory();

        public SelectionMode SelectionMode
        {
            get { return _selectionMode; }
            set
            {
                _selectionMode = value;
                _grid.SelectionUnit = value == SelectionMode.Row ? DataGridSelectionUnit.FullRow : DataGridSelectionUnit.Cell;
            }
        }

        public bool IsReadOnly
        {
            get { return _grid.IsReadOnly; }
            set { _grid.IsReadOnly = value; }
        }

        /// <summary>
        /// Row and Column are the current cell, Row2 and Column2 the far corner of the selected block.
        /// </summary>
        public CellRange Selection
        {
            get
            {
                var cells = _grid.SelectedCells.Where(c => c.IsValid).ToList();
                if (cells.Count == 0) return new CellRange(-1, -1, -1, -1);
                var rows = cells.Select(c => c.Item).Distinct().Select(i => _grid.Items.IndexOf(i)).ToList();
                var cols = cells.Select(c => _grid.Columns.IndexOf(c.Column)).ToList();
                DataGridCellInfo current = _grid.CurrentCell;
                int row = current.IsValid ? _grid.Items.IndexOf(current.Item) : rows.Min();
                int col = current.IsValid ? _grid.Columns.IndexOf(current.Column) : cols.Min();
                return new CellRange(row, col, row == rows.Max() ? rows.Min() : rows.Max(), col == cols.Max() ? cols.Min() : cols.Max());
            }
        }

        /// <summary>
        /// The row items of the selection, copied, so callers can remove them from the source while going through them.
        /// </summary>
        public IList SelectedItems
        {
            get { return _grid.SelectedCells.Where(c => c.IsValid).Select(c => c.Item).Distinct().ToList(); }
        }

        public int SelectedIndex
        {
            get { return Selection.Row; }
            set { Select(value); SyncSelectedItem(); }
        }

        internal C1FlexGridFilter Filter
        {
            get { return _filter; }
            set
            {
                _filter = value;
                BuildColumns();
                ApplyFilter();
            }
        }

        /// <summary>
        /// Reads or writes the row item's property named by the column binding; text is converted to the property type.
        /// </summary>
        public object this[int row, int col]
        {
            get { return CellValue(_grid.Items[row], Columns[col]); }
            set
            {
                object item = _grid.Items[row];
                PropertyInfo p = Property(item, Columns[col]);
                if (p == null || !p.CanWrite) return;
                TypeDescriptor.GetProperties(item)[p.Name].SetValue(item, value == null || p.PropertyType.IsInstanceOfType(value) ? value
                    : TypeDescriptor.GetConverter(p.PropertyType).ConvertFrom(null, CultureInfo.CurrentCulture, value));
                RefreshRow(item, item);
            }
        }

        public void ScrollIntoView(int row, int col)
        {
            if (row >= 0 && row < _grid.Items.Count)
                _grid.ScrollIntoView(_grid.Items[row], col >= 0 && col < _grid.Columns.Count ? _grid.Columns[col] : null);
        }

        internal static PropertyInfo Property(object item, Column column)
        {
            return column.Binding == null ? null : item?.GetType().GetProperty(column.Binding.Path.Path);
        }

        internal static object CellValue(object item, Column column)
        {
            return Property(item, column)?.GetValue(item);
        }

        internal void ApplyFilter()
        {
            if (_view == null || _filter == null) return;
            // the view refuses to filter while a row is in edit
            _grid.CommitEdit(DataGridEditingUnit.Row, true);
            _view.Filter = _filter.Accepts;
        }

        private void BuildColumns()
        {
            _grid.Columns.Clear();
            foreach (Column c in Columns) _grid.Columns.Add(new FlexColumn(this, c));
        }

        private void OnItemsSource()
        {
            if (_source != null) CollectionChangedEventManager.RemoveHandler(_source, OnSourceChanged);
            // an open edit is ended while its row is still there
            _grid.CommitEdit(DataGridEditingUnit.Row, true);
            _grid.ItemsSource = null;
            _view?.DetachFromSourceCollection();
            IEnumerable items = ItemsSource;
            _source = items as INotifyCollectionChanged;
            if (_source != null) CollectionChangedEventManager.AddHandler(_source, OnSourceChanged);
            _view = items == null ? null : new ListCollectionView(items as IList ?? items.Cast<object>().ToList());
            GenerateColumns();
            ApplyFilter();
            _grid.ItemsSource = _view;
            WatchItems();
        }

        /// <summary>
        /// Generated columns are the item type's public properties in declaration order.
        /// </summary>
        private void GenerateColumns()
        {
            foreach (Column c in _generated) Columns.Remove(c);
            _generated.Clear();
            IEnumerable items = ItemsSource;
            if (!_autoGenerateColumns || items == null) return;
            Type type = items.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (type == null || type == typeof(object)) type = items.Cast<object>().FirstOrDefault()?.GetType();
            if (type == null) return;
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
            {
                var binding = new Binding(p.Name) { Mode = p.CanWrite ? BindingMode.Default : BindingMode.OneWay };
                var c = new Column { Binding = binding, ColumnName = p.Name, Header = p.Name, DataType = p.PropertyType };
                _generated.Add(c);
                Columns.Add(c);
            }
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            WatchItems();
        }

        /// <summary>
        /// Follows the property changes of the items now in the source, so their rows are drawn again.
        /// </summary>
        private void WatchItems()
        {
            var now = new HashSet<INotifyPropertyChanged>((ItemsSource ?? new object[0]).OfType<INotifyPropertyChanged>(), ReferenceEqualityComparer.Instance);
            foreach (INotifyPropertyChanged i in _watched.Where(i => !now.Contains(i))) PropertyChangedEventManager.RemoveHandler(i, OnItemChanged, "");
            foreach (INotifyPropertyChanged i in now.Where(i => !_watched.Contains(i))) PropertyChangedEventManager.AddHandler(i, OnItemChanged, "");
            _watched = now;
        }

        private void OnItemChanged(object sender, PropertyChangedEventArgs e)
        {
            RefreshRow(sender, sender);
        }

        /// <summary>
        /// Builds the cells of the shown row of item again, with dataItem as their DataContext.
        /// </summary>
        internal void RefreshRow(object item, object dataItem)
        {
            if (_grid.ItemContainerGenerator.ContainerFromItem(item) is DataGridRow row)
                foreach (FlexColumn c in _grid.Columns)
                    if (c.GetCellContent(row) is Decorator d) d.Child = MakeCell(dataItem, c.Index);
        }

        internal Border MakeCell(object item, int col)
        {
            var bdr = new Border { DataContext = item };
            int row = _grid.Items.IndexOf(item);
            var range = new CellRange(row, col, row, col);
            CellFactory.CreateCellContent(this, bdr, range);
            // Only CellType.Cell goes to the factory in this stub, and column and row headers come
            // from the DataGrid itself, whereas ComponentOne's grid also builds its header cells
            // through the CellFactory.
            CellFactory.ApplyCellStyles(this, CellType.Cell, range, bdr);
            return bdr;
        }

        internal void RaisePrepareCellForEdit(Border editor, int col)
        {
            PrepareCellForEdit?.Invoke(this, new CellEditEventArgs(_grid.Items.IndexOf(editor.DataContext), col, editor));
        }

        /// <summary>
        /// Writes the default editor's text (if the caller left it in place and it was changed), raises CellEditEnded and frees the
        /// editor's child so a shared editor can go into the next cell. False keeps the cell in edit.
        /// </summary>
        internal bool EndEdit(Border editor, int col, bool commit)
        {
            int row = _grid.Items.IndexOf(editor.DataContext);
            if (commit)
            {
                if (editor.Child is CellEditor box && box.Text != (string)box.Tag)
                {
                    try { this[row, col] = box.Text; }
                    catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException) { return false; }
                }
                CellEditEnded?.Invoke(this, new CellEditEventArgs(row, col, editor));
            }
            editor.Child = null;
            return true;
        }

        private void OnSelectedItem()
        {
            if (!_syncing) Select(_grid.Items.IndexOf(SelectedItem));
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Select(int row)
        {
            _syncing = true;
            if (_selectionMode == SelectionMode.Row) _grid.UnselectAll();
            else _grid.UnselectAllCells();
            if (row >= 0 && row < _grid.Items.Count && _grid.Columns.Count > 0)
            {
                DataGridColumn column = _grid.Columns.Contains(_grid.CurrentCell.Column) ? _grid.CurrentCell.Column : _grid.Columns[0];
                var cell = new DataGridCellInfo(_grid.Items[row], column);
                _grid.CurrentCell = cell;
                if (_selectionMode == SelectionMode.Row) _grid.SelectedItem = cell.Item;
                else _grid.SelectedCells.Add(cell);
            }
            _syncing = false;
        }

        private void OnSelection()
        {
            if (!_syncing) SyncSelectedItem();
            // The args carry no range in this stub, whereas ComponentOne fills CellRangeEventArgs
            // with the range of the new selection.
            SelectionChanged?.Invoke(this, new CellRangeEventArgs());
        }

        private void SyncSelectedItem()
        {
            int row = Selection.Row;
            object item = row >= 0 ? _grid.Items[row] : null;
            if (item == SelectedItem) return;
            _syncing = true;
            SetCurrentValue(SelectedItemProperty, item);
            _syncing = false;
        }

        private sealed class CellEditor : TextBox
        {
        }

        /// <summary>
        /// The DataGrid column behind a Column: display cells are a Decorator holding the factory's Border, so a
        /// row can be drawn again in place; the editor is a Border holding a text box.
        /// </summary>
        internal sealed class FlexColumn : DataGridColumn
        {
            private readonly C1FlexGrid _owner;
            private readonly Column _column;

            internal FlexColumn(C1FlexGrid owner, Column column)
            {
                _owner = owner;
                _column = column;
                Header = owner._filter?.Header(column) ?? column.Header;
                Width = column.Width.IsStar ? new DataGridLength(column.Width.Value, DataGridLengthUnitType.Star)
                    : column.Width.IsAuto ? DataGridLength.Auto : new DataGridLength(column.Width.Value);
                IsReadOnly = column.Binding?.Mode == BindingMode.OneWay;
            }

            internal int Index => _owner._grid.Columns.IndexOf(this);

            protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
            {
                return new Decorator { Child = _owner.MakeCell(dataItem, Index) };
            }

            protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
            {
                string text = Convert.ToString(CellValue(dataItem, _column), CultureInfo.CurrentCulture);
                return new Border { DataContext = dataItem, Child = new CellEditor { Text = text, Tag = text } };
            }

            protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
            {
                var editor = (Border)editingElement;
                _owner.RaisePrepareCellForEdit(editor, Index);
                if (editor.Child is CellEditor box)
                {
                    box.Focus();
                    if (editingEventArgs is TextCompositionEventArgs typed) { box.Text = typed.Text; box.CaretIndex = box.Text.Length; }
                    else box.SelectAll();
                }
                else
                {
                    // the caller's editor is templated first, so an editable combo box passes the focus to its text
                    editor.UpdateLayout();
                    editor.Child?.Focus();
                }
                return null;
            }

            protected override bool CommitCellEdit(FrameworkElement editingElement)
            {
                return _owner.EndEdit((Border)editingElement, Index, true);
            }

            protected override void CancelCellEdit(FrameworkElement editingElement, object uneditedValue)
            {
                _owner.EndEdit((Border)editingElement, Index, false);
            }
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid _owner;

        internal RowCollection(C1FlexGrid owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// This stub offers only this indexer, and each read makes a new Row; ComponentOne's
        /// RowCollection keeps its Row objects and also has Count, Add and Remove.
        /// </summary>
        public Row this[int index] => new Row(_owner, index);
    }

    public class Row
    {
        private readonly C1FlexGrid _owner;
        private readonly int _index;

        internal Row(C1FlexGrid owner, int index)
        {
            _owner = owner;
            _index = index;
        }

        /// <summary>
        /// Setting it draws the row's cells again with the given item (null empties them).
        /// </summary>
        public object DataItem
        {
            get { return _owner._grid.Items[_index]; }
            set { _owner.RefreshRow(_owner._grid.Items[_index], value); }
        }
    }
}
