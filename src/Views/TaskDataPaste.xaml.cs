/*
 * Reads tab-separated text from the clipboard, matches its header row to a fixed set of task
 * fields, previews the parsed rows in a grid and, on OK, writes them into the project's active
 * tasks. The constructor turns every line break into "\r" and switches to the Data tab, whose
 * selection handler runs ProcessData. ProcessData rebuilds Headers, HeadersCols and TaskData from
 * scratch on every run. The combo box and shape-ignore handlers run it again, guarded by
 * _allowUserInteraction so that selections it sets itself do not re-enter it. ButtonOK_Click works
 * from HeadersCols and TaskData as the last run left them, then saves the chosen headers as
 * preferences.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using C1.WPF.FlexGrid;
using System;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    public partial class TaskDataPaste : Window
    {
        /// <summary>
        /// Rows parsed by the last ProcessData run. They are the grid's ItemsSource and are what
        /// ButtonOK_Click imports.
        /// </summary>
        private List<PastedTask> TaskData = new List<PastedTask>();
        /// <summary>
        /// Maps each field key, one of the lower-case constants below, to a zero-based column index
        /// in the pasted rows. Only matched fields get an entry, so ContainsKey decides whether a
        /// field is read, shown and imported.
        /// </summary>
        public Dictionary<string, int> HeadersCols;
        /// <summary>
        /// False until the window has loaded and while ProcessData runs. Handlers check it, so the
        /// SelectedIndex changes made inside SetAndGetHeaderPref do not start another ProcessData
        /// run.
        /// </summary>
        private bool _allowUserInteraction;

        /// <summary>
        /// Holds the header text matched for each field, or "" when no column matched. It is used
        /// in the grid captions and to remove matched headers from the unused list.
        /// </summary>
        public string _Name;
        public string _ShapeCode;
        public string _StartDate;
        public string _FinishDate;
        public string _Start;
        public string _End;
        public string _Location;
        public string _Critical;
        public string _Description;
        public string _FilterCode;
        public string _Calendar;
        public string _ShowText;

 

        /// <summary>
        /// Field keys. Each is a HeadersCols key and the default header text, matched
        /// case-insensitively. With spaces removed and upper-cased it also names the preference,
        /// e.g. "start date" gives "Paste-STARTDATE".
        /// </summary>
        private const string _name = "name";
        private const string _shapeCode = "shapecode";
        private const string _startDate = "start date";
        private const string _finishDate = "finish date";
        private const string _start = "start location";
        private const string _end = "end location";
        private const string _location = "location code";
        private const string _critical = "critical";
        private const string _description = "description";
        private const string _filterCode = "filtercode";
        private const string _calendar = "calendar";
        private const string _showText = "show text";



        /// <summary>
        /// Index 0 is the "&lt;not found&gt;" placeholder and the pasted headers follow it. A
        /// header's index here is therefore its column index plus one.
        /// </summary>
        public List<string> Headers { get; private set; }

        private Models.Project _project;
        private MainViewModel _vm;

        public TaskDataPaste(MainViewModel vm, Window owner)
        {
            _vm = vm;
            _project = _vm.Project;
            this.InitializeComponent();
            Headers = new List<string>();
            // The combo boxes list Headers, so they need the context before the Data tab parses.
            DataContext = this;

            // Lone "\n" and "\r\n" both become "\r", so ProcessData can split on a single
            // character. For example, "a\r\nb\nc" becomes "a\rb\rc". The "\r\n" replacement must
            // come first, or it would leave "\r\r" and an empty line.
            if (Clipboard.ContainsText())
            {
                string clip = Clipboard.GetText();
                clip = clip.Replace("\r\n", "\r");
                clip = clip.Replace("\n", "\r");
                clipboard.Text = clip;
                // Switching to the Data tab parses the text at once.
                tab.SelectedIndex = 1;
            }

            // Handlers ignore changes until Loaded, including the combo selections made by the
            // first parse that the tab switch above starts.
            this.Loaded += TaskDataPaste_Loaded;

            // The best-fit choice defaults to checked when no preference has been saved.
            bestFit.IsChecked = ModelHelper.RegReadBool("Paste-bestfit", true);

            this.Owner = owner;
        }

        private void TaskDataPaste_Loaded(object sender, RoutedEventArgs e)
        {
            _allowUserInteraction = true;
          
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The combo boxes' selection changes bubble up to here too; only the tab's own count.
            if (e.OriginalSource == tab && tab.SelectedIndex == 1)
            {
                // The flag is cleared so that the combo selections ProcessData sets are not
                // treated as user choices.
                _allowUserInteraction = false;
                ProcessData();
                _allowUserInteraction = true;
            }
        }

        private void ProcessData()
        {
            // Every piece of derived state is recreated, so a rerun after a different combo choice
            // does not keep old columns or rows. A recreated HeadersCols also keeps each key's Add
            // below from running twice.
            HeadersCols = new Dictionary<string, int>();
            Headers.Clear();
            var h1 = new List<string>();
            TaskData = new List<PastedTask>();
            grid.Columns.Clear();

            // A trailing line break leaves an empty last line. That line has one cell, so it fails
            // the cell-count check below and is skipped.
            var lines = clipboard.Text.Split('\r');

            if (lines.Count() < 1)
            {
                tab.SelectedIndex = 0;
                MessageBox.Show("Oops, we can't find any rows of data to process");
                return;
            }

            // The first line is the header row, and at least two tab-separated headings are
            // required.
            var headers = lines[0].Split('\t');

            if (headers.Count() < 2)
            {
                tab.SelectedIndex = 0;
                MessageBox.Show("Sorry, your first row of data must contain colum headings");
                return;
            }



            // The placeholder lets a combo box show that a field has no column, and it shifts real
            // headers to index 1 and up.
            Headers.Add("<not found>");
            foreach (var h in headers)
            {
                Headers.Add(h);
                h1.Add(h);
            }

            // Fills HeadersCols and the _Name-style fields, choosing a column for each task field.
            SetAndGetHeaderPrefs();

            // Rows are keyed by name, so without a name column parsing stops here. The grid is
            // left with no columns and TaskData empty, so OK imports nothing.
            if (_Name == "")
            {
                errorBlock.Text = "Your data MUST include a column for the NAME of the item";
                return;
            }
            else
            {
                errorBlock.Text = "";
            }

            // Starts at 1 to skip the header row. A row is kept only when it has exactly as many
            // cells as the header row, and that also keeps every HeadersCols index in range. For
            // example, with three headers the row "a\tb" is dropped.
            for (int n = 1; n < lines.Count(); n++)
            {
                var cells = lines[n].Split('\t');
                if (cells.Count() == headers.Count() && !string.IsNullOrEmpty(cells[HeadersCols[_name]]))
                {
                    var t = new PastedTask();
                    t.Name = cells[HeadersCols[_name]].Trim();

                    // The trimmed name is compared exactly, case-sensitively, with the active
                    // tasks. With no match the row is marked "*NEW*", otherwise "YES".
                    var x = _project.ActiveTasks.FirstOrDefault(q => q.Name == t.Name) == null;
                    if (x)
                    {
                        t.SetExists("*NEW*");
                    }
                    else
                    {
                        t.SetExists("YES");
                    }

                    if (HeadersCols.ContainsKey(_shapeCode)) t.ShapeCode = cells[HeadersCols[_shapeCode]].Trim();
                    if (HeadersCols.ContainsKey(_startDate)) t.StartDate = cells[HeadersCols[_startDate]].Trim();
                    if (HeadersCols.ContainsKey(_finishDate)) t.FinishDate = cells[HeadersCols[_finishDate]].Trim();
                    if (HeadersCols.ContainsKey(_start)) t.Start = cells[HeadersCols[_start]].Trim();
                    if (HeadersCols.ContainsKey(_end)) t.End = cells[HeadersCols[_end]].Trim();
                    if (HeadersCols.ContainsKey(_location)) t.Location = cells[HeadersCols[_location]].Trim();
                    if (HeadersCols.ContainsKey(_critical)) t.Critical = cells[HeadersCols[_critical]].Trim();
                    if (HeadersCols.ContainsKey(_description)) t.Description = cells[HeadersCols[_description]].Trim();
                    if (HeadersCols.ContainsKey(_filterCode)) t.FilterCode = cells[HeadersCols[_filterCode]].Trim();
                    if (HeadersCols.ContainsKey(_calendar)) t.Calendar = cells[HeadersCols[_calendar]].Trim();
                    if (HeadersCols.ContainsKey(_showText)) t.ShowText = cells[HeadersCols[_showText]].Trim();

                    // With shape-ignore checked, rows whose shape code is empty or has no column
                    // are left out.
                    if ((shapeIgnore.IsChecked ?? false) == true)
                    {
                        if (!string.IsNullOrEmpty(t.ShapeCode))
                        {
                            TaskData.Add(t);
                        }
                    }
                    else
                    {
                        TaskData.Add(t);
                    }
                }
            }


            // Exists and Name columns always appear, and other fields get a column only when
            // matched. HeaderText adds the user's heading to the caption when it differs.
            grid.Columns.Add(new Column() { Header = "Exists", Binding = new System.Windows.Data.Binding("Exists"), Width = new System.Windows.GridLength(40) });
            grid.Columns.Add(new Column() { Header = HeaderText("Name", _Name), Binding = new System.Windows.Data.Binding("Name"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_description)) grid.Columns.Add(new Column() { Header = HeaderText("Description", _Description), Binding = new System.Windows.Data.Binding("Description"), Width = new System.Windows.GridLength(200) });
            if (HeadersCols.ContainsKey(_shapeCode)) grid.Columns.Add(new Column() { Header = HeaderText("ShapeCode", _ShapeCode), Binding = new System.Windows.Data.Binding("ShapeCode"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_startDate)) grid.Columns.Add(new Column() { Header = HeaderText("Start Date", _StartDate), Binding = new System.Windows.Data.Binding("StartDate"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_finishDate)) grid.Columns.Add(new Column() { Header = HeaderText("Finish Date", _FinishDate), Binding = new System.Windows.Data.Binding("FinishDate"), Width = new System.Windows.GridLength(120) });
            if (HeadersCols.ContainsKey(_start)) grid.Columns.Add(new Column() { Header = HeaderText("Start", _Start), Binding = new System.Windows.Data.Binding("Start"), Width = new System.Windows.GridLength(120) });
            if (HeadersCols.ContainsKey(_end)) grid.Columns.Add(new Column() { Header = HeaderText("End", _End), Binding = new System.Windows.Data.Binding("End"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_location)) grid.Columns.Add(new Column() { Header = HeaderText("Location", _Location), Binding = new System.Windows.Data.Binding("Location"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_critical)) grid.Columns.Add(new Column() { Header = HeaderText("Critical", _Critical), Binding = new System.Windows.Data.Binding("Critical"), Width = new System.Windows.GridLength(50) });
            if (HeadersCols.ContainsKey(_filterCode)) grid.Columns.Add(new Column() { Header = HeaderText("FilterCode", _FilterCode), Binding = new System.Windows.Data.Binding("FilterCode"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_calendar)) grid.Columns.Add(new Column() { Header = HeaderText("Calendar", _Calendar), Binding = new System.Windows.Data.Binding("Calendar"), Width = new System.Windows.GridLength(100) });
            if (HeadersCols.ContainsKey(_showText)) grid.Columns.Add(new Column() { Header = HeaderText("Show text", _ShowText), Binding = new System.Windows.Data.Binding("ShowText"), Width = new System.Windows.GridLength(50) });

          


            // h1 starts as every pasted header. Removing each matched header text, first
            // occurrence only and exact case, leaves the headers reported as unused.
            h1.Remove(_Name);
            h1.Remove(_Description);
            h1.Remove(_StartDate);
            h1.Remove(_FinishDate);
            h1.Remove(_Start);
            h1.Remove(_End);
            h1.Remove(_Location);
            h1.Remove(_ShapeCode);
            h1.Remove(_FilterCode);
            h1.Remove(_Calendar);
            h1.Remove(_ShowText);
            h1.Remove(_Critical);

            string unusedHeaders = "";

            if (h1.Any())
            {
                unusedHeaders = "Unused column headers:\r";
                foreach (var h in h1)
                {
                    unusedHeaders += "      '" + h + "'\r";
                }
            }
            // The total counts every line, the header row included. "New tasks" counts the kept
            // rows not marked "YES".
            var statsString =
                               $"Total rows on clipboard: {lines.Count()}\r\n" +
                               $"Rows to be imorted: {TaskData.Count()}\r\n" +
                               $"New tasks created: {TaskData.Where(t => t.Exists != "YES").Count()}\r\n" +
                               $"{unusedHeaders}\r\n";



            stats.Text = statsString;
            grid.ItemsSource = TaskData;
        }

        /// <summary>
        /// ("Start Date", "Begin") gives "Start Date (Begin)", while identical text gives just
        /// "Start Date". The comparison is case-sensitive.
        /// </summary>
        private string HeaderText(string tc, string heading)
        {
            return tc != heading ? tc + " (" + heading + ")" : tc;
        }

        private void SetAndGetHeaderPrefs()
        {
            SetAndGetHeaderPref(colname, _name, out _Name);
            SetAndGetHeaderPref(colshape, _shapeCode, out _ShapeCode);
            SetAndGetHeaderPref(colstartdate, _startDate, out _StartDate);
            SetAndGetHeaderPref(colenddate, _finishDate, out _FinishDate);
            SetAndGetHeaderPref(colstart, _start, out _Start);
            SetAndGetHeaderPref(colend, _end, out _End);
            SetAndGetHeaderPref(collocation, _location, out _Location);
            SetAndGetHeaderPref(colcritical, _critical, out _Critical);
            SetAndGetHeaderPref(coldescription, _description, out _Description);
            SetAndGetHeaderPref(colfiltercode, _filterCode, out _FilterCode);
            SetAndGetHeaderPref(colcalendar, _calendar, out _Calendar);
            SetAndGetHeaderPref(colshowtext, _showText, out _ShowText);
        }

        /// <summary>
        /// Resolves a field's column in order: the combo's current text, then the saved preference,
        /// then the default key. A match needs an index above 0, because 0 is the placeholder. The
        /// column is index-1, e.g. Headers [&lt;not found&gt;, Name, Desc] with "name" gives
        /// HeadersCols["name"] = 0. When nothing matches, val stays "" and the combo is set to
        /// "&lt;not found&gt;" only if nothing is selected yet.
        /// </summary>
        private void SetAndGetHeaderPref(ComboBox cb, string def, out string val)
        {
            val = "";
            string preferedHeader = cb.Text;

            var i = FindHeaderIndex(preferedHeader);
            if (i > 0)
            {
                HeadersCols.Add(def, i - 1);
                val = preferedHeader;
                return;
            }
            // A combo showing "<not found>" returns 0 above, so it falls through to the saved or
            // default header here.
            preferedHeader = ModelHelper.RegRead("Paste-" + def.Replace(" ", "").ToUpper(), def);
            if (FindHeaderIndex(preferedHeader) <= 0)
            {
                preferedHeader = def;
            }

            i = FindHeaderIndex(preferedHeader);
            if (i > 0)
            {
                // Showing the match in the combo means the next run finds it first through
                // cb.Text.
                cb.SelectedIndex = i;
                HeadersCols.Add(def, i - 1);
                val = preferedHeader;
            }
            else
            {
                if (cb.SelectedIndex == -1)
                {
                    cb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Case-insensitive and returns the first match. "&lt;not found&gt;" gives 0 and an absent
        /// header gives -1.
        /// </summary>
        private int FindHeaderIndex(string header)
        {
            int i = 0;
            foreach (var h in Headers)
            {
                if (h.ToLower() == header.ToLower())
                {
                    return i;
                }
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Stores each combo's text under the same name that SetAndGetHeaderPref reads. It is
        /// called only when OK is pressed, so Cancel keeps the previous choices.
        /// </summary>
        private void SaveHeaderPrefs()
        {
            SetHeaderPref(colname, _name);
            SetHeaderPref(colshape, _shapeCode);
            SetHeaderPref(colstartdate, _startDate);
            SetHeaderPref(colenddate, _finishDate);
            SetHeaderPref(colstart, _start);
            SetHeaderPref(colend, _end);
            SetHeaderPref(collocation, _location);
            SetHeaderPref(colcritical, _critical);
            SetHeaderPref(coldescription, _description);
            SetHeaderPref(colfiltercode, _filterCode);
            SetHeaderPref(colcalendar, _calendar);
            SetHeaderPref(colshowtext, _showText);

            ModelHelper.RegWrite("Paste-bestfit", bestFit.IsChecked??false);
        }

        private void SetHeaderPref(ComboBox cb, string def)
        {
            // "critical" becomes "Paste-CRITICAL" and "show text" becomes "Paste-SHOWTEXT".
            ModelHelper.RegWrite("Paste-" + def.Replace(" ", "").ToUpper(), cb.Text);
        }

        /// <summary>
        /// Copies the chosen header into cb.Text, because SetAndGetHeaderPref reads the text first,
        /// and then reparses with the new mapping.
        /// </summary>
        private void Colname_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_allowUserInteraction)
            {
                _allowUserInteraction = false;
                var cb = sender as ComboBox;
                cb.Text = Headers[cb.SelectedIndex];
                ProcessData();
                _allowUserInteraction = true;
            }

        }


        /// <summary>
        /// Reruns the parse so the shape-ignore filter is applied to the rows and the counts.
        /// </summary>
        private void ShapeIgnore_Checked(object sender, RoutedEventArgs e)
        {
            if (_allowUserInteraction)
            {
                _allowUserInteraction=false;
                ProcessData();
                _allowUserInteraction = true;
            }
        }



        /// <summary>
        /// Project changes are enclosed between UnInit and Init. Rows are matched to active tasks
        /// by exact name, and unmatched rows become new tasks in the active data set with a
        /// back-reference to the project. Only fields with a matched column are overwritten, so
        /// other fields keep their existing values. Best-fit runs after Init, and preferences are
        /// saved before DialogResult closes the dialog.
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            _project.UnInit();
            foreach (var tsk in TaskData)
            {
                var task = _project.ActiveTasks.FirstOrDefault(t => t.Name == tsk.Name);
                if (task == null)
                {
                    task = new Models.Task(false) {Name = tsk.Name, DataSetId = _project.ActiveDataSet.Id};
                    task._project = _project;
                    _project.Tasks.Add(task);
                }

                if (HeadersCols.ContainsKey(_description)) task.Description = tsk.Description;
                if (HeadersCols.ContainsKey(_shapeCode)) task.ShapeCode = tsk.ShapeCode;
                if (HeadersCols.ContainsKey(_startDate)) task.StartDate = ParseDate(tsk.StartDate);
                if (HeadersCols.ContainsKey(_finishDate)) task.FinishDate = ParseDate(tsk.FinishDate);
                // Positions use ParseDouble, so an empty cell clears the value and unreadable text
                // becomes -1.
                if (HeadersCols.ContainsKey(_start)) task.StartPosition = ParseDouble(tsk.Start);
                if (HeadersCols.ContainsKey(_end)) task.EndPosition = ParseDouble(tsk.End);
                if (HeadersCols.ContainsKey(_location)) task.LocationCode = tsk.Location;
                if (HeadersCols.ContainsKey(_critical)) task.Critical = ParseBool(tsk.Critical);
                if (HeadersCols.ContainsKey(_filterCode)) task.FilterCode = tsk.FilterCode;
                if (HeadersCols.ContainsKey(_calendar)) task.CalendarCode = tsk.Calendar;
                if (HeadersCols.ContainsKey(_showText)) task.ShowText = ParseBool2(tsk.ShowText);
            }
            _project.Init();
            if (bestFit.IsChecked ?? false)
            {
                _vm.BestFit(true,true);
            }
            SaveHeaderPrefs();
            this.DialogResult = true;
         
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Empty gives null, so the value is cleared. "true", "t", "yes", "y" and "1", in any case,
        /// give true, and anything else gives false. For example, "Y" gives true and "no" gives
        /// false.
        /// </summary>
        private bool? ParseBool2(string data)
        {
            if (string.IsNullOrEmpty(data)) return null;
            try
            {
                data = data.ToLower();
                if (data == "true" || data == "t" || data == "yes" || data == "y" || data == "1")
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;

        }

        /// <summary>
        /// Unlike ParseBool2, this never returns null. An empty string gives false, and a null
        /// input throws in ToLower, which is caught, so it also gives false.
        /// </summary>
        private bool ParseBool(string data)
        {
            try
            {
                data = data.ToLower();
                if (data == "true" || data == "t" || data == "yes" || data == "y" || data == "1")
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Empty gives null. Otherwise the text is parsed with the current culture's number format,
        /// so "12.5" gives 12.5, and text that fails to parse gives -1.
        /// </summary>
        private double? ParseDouble(string data)
        {
            if (string.IsNullOrEmpty(data)) return null;
            try
            {
                return double.Parse(data);
            }
            catch (Exception)
            {

                return -1;
            }
        }

        /// <summary>
        /// Every "*" is removed and then one trailing "A" is dropped, so "X*A" is parsed as "X".
        /// Parsing uses the current culture. Empty gives null, and a failed parse gives the fixed
        /// fallback of 1 January 1900.
        /// </summary>
        private DateTime? ParseDate(string date)
        {
            if (string.IsNullOrEmpty(date)) return null;

            date = date.Replace("*", "");
            if (date.EndsWith("A"))
            {
                date = date.Substring(0, date.Length - 1);
            }
            try
            {
                return DateTime.Parse(date);
            }
            catch (Exception)
            {
                return new DateTime(1900, 1, 1);
            }
        }
    }
}
