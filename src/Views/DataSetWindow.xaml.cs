/*
 * Dialog for editing, adding and deleting the project's data sets. It uses the same MainViewModel
 * as its DataContext and for direct calls. Deleting a data set also deletes its tasks, and those
 * removals happen between Project.UnInit and Project.Init.
 */
using System.Linq;
using System.Windows;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for DataSetWindow.xaml
    /// </summary>
    public partial class DataSetWindow : Window
    {
        private MainViewModel _vm;

        public DataSetWindow(MainViewModel vm)
        {
            DataContext = vm;
            _vm = vm;
            InitializeComponent();
            // After any grid cell edit, passes the DataSets property name to Project.Notify.
            grid.CellEditEnded += (s, e) => _vm.Project.Notify(nameof(Project.DataSets));
        }

        private void Button_ClickAdd(object sender, RoutedEventArgs e)
        {
            _vm.Project.AddNewDataSet();
        }

        private void Button_ClickDel(object sender, RoutedEventArgs e)
        {
            if (grid.SelectedItem != null)
            {
                var ds = grid.SelectedItem as DataSet;
                // Checked before any confirmation, so the only remaining data set is never
                // removed.
                if (_vm.Project.DataSets.Count <= 1)
                {
                    MessageBox.Show("You cannot delete the last DataSet.");
                    return;
                }
                var tasksDs = _vm.Project.Tasks.Where(t => t.DataSetId == ds.Id).Count();
                // The prompt appears only when tasks would be lost; answering No cancels the whole
                // delete.
                if (tasksDs > 0 && MessageBox.Show($"Are you sure you want to delete {tasksDs} tasks from this DataSet?.", "Delete tasks", MessageBoxButton.YesNo) == MessageBoxResult.No) return;

                _vm.Project.UnInit();
                // ToList takes a snapshot of the matches first, so Remove does not change Tasks
                // while Where is still enumerating it.
                _vm.Project.Tasks.Where(tsk => tsk.DataSetId == ds.Id).ToList().ForEach(task => _vm.Project.Tasks.Remove(task));
                _vm.Project.DataSets.Remove(ds);
                _vm.Project.Init();
            }
            else
            {
                MessageBox.Show("Please select a DataSet to delete.");
            }
        }

        private void Button_ClickClose(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
