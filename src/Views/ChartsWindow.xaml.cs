/*
 * A dialog for the project's chart list, bound to the shared MainViewModel. Its buttons add,
 * duplicate and delete charts or close the dialog. Each finished grid cell edit raises a Charts
 * notification on the project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    public partial class ChartsWindow : Window
    {
        private MainViewModel _vm;
        public ChartsWindow(MainViewModel vm)
        {
            // DataContext is set before InitializeComponent so bindings in the markup resolve
            // against the view model from the start.
            this.DataContext = vm;
            _vm = vm;            
            InitializeComponent();
            grid.CellEditEnded += (s, e) => _vm.Project.Notify(nameof(Models.Project.Charts));
        }

        private void Button_ClickAdd(object sender, RoutedEventArgs e)
        {
            _vm.Project.AddNewChart();
        }

      

        private void Button_ClickCopy(object sender, RoutedEventArgs e)
        {
            var tmp = this.grid.SelectedItem as Models.ChartOptions;
            _vm.Project.DuplicateChart(tmp);
        }

        private void Button_ClickDel(object sender, RoutedEventArgs e)
        {
            var tmp = this.grid.SelectedItem as Models.ChartOptions;
            if (tmp != null)
            {
                // At least one chart must remain, which also guarantees that Charts[1] exists for
                // the fallback below.
                if (_vm.Project.Charts.Count <= 1)
                {
                    MessageBox.Show("You cannot delete the last chart.");
                    return;
                }
                // If the chart being deleted is active, Charts[0] becomes active. If that is the
                // same chart, the second check picks Charts[1]. For example, deleting the active
                // Charts[0] of three charts makes Charts[1] active.
                if (tmp.Id == _vm.Project.ActiveChart.Id)
                {
                    _vm.Project.ActiveChart = _vm.Project.Charts[0];
                }
                if (tmp.Id == _vm.Project.ActiveChart.Id)
                {
                    _vm.Project.ActiveChart = _vm.Project.Charts[1];
                }
                _vm.Project.Charts.Remove(tmp);
            }
        }

        private void Button_ClickClose(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
