/*
 * A topmost dialog that edits the start and end markers of the Library in its DataContext and
 * shows a live preview. Both combo boxes list every EndShapeType, are preset from the library on
 * load, and each selection replaces the matching marker. Loading, a DataContext change or any
 * library property change redraws the preview. OK and Cancel set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Models;

namespace BrateTro.Views
{
    /// <summary>
    /// Логика взаимодействия для LibraryShapeControl.xaml
    /// </summary>
    public partial class LibraryShapeControl : Window
    {
        public LibraryShapeControl()
        {
            InitializeComponent();
            // Both combo boxes share one array holding every EndShapeType value.
            startShape.ItemsSource = endShape.ItemsSource = Enum.GetValues(typeof(EndShapeType));
            Loaded += LibraryShapeControl_Loaded;
            DataContextChanged += LibraryShapeControl_DataContextChanged;
            Topmost = true;
        }

        private void LibraryShapeControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Redraw();
        }

        private void LibraryShapeControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is Library lib)
            {
                lib.PropertyChanged += Lib_PropertyChanged;
                this.Title += lib.Name;
                // A null marker shows as none; setting SelectedItem raises SelectionChanged, so
                // the library gets a fresh EndShape of the same type here.
                startShape.SelectedItem = lib.StartShape?.ShapeType ?? EndShapeType.none;
                endShape.SelectedItem = lib.EndShape?.ShapeType ?? EndShapeType.none;
            }

            Redraw();
        }

        private void Lib_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Redraw();
        }

        // A new marker each time: the copy edited here shares its markers with the shape in the grid.
        private void startShape_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (this.DataContext as Library).StartShape = new EndShape { ShapeType = (EndShapeType)startShape.SelectedItem };
        }

        /// <summary>
        /// Replaced with a new marker for the same reason as the start marker.
        /// </summary>
        private void endShape_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (this.DataContext as Library).EndShape = new EndShape { ShapeType = (EndShapeType)endShape.SelectedItem };
        }

        /// <summary>
        /// Draws nothing when the DataContext is not a Library.
        /// </summary>
        private void Redraw()
        {
            (this.DataContext as Library)?.DrawSample(preview, true, 5d);
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
