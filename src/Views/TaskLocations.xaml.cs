/*
 * Lets the user edit the project's list of location codes in a FlexGrid, and moves that list in
 * and out through files and the clipboard. Every edit works directly on _vm.Project.Locations, the
 * list shared with the view model, and handlers that change what is drawn then ask the view model
 * to redraw the canvas. Loading hands a .tcloc file to the project, saving writes the list as
 * JSON, and pasting parses tab-separated text whose first line names the columns, matched against
 * the header constants below. Several handlers assign a view-model property to itself, which runs
 * that property's setter again.
 */
using C1.WPF.FlexGrid;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for TaskLocations.xaml
    /// </summary>
    public partial class TaskLocations : Window
    {
        /// <summary>
        /// Assigned only after InitializeComponent, so the change handlers test it for null in case
        /// their events fire before the constructor finishes.
        /// </summary>
        MainViewModel _vm = null;
        /// <summary>
        /// Column headers recognised by a paste. A pasted header is lower-cased before it is
        /// compared, so 'Name' and 'NAME' both match, but multi-word headers need exactly one
        /// space, as in 'startline colour'.
        /// </summary>
        const string _name = "name";
        const string _text = "text";
        const string _startPos = "start";
        const string _endPos = "end";
        const string _row = "row";
        const string _background = "background";
        const string _borderColour = "border colour";
        const string _borderThickness = "border thickness";
        const string _textColour = "text colour";
        const string _textSize = "fontsize";
        const string _rotate = "rotate";
        const string _startLineColour = "startline colour";
        const string _startLineThickness = "startline thickness";
        const string _startLineStyle = "startline style";
        const string _endLineColour = "endline colour";
        const string _endLineThickness = "endline thickness";
        const string _endLineStyle = "endline style";
        /// <summary>
        /// Used only to list the valid headers in the unknown-header message, so it must stay in
        /// step with the switch cases in Button_ClickPaste.
        /// </summary>
        static string[] _knownFields = new string[] { _name, _text, _startPos, _endPos, _row, _background, _borderColour, _borderThickness, _textColour, _textSize, _rotate, _startLineColour, _startLineThickness, _startLineStyle, _endLineColour, _endLineThickness, _endLineStyle };

        public TaskLocations(MainViewModel vm)
        {
            InitializeComponent();
            dataGrid.CellFactory = new LocationCellFactory();
            // Assigning Owner is what attaches the column filter to the grid; nothing else refers
            // to the filter object afterwards.
            var filter = new C1FlexGridFilter();
            filter.Owner = this.dataGrid;

            DataContext = vm;

            _vm = vm;
        }

        private void Button_ClickOK(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Grid edits have already been written into the project's list, so this handler only
        /// redraws the canvas from that list and leaves the window open.
        /// </summary>
        private void Button_ClickCancel(object sender, RoutedEventArgs e)
        {
            _vm.RedrawCanvas();
        }

        private void Button_ClickLoad(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box
            var dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = "tcloc";
            dlg.Filter = "BrateTro Location Codes | *.tcloc";

            // Show open file dialog box
            var result = dlg.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                // The project reads the file, and the redraw afterwards shows the loaded locations
                // on the canvas.
                _vm.Project.LoadLocationsFromFile(dlg.FileName);

                _vm.RedrawCanvas();
            }
        }

        private void Button_ClickSave(object sender, RoutedEventArgs e)
        {
            // Configure save file dialog box
            var dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.DefaultExt = "tcloc";
            dlg.Filter = "BrateTro Location Codes | *.tcloc";

            // Show save file dialog box
            var result = dlg.ShowDialog();

            // Process save file dialog box results
            if (result == true)
            {
                // Writes the whole Locations list as JSON text and replaces any file already at
                // that path.
                System.IO.File.WriteAllText(dlg.FileName, ModelHelper.SerializeJSON(_vm.Project.Locations));
            }
        }

        private void Button_ClickAdd(object sender, RoutedEventArgs e)
        {
            // The default name is numbered from the current list size. For example, with 3
            // locations the new one is LocationCode4; after deletions this number can match a name
            // already in the list. _project links the new code to the project it is added to.
            var newRow = new LocationCode($"LocationCode{_vm.Project.Locations.Count + 1}") { _project = _vm.Project };
            _vm.Project.Locations.Add(newRow);
            // Selecting the new row lets the user start editing it at once.
            dataGrid.SelectedItem = newRow;
        }

        private void Button_ClickDelete(object sender, RoutedEventArgs e)
        {
            foreach (var s in dataGrid.SelectedItems)
            {
                _vm.Project.Locations.Remove((LocationCode)s);
            }
        }

        private void Button_ClickCopy(object sender, RoutedEventArgs e)
        {
        }

        private void Button_ClickFillDown(object sender, RoutedEventArgs e)
        {
            // A selection can be dragged up or to the left, so Row/Row2 and Column/Column2 are put
            // in order first. For example, a drag from row 7 up to row 4 gives r1 = 4 and r2 = 7.
            var r1 = Math.Min(dataGrid.Selection.Row, dataGrid.Selection.Row2);
            var r2 = Math.Max(dataGrid.Selection.Row, dataGrid.Selection.Row2);
            var c1 = Math.Min(dataGrid.Selection.Column, dataGrid.Selection.Column2);
            var c2 = Math.Max(dataGrid.Selection.Column, dataGrid.Selection.Column2);

            for (var col = c1; col <= c2; col++)
            {
                // Column 0 is never filled, even when it is inside the selection.
                if (col== 0) { continue; }
                // The top row's cell in each column is copied into every row below it in the
                // range, so rows 4 to 7 all take row 4's value.
                var val = dataGrid[r1, col];
                for (var row = r1 + 1; row <= r2; row++)
                {
                    val = dataGrid[row, col] = val;
                }
            }
        }

        private void Button_Click_Next(object sender, RoutedEventArgs e)
        {
            _vm.NextLocationCode();
        }

        private void Button_Click_Prev(object sender, RoutedEventArgs e)
        {
            _vm.PrevLocationCode();
        }

        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            rightPanel.Visibility = Visibility.Collapsed;
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void C1ColorPicker_SelectedColorChanged(object sender, C1.WPF.PropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            if (_vm != null)
            {
                // Assigning ActiveLocationCode to itself runs its setter again after a colour
                // change in the side panel.
                _vm.ActiveLocationCode = _vm.ActiveLocationCode;
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (_vm != null)
            {
                _vm.ActiveLocationCode = _vm.ActiveLocationCode;
            }
        }

        private void cbFill_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_vm != null)
            {
                // Same self-assignment, here for ActiveHighlighter, so its setter runs again after
                // a new fill is chosen.
                _vm.ActiveHighlighter = _vm.ActiveHighlighter;
            }
        }


        private void Button_ClickPaste(object sender, RoutedEventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                // Windows, Unix and old Mac line endings all become \r before the split, so each
                // element is one pasted line. A trailing line ending gives a final empty element,
                // whose empty name cell makes it skipped.
                var r = Clipboard.GetText().Replace("\r\n", "\r").Replace("\n", "\r").Split('\r');
               
                // Line number for error messages, counted from 1 with the header line included.
                var row = 1;
                var errors = 0;
                var errorMessage = "";
                var headers = new System.Collections.Generic.Dictionary<string, int>();
                var unknownHeaders = new System.Collections.Generic.List<string>();

                // The existing locations are cleared only when the first pasted location is ready
                // to add. A paste that fails the header checks therefore leaves the list as it was.
                var cleared = false;
                var headerRow = true;
                foreach (var s in r)
                {
                    try
                    {
                        // The twelve appended tabs give a short line empty strings at the column
                        // indexes it lacks. For example, a two-field line under a five-column
                        // header still yields empty text, colour and later cells. A line missing
                        // more than twelve trailing fields throws here and is reported as an error
                        // on that line.
                        var l = (s + "\t\t\t\t\t\t\t\t\t\t\t\t").Split('\t');   // add lots of \t at the end to avoid running off the end of the string
                        if (headerRow)  // first row is header row
                        {
                            var i = 0;
                            foreach (var h in l)
                            {
                                // Each recognised header maps to its column index i. Empty header
                                // cells, including the ones from the padding, are ignored; any
                                // other unmatched text is kept for the unknown-header message.
                                switch (h.ToLower())
                                {
                                    case _name:
                                    case _text:
                                    case _startPos:
                                    case _endPos:
                                    case _row:
                                    case _background:
                                    case _borderColour:
                                    case _borderThickness:
                                    case _textColour:
                                    case _textSize:
                                    case _rotate: 
                                    case _startLineColour:
                                    case _startLineThickness:
                                    case _startLineStyle:
                                    case _endLineColour:
                                    case _endLineThickness:
                                    case _endLineStyle:
                                        headers.Add(h.ToLower(), i);
                                        break;
                                    default:
                                        if (!string.IsNullOrEmpty(h)) { unknownHeaders.Add(h); }
                                        break;
                                }
                                i++;
                            }
                            headerRow = false;  // not the header row any more
                        }
                        else
                        {
                            // These checks run on each data line and not on the header line, so a
                            // paste holding only a header row shows nothing and changes nothing.
                            // When a check fails, break stops all further lines before any clear
                            // or add happens.
                            if (!headers.ContainsKey(_name))
                            {
                                MessageBox.Show("Sorry, your pasted data must contain a header row with a 'name' column.");
                                break;
                            }
                            if (unknownHeaders.Any())
                            {
                                // Quotes each unknown header for the message, e.g. 'Colour' 'Size'
                                // .
                                var us = unknownHeaders.Aggregate("", (current, uh) => current + "'" + uh + "' ");
                                var ks = _knownFields.Aggregate("", (current, k) => current + k.ToUpper() + "\r");
                                MessageBox.Show("Sorry, your pasted contained the following column heading we did not understand.\r\r" + us + ".\r\rValid column headers are : \r" + ks + "Headers are not case sensitive but spaces are important");
                                break;
                            }
                            // A line with an empty name cell is skipped silently and is not
                            // counted as an error.
                            var locationCodeID = l[headers[_name]];
                            if (!string.IsNullOrEmpty(locationCodeID))
                            {
                                var locationCode = new LocationCode(locationCodeID);    // create a new Location code
                                
                                if (headers.ContainsKey(_text)) { locationCode.Text = l[headers[_text]]; }
                                if (headers.ContainsKey(_startPos)) { locationCode.StartPosition = DbHelper.ParseDouble(l[headers[_startPos]], 0); }
                                if (headers.ContainsKey(_endPos)) { locationCode.EndPosition = DbHelper.ParseDouble(l[headers[_endPos]], 0); }
                                if (headers.ContainsKey(_row)) { locationCode.Row = DbHelper.SetInt(l[headers[_row]], 0); }
                                // An unparseable colour, a rotate value other than true or false,
                                // or a line-style text that is not a LineStyle name throws. That
                                // drops the whole line, including properties already set on it,
                                // and the error is reported with its line number.
                                if (headers.ContainsKey(_background)) { locationCode.Background = (Color)ColorConverter.ConvertFromString(l[headers[_background]]); }
                                if (headers.ContainsKey(_borderColour)) { locationCode.BorderLineColour = (Color)ColorConverter.ConvertFromString(l[headers[_borderColour]]); }
                                if (headers.ContainsKey(_borderThickness)) { locationCode.BorderLineThickness = DbHelper.ParseDouble(l[headers[_borderThickness]],1); }
                                if (headers.ContainsKey(_textColour)) { locationCode.TextColour = (Color)ColorConverter.ConvertFromString(l[headers[_textColour]]); }
                                if (headers.ContainsKey(_textSize)) { locationCode.FontSize = DbHelper.ParseDouble(l[headers[_textSize]],12); }
                                if (headers.ContainsKey(_rotate)) { locationCode.Rotate = bool.Parse(l[headers[_rotate]]); }
                                if (headers.ContainsKey(_startLineColour)) { locationCode.StartLineColour = (Color)ColorConverter.ConvertFromString(l[headers[_startLineColour]]); }
                                if (headers.ContainsKey(_startLineThickness)) { locationCode.StartLineThickness = DbHelper.ParseDouble(l[headers[_startLineThickness]], 1); }
                                if (headers.ContainsKey(_startLineStyle)) { locationCode.StartLineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), l[headers[_startLineStyle]]); }
                                if (headers.ContainsKey(_endLineColour)) { locationCode.EndLineColour = (Color)ColorConverter.ConvertFromString(l[headers[_endLineColour]]); }
                                if (headers.ContainsKey(_endLineThickness)) { locationCode.EndLineThickness = DbHelper.ParseDouble(l[headers[_endLineThickness]], 1); }
                                if (headers.ContainsKey(_endLineStyle)) { locationCode.EndLineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), l[headers[_endLineStyle]]); }

                                // A paste in which every data line fails or is skipped therefore
                                // keeps the old list too.
                                if (!cleared) { _vm.Project.Locations.Clear(); cleared = true; }
                                _vm.Project.Locations.Add(locationCode); // add to list
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        errors++;
                        // Errors are collected and shown together after all lines are read, so one
                        // bad line does not stop later lines being added.
                        errorMessage += $"Line {row}: {ex.Message}\r";
                    }
                    row++;
                }
                if (errors > 0) { MessageBox.Show(errorMessage); }

                // Assigning ActiveChart to itself runs its setter again now that the list has
                // changed.
                _vm.Project.ActiveChart = _vm.Project.ActiveChart;
            }
        }
    }
}
