/*
 * Lets the user pick projects from a tree of EPS nodes and projects, and choose which codes map to
 * start and end position, dates, shape, location and filter values. On load it reads earlier
 * choices from the registry, fetches EPS nodes, projects and UDFs through the shared P6WebServices
 * object, builds the tree and preselects the combos and checkboxes. Checking or unchecking a
 * project keeps selectedProjects and the status text current. OK copies the chosen project IDs,
 * names and mappings into the P6WebServices object, writes them back to the registry and sets
 * DialogResult to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.p6ws.eps;
using BrateTro.p6ws.projects;


namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for P6WSOpen.xaml
    /// </summary>
    public partial class P6WSOpen : Window
    {
        private Models.P6WebServices _p6ws;

        /// <summary>
        /// Set on OK to the library path text box contents, so the caller can read it once the
        /// dialog returns true.
        /// </summary>
        public string FileLibX;

        /// <summary>
        /// Project ObjectIds saved by the previous OK; filled in the Loaded handler, so it must be
        /// filled before LoadProjects reads it.
        /// </summary>
        private List<int> _lastSelectedProjects;

        /// <summary>
        /// Project checkboxes that are checked now, in the order they were checked; drives the
        /// status text and what OK sends.
        /// </summary>
        private List<CheckBox> selectedProjects = new List<CheckBox>();

        public P6WSOpen(Models.P6WebServices p6ws, bool hideLibs = false)
        {

            _p6ws = p6ws;

            InitializeComponent();

            // Registry reads, web service calls and tree building wait for Loaded rather than
            // running in the constructor.
            Loaded += P6WSOpen_Loaded;

            if (hideLibs)
            {
                libxLabel.Visibility = System.Windows.Visibility.Collapsed;
                libSP.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        private void P6WSOpen_Loaded(object sender, RoutedEventArgs e)
        {
            _lastSelectedProjects = new List<int>();

            // The stored value is the semicolon-separated ID list written by OK, e.g. "12;57"
            // gives 12 and 57; with nothing stored, the default "-1" gives one ID. Every piece
            // goes through int.Parse, so each must be an integer.
            foreach (string s in ModelHelper.RegRead("p6wsLastProj", "-1").Split(';'))
            {
                _lastSelectedProjects.Add(int.Parse(s));
            }

            var eps = _p6ws.LoadEps();

            var projects = _p6ws.LoadProjects();

            _p6ws.LoadUDFs();

            LoadProjects(eps, projects);

            // The start and end position combos share NumberCodes, and the three code combos share
            // TextCodes.
            cbStartPos.ItemsSource = _p6ws.NumberCodes;
            cbEndPos.ItemsSource = _p6ws.NumberCodes;
            cbCode.ItemsSource = _p6ws.TextCodes;
            cbLocationCode.ItemsSource = _p6ws.TextCodes;
            cbFilterCode.ItemsSource = _p6ws.TextCodes;
            cbStartDate.ItemsSource = _p6ws.StartDateCodes;
            cbEndDate.ItemsSource = _p6ws.FinishDateCodes;

            // Must run after ItemsSource is set, because it selects an index within that same
            // list.
            SetDefaultValues(cbStartPos, _p6ws.NumberCodes, "p6wsStartPos");
            SetDefaultValues(cbEndPos, _p6ws.NumberCodes, "p6wsEndPos");
            SetDefaultValues(cbStartDate, _p6ws.StartDateCodes, "p6wsStartDate");
            SetDefaultValues(cbEndDate, _p6ws.FinishDateCodes, "p6wsEndDate");
            SetDefaultValues(cbCode, _p6ws.TextCodes, "p6wsShapeCode");
            SetDefaultValues(cbLocationCode, _p6ws.TextCodes, "p6wsLocationCode");
            SetDefaultValues(cbFilterCode, _p6ws.TextCodes, "p6wsFilterCode");

            SetDefaultValues(cbBlanks, "p6wsShapeIgnoreBlank");
            SetDefaultValues(cbFilterBlanks, "p6wsFilterIgnoreBlank");
            SetDefaultValues(cbCalendars, "p6wsCalendar");
        }

        /// <summary>
        /// Finds the UDF whose Name equals the text stored under regKey, which OK saves from
        /// combo.Text; if none matches, or nothing was stored, index 0 is selected. OK treats index
        /// 0 as "no mapping".
        /// </summary>
        private void SetDefaultValues(ComboBox combo, List<Models.P6WSUDF> Data, string regKey)
        {
            var code = ModelHelper.RegRead(regKey, "None");
            var item = Data.FirstOrDefault(x => x.Name == code);
            combo.SelectedIndex = item != null ? Data.IndexOf(item) : 0;
        }

        /// <summary>
        /// Checkbox defaults to checked when nothing is stored under regKey.
        /// </summary>
        private void SetDefaultValues(CheckBox checkbox, string regKey)
        {
            checkbox.IsChecked = ModelHelper.RegReadBool(regKey, true);
        }

        /// <summary>
        /// If any EPS node has no parent, each such root becomes an expanded top-level node, with
        /// its EPS children and projects added recursively. Otherwise every project is listed flat
        /// at the top level.
        /// </summary>
        private void LoadProjects(global::BrateTro.p6ws.eps.EPS[] eos, global::BrateTro.p6ws.projects.Project[] projects)
        {
            var bases = eos.Where(pp => pp.ParentObjectId == null);

            if( bases.Any())
            {
                foreach (var baseEps in bases)
                {
                    var ttt = GetTreeView(0, baseEps.OBSName + " - " + baseEps.Name);
                    ttt.Tag = baseEps.ObjectId;
                    tree.Items.Add(ttt);
                    AddChildren(1, ttt, eos, projects, baseEps.ObjectId);
                    ttt.IsExpanded = true;
                }
            }
            else
            {
                foreach (var p in projects)
                {
                    var ttt = GetTreeView(0, p.Name ?? "", true);
                    ttt.Tag = p.ObjectId;
                    ttt.checkBox.Tag = p.ObjectId;
                    // The handlers are attached before IsChecked is restored, so restoring a
                    // previous selection fires CheckBox_Checked and adds the box to
                    // selectedProjects.
                    ttt.checkBox.Checked += CheckBox_Checked;
                    ttt.checkBox.Unchecked += CheckBox_Unchecked;
                    tree.Items.Add(ttt);

                    if (_lastSelectedProjects.Contains(p.ObjectId))
                    {
                        ttt.checkBox.IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// First adds the EPS nodes whose parent is Id, in SequenceNumber order, each recursing on
        /// its ObjectId one level deeper. Then it adds the projects whose ParentEPSObjectId is Id,
        /// at the same level, as checkable nodes.
        /// </summary>
        private void AddChildren(int level, TreeViewItem item, global::BrateTro.p6ws.eps.EPS[] list, Project[] projects, int? Id)
        {
            foreach (var epss in list.OrderBy(x=> x.SequenceNumber).Where(pp => pp.ParentObjectId == Id))
            {
                var ttt = GetTreeView(level, epss.OBSName + " - " +  epss.Name);
                ttt.Tag = epss.Id;

                item.Items.Add(ttt);
                AddChildren(level + 1, ttt, list, projects, epss.ObjectId);

            }

            foreach (var p in projects.Where(pp => pp.ParentEPSObjectId == Id))
            {
                var ttt = GetTreeView(level, p.Name ?? "", true);
                ttt.Tag = p.ObjectId;
                ttt.checkBox.Tag = p.ObjectId;
                ttt.checkBox.Checked += CheckBox_Checked;
                ttt.checkBox.Unchecked += CheckBox_Unchecked;

                item.Items.Add(ttt);

                if( _lastSelectedProjects.Contains(p.ObjectId))
                {
                    ttt.checkBox.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Removes the box from selectedProjects and refreshes the status text.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;

            selectedProjects.Remove(cb);

            SetProjectText();

        }

        /// <summary>
        /// Adds the box to selectedProjects and refreshes the status text.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;

            selectedProjects.Add(cb);

            SetProjectText();
        }

        /// <summary>
        /// No selection shows "No project(s) selected", one shows that checkbox's Content, and
        /// three shows "3 projects selected".
        /// </summary>
        private void SetProjectText()
        {
            string text = "No project(s) selected";

            if (selectedProjects.Any())
            {
                if (selectedProjects.Count == 1)
                {
                    text = selectedProjects.First().Content.ToString();
                }
                else
                {
                    text = string.Format("{0} projects selected", selectedProjects.Count);
                }
            }

            status.Text = text;
        }

        private MyTVI GetTreeView(int level, string text, bool checkbox = false)
        {
            return new MyTVI(level, text, checkbox);
        }

        /// <summary>
        /// Only fills the library path text box; OK reads and saves it.
        /// </summary>
        private void Button_ClickBrowse(object sender, RoutedEventArgs e)
        {
            var dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = "tclib";
            dlg.Filter = "BrateTro Library Files | *.tclib";

            var rslt = dlg.ShowDialog();

            if (rslt == true)
            {
                libxFile.Text = dlg.FileName;
            }
        }

        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            if (selectedProjects.Any())
            {
                // The confirmation is shown only when start or end position is left at index 0;
                // because of the && it is skipped otherwise. Answering No returns and keeps the
                // dialog open.
                if ((cbStartPos.SelectedIndex == 0 || cbEndPos.SelectedIndex == 0) && MessageBox.Show("The options you have selected do not include mappings for the 'Start Position' and 'End Position' distance values." +
                    "\r\rThese can be added manually later (via the data grid or per task) but your chart cannot be drawn until these values have been entered." +
                    "\r\rWas that your intention?",
                    "No Start or End Position", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }

                string projectIds = "";


                // Builds the semicolon-joined ID string for the registry, e.g. "12;57". At the
                // same time it appends each ID and checkbox Content to the P6WebServices lists, in
                // selection order.
                foreach (var cb in selectedProjects)
                {
                    if(cb != null)
                    {
                        var projectId = cb.Tag.ToString();

                        if(projectIds != "")
                        {
                            projectIds += ";";
                        }

                        projectIds += projectId;

                        _p6ws.ProjectIds.Add(int.Parse(projectId));
                        _p6ws.ProjectNames.Add(cb.Content.ToString());
                    }
                }

                _p6ws.Data.StartPos = GetSelectedValue(cbStartPos);
                _p6ws.Data.EndPos = GetSelectedValue(cbEndPos);
                _p6ws.Data.StartDate = GetSelectedValue(cbStartDate);
                _p6ws.Data.FinishDate = GetSelectedValue(cbEndDate);
                _p6ws.Data.ShapeCode = GetSelectedValue(cbCode);
                _p6ws.Data.LocationCode = GetSelectedValue(cbLocationCode);
                _p6ws.Data.FilterCode = GetSelectedValue(cbFilterCode);

                _p6ws.Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true;

                // Overrides the value set just above: ignore-blank is forced off when no shape
                // code is mapped (index 0). The filter flag below follows the same rule.
                if(cbCode.SelectedIndex == 0)
                {
                    _p6ws.Data.ShapesIgnoreBlank = false;
                }
                else
                {
                    _p6ws.Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true;
                }

                if(cbFilterCode.SelectedIndex == 0)
                {
                    _p6ws.Data.FilterIgnoreBlank = false;
                }
                else
                {
                    _p6ws.Data.FilterIgnoreBlank = cbFilterBlanks.IsChecked == true;
                }

                // These are the values Loaded reads back next time; each combo's Text is later
                // matched against UDF names in SetDefaultValues.
                ModelHelper.RegWrite("p6wsLastProj", projectIds);

                ModelHelper.RegWrite("p6wsStartPos", cbStartPos.Text);
                ModelHelper.RegWrite("p6wsEndPos", cbEndPos.Text);
                ModelHelper.RegWrite("p6wsStartDate", cbStartDate.Text);
                ModelHelper.RegWrite("p6wsEndDate", cbEndDate.Text);
                ModelHelper.RegWrite("p6wsShapeCode", cbCode.Text);
                ModelHelper.RegWrite("p6wsLocationCode", cbLocationCode.Text);
                ModelHelper.RegWrite("p6wsFilterCode", cbFilterCode.Text);

                ModelHelper.RegWrite("p6wsShapeIgnoreBlank", cbBlanks.IsChecked);
                ModelHelper.RegWrite("p6wsFilterIgnoreBlank", cbFilterBlanks.IsChecked);
                ModelHelper.RegWrite("p6wsCalendar", cbCalendars.IsChecked);
                ModelHelper.RegWrite("p6wsLibx", libxFile.Text);

                FileLibX = libxFile.Text;
                

                // Only the success path sets DialogResult, so a failed validation leaves the
                // dialog open.
                DialogResult = true;
            }
            else
            {
                MessageBox.Show("You need to select at least one project.");
            }
        }

        /// <summary>
        /// Returns "" when nothing is selected (index -1); otherwise the selected value as a
        /// string.
        /// </summary>
        private string GetSelectedValue(ComboBox combo)
        {
            return combo.SelectedIndex >= 0 ? combo.SelectedValue.ToString() : "";
        }

        /// <summary>
        /// Cancel leaves the P6WebServices object and the registry untouched.
        /// </summary>
        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
