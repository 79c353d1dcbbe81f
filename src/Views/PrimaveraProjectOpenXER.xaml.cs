/*
 * Lets the user pick one project from parsed XER data and map its codes onto task fields before
 * import. On load, the project list and six combo boxes are filled from Data's code lists. Each
 * combo and three check boxes are then preselected from values saved under named keys. OK copies
 * the choices into the same Data object, saves them under those keys for next time, and sets
 * DialogResult so the caller can read Data.
 */
using BrateTro.Helper;
using BrateTro.Models;
using Microsoft.Win32;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for PrimaveraProjectOpenXER.xaml
    /// </summary>
    public partial class PrimaveraXEROpen : Window
    {
        public XERData Data { get; set; }

        public PrimaveraXEROpen(XERData data)
        {
            InitializeComponent();
            Data = data;
            Loaded += PrimaveraXEROpen_Loaded;
        }

        private void PrimaveraXEROpen_Loaded(object sender, RoutedEventArgs e)
        {
            listProjects.ItemsSource = Data.Projects;
            // With exactly one project, it is selected so the user can press OK straight away.
            if (Data.Projects.Count == 1) { listProjects.SelectedIndex = 0; }

            cbStartPos.ItemsSource = Data.NumberCodes;
            cbEndPos.ItemsSource = Data.NumberCodes;
            cbCode.ItemsSource = Data.TextCodes;
            cbFilterCode.ItemsSource = Data.TextCodes;
            cbStartDate.ItemsSource = Data.StartDateCodes;
            cbEndDate.ItemsSource = Data.EndDateCodes;

            // Runs after every ItemsSource is set, so the SelectedIndex values land on lists that
            // already hold items.
            SetDefaultValues(cbStartPos, Data.NumberCodes, "XERStartPos");
            SetDefaultValues(cbEndPos, Data.NumberCodes, "XEREndPos");
            SetDefaultValues(cbCode, Data.TextCodes, "XERShapeCode");
            SetDefaultValues(cbFilterCode, Data.TextCodes, "XERFilterCode");
            SetDefaultValues(cbStartDate, Data.StartDateCodes, "XERStartDate");
            SetDefaultValues(cbEndDate, Data.EndDateCodes, "XERFinishDate");
            SetDefaultValues(cbBlanks, "XERShapeIgnoreBlank");
            SetDefaultValues(cbFilterBlanks, "XERFilterIgnoreBlank");
            SetDefaultValues(cbCalendars, "XERCalendar");
        }

        /// <summary>
        /// Reads the saved name, or "None" when nothing is stored, and selects the first entry
        /// whose Name equals it. For example, a match at position 3 selects index 3, and no match
        /// falls back to index 0.
        /// </summary>
        private void SetDefaultValues(ComboBox combo, System.Collections.Generic.List<XERTaskUDF> data, string regKey)
        {
            var val = ModelHelper.RegRead(regKey, "None");
            var match = data.FirstOrDefault(x => x.Name == val);
            combo.SelectedIndex = match != null ? data.IndexOf(match) : 0;
        }

        private void SetDefaultValues(CheckBox checkbox, string regKey)
        {
            // A missing saved value leaves the box checked.
            checkbox.IsChecked = ModelHelper.RegReadBool(regKey, true);
        }

        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            if (listProjects.SelectedIndex != -1)
            {
                // Index 0 is the entry SetDefaultValues falls back to, and it is read here as no
                // distance mapping. The user may still continue.
                if (cbStartPos.SelectedIndex == 0 || cbEndPos.SelectedIndex == 0)
                {
                    var msg = "The options you have selected do not include mappings for the 'Start Position' and 'End Position' distance values.\r\rThese can be added manually later (via the data grid or per task) but your chart cannot be drawn until these values have been entered.\r\rWas that your intention?";
                    if (MessageBox.Show(msg, "No Start or End Position", MessageBoxButton.YesNo) == MessageBoxResult.No) { return; }
                }

                // If the selection is not an XERProj, nothing is copied and the dialog stays open.
                if (listProjects.SelectedItem is XERProj proj)
                {
                    Data.ID = proj.Id;
                    Data.StartPos = cbStartPos.SelectedValue.ToString();
                    Data.EndPos = cbEndPos.SelectedValue.ToString();
                    Data.StartDate = cbStartDate.SelectedValue.ToString();
                    Data.FinishDate = cbEndDate.SelectedValue.ToString();
                    Data.ShapeCode = cbCode.SelectedValue.ToString();
                    Data.FilterCode = cbFilterCode.SelectedValue.ToString();

                    // With the code combo on index 0, the ignore-blank flag is forced false
                    // whatever the check box shows. The box's own state is still saved below.
                    if (cbCode.SelectedIndex == 0) { Data.ShapesIgnoreBlank = false; }
                    else { Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true; }
                    if (cbFilterCode.SelectedIndex == 0) { Data.FilterIgnoreBlank = false; }
                    else { Data.FilterIgnoreBlank = cbFilterBlanks.IsChecked == true; }
                    Data.IncludeCalendars = cbCalendars.IsChecked == true;

                    // Saves the displayed texts under the keys read on load, so the next opening
                    // preselects by matching Name.
                    ModelHelper.RegWrite("XERStartPos", cbStartPos.Text);
                    ModelHelper.RegWrite("XEREndPos", cbEndPos.Text);
                    ModelHelper.RegWrite("XERShapeCode", cbCode.Text);
                    ModelHelper.RegWrite("XERFilterCode", cbFilterCode.Text);
                    ModelHelper.RegWrite("XERStartDate", cbStartDate.Text);
                    ModelHelper.RegWrite("XERFinishDate", cbEndDate.Text);
                    ModelHelper.RegWrite("XERShapeIgnoreBlank", cbBlanks.IsChecked);
                    ModelHelper.RegWrite("XERFilterIgnoreBlank", cbFilterBlanks.IsChecked);
                    ModelHelper.RegWrite("XERCalendar", cbCalendars.IsChecked);

                    Data.FileLibX = libxFile.Text;

                    // Setting DialogResult closes a window opened with ShowDialog and returns this
                    // value to the caller.
                    DialogResult = true;
                }
            }
            else
            {
                MessageBox.Show("Please select one of the projects from the list");
            }
        }

        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Button_ClickBrowseLib(object sender, RoutedEventArgs e)
        {
            // The chosen path is copied only when the user confirms the dialog; cancelling leaves
            // the text box unchanged.
            var dlg = new OpenFileDialog { DefaultExt = "tclib", Filter = "BrateTro Library Files | *.tclib" };
            if (dlg.ShowDialog() == true)
            {
                libxFile.Text = dlg.FileName;
            }
        }
    }
}
