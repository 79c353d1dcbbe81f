/*
 * Edits three application settings stored through ModelHelper's registry helpers. The constructor
 * loads each setting into its control, with a default when it is absent. OK writes all three back
 * and closes with a true result, while Cancel closes with false and writes nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;

// libraries
using C1.WPF.FlexGrid;
using BrateTro.Helper;
using BrateTro.Models;
using ModelHelper = BrateTro.Helper.ModelHelper;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for ToolsOptions.xaml
    /// </summary>
    public partial class ToolsOptions : Window
    {
        public ToolsOptions()
        {
            InitializeComponent();
            cbOL.IsChecked = ModelHelper.RegReadBool("OpenLastFile", true);
            p6DB.Text = ModelHelper.RegRead("PrimaveraBootStrapLocation", "");
            sfDB.Text = ModelHelper.RegRead("SafranRiskDBConnection", SafranProject.SafranSQLConnect);
        }

        private void OK_Button_Click(object sender, RoutedEventArgs e)
        {
            ModelHelper.RegWrite("OpenLastFile", cbOL.IsChecked);
            ModelHelper.RegWrite("PrimaveraBootStrapLocation", p6DB.Text);
            ModelHelper.RegWrite("SafranRiskDBConnection", sfDB.Text);
            this.DialogResult = true;
        }

        private void Cancel_Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void SelectConfigFolder_Click(object sender, RoutedEventArgs e)
        {
            // Opens Explorer on the application's base directory.
            System.Diagnostics.Process.Start("explorer.exe", AppDomain.CurrentDomain.BaseDirectory);
        }

        private void findBootstrap_Click(object sender, RoutedEventArgs e)
        {
            var ofd = new Microsoft.Win32.OpenFileDialog();

            // The filter lists only .xml files.
            ofd.Filter = "Primavera | *.xml";

            if (ofd.ShowDialog() == true)
            {
                // The chosen path only fills the text box; it is stored when OK is pressed.
                p6DB.Text = ofd.FileName;

            }

        }
    }

    
}
