/*
 * Manages the project's shape library in a FlexGrid. Rows can be added, deleted, filled down,
 * edited in place or in a modal dialog, saved as JSON, loaded from a file, and bulk-imported from
 * tab-separated clipboard text. In-place editing is split across two grid events:
 * PrepareCellForEdit puts a shared editor (the type combo box, the colour picker or the dialog)
 * into the cell, and CellEditEnded reads the chosen value back into the row's Library by column
 * number. Edits end with a canvas redraw, and the paste import wraps its changes between
 * Project.UnInit and Project.Init.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BrateTro.Models;
using BrateTro.ViewModels;
using BrateTro.Helper;
using System.IO;
using System.Windows;
using System.ComponentModel;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Microsoft.Win32;
using C1.WPF.FlexGrid;
using System.Windows.Controls;
using C1.WPF.Extended;
using MessageBox = System.Windows.MessageBox;
using ComboBox = System.Windows.Controls.ComboBox;
using SaveFileDialog = Microsoft.Win32.SaveFileDialog;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;
using BrateTro.Views;

namespace BrateTro
{
    public partial class TaskShapes : Window
    {
        /// <summary>
        /// View model passed to the constructor; it is also the window's DataContext, which
        /// DeleteButton_Click reads back.
        /// </summary>
        private MainViewModel _vm;

        /// <summary>
        /// Column headers the paste import accepts. Header cells are lowercased before lookup, so
        /// every entry here must stay lowercase. Constants are compile-time values, so the array
        /// can use the names declared below it.
        /// </summary>
        private static string[] _knownFields = new string[] { _name, _description, _shapeType, _lineColour, _lineThickness, _fillColour, _timeOffset, _distanceOffset, _showText, _textColour, _textSize, _trasparency, _legend, _legendSort, _visible, _layer };
        private const string _name = "name";
        private const string _description = "description";
        private const string _shapeType = "shape type";
        private const string _lineColour = "line colour";
        private const string _lineThickness = "line thickness";
        private const string _fillColour = "fill colour";
        private const string _timeOffset = "time offset";
        private const string _distanceOffset = "distance offset";
        private const string _showText = "show text";
        private const string _textColour = "text colour";
        private const string _textSize = "text size";
        private const string _trasparency = "transparency";
        private const string _legend = "legend";
        private const string _legendSort = "legend sort";
        private const string _visible = "visible";
        private const string _layer = "layer";

        /// <summary>
        /// One colour picker shared by the line, fill and text colour columns. CellEditEnded reads
        /// its SelectedColor and uses the edited column number to choose the target property.
        /// </summary>
        private C1ColorPicker _colorPicker = new C1ColorPicker();
        /// <summary>
        /// Shared shape-type editor. Its selected index is cast directly to ShapeType, so the item
        /// order added in the constructor must match the enum's numeric values.
        /// </summary>
        private ComboBox _type = new ComboBox();

        /// <summary>
        /// Last edit dialog opened from column 0, kept so that CellEditEnded can check its
        /// DialogResult and copy its edited Library back.
        /// </summary>
        private LibraryShapeControl _libraryShapeControl;



        public TaskShapes(MainViewModel vm)
        {
            _vm = vm;
            DataContext = vm;
            InitializeComponent();
            // Making the main window the owner keeps this window above it and closes it together
            // with the main window.
            this.Owner = Application.Current.MainWindow;
            listLibs.CellFactory = new LibraryCellFactory();

            // The filter is attached by setting its Owner to the grid; the local variable is not
            // used after that.
            C1.WPF.FlexGrid.C1FlexGridFilter _filter = new C1.WPF.FlexGrid.C1FlexGridFilter();
            _filter.Owner = listLibs;

            _type.Items.Add("line");
            _type.Items.Add("area");
            _type.Items.Add("parallel");
            _type.Items.Add("triangleD");
            _type.Items.Add("triangleI");

        }

        private void NewShapeButton_Click(object sender, RoutedEventArgs e)
        {
            // The name uses the current count plus one, so with 3 shapes the new row is "SHAPE4".
            // The new row is then selected and scrolled into view as the last row.
            Library lib = new Library{Name = $"SHAPE{_vm.Project.Library.Count + 1}"};
            _vm.Project.Library.Add(lib);
            listLibs.SelectedItem = lib;
            listLibs.ScrollIntoView(_vm.Project.Library.Count - 1, 0);
        }


        private void SaveAsButton_Click(object sender, RoutedEventArgs e)
        {
            var sfd = new SaveFileDialog();

            sfd.DefaultExt = "tclib"; // Default file extension
            sfd.Filter = "BrateTro Library Files | *.tclib";

            if (sfd.ShowDialog() == true)
            {
                // Writes the whole library as JSON, replacing any existing file at the chosen
                // path.
                File.WriteAllText(sfd.FileName, ModelHelper.SerializeJSON(_vm.Project.Library));
            }
        }

        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            var ofd = new OpenFileDialog();

            ofd.DefaultExt = "tclib"; // Default file extension
            ofd.Filter = "BrateTro Library Files | *.tclib";

            if (ofd.ShowDialog() == true)
            {
                // Loading goes through the project, and the canvas is then redrawn to show the
                // loaded shapes.
                _vm.Project.LoadShapesFromFile(ofd.FileName);
                _vm.RedrawCanvas();

            }
        }

        private void listLibs_PrepareCellForEdit(object sender, CellEditEventArgs e)
        {
            

            if (e.Column == 0)   // the 'Edit' column
            {
                Border cellBorder = e.Editor as Border;
                if (cellBorder != null)
                {
                    // clear the container so it will be working again
                    cellBorder.Child = null;
                    // get the object that represents the current row
                    Library rowItem = cellBorder.DataContext as Library;
                    if (rowItem != null)
                    {
                        // The dialog edits a copy, so cancelling it leaves the row untouched.
                        // CellEditEnded copies the values back only when DialogResult is true.
                        Library newLib = new Library();
                        newLib.Copy(rowItem);

                        _libraryShapeControl = new LibraryShapeControl();

                        // Set the data context of the control to the data object for the row
                        _libraryShapeControl.DataContext = newLib;

                        _libraryShapeControl.Topmost = true;

                        // ShowDialog blocks until the dialog closes, so this handler returns only
                        // after the dialog edit is finished.
                        _libraryShapeControl.ShowDialog();

                    }
                }
            }
            else if (e.Column == 3)
            {
                Border cellBorder = e.Editor as Border;
                if (cellBorder != null)
                {
                    // clear the container so it will be working again
                    cellBorder.Child = null;
                    // get the object that represents the current row
                    Library row = cellBorder.DataContext as Library;
                    // Opens the combo box on the row's current type by converting the enum value
                    // back to an item index.
                    _type.SelectedIndex = (int)row.Type;
                    cellBorder.Child = _type;

                }
            }
            else if (e.Column == 4)
            {
                Border cellBorder = e.Editor as Border;
                if (cellBorder != null)
                {
                    // clear the container so it will be working again
                    cellBorder.Child = null;
                    // get the object that represents the current row
                    Library row = cellBorder.DataContext as Library;
                    // Columns 4, 5 and 10 all reuse the same picker, preloaded with the row's
                    // line, fill or chart text colour respectively.
                    _colorPicker.SelectedColor = row.LineColour;
                    cellBorder.Child = _colorPicker;
                }
            }
            else if (e.Column == 5)
            {
                Border cellBorder = e.Editor as Border;
                if (cellBorder != null)
                {
                    // clear the container so it will be working again
                    cellBorder.Child = null;
                    // get the object that represents the current row
                    Library row = cellBorder.DataContext as Library;
                    _colorPicker.SelectedColor = row.FillColour;
                    cellBorder.Child = _colorPicker;
                }
            }
            else if (e.Column == 10)
            {
                Border cellBorder = e.Editor as Border;
                if (cellBorder != null)
                {
                    // clear the container so it will be working again
                    cellBorder.Child = null;
                    // get the object that represents the current row
                    Library row = cellBorder.DataContext as Library;
                    _colorPicker.SelectedColor = row.ChartValues.TextColour;
                    cellBorder.Child = _colorPicker;
                }
            }
        }

        private void listLibs_CellEditEnded(object sender, CellEditEventArgs e)
        {
            // A negative row index means no data row, so nothing is written or redrawn.
            if (e.Row >= 0)
            {
                // get the object that represents the current row
                var rowItem = listLibs.Rows[e.Row].DataItem as Library;
                if (rowItem != null)
                {
                    switch (e.Column)
                    {
                        case 1:
                        case 2:
                            // do nothing
                            break;
                        case 0:
                            // copy the values back into the selected library item, unless the dialog was cancelled
                            if (_libraryShapeControl.DialogResult == true)
                                rowItem.Copy(_libraryShapeControl.DataContext as Library);
                            break;
                        case 3:
                            // The item index maps to ShapeType by position; for example, "area" at
                            // index 1 becomes (ShapeType)1.
                            rowItem.Type = (ShapeType) _type.SelectedIndex;
                            break;
                        case 4:
                            rowItem.LineColour = _colorPicker.SelectedColor;
                            break;
                        case 5:
                            rowItem.FillColour = _colorPicker.SelectedColor;
                            break;
                        case 10:
                            // Column 10 writes to ChartValues.TextColour, the same property its
                            // editor was loaded from, not Library.TextColour.
                            rowItem.ChartValues.TextColour = _colorPicker.SelectedColor;
                            break;

                    }
                }

                // If you don't do this, the SetBinding will throw an exception since the target object is still
                // not released and so the main view is not re-drawn.
                listLibs.Rows[e.Row].DataItem = null;

                // Re-apply the row item (library item), now the detail control has modified its properties.
                listLibs.Rows[e.Row].DataItem = rowItem;
                // The redraw runs for every edited column, including columns 1 and 2, where
                // nothing is copied.
                _vm.RedrawCanvas();
            }
        }

        private void FillDown_Button_Click(object sender, RoutedEventArgs e)
        {

            // The selection corners can come in either order depending on drag direction, so they
            // are sorted. For example, dragging from row 5 up to row 2 over columns 2 to 3 gives
            // r1=2 and r2=5, and row 2's values in those columns are copied to rows 3, 4 and 5.
            int r1 = Math.Min(listLibs.Selection.Row, listLibs.Selection.Row2);
            int r2 = Math.Max(listLibs.Selection.Row, listLibs.Selection.Row2);

            int c1 = Math.Min(listLibs.Selection.Column, listLibs.Selection.Column2);
            int c2 = Math.Max(listLibs.Selection.Column, listLibs.Selection.Column2);

            for (int icol = c1; icol <= c2; icol++)
            {
                // Columns 0 and 1 are never filled.
                if (icol != 0 && icol != 1)
                {
                    var s = listLibs[r1, icol];
                    for (int irow = r1 + 1; irow <= r2; irow++)
                    {
                        // The value read from row r1 is written through the grid indexer to each
                        // lower row. The chained assignment leaves s holding that same value.
                        s = listLibs[irow, icol] = s;
                    }
                }
            }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            MainViewModel vm = DataContext as MainViewModel;
            Library lib = listLibs.SelectedItem as Library;
            if (lib == null) MessageBox.Show("You need to select the Filter code you want to delete first.");
            else
            {
                // Counts the tasks that refer to the shape by name. The shape is removed only when
                // the count is zero; otherwise the count is reported and nothing changes.
                int x = vm.Project.Tasks.Where(t => t.ShapeCode == lib.Name).Count();
                if (x == 0)
                {
                    vm.Project.Library.Remove(lib);
                }
                else
                {
                    MessageBox.Show($"Sorry, you can't delete this shape as its being used by {x} task(s)");
                }
            }
        }

        private void Button_PasteClick(object sender, RoutedEventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                // CRLF, LF and CR line endings are all turned into CR before splitting, so each
                // string is one pasted line. A trailing newline yields a final empty row, which is
                // skipped because its name is empty.
                string[] rows = Clipboard.GetText().Replace("\r\n", "\r").Replace("\n", "\r").Split('\r');
                int i = 1;
                int failureCount = 0;
                string errorString = "";
                Dictionary<string, int> fields = new Dictionary<string, int>();
                List<string> unknownFields = new List<string>();
                bool headerRow = true;

                // UnInit here and Init after the loop wrap the bulk update. Init runs even when
                // some rows fail or the loop stops early.
                _vm.Project.UnInit();

                foreach (string row in rows)
                {
                    try
                    {

                        // Padding with 24 extra tabs guarantees at least 25 cells. A short row
                        // such as "A" then gives empty strings, rather than an index error, for
                        // any header column up to index 24.
                        var cells = (row + "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t").Split('\t');
                        // the first row is the header row
                        if (headerRow)
                        {
                            int j = 0;
                            foreach (var field in cells)
                            {
                                // Headers match regardless of case. "shape" and blank headers are
                                // ignored, and any other unrecognised header is recorded as
                                // unknown. A repeated known header makes Add throw; that line is
                                // counted as a failure, and because headerRow stays true, the next
                                // line is read as a header again.
                                if (_knownFields.Contains(field.ToLower())) fields.Add(field.ToLower(), j);
                                else if (field.ToLower() != "shape" && !string.IsNullOrEmpty(field)) unknownFields.Add(field);
                                j++;
                            }
                            headerRow = false;
                        }
                        else
                        {
                            // These checks run on the first data row and stop the whole import
                            // with a message, before any shape has been changed.
                            if (!fields.ContainsKey(_name))
                            {
                                MessageBox.Show("Sorry, your pasted data must contain a header row with a 'name' column.");
                                break;
                            }
                            else
                            {
                                if (unknownFields.Any())
                                {
                                    string mis = unknownFields.Aggregate("", (current, uh) => current + "'" + uh + "' ");
                                    string known = _knownFields.Aggregate("", (current, k) => current + k.ToUpper() + "\r");
                                    MessageBox.Show("Sorry, your pasted contained the following column heading we did not understand.\r\r" + mis + ".\r\rValid column headers are : \r" + known + "Headers are not case sensitive but spaces are important");
                                    break;
                                }
                                else
                                {
                                    // Rows with an empty name are skipped. A shape whose name
                                    // already exists is updated in place; otherwise a new one is
                                    // created and added to both Library and DictionaryLibrary.
                                    string name = cells[fields[_name]];
                                    if (!string.IsNullOrEmpty(name))
                                    {
                                        var lib = _vm.Project.Library.FirstOrDefault(l => l.Name == name);
                                        if (lib == null)
                                        {
                                            lib = new Library { Name = name };
                                            _vm.Project.Library.Add(lib);
                                            _vm.Project.DictionaryLibrary.Add(name, lib);
                                        }

                                        if (fields.ContainsKey(_description)) lib.Description = cells[fields[_description]];
                                        // Only columns present in the header are applied.
                                        // Enum.Parse (case-sensitive), ColorConverter and the
                                        // numeric and Boolean Parse calls throw on text they
                                        // cannot read. That ends the row, and fields already
                                        // assigned from it keep their new values. double.Parse
                                        // uses the current culture's number format.
                                        if (fields.ContainsKey(_shapeType)) lib.Type = (ShapeType)Enum.Parse(typeof(ShapeType), cells[fields[_shapeType]]);
                                        if (fields.ContainsKey(_lineColour)) lib.LineColour = (Color)ColorConverter.ConvertFromString(cells[fields[_lineColour]]);
                                        if (fields.ContainsKey(_lineThickness)) lib.LineThickness = double.Parse(cells[fields[_lineThickness]]);
                                        if (fields.ContainsKey(_fillColour)) lib.FillColour = (Color)ColorConverter.ConvertFromString(cells[fields[_fillColour]]);
                                        if (fields.ContainsKey(_timeOffset)) lib.TimeOffset = Double.Parse(cells[fields[_timeOffset]]);
                                        if (fields.ContainsKey(_distanceOffset)) lib.DistanceOffset = Double.Parse(cells[fields[_distanceOffset]]);
                                        if (fields.ContainsKey(_showText)) lib.ShowText = Boolean.Parse(cells[fields[_showText]]);
                                        if (fields.ContainsKey(_textColour)) lib.TextColour = (Color)ColorConverter.ConvertFromString(cells[fields[_textColour]]);
                                        if (fields.ContainsKey(_textSize)) lib.FontSize = Double.Parse(cells[fields[_textSize]]);
                                        if (fields.ContainsKey(_trasparency)) lib.Transparency = Double.Parse(cells[fields[_trasparency]]);
                                        if (fields.ContainsKey(_legend)) lib.Legend = Boolean.Parse(cells[fields[_legend]]);
                                        if (fields.ContainsKey(_legendSort)) lib.OrderLegend = Int32.Parse(cells[fields[_legendSort]]);
                                        if (fields.ContainsKey(_visible)) lib.Visible = Boolean.Parse(cells[fields[_visible]]);
                                        if (fields.ContainsKey(_layer)) lib.OrderCanvas = Int32.Parse(cells[fields[_layer]]);
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Each failing line adds one "Line i: message" entry, and all entries are
                        // shown together after the loop.
                        failureCount++;
                        errorString += $"Line {i}: {ex.Message}\r";
                    }
                    i++;
                }

                if (failureCount > 0)
                {
                    MessageBox.Show(errorString);
                }

                _vm.Project.Init();
                // Assigning the property its own value runs its setter again after Init.
                _vm.Project.ActiveChart = _vm.Project.ActiveChart;
            }
        }
    }
}
