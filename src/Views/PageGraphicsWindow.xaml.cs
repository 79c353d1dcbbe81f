using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for PageGraphicsWindow.xaml
    /// </summary>
    public partial class PageGraphicsWindow : Window
    {
        private MainViewModel _vm;

        /// <summary>
        /// Lists the project's page graphics and offers save, load and delete through the shared
        /// view model.
        /// </summary>
        public PageGraphicsWindow(MainViewModel vm)
        {
            InitializeComponent();
            _vm = vm;
            DataContext = vm;
        }

        // Save Button
        private void SaveAsButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.DefaultExt = "tcgraphics"; // Default file extension
            dialog.Filter = "BrateTro Graphics Files | *.tcgraphics"; // Filter files by extension

            // Show save file dialog box
            var result = dialog.ShowDialog();

            // Process save file dialog box results
            if (result == true)
            {
                // Save the page graphics to the file
                File.WriteAllText(dialog.FileName, ModelHelper.SerializeJSON(_vm.Project.PageLayout.PageGraphics));

            }
        }

        // Open Button
        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = "tcgraphics"; // Default file extension
            dialog.Filter = "BrateTro Graphics Files | *.tcgraphics"; // Filter files by extension

            // Show open file dialog box
            var result = dialog.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                // Open page graphics from file

                _vm.Project.PageLayout.PageGraphics.Clear();
                foreach (var pg in File.ReadAllText(dialog.FileName).DeserializeJSON<ObservableCollection<PageGraphic>>())
                    _vm.Project.PageLayout.PageGraphics.Add(pg);
                _vm.RedrawCanvas();

            }
        }

        /// OK button click
        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // Closes with a true result; changes were already applied to the view model as they
            // were made.
            DialogResult = true;
        }

        // Delete Button
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            // The cast yields null both when nothing is selected and when the item is not a
            // PageGraphic, and either case shows the message.
            PageGraphic page = listGraphics.SelectedItem as PageGraphic;

            if (page != null)
            {
                // Removing from the bound collection updates the list through its binding; the
                // canvas is not redrawn here.
                _vm.Project.PageLayout.PageGraphics.Remove(page);
            }
            else
            {
                MessageBox.Show("You need to select an image to delete first");
            }
        }
    }
}
