/*
 * Dialog for choosing a project and its field mappings. When it loads, it reads the project list
 * from SQL Server into a list box and then restores the last-used choices from stored settings. On
 * OK it saves those choices and copies the selected project and each combo box's Tag into the
 * public SafranProject field. It then closes with DialogResult true, and a caller reads
 * SafranProject only in that case.
 */
using C1.WPF.FlexGrid;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for SafranProjectOpen.xaml
    /// </summary>
    public partial class SafranProjectOpen : Window
    {
        private List<SafranProjectStruct> _safranProjects = new();

        /// <summary>
        /// Filled only by OK_Button_Click, so it holds meaningful values only after the dialog
        /// returns true.
        /// </summary>
        public Models.SafranProject SafranProject = new();

        public SafranProjectOpen() 
        {
            InitializeComponent();
            // The database is queried when the window loads, not when it is constructed.
            this.Loaded += SafranProjectOpen_Loaded;

        }

        private void SafranProjectOpen_Loaded(object sender, RoutedEventArgs e)
        {
            // Both the connection string and the query text come from static members of
            // Models.SafranProject.
            using var sqlConn = new SqlConnection(Models.SafranProject.ConnectionString);
            sqlConn.Open();
            using (var sqlCmd = sqlConn.CreateCommand())
            {
                sqlCmd.CommandText = Models.SafranProject.SafranSQLProjects;
                sqlCmd.CommandType = System.Data.CommandType.Text;

                using var dr = sqlCmd.ExecuteReader();
                while (dr.Read()) 
                {
                    // A DBNull column value converts to an empty string through ToString, so
                    // missing names or calendars become "".
                    var sp = new SafranProjectStruct()
                    {
                        ProjId = dr["net_id"].ToString()!,
                        ProjectName = dr["name"].ToString()!,
                        ProjectDesc = dr["description"].ToString()!,
                        Cal_ID = dr["cal_id"].ToString()!
                    };
                    _safranProjects.Add(sp);
                }
                // copy to the list for display
                listProjects.ItemsSource = _safranProjects;
            }
            sqlConn.Close();
            // load last selected settings
            LoadSettings();
        }

        private void OK_Button_Click(object sender, RoutedEventArgs e)
        {
            // run validations
            if (listProjects.SelectedIndex != -1)
            {
                // With nothing selected, the click does nothing and the dialog stays open.
                var sp = listProjects.SelectedItem as SafranProjectStruct;
                if (sp != null)
                {
                    // Index 0 of the position combos means no mapping. Answering No returns before
                    // anything is saved, leaving the dialog open for changes.
                    if (cbStartPos.SelectedIndex == 0 || cbEndPos.SelectedIndex == 0)
                    {
                        if (MessageBox.Show("The options you have selected do not include mappings for the 'Start Position' and 'End Position' distance values.\r\rThese can be added manually later (via the data grid or per task) but your chart cannot be drawn until these values have been entered.\r\rWas that your intention?", "No Start or End Position", MessageBoxButton.YesNo) == MessageBoxResult.No) return;
                    }
                    // save all settings
                    SaveSettings();
                    // if OK, set the chart data
                    SafranProject.ID = sp.ProjId;
                    // Each combo needs a selected ComboBoxItem here, because its Tag, not the
                    // displayed text, is what goes into the project.
                    SafranProject.StartDate = ((System.Windows.Controls.ComboBoxItem)cbStartDate.SelectedValue).Tag.ToString()!;
                    SafranProject.FinishDate = ((System.Windows.Controls.ComboBoxItem)cbEndDate.SelectedValue).Tag.ToString()!;
                    SafranProject.Cal_ID = sp.Cal_ID;
                    SafranProject.StartPos = ((System.Windows.Controls.ComboBoxItem)cbStartPos.SelectedValue).Tag.ToString()!;
                    SafranProject.EndPos = ((System.Windows.Controls.ComboBoxItem)cbEndPos.SelectedValue).Tag.ToString()!;
                    SafranProject.ShapeCode = ((System.Windows.Controls.ComboBoxItem)cbCode.SelectedValue).Tag.ToString()!;
                    SafranProject.LocationCode = ((System.Windows.Controls.ComboBoxItem)cbLocationCode.SelectedValue).Tag.ToString()!;
                    SafranProject.FilterCode = ((System.Windows.Controls.ComboBoxItem)cbFilterCode.SelectedValue).Tag.ToString()!;
                    // set flags
                    if (cbCode.SelectedIndex == 0)
                        SafranProject.ShapesIgnoreBlank = false;
                    else
                        SafranProject.ShapesIgnoreBlank = cbBlanks.IsChecked == true;
                    // The ignore-blank flags are forced false when the matching code combo is at
                    // index 0; otherwise they follow their check boxes.
                    if (cbFilterCode.SelectedIndex == 0)
                        SafranProject.FilterIgnoreBlank = false;
                    else
                        SafranProject.FilterIgnoreBlank = cbFilterBlanks.IsChecked == true;
                    // don't include calendars - using project
                    SafranProject.IncludeCalendars = false;
                    // Empty unless the user browsed for or typed a library path.
                    SafranProject.LibxFile = libxFile.Text;
                    // close with OK
                    DialogResult = true;
                }
            }
        }

        private void Cancel_Button_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog, and SafranProject keeps whatever it held before.
            DialogResult = false;
        }

        private void LoadSettings()
        {
            // Each value is read by key with a default for when nothing is stored. The stored text
            // restores the choice by matching an item's text.
            cbStartDate.Text = Helper.ModelHelper.RegRead("SafranStartDate", "Early Start");
            cbEndDate.Text = Helper.ModelHelper.RegRead("SafranFinishDate", "Early Finish");
            cbStartPos.Text = Helper.ModelHelper.RegRead("SafranStartPos", "Decimal 1");
            cbEndPos.Text = Helper.ModelHelper.RegRead("SafranEndPos", "Decimal 2");
            cbCode.Text = Helper.ModelHelper.RegRead("SafranShapeCode", "-None-");
            cbLocationCode.Text = Helper.ModelHelper.RegRead("SafranLocationCode", "-None-");
            cbFilterCode.Text = Helper.ModelHelper.RegRead("SafranFilterCode", "-None-");
            cbBlanks.IsChecked = Helper.ModelHelper.RegReadBool("SafranShapeIgnoreBlank", false);
            cbFilterBlanks.IsChecked = Helper.ModelHelper.RegReadBool("SafranFilterIgnoreBlank", false);
        }

        private void SaveSettings()
        {
            // Uses the same keys that LoadSettings reads and stores the displayed text rather than
            // the Tag.
            Helper.ModelHelper.RegWrite("SafranStartDate", cbStartDate.Text);
            Helper.ModelHelper.RegWrite("SafranFinishDate", cbEndDate.Text);
            Helper.ModelHelper.RegWrite("SafranStartPos", cbStartPos.Text);
            Helper.ModelHelper.RegWrite("SafranEndPos", cbEndPos.Text);
            Helper.ModelHelper.RegWrite("SafranShapeCode", cbCode.Text);
            Helper.ModelHelper.RegWrite("SafranLocationCode", cbLocationCode.Text);
            Helper.ModelHelper.RegWrite("SafranFilterCode", cbFilterCode.Text);
            // IsChecked is a nullable bool and is passed on as it is.
            Helper.ModelHelper.RegWrite("SafranShapeIgnoreBlank", cbBlanks.IsChecked);
            Helper.ModelHelper.RegWrite("SafranFilterIgnoreBlank", cbFilterBlanks.IsChecked);
        }

        private void Button_ClickBrowseLib(object sender, RoutedEventArgs e)
        {
            #pragma warning disable CS8601 // Possible null reference assignment.
            // Shows a file picker limited to .tclib files for the library path.
            Microsoft.Win32.OpenFileDialog dlg = new();
            // Set filter for file extension and default file extension
            dlg.DefaultExt = "tclib";
            dlg.Filter = "BrateTro Library Files | *.tclib";

            // Display Open dialog box and process result
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                // Only a confirmed choice replaces the path; cancelling keeps the previous text.
                libxFile.Text = dlg.FileName;
            }
            #pragma warning restore CS8601 // Possible null reference assignment.
        }
    }
}
