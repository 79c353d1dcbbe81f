/*
 * Window for showing, hiding and deleting project filters, bound directly to the main view model
 * passed in. Each handler re-reads that view model from DataContext into the mvm field, changes
 * the Project's Filters, and calls RedrawTasks so the task drawing follows the change. The
 * show-all and hide-all buttons set IsVisible on every filter and then rebind the window to
 * refresh the list. Deleting removes a filter only when no task still refers to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for Filters.xaml
    /// </summary>
    public partial class Filters : Window
    {
        MainViewModel mvm;
        public Filters(MainViewModel vm)
        {
            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // the view model as soon as they are created.
            DataContext = vm;
            InitializeComponent();
        }

        private void CheckBoxZone_Click(object sender, RoutedEventArgs e)
        {
            // A zone check box click only needs a redraw, since its IsVisible value is already
            // written through the binding.
            mvm = (this.DataContext as MainViewModel);
            mvm.RedrawTasks();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            mvm = (this.DataContext as MainViewModel);

            foreach (var filter in mvm.Project.Filters)
            {
                filter.IsVisible = true;
            }
            // Clearing and restoring DataContext makes every binding re-read the IsVisible values
            // changed in the loop above.
            this.DataContext = null;
            this.DataContext = mvm;
            mvm.RedrawTasks();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            mvm = (this.DataContext as MainViewModel);

            foreach (var filter in mvm.Project.Filters)
            {
                filter.IsVisible = false;
            }
            this.DataContext = null;
            this.DataContext = mvm;
            mvm.RedrawTasks();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void Button_Click_Del(object sender, RoutedEventArgs e)
        {
            mvm = (this.DataContext as MainViewModel);
            var filter = listBoxZone.SelectedItem as Filter;
            if (filter == null)
            {
                MessageBox.Show("You need to select the Filter code you want to delete first.");
                return;
            }

            // Tasks refer to a filter by its Name through FilterCode, so a filter is removable
            // only when this count is zero; for example, two matching tasks block the delete with
            // a message naming 2.
            var count = mvm.Project.Tasks.Where(t => t.FilterCode == filter.Name).Count();
            if (count == 0)
            {
                mvm.Project.Filters.Remove(filter);
            }
            else
            {
                MessageBox.Show($"Sorry, you can't delete this filter as its being used by {count} task(s)");
            }
        }
    }
}
