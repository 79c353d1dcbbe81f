/*
 * Dialog that collects which project fields map to start and finish dates, start and end
 * positions, a shape code and a filter code for an import, plus three ignore-blank and calendar
 * options and a library file path. The caller passes in the Data object and the Fields lists; on
 * Loaded the six combo boxes are bound to those lists and each control is set to the choice
 * remembered in the registry. OK copies the selections into the same Data instance the caller
 * holds, writes the choices back to the registry, and closes with a true DialogResult, so the
 * caller should read Data only after ShowDialog returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for AstaPowerProjectOpen.xaml
    /// </summary>
    public partial class AstaPowerProjectOpen : Window
    {
        public APPData Data { get; set; }

        public AstaFields Fields { get; set; }

        

        public AstaPowerProjectOpen(APPData data, AstaFields fields)
        {
            InitializeComponent();

            this.Data = data;
            this.Fields = fields;

           
            this.Loaded += AstaPowerProjectLoaded;

        }

        /// <summary>
        /// Binding and restoring run in Loaded rather than the constructor; each ItemsSource is set
        /// before its SetDefaultValues call, so the index it picks refers to the bound list.
        /// </summary>
        private void AstaPowerProjectLoaded(object sender, RoutedEventArgs e)
        {
            cbStartDate.ItemsSource = Fields.StartDateFields;
            cbEndDate.ItemsSource = Fields.EndDateFields;
            cbStartPos.ItemsSource = Fields.NumberFields;
            cbEndPos.ItemsSource = Fields.NumberFields;
            cbCode.ItemsSource = Fields.TextFields;
            cbFilterCode.ItemsSource = Fields.TextFields;

            SetDefaultValues(cbStartDate, Fields.StartDateFields, "PPStartDate");
            SetDefaultValues(cbEndDate, Fields.EndDateFields, "PPFinishDate");
            SetDefaultValues(cbStartPos, Fields.NumberFields, "PPStartPos");
            SetDefaultValues(cbEndPos, Fields.NumberFields, "PPEndPos");
            SetDefaultValues(cbCode, Fields.TextFields, "PPShapeCode");
            SetDefaultValues(cbFilterCode, Fields.TextFields, "PPFilterCode");
            SetDefaultValues(cbBlanks, "PPShapeIgnoreBlank");
            SetDefaultValues(cbFilterBlanks, "PPFilterIgnoreBlank");
            SetDefaultValues(cbCalendars, "PPCalendar");
            libxFile.Text = ModelHelper.RegRead("PPLibx", "");

        }

        /// <summary>
        /// Picks the entry whose Name equals the saved registry value, else index 0; for example, a
        /// saved "Cost" that is not in the list, or no saved value (read as "None"), selects the
        /// first entry, which the OK handler treats as no mapping.
        /// </summary>
        private void SetDefaultValues(ComboBox combo, List<AstaField> data, string regKey)
        {
            var match = ModelHelper.RegRead(regKey, "None");
            var field = data.FirstOrDefault(x => x.Name == match);
            combo.SelectedIndex = (field != null) ? data.IndexOf(field) : 0;

        }

        private void SetDefaultValues(CheckBox checkbox, string regKey)
        {
            // With nothing stored for the key, the box starts checked.
            checkbox.IsChecked = ModelHelper.RegReadBool(regKey, true);
            

        }

        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // Index 0 means no mapping, so an unmapped start or end position asks for
            // confirmation, and answering No leaves the dialog open for changes.
            if(cbStartPos.SelectedIndex == 0 || cbEndPos.SelectedIndex == 0)
            {
                if(MessageBox.Show("The options you have selected do not include mappings for the 'Start Position' and 'End Position' distance values.\r\rThese can be added manually later (via the data grid or per task) but your chart cannot be drawn until these values have been entered.\r\rWas that your intention?", 
                    "No Start or End Position", 
                    MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // SelectedValue is the selected item itself, since no SelectedValuePath is set, so
            // ToString gives the field's Id.
            this.Data.StartPos = cbStartPos.SelectedValue.ToString();
            this.Data.EndPos = cbEndPos.SelectedValue.ToString();
            this.Data.StartDate = cbStartDate.SelectedValue.ToString();
            this.Data.FinishDate = cbEndDate.SelectedValue.ToString();
            this.Data.ShapeCode = cbCode.SelectedValue.ToString();
            this.Data.FilterCode = cbFilterCode.SelectedValue.ToString();

            // With no shape code mapped, the blank-ignoring flag is forced off whatever the check
            // box shows; the filter code below follows the same rule.
            if (cbCode.SelectedIndex == 0)
                Data.ShapesIgnoreBlank = false;
            else
                Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true;

            if (cbFilterCode.SelectedIndex == 0)
                Data.FilterIgnoreBlank = false;
            else
                Data.FilterIgnoreBlank = cbFilterBlanks.IsChecked == true;

            this.Data.IncludeCalendars = cbCalendars.IsChecked == true;

            this.Data.LibxFile = libxFile.Text;

            // The displayed text is stored, and on the next open SetDefaultValues compares it with
            // each field's Name, so restoring only works while the two agree.
            ModelHelper.RegWrite("PPStartDate", cbStartDate.Text);
            ModelHelper.RegWrite("PPFinishDate", cbEndDate.Text);
            ModelHelper.RegWrite("PPStartPos", cbStartPos.Text);
            ModelHelper.RegWrite("PPEndPos", cbEndPos.Text);
            ModelHelper.RegWrite("PPShapeCode", cbCode.Text);
            ModelHelper.RegWrite("PPFilterCode", cbFilterCode.Text);
            ModelHelper.RegWrite("PPShapeIgnoreBlank", cbBlanks.IsChecked);
            ModelHelper.RegWrite("PPFilterIgnoreBlank", cbFilterBlanks.IsChecked);
            ModelHelper.RegWrite("PPLibx", libxFile.Text);

            // Assigning DialogResult closes the modal window and makes ShowDialog return this
            // value; Cancel does the same with false.
            DialogResult = true;
        }

        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Button_ClickBrowseLib(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.DefaultExt = "tclib";
            dialog.Filter = "BrateTro Library Files | *.tclib";
            // The path is replaced only when the user confirms a file; cancelling keeps the
            // current text.
            if (dialog.ShowDialog() == true)
            {
                libxFile.Text = dialog.FileName;
            }
        }
    }
}
