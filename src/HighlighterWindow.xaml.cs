/*
 * Runs the window that lists the active chart's highlighter bands in a FlexGrid and lets the user
 * add, delete, fill down, paste, load and save them. Edits go to
 * _vm.Project.ActiveChart.HighLighters, and most are followed by a Notify on the HighLighters name
 * so that bound views re-read the collection. Date columns are edited through one shared
 * C1DateTimePicker. It is put into the cell editor before each edit and read back when the edit
 * ends, and the cell stores text rather than a DateTime. Side-panel editors push their changes by
 * re-setting _vm.ActiveHighlighter, and a paste replaces the whole collection with rows parsed
 * from tab-separated clipboard text.
 */
namespace BrateTro
{
    using C1.WPF.DateTimeEditors;
    using C1.WPF.Extended;
    using C1.WPF.FlexGrid;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using BrateTro.Helper;
    using BrateTro.Models;
    using BrateTro.ViewModels;

    /// <summary>
    /// Interaction logic for HighlighterWindow.xaml
    /// </summary>
    public partial class HighlighterWindow : Window
    {
        #region Fields

        /// <summary>
        /// These are the column headings accepted in pasted text. The paste compares them with the
        /// lower-cased heading, so they must stay lower case and their inner spaces must match
        /// exactly.
        /// </summary>
        const string _hilite = "hilite"; 
        const string _name = "name";
        const string _text = "display text"; 
        const string _startPos = "start pos";
        const string _endPos = "end pos";
        const string _startDate = "start date";
        const string _finishDate = "finish date";
        const string _lineColour = "line colour";
        const string _linethickness = "line thickness";
        const string _fillColour = "fill colour";
        const string _opacity = "opacity";       
        const string _textColour = "text colour";
        const string _textSize = "text size";
        const string _textLeft = "show left/top";
        const string _textRight = "show right/bottom";
        const string _rotateText = "rotate text";
        const string _fillForeColour = "foreground";
        const string _fillSpacing = "fill spacing";
        const string _fillThickness = "fill thickness";
        const string _lineStyle = "line style";
        const string _textOffset = "text offset";
        const string _type = "type";
        const string _style = "style";
        const string _fillStyle = "fill style";

        C1ColorPicker _colorPicker = new C1ColorPicker();
        /// <summary>
        /// A single picker serves every date cell. It is moved into each date cell's editor when
        /// editing begins and read back when editing ends.
        /// </summary>
        C1DateTimePicker _dateEditor = new C1DateTimePicker();

        private MainViewModel _vm;

        /// <summary>
        /// This array is used only to list the valid headings, upper-cased and one per line, in the
        /// message shown when a paste has unknown headings. The switch in PasteButton_Click keeps
        /// its own list of cases.
        /// </summary>
        private static string[] _knownFields = new string[] { _hilite,
                                                              _name,    
                                                              _text,    
                                                              _startPos,
                                                              _endPos,  
                                                              _startDate,
                                                              _finishDate, 
                                                              _lineColour,
                                                              _linethickness,
                                                              _fillColour, 
                                                              _opacity,      
                                                              _textColour,
                                                              _textSize,
                                                              _textLeft,
                                                              _textRight,
                                                              _rotateText,
                                                              _fillForeColour,
                                                              _fillSpacing,
                                                              _fillThickness,                                                             
                                                              _lineStyle,
                                                              _textOffset,
                                                              _type,
                                                              _style,
                                                              _fillStyle}; 

        #endregion        

        #region Constructor

        public HighlighterWindow(MainViewModel vm)
        {
            _vm = vm;
            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // the view model as soon as they are created.
            DataContext = vm;
            InitializeComponent();
            Owner = Application.Current.MainWindow;

            // initialise the date editor
            _dateEditor.DateFormat = C1DatePickerFormat.Custom;
            _dateEditor.TimeFormat = C1TimeEditorFormat.LongTime;
            // These are the picker defaults. PrepareCellForEdit switches EditMode on each edit to
            // match the chart's time scale, and AllowNull lets the user clear a date so the cell
            // can hold null.
            _dateEditor.CustomDateFormat = "dd-MMM-yyyy";
            _dateEditor.AllowNull = true;
            _dateEditor.EditMode = C1DateTimePickerEditMode.Date;

            // Custom cell content for listHL comes from HighlighterCellFactory.
            listHL.CellFactory = new HighlighterCellFactory();

            // filter
            var _owner = new C1FlexGridFilter
            {
                Owner = listHL
            };

            // show us relative to app-boss, not top left corner of screen
            Owner = Application.Current.MainWindow;

        }

        #endregion

        #region File functions
        private void SaveAsButton_Click(object sender, RoutedEventArgs e)
        {
            // ask for a filename
            SaveFileDialog savefile = new SaveFileDialog();
            // The filter shows *.tchiliter files, and DefaultExt adds that extension when the user
            // types a name without one.
            savefile.DefaultExt = "tchiliter"; 
            savefile.Filter = "BrateTro HighLighter Files | *.tchiliter";

            // ShowDialog returns bool?, so comparing with true means that both a cancel and a null
            // result do nothing.
            if (savefile.ShowDialog() == true)
            {
                // The whole HighLighters collection of the active chart is serialised to JSON, and
                // WriteAllText overwrites any existing file of that name.
                System.IO.File.WriteAllText(savefile.FileName, ModelHelper.SerializeJSON(_vm.Project.ActiveChart.HighLighters));
            }
        }


        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            // ask for a filename
            OpenFileDialog savefile = new OpenFileDialog();
            savefile.DefaultExt = "tchiliter";
            savefile.Filter = "BrateTro HighLighter Files | *.tchiliter";

            if (savefile.ShowDialog() == true)
            {
                // import
                _vm.Project.LoadHighlightersFromFile(savefile.FileName);
                // Loading is done by the project. The Notify call then makes bound views,
                // including listHL, re-read the HighLighters collection.
                _vm.Project.Notify(nameof(ChartOptions.HighLighters));
            }
        }
        #endregion

        #region Edit Stuff

        /// <summary>
        /// Only date columns are handled. The type-name test matches both DateTime and
        /// Nullable&lt;DateTime&gt;, because the nullable name also contains System.DateTime. The
        /// Border editor's child is replaced by the shared picker, and the picker is then loaded
        /// with the cell's current value.
        /// </summary>
        private void listLibs_PrepareCellForEdit(object sender, CellEditEventArgs e)
        {                 

            // show/ format date/times correctly
            if (listHL.Columns[e.Column].DataType.ToString().Contains("DateTime"))
            {
                if (e.Editor is Border editor)
                {
                    // This drops the grid's default editor so that the shared picker can take its
                    // place in the Border.
                    editor.Child = null;

                    // get the datetime pickers to match current format
                    if (_vm.Project.ActiveChart.TimeScaleUnits == TimeScaleUnits.days)
                    {
                        // With a day time scale only the date is edited; any other unit also edits
                        // the time. CellEditEnded reads EditMode to choose the text format it
                        // stores.
                        _dateEditor.EditMode = C1DateTimePickerEditMode.Date;
                    }
                    else
                    {
                        _dateEditor.EditMode = C1DateTimePickerEditMode.DateTime;
                    }

                    editor.Child = _dateEditor;
                }

                // and load the correct date                    
                if (_dateEditor != null)
                {
                    var cellval = listHL[e.Row, e.Column];

                    // The cell may hold text or a date. A null value, or one that does not parse,
                    // clears the picker rather than leaving the date from the previous edit.
                    if (cellval != null && DateTime.TryParse(cellval.ToString(), out DateTime outdate))
                    {
                        _dateEditor.DateTime = outdate;
                    }
                    else
                    {
                        _dateEditor.DateTime = null;
                    }
                }

            }          
        }

        /// <summary>
        /// The picker's value is written back as a dd-MMM-yyyy string, with the time added when the
        /// picker edits times; a cleared picker writes null so the band loses that date.
        /// </summary>
        private void listLibs_CellEditEnded(object sender, CellEditEventArgs e)
        {
            // convert back
            if (e.Column != -1 && e.Row != -1 && listHL.Columns[e.Column].DataType.ToString().Contains("DateTime"))
            {
                if (_dateEditor.DateTime.HasValue)
                {
                    // HH gives a 24-hour time with seconds, so an afternoon value ends in a form
                    // like 14:30:00. In Date mode the time part is dropped from the stored text.
                    var outdate = string.Format(_dateEditor.EditMode == C1DateTimePickerEditMode.DateTime ? "{0:dd-MMM-yyyy HH:mm:ss}" : "{0:dd-MMM-yyyy}", _dateEditor.DateTime.Value);
                    listHL[e.Row, e.Column] = outdate;
                }
                else
                {
                    listHL[e.Row, e.Column] = null;
                }
            }
        }
        #endregion

        #region Button clicks

        /// <summary>
        /// The view model's active highlighter is cleared and a canvas redraw is requested before
        /// the window closes.
        /// </summary>
        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            _vm.ClearActiveHilighter();
            _vm.RedrawCanvas();

            Close();
        }


        /// <summary>
        /// Adds a 10-day date band centred on the middle of the filtered view. Days counts whole
        /// days, and daydiff / 2 is integer division: a 101-day view gives 50, so the band runs
        /// from StartFilter + 45 to StartFilter + 55 days. Both positions are left null, and the
        /// name numbers the band one past the current count.
        /// </summary>
        private void AddRow_Click(object sender, RoutedEventArgs e)
        {
            // find the daterange for the existing view
            var daydiff = (_vm.Project.ViewOptions.EndFilter - _vm.Project.ViewOptions.StartFilter).Days;

            // create a new date strip based on the current view
            var newStrip = new HighLighter
            {
                Name = $"Date strip {_vm.Project.ActiveChart.HighLighters.Count + 1}",
                StartDate = (_vm.Project.ViewOptions.StartFilter.AddDays((daydiff / 2) - 5)),
                FinishDate = _vm.Project.ViewOptions.StartFilter.AddDays((daydiff / 2) + 5),
                StartPosition = null,
                EndPosition = null,
                _project = _vm.Project
            };

            // show it
            _vm.Project.ActiveChart.HighLighters.Add(newStrip);
            _vm.Project.Notify(nameof(ChartOptions.HighLighters));
        }


        /// <summary>
        /// Adds a position band 10 units wide, centred on the middle of the view's position range.
        /// Dividing by 2.0 keeps the midpoint fractional, so a range from 0 to 101 gives a band
        /// from 45.5 to 55.5. Dates are left unset.
        /// </summary>
        private void AddCol_Click(object sender, RoutedEventArgs e)
        {
            // and another for position
            var posdiff = _vm.Project.ViewOptions.EndPosition - _vm.Project.ViewOptions.StartPosition;

            var newStrip = new HighLighter
            {
                Name = $"Pos'n strip {_vm.Project.ActiveChart.HighLighters.Count + 1}",

                StartPosition = (_vm.Project.ViewOptions.StartPosition + ((posdiff / 2.0) - 5)),
                EndPosition = (_vm.Project.ViewOptions.StartPosition + ((posdiff / 2.0) + 5)),
                _project = _vm.Project

            };

            // show it
            _vm.Project.ActiveChart.HighLighters.Add(newStrip);
            _vm.Project.Notify(nameof(ChartOptions.HighLighters));
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            // The as cast yields null when no row is selected or the selected item is not a
            // HighLighter.
            var curr = listHL.SelectedItem as HighLighter;

            // remove from the list and ui will respond
            _vm.Project.ActiveChart.HighLighters.Remove(curr);
            _vm.Project.Notify(nameof(ChartOptions.HighLighters));
        }

        /// <summary>
        /// Copies the top row of the selected block down through the rest of the block, column by
        /// column. Min and Max put the corners in order, because Row/Row2 and Column/Column2 can
        /// come in either order. For example, selecting rows 5 to 2 in columns 1 to 3 copies row
        /// 2's three values into rows 3, 4 and 5. A single-row selection changes nothing.
        /// </summary>
        private void FillDown_Button_Click(object sender, RoutedEventArgs e)
        {
            var rr0 = Math.Min(listHL.Selection.Row, listHL.Selection.Row2);
            var rr1 = Math.Max(listHL.Selection.Row, listHL.Selection.Row2);
            var cc0 = Math.Min(listHL.Selection.Column, listHL.Selection.Column2);
            var cc1 = Math.Max(listHL.Selection.Column, listHL.Selection.Column2);

            for (var cell = cc0; cell <= cc1; cell++)
            {
                var v = listHL[rr0, cell];
                for (var row = rr0 + 1; row <= rr1; row++)
                {
                    // The chained assignment writes v into the cell and leaves v unchanged, so
                    // every row gets the top row's value.
                    v = listHL[row, cell] = v;
                }
            }
        }

        /// <summary>
        /// Replaces the active chart's highlighters with rows pasted as tab-separated text. The
        /// first line must hold headings from the known list, in any order. Each later line with a
        /// non-empty name becomes one HighLighter. Rows that fail to parse are skipped and reported
        /// together, and the collection is replaced only when at least one row succeeds. Nothing
        /// happens when the clipboard holds no text.
        /// </summary>
        private void PasteButton_Click(object sender, RoutedEventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                // rowCount numbers the lines from 1, with the heading line included, for use in
                // the error log.
                int rowCount = 1;
                int errCount = 0;
                var errorLog = "";

                // Line endings are turned into \r so that CRLF, LF and CR text all split into one
                // entry per line. A trailing newline gives a final empty line, which is dropped
                // later because its name field is blank.
                var rows = Clipboard.GetText().Replace("\r\n", "\r").Replace("\n", "\r").Split('\r');

                // first pass over headings, make sure they are all known somehow
                var colHeadIdx = new Dictionary<string, int>();
                List<string> unknownFields = new List<string>();

                // The active highlighter is cleared before parsing starts, even if the paste later
                // fails.
                _vm.ActiveHighlighter = null;

                ObservableCollection<HighLighter> newList = new ObservableCollection<HighLighter>();

                // first line may be a header in the standard order :
                var firstLine = true;

                foreach (var row in rows)
                {
                    try
                    {
                        // The padding tabs make short lines long enough for every heading index. A
                        // row that ends early then reads blanks for its missing trailing columns
                        // instead of throwing.
                        var fields = (row + "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t").Split('\t');

                        // on the first line we must have a header row for the paste
                        if (firstLine)
                        {

                            var fieldInt = 0;
                            foreach (var field in fields)
                            {
                                switch (field.ToLower())
                                {
                                    case _hilite:
                                    case _name:
                                    case _type:
                                    case _style:                                       
                                    case _text:
                                    case _fillSpacing:
                                    case _startPos:
                                    case _textSize:
                                    case _endPos:
                                    case _opacity:
                                    case _startDate:
                                    case _fillForeColour:
                                    case _lineStyle:
                                    case _fillStyle:                                        
                                    case _finishDate:
                                    case _lineColour:
                                    case _fillColour:
                                    case _textColour:
                                    case _textOffset:
                                    case _rotateText:
                                    case _linethickness:
                                    case _fillThickness:
                                    case _textLeft:
                                    case _textRight:
                                        colHeadIdx.Add(field.ToLower(), fieldInt);
                                        break;

                                    default:
                                        if (!string.IsNullOrEmpty(field))
                                        {
                                            unknownFields.Add(field);
                                        }
                                        break;
                                }
                                // fieldInt counts every field, blank ones included, so the stored
                                // indexes match positions in the split data rows.
                                fieldInt++;
                            }
                            firstLine = false;
                        }
                        else
                        {
                            // These checks run on the first data line. Each one shows a message
                            // and breaks out of the loop, so no rows are read, newList stays empty
                            // and the "could not find" message follows.
                            if (colHeadIdx.ContainsKey(_name) == false)
                            {
                                MessageBox.Show("Sorry, your pasted data must contain a header row with a 'name' column.");
                                break;
                            }

                            if (unknownFields.Any())
                            {
                                string oi = unknownFields.Aggregate("", (current, uh) => current + "'" + uh + "' ");
                                var allheaders = _knownFields.Aggregate("", (current, k) => current + k.ToUpper() + "\r");

                                MessageBox.Show("Sorry, your pasted contained the following column heading we did not understand.\r\r" + oi + ".\r\rValid column headers are : \r" + allheaders + "Headers are not case sensitive but spaces are important");
                                break;
                            }
                            else
                            {
                                var nameField = fields[colHeadIdx[_name]];

                                // Rows with an empty name, blank lines included, are skipped
                                // without an error.
                                if (!string.IsNullOrEmpty(nameField))
                                {
                                    HighLighter newitem = new HighLighter { Name = nameField };

                                    // rip field information out of string
                                    if (colHeadIdx.ContainsKey(_text)) newitem.Text = fields[colHeadIdx[_text]];

                                    // Only columns whose headings appeared in the first line are
                                    // applied; other properties keep the HighLighter defaults.
                                    // Positions and dates go through the nullable DbHelper
                                    // parsers. Opacity, sizes, offsets and thicknesses use
                                    // double.Parse, so a blank cell in one of those columns throws
                                    // and the row is logged and dropped.
                                    if (colHeadIdx.ContainsKey(_startPos)) newitem.StartPosition = DbHelper.ParseDoubleNullable(fields[colHeadIdx[_startPos]]);
                                    if (colHeadIdx.ContainsKey(_endPos)) newitem.EndPosition = DbHelper.ParseDoubleNullable(fields[colHeadIdx[_endPos]]);

                                    if (colHeadIdx.ContainsKey(_startDate)) newitem.StartDate = DbHelper.ParseDateTimeNullableString(fields[colHeadIdx[_startDate]]);
                                    if (colHeadIdx.ContainsKey(_finishDate)) newitem.FinishDate = DbHelper.ParseDateTimeNullableString(fields[colHeadIdx[_finishDate]]);

                                    if (colHeadIdx.ContainsKey(_opacity)) newitem.Opacity = double.Parse(fields[colHeadIdx[_opacity]]);                                        
                                    // ColorConverter accepts colour names and #-hex strings and
                                    // returns an object, which the cast unboxes. Text it cannot
                                    // read throws and fails the row.
                                    if (colHeadIdx.ContainsKey(_lineColour)) newitem.LineColour = (Color)ColorConverter.ConvertFromString(fields[colHeadIdx[_lineColour]]);
                                    if (colHeadIdx.ContainsKey(_fillColour)) newitem.FillColour = (Color)ColorConverter.ConvertFromString(fields[colHeadIdx[_fillColour]]);

                                    if (colHeadIdx.ContainsKey(_linethickness)) newitem.LineThickness = double.Parse(fields[colHeadIdx[_linethickness]]);

                                    if (colHeadIdx.ContainsKey(_textColour)) newitem.TextColour = (Color)ColorConverter.ConvertFromString(fields[colHeadIdx[_textColour]]);
                                    if (colHeadIdx.ContainsKey(_textSize)) newitem.TextSize = double.Parse(fields[colHeadIdx[_textSize]]);

                                    // bool.Parse accepts "true" or "false" in any case, with
                                    // surrounding whitespace; anything else, a blank included,
                                    // fails the row.
                                    if (colHeadIdx.ContainsKey(_textLeft)) newitem.ShowTextLeft = bool.Parse(fields[colHeadIdx[_textLeft]]);
                                    if (colHeadIdx.ContainsKey(_textRight)) newitem.ShowTextRight = bool.Parse(fields[colHeadIdx[_textRight]]);
                                    if (colHeadIdx.ContainsKey(_rotateText)) newitem.RotateText = bool.Parse(fields[colHeadIdx[_rotateText]]);

                                    if (colHeadIdx.ContainsKey(_fillForeColour)) newitem.FillLineColour = (Color)ColorConverter.ConvertFromString(fields[colHeadIdx[_fillForeColour]]);
                                    if (colHeadIdx.ContainsKey(_fillSpacing)) newitem.FillLineSpacing = double.Parse(fields[colHeadIdx[_fillSpacing]]);

                                    if (colHeadIdx.ContainsKey(_fillThickness)) newitem.FillLineThickness = double.Parse(fields[colHeadIdx[_fillThickness]]);

                                    // Enum.Parse here is case-sensitive and also accepts a numeric
                                    // value. The fill style column is read as a plain int.
                                    if (colHeadIdx.ContainsKey(_lineStyle)) newitem.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), fields[colHeadIdx[_lineStyle]]);
                                    if (colHeadIdx.ContainsKey(_textOffset)) newitem.TextOffset = double.Parse(fields[colHeadIdx[_textOffset]]);

                                    if (colHeadIdx.ContainsKey(_fillStyle)) newitem.FillType = int.Parse(fields[colHeadIdx[_fillStyle]]);

                                    // The project link is set here in the same way as for bands
                                    // added by the buttons.
                                    newitem._project = _vm.Project;

                                    newList.Add(newitem);
                                }
                            }
                        }
                    }

                    catch (Exception err)
                    {
                        // An exception drops only the current row. Parsing continues, and all the
                        // messages are shown together after the loop.
                        errCount++;
                        errorLog += $"Line {rowCount}: {err.Message}\r";
                    }

                    rowCount++;
                }

                if (errCount > 0)
                {
                    MessageBox.Show(errorLog);
                }


                // this will replace it
                if (newList.Any())
                {
                    // The pasted list replaces the collection object rather than being merged into
                    // it, so the existing bands are discarded.
                    _vm.Project.ActiveChart.HighLighters = newList;
                    _vm.Project.Notify(nameof(ChartOptions.HighLighters));

                    // force to refresh, otherwise it won't change                        
                    DataContext = null;
                    DataContext = _vm;// refresh all bindings
                }
                else
                {
                    MessageBox.Show("Sorry, we could not find the right kind of data in the clipboard.");
                }
            }
        }
        #endregion

        #region Prev next clicks
        /// <summary>
        /// Stepping to the next or previous highlighter is done by the view model.
        /// </summary>
        private void Button_Click_Next(object sender, RoutedEventArgs e)
        {
            _vm.NextHighlighter();            
        }

        private void Button_Click_Prev(object sender, RoutedEventArgs e)
        {
            _vm.PrevHilighter();            
        }

        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            // This hides only the side panel; the active highlighter stays as it is.
            rightPanel.Visibility = Visibility.Collapsed;
        }


        #endregion

        #region Property changes - force update of viewmodel

        /// <summary>
        /// Each of these handlers forwards to UpdateVM, so a change made in the side panel reaches
        /// the view model at once.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            UpdateVM();
        }

        private void C1ColorPicker_SelectedColorChanged(object sender, C1.WPF.PropertyChangedEventArgs<Color> e)
        {
            UpdateVM();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            UpdateVM();
        }

        private void cbFill_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateVM();
        }

        private void C1NumericBox_ValueChanged(object sender, C1.WPF.PropertyChangedEventArgs<double> e)
        {
            UpdateVM();
        }

        /// <summary>
        /// Assigning ActiveHighlighter to itself runs the property's setter again, which is how
        /// side-panel edits are pushed through. Nothing happens when no highlighter is active.
        /// </summary>
        private void UpdateVM()
        {
            if (_vm.ActiveHighlighter != null)
            {
                _vm.ActiveHighlighter = _vm.ActiveHighlighter;
            }
        }

        #endregion
    }
}
