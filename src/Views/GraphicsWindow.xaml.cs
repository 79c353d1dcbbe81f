using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Collections.ObjectModel;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;
using System.Linq;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for GraphicsWindow.xaml
    /// </summary>
    public partial class GraphicsWindow : Window
    {
        private MainViewModel _vm;

        /// <summary>
        /// Lists the active chart's annotations; the owner is the main window, so CenterOwner
        /// centers on it.
        /// </summary>
        public GraphicsWindow(MainViewModel vm)
        {
            InitializeComponent();
            _vm = vm;
            DataContext = vm;

            Owner = Application.Current.MainWindow;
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
                // Save the chart graphics to the file
                File.WriteAllText(dialog.FileName, ModelHelper.SerializeJSON<ObservableCollection<Graphic>>(_vm.Project.ActiveChart.Annotations));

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
                // Open graphics from file

                _vm.Project.LoadGraphicsFromFile(dialog.FileName);
                _vm.RedrawCanvas();

            }
        }

        /// OK button click
        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // Redraws before closing so the canvas reflects any deletions or highlights.
            _vm.RedrawCanvas();
            Close();
        }

        // Delete Button
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            Graphic page = listGraphics.SelectedItem as Graphic;

            if (page != null)
            {
                // Remove is followed by a redraw, since the canvas is not bound to the collection.
                _vm.Project.ActiveChart.Annotations.Remove(page);
                _vm.RedrawCanvas();
            }
            else
            {
                MessageBox.Show("You need to select an image to delete first");
            }
        }

        private void listGraphics_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // ActiveGraphic is two-way bound to the list's SelectedItem, so it should hold the new
            // selection when this handler runs.
            _vm.HilightGraphic(_vm.ActiveGraphic);
        }
    }
}
