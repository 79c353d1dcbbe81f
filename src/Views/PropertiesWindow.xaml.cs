/*
 * Edits the project's property list on a working list: the view-model constructor fills Properties
 * with new objects built from each project property and binds the window to itself. Add and delete
 * change only that list. OK replaces the project's list from it and raises change notices, while
 * Cancel closes without applying.
 */
using C1.WPF.DateTimeEditors;
using C1.WPF.FlexGrid;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for Propertieswindow.xaml
    /// </summary>
    public partial class Propertieswindow : Window
    {
        private ViewModels.MainViewModel _vm;

        /// <summary>
        /// プロジェクトプロパティ変更　リスト. 変更完了後、ok時にプロジェクトプロパティに適用する。
        /// </summary>
        public List<BrateTro.Models.ProjectProperty> Properties { get; set; }

        public Propertieswindow()
        {
            InitializeComponent();
        }

        public Propertieswindow(BrateTro.ViewModels.MainViewModel vm)
        {
            _vm = vm;

            this.Properties = new List<Models.ProjectProperty>();
            vm.Project.Properties.ForEach(p =>
            {
                Properties.Add(new Models.ProjectProperty(p));
            });
            // DataContext is set before InitializeComponent, so XAML bindings resolve against this
            // window as it loads.
            this.DataContext = this;

            InitializeComponent();
        }

        private void Button_Click_Add(object sender, RoutedEventArgs e)
        {
            // Count+1 numbers the default key; with two entries the new key is "new property3".
            Properties.Add(new Models.ProjectProperty($"new property{Properties.Count + 1}", ""));

            // refresh
            this.DataContext = null;
            // List<T> raises no change events, so clearing and resetting DataContext makes the
            // grid rebind and show the change.
            this.DataContext = this;
        }

        private void Button_Click_Del(object sender, RoutedEventArgs e)
        {
            // With no selection p is null, Remove finds nothing and the list stays unchanged.
            Models.ProjectProperty p = grid.SelectedItem as Models.ProjectProperty;
            Properties.Remove(p);

            // refresh
            this.DataContext = null;
            this.DataContext = this;
        }

        private bool CheckValuesAreUnique()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Properties.ForEach(p =>
                {
                    // Dictionary.Add throws on a repeated or null key, which the catch turns into
                    // false, so keys, not values, are checked.
                    dic.Add(p.Key, p.Value);
                });
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // Clearing first means entries deleted in the window also disappear from the project.
            _vm.Project.Properties.Clear();
            Properties.ForEach(p =>
            {
                _vm.Project.Properties.Add(new Models.ProjectProperty(p));
            });

            _vm.Project.Notify("Properties");
            _vm.Project.Notify("PropertyKeys");

            Close();
        }

        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}
