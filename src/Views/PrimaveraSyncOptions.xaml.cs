using System.Windows;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for PrimaveraSyncOptions.xaml
    /// </summary>
    public partial class PrimaveraSyncOptions : Window
    {
        public PrimaveraSyncOptions(Models.Project proj)
        {
            InitializeComponent();
            // The check boxes edit the Sync flags that PrimaveraDB.ReSync reads.
            DataContext = proj.ActiveDataSet.Primavera;
        }
    }
}
