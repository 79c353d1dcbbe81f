/*
 * Lets the user map the task fields of an MSPData import to the chart's start and end dates, start
 * and end positions, shape, location and filter codes, plus blank-handling, calendar and
 * library-file options. When the window loads, each combo box is bound to one of the field lists
 * in the Data object passed to the constructor, and each control is preset from a value stored
 * earlier with ModelHelper under a fixed key. On OK the selections are copied back into that same
 * Data object and written again under the same keys, so the next opening starts from the last
 * confirmed choices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.ViewModels;
using BrateTro.Models;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for MSProjectMppOpen.xaml
    /// </summary>
    public partial class MSProjectMPPOpen : Window
    {
        /// <summary>
        /// Shared with the caller: the constructor keeps the passed object here and OK writes the
        /// chosen mappings into it, so the results are there once the dialog closes.
        /// </summary>
        public MSPData Data { get; set; }

        public MSProjectMPPOpen(MSPData data)
        {
            InitializeComponent();
            Data = data;

            // Filling the controls waits for Loaded, after InitializeComponent has created them
            // and Data has been set.
            this.Loaded += MSProjectMppOpen_Loaded;
        }

        private void MSProjectMppOpen_Loaded(object sender, RoutedEventArgs e)
        {
            cbStartDate.ItemsSource = Data.StartDateCodes;
            cbEndDate.ItemsSource = Data.EndDateCodes;
            cbStartPos.ItemsSource = Data.NumberCodes;
            cbEndPos.ItemsSource = Data.NumberCodes;
            cbCode.ItemsSource = Data.TextCodes;
            cbLocationCode.ItemsSource = Data.TextCodes;
            cbFilterCode.ItemsSource = Data.TextCodes;

            // Defaults are applied only after ItemsSource is set, because SetDefaultValues selects
            // by index into the same list the combo box shows.
            SetDefaultValues(cbStartDate, Data.StartDateCodes, "MSPStartDate");
            SetDefaultValues(cbEndDate, Data.EndDateCodes, "MSPFinishDate");
            SetDefaultValues(cbStartPos, Data.NumberCodes, "MSPStartPos");
            SetDefaultValues(cbEndPos, Data.NumberCodes, "MSPEndPos");
            SetDefaultValues(cbCode, Data.TextCodes, "MSPShapeCode");
            SetDefaultValues(cbLocationCode, Data.TextCodes, "MSPLocationCode");
            SetDefaultValues(cbFilterCode, Data.TextCodes, "MSPFilterCode");
            SetDefaultValues(cbBlanks, "MSPShapeIgnoreBlank");
            SetDefaultValues(cbFilterBlanks, "MSPFilterIgnoreBlank");
            SetDefaultValues(cbCalendars, "MSPCalendar");

            // The path box stays empty when no library path has been stored.
            libxFile.Text = ModelHelper.RegRead("MSPLibx","");
        }

        /// <summary>
        /// Reads the stored name for regKey ("None" when nothing is stored) and selects the first
        /// field whose Id or BasicName equals it; with no match the combo box falls back to index
        /// 0. Example: a stored name found at position 3 of data selects index 3, while a name no
        /// longer in the list selects index 0.
        /// </summary>
        private void SetDefaultValues(ComboBox combo, List<MSPTaskField> data, string regKey)
        {
            var name = ModelHelper.RegRead(regKey, "None");
            var item = data.FirstOrDefault(x => x.Id == name || x.BasicName == name);
            combo.SelectedIndex = item == null ? 0 : data.IndexOf(item);
        }

        /// <summary>
        /// Checkboxes start checked when no value has been stored.
        /// </summary>
        private void SetDefaultValues(CheckBox checkbox, string regKey)
        {
            checkbox.IsChecked = ModelHelper.RegReadBool(regKey, true);
        }

        /// <summary>
        /// Index 0 of a position combo box counts as no mapping, so leaving either one at 0 asks
        /// for confirmation; answering No returns and keeps the dialog open for another choice.
        /// </summary>
        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            if (cbStartPos.SelectedIndex == 0 || cbEndPos.SelectedIndex == 0)
            {
                if (MessageBox.Show("The options you have selected do not include mappings for the 'Start Position' and 'End Position' distance values.\r\rThese can be added manually later (via the data grid or per task) but your chart cannot be drawn until these values have been entered.\r\rWas that your intention?", "No Start or End Position", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    return;
            }

            // Each mapping is the combo box's SelectedValue as text, and that same text is what
            // gets written under the keys below.
            Data.StartPos = cbStartPos.SelectedValue.ToString();
            Data.EndPos = cbEndPos.SelectedValue.ToString();
            Data.StartDate = cbStartDate.SelectedValue.ToString();
            Data.FinishDate = cbEndDate.SelectedValue.ToString();
            Data.ShapeCode = cbCode.SelectedValue.ToString();
            Data.LocationCode = cbLocationCode.SelectedValue.ToString();
            Data.FilterCode = cbFilterCode.SelectedValue.ToString();

            // Can't ignore blanks if there's no column selected
            if (cbCode.SelectedIndex == 0)
                Data.ShapesIgnoreBlank = false;
            else
                Data.ShapesIgnoreBlank = cbBlanks.IsChecked == true;

            // Same rule for the filter column: with index 0 there is no column to filter on, so
            // blanks are not ignored.
            if (cbFilterCode.SelectedIndex == 0)
                Data.FilterIgnoreBlank = false;
            else
                Data.FilterIgnoreBlank = cbFilterBlanks.IsChecked == true;

            Data.IncludeCalendars = cbCalendars.IsChecked == true;

            Data.LibxFile = libxFile.Text;

            // The checkboxes are stored as their raw IsChecked values rather than the adjusted
            // flags in Data, so the ticks come back as the user left them even where the rules
            // above cleared the flag.
            ModelHelper.RegWrite("MSPStartDate", Data.StartDate);
            ModelHelper.RegWrite("MSPFinishDate", Data.FinishDate);
            ModelHelper.RegWrite("MSPStartPos", Data.StartPos);
            ModelHelper.RegWrite("MSPEndPos", Data.EndPos);
            ModelHelper.RegWrite("MSPShapeCode", Data.ShapeCode);
            ModelHelper.RegWrite("MSPLocationCode", Data.LocationCode);
            ModelHelper.RegWrite("MSPFilterCode", Data.FilterCode);
            ModelHelper.RegWrite("MSPShapeIgnoreBlank", cbBlanks.IsChecked);
            ModelHelper.RegWrite("MSPFilterIgnoreBlank", cbFilterBlanks.IsChecked);
            ModelHelper.RegWrite("MSPCalendar", cbCalendars.IsChecked);
            ModelHelper.RegWrite("MSPLibx", libxFile.Text);

            // Setting DialogResult closes the window and makes ShowDialog return true.
            this.DialogResult = true;
        }

        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Only fills the path box; the path is saved and copied into Data.LibxFile when OK is
        /// pressed.
        /// </summary>
        private void Button_ClickBrowseLib(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = "tclib"; // Required file extension 
            dialog.Filter = "BrateTro Library Files | *.tclib";

            if (dialog.ShowDialog() == true)
            {
                libxFile.Text = dialog.FileName;
            }
        }
    }
}
