/*
 * Dialog whose bindings edit the active data set's P6WS Data object directly, so edits apply to
 * that object immediately.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for P6WSSyncOptions.xaml
    /// </summary>
    public partial class P6WSSyncOptions : Window
    {
        public P6WSSyncOptions(Models.Project proj)
        {
            InitializeComponent();
            DataContext = proj.ActiveDataSet.P6WS.Data;
        }
    }
}
