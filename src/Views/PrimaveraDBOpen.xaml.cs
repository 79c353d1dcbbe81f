/*
 * Lets the user pick a database connection, choose a project or WBS node from it, and map its
 * fields to the chart's positions, dates, shape, location and filter codes. Selecting a connection
 * builds a PrimaveraDB for it, tests the connection, fills the project tree and combo boxes, and
 * presets every option from values stored per connection with ModelHelper. On OK the chosen tree
 * node and mappings go into Data, the options are stored again under that connection's keys, and
 * FileLibX receives the library path. The password panel saves credentials and then reselects the
 * connection so everything is loaded again.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using BrateTro.Helper;
using BrateTro.ViewModels;
using BrateTro.Models;

namespace BrateTro.Views
{
    public partial class PrimaveraDBOpen : Window
    {
        /// <summary>
        /// Used here only to show and hide the wait indicator while a connection loads.
        /// </summary>
        MainViewModel _vm;
        /// <summary>
        /// The PrimaveraDB of the selected connection, set by Connections_SelectionChanged; OK
        /// fills it with the chosen project and mappings.
        /// </summary>
        public PrimaveraDB Data;
        /// <summary>
        /// Cache keyed by connection name, so switching back to a connection reuses the PrimaveraDB
        /// built earlier instead of creating a new one.
        /// </summary>
        Dictionary<string, PrimaveraDB> connectionData;
        /// <summary>
        /// Library path handed back to the caller on OK.
        /// </summary>
        public string FileLibX;

        /// <summary>
        /// hideLibs collapses the library-file panel.
        /// </summary>
        public PrimaveraDBOpen(MainViewModel vm, bool hideLibs = false)
        {
            InitializeComponent();
            _vm = vm;
            connectionData = new Dictionary<string, PrimaveraDB>();
            this.Loaded += PrimaveraXEROpen_Loaded;


            if (hideLibs)
                libSP.Visibility = Visibility.Collapsed;
        }
            

        private void PrimaveraXEROpen_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var lst = PrimaveraDB.AvailableConnections;
                Connections.ItemsSource = lst;
                // Restores the connection index saved on OK, with the default -1 selecting
                // nothing; changing SelectedIndex raises SelectionChanged, which loads that
                // connection.
                Connections.SelectedIndex = ModelHelper.RegReadInt("p6conn", -1);
                Connections.ScrollIntoView(Connections.SelectedItem);
            }
            catch (Exception ex)
            {
                // A failure while listing connections is only logged, and the window still opens.
                LoggerHelper.LogException(ex);
            }            
        }

        /// <summary>
        /// The wait indicator is switched on first, and the finally block switches it off on every
        /// way out, including the early returns and exceptions.
        /// </summary>
        private void Connections_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                _vm.ShowWaitForm = true;

                // The selection is null while the index is -1, as the password button sets it
                // briefly, so this returns and leaves the current Data untouched.
                if (!(Connections.SelectedItem is PrimaveraDBConnection conn))
                    return;

                if (connectionData.ContainsKey(conn.Name))
                {
                    Data = connectionData[conn.Name];
                }
                else
                {
                    // Only these three driver names get a PrimaveraDB; any other shows a message,
                    // clears the tree and is not cached, so it is checked again on the next
                    // selection.
                    if(conn.DriverName == "SQLite" || conn.DriverName == "SQLServer" || conn.DriverName == "Oracle")
                    {
                        Data = new PrimaveraDB(conn);
                        connectionData.Add(conn.Name, Data);
                    }                        
                    else
                    {
                        dbError.Text = "Sorry, we don't support the " + conn.DriverName + " database connection yet, pleae use another (SQLite or MSSQL).";
                        dbError.Visibility = Visibility.Visible;
                        _vm.ShowWaitForm = false;
                        listProjects.Items.Clear();
                        return;
                    }
                }

                // The same tree is reused for every connection, so it is cleared before it is
                // filled again.
                listProjects.Items.Clear();

                // Credentials are stored per connection under keys built from its name, e.g. a
                // connection named Main uses p6MainUserName and p6MainPassword; the username falls
                // back to the one held in the connection.
                gridPassword.Visibility = Data.RequiresPassword ? Visibility.Visible : Visibility.Collapsed;
                dbUsername.Text = ModelHelper.RegRead("p6" + Data.Connection.Name + "UserName", Data.Connection.Username);
                dbPassword.Password = ModelHelper.ReadPassword("p6" + Data.Connection.Name + "Password");
                cbTrusted.IsChecked = ModelHelper.RegReadBool("p6" + Data.Connection.Name + "Trusted", false);

                // TestDBConnection returns error text, with empty meaning success; on failure the
                // message is shown and projects and mappings are not loaded, leaving the password
                // panel for another try.
                dbError.Text = Data.TestDBConnection();
                if (!string.IsNullOrEmpty(dbError.Text))
                {
                    dbError.Visibility = Visibility.Visible;
                    return;
                }
                else
                    dbError.Visibility = Visibility.Collapsed;

                var list = Data.Projects; 
                LoadProjects(list);
                                
                cbStartPos.ItemsSource = Data.NumberCodes;
                cbEndPos.ItemsSource = Data.NumberCodes;
                cbCode.ItemsSource = Data.TextCodes;
                cbLocationCode.ItemsSource = Data.TextCodes;
                cbFilterCode.ItemsSource = Data.TextCodes;
                cbStartDate.ItemsSource = Data.StartDateCodes;
                cbEndDate.ItemsSource = Data.FinishDateCodes;
                

                // Mapping keys put the connection name first, e.g. Mainp6StartPos, so each
                // connection keeps its own choices.
                SetDefaultValues(cbStartPos, Data.NumberCodes, conn.Name + "p6StartPos");
                SetDefaultValues(cbEndPos, Data.NumberCodes, conn.Name + "p6EndPos");
                SetDefaultValues(cbStartDate, Data.StartDateCodes, conn.Name + "p6StartDate");
                SetDefaultValues(cbEndDate, Data.FinishDateCodes, conn.Name + "p6EndDate");
                SetDefaultValues(cbCode, Data.TextCodes, conn.Name + "p6ShapeCode");
                SetDefaultValues(cbLocationCode, Data.TextCodes, conn.Name + "p6LocationCode");
                SetDefaultValues(cbFilterCode, Data.TextCodes, conn.Name + "p6FilterCode");
                SetDefaultValues(cbBlanks, conn.Name + "p6ShapeIgnoreBlank");
                SetDefaultValues(cbFilterBlanks, conn.Name + "p6FilterIgnoreBlank");
                SetDefaultValues(cbCalendars, conn.Name + "p6Calendar");

                libxFile.Text = ModelHelper.RegRead(conn.Name + "p6Libx", "");

                _vm.ShowWaitForm = false;
            }
            catch (Exception ex)
            {
                // Any exception while loading is shown with its message, and the finally block
                // still hides the wait indicator.
                MessageBox.Show("There was a problem importing the project - Please check the logs for more detail\r\r'" + ex.Message + "'" );
            }
            finally
            {
                _vm.ShowWaitForm = false;
            }
        }

        /// <summary>
        /// Builds the top level of the tree from the entries with no ParentWbsId, in list order,
        /// and recurses through AddChildren; each node's Tag holds the entry's Id, which OK reads
        /// back as the project id. Top-level nodes are expanded.
        /// </summary>
        private void LoadProjects(List<PrimaveraProject> list)
        {
            foreach (var project in list.Where(pp => string.IsNullOrWhiteSpace(pp.ParentWbsId)))
            {
                var projectItem = new TreeViewItem();
                projectItem.Header = project.Name + " - " + project.Description;
                projectItem.Tag = project.Id;
                listProjects.Items.Add(projectItem);
                AddChildren(projectItem, list, project.WbsId);
                projectItem.IsExpanded = true;
            }
        }

        /// <summary>
        /// Adds, ordered by Seqence, every entry whose ParentWbsId equals the given WbsId, then
        /// recurses into each one. Example: a project with WbsId 10 gets the entries with
        /// ParentWbsId 10, and each of those gets the entries that point at its own WbsId. An entry
        /// whose parent is not in the list is never shown.
        /// </summary>
        private void AddChildren(TreeViewItem item, List<PrimaveraProject> list, string Id)
        {
            foreach (var project in list.OrderBy(pp => pp.Seqence).Where(pp => pp.ParentWbsId == Id))
            {
                var projectItem = new TreeViewItem();
                projectItem.Header = project.Name + " - " + project.Description;
                projectItem.Tag = project.Id;
                item.Items.Add(projectItem);
                AddChildren(projectItem, list, project.WbsId);
            }
        }

        /// <summary>
        /// Unlike the MSP version, this matches on Name alone; a missing or unknown stored name
        /// selects index 0.
        /// </summary>
        private void SetDefaultValues(ComboBox combo, List<PrimaveraDBUDF> data, string regKey)
        {
            var name = ModelHelper.RegRead(regKey, "None");
            var item = data.FirstOrDefault(x => x.Name == name);
            combo.SelectedIndex = item == null ? 0 : data.IndexOf(item);
        }

        private void SetDefaultValues(CheckBox checkbox, string regKey)
        {
            checkbox.IsChecked = ModelHelper.RegReadBool(regKey, true);
        }

        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // Any node can be chosen, whether a top-level project or a nested WBS entry; its Tag
            // and Header become the project id and name.
            if (listProjects.SelectedItem != null)
            {
                if (listProjects.SelectedItem is TreeViewItem treeItem)
                {
                    if (cbStartPos.SelectedIndex == 0 || cbEndPos.SelectedIndex == 0)
                    {
                        if (MessageBox.Show("The options you have selected do not include mappings for the 'Start Position' and 'End Position' distance values.\r\rThese can be added manually later (via the data grid or per task) but your chart cannot be drawn until these values have been entered.\r\rWas that your intention?", "No Start or End Position", MessageBoxButton.YesNo) == MessageBoxResult.No)
                            return;
                    }
                    Data.ProjectID.Add(treeItem.Tag.ToString());
                    // Header is the "Name - Description" text built in LoadProjects, so that
                    // combined string is what ProjectNames receives.
                    Data.ProjectNames.Add(treeItem.Header.ToString());

                    var conn = Connections.SelectedItem as PrimaveraDBConnection;

                    // Remember selected options for Primavera connection
                    ModelHelper.RegWrite("p6conn", Connections.SelectedIndex);

                    // GetSelectedValue gives empty text when a combo box has no selection instead
                    // of reading a null SelectedValue.
                    Data.StartPos = GetSelectedValue(cbStartPos);
                    Data.EndPos = GetSelectedValue(cbEndPos);
                    Data.StartDate = GetSelectedValue(cbStartDate);
                    Data.FinishDate = GetSelectedValue(cbEndDate);
                    Data.ShapeCode = GetSelectedValue(cbCode);
                    Data.LocationCode = GetSelectedValue(cbLocationCode);
                    Data.FilterCode = GetSelectedValue(cbFilterCode);
                    Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true;

                    // Can't ignore blanks if there's no column selected
                    if (cbCode.SelectedIndex == 0)
                        Data.ShapesIgnoreBlank = false;
                    else
                        Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true;

                    if (cbFilterCode.SelectedIndex == 0)
                        Data.FilterIgnoreBlank = false;
                    else
                        Data.FilterIgnoreBlank = cbFilterBlanks.IsChecked == true;

                    Data.IncludeCalendars = cbCalendars.IsChecked == true;

                    // The displayed Text is stored here, and SetDefaultValues compares it with
                    // each field's Name when this connection is selected again.
                    ModelHelper.RegWrite(conn.Name + "p6StartPos", cbStartPos.Text);
                    ModelHelper.RegWrite(conn.Name + "p6EndPos", cbEndPos.Text);
                    ModelHelper.RegWrite(conn.Name + "p6StartDate", cbStartDate.Text);
                    ModelHelper.RegWrite(conn.Name + "p6EndDate", cbEndDate.Text);
                    ModelHelper.RegWrite(conn.Name + "p6ShapeCode", cbCode.Text);
                    ModelHelper.RegWrite(conn.Name + "p6LocationCode", cbLocationCode.Text);
                    ModelHelper.RegWrite(conn.Name + "p6FilterCode", cbFilterCode.Text);
                    ModelHelper.RegWrite(conn.Name + "p6ShapeIgnoreBlank", cbBlanks.IsChecked);
                    ModelHelper.RegWrite(conn.Name + "p6FilterIgnoreBlank", cbFilterBlanks.IsChecked);
                    ModelHelper.RegWrite(conn.Name + "p6Calendar", cbCalendars.IsChecked);
                    ModelHelper.RegWrite(conn.Name + "p6Libx", libxFile.Text);

                    // The library path leaves through FileLibX, not through Data.
                    FileLibX = libxFile.Text;

                    this.DialogResult = true;
                }
            }
            else
            {
                MessageBox.Show("Please select one of the projects from the list");
            }
        }

        private string GetSelectedValue(ComboBox combo)
        {
            // Index -1, meaning nothing is selected, gives empty text; otherwise SelectedValue is
            // converted to text.
            return combo.SelectedIndex >= 0 ? combo.SelectedValue.ToString() : "";
        }

        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Only fills the path box; the path is stored per connection and copied to FileLibX on OK.
        /// </summary>
        private void Button_ClickBrowseLib(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.DefaultExt = "tclib"; // Required file extension 
            dialog.Filter = "BrateTro Library Files | *.tclib";

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                libxFile.Text = dialog.FileName;
            }
        }
        /// <summary>
        /// Saves the username, trusted flag and password under the connection's keys, then forces a
        /// reload: setting the index to -1 and back raises SelectionChanged twice, and the second
        /// run reads the saved credentials into the fields and tests the connection again using the
        /// cached PrimaveraDB.
        /// </summary>
        private void Button_ClickOKPassword(object sender, RoutedEventArgs e)
        {
            ModelHelper.RegWrite("p6" + Data.Connection.Name + "UserName", dbUsername.Text);
            ModelHelper.RegWrite("p6" + Data.Connection.Name + "Trusted", cbTrusted.IsChecked);
            ModelHelper.SavePassword("p6" + Data.Connection.Name + "Password", dbPassword.Password);

            // refresh the window
            int index = Connections.SelectedIndex;
            Connections.SelectedIndex = -1;
            Connections.SelectedIndex = index;
        }
    }
}
