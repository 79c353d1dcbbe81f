using System.Windows;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for SafranSyncOptions.xaml
    /// </summary>
    public partial class SafranSyncOptions : Window
    {
        public SafranSyncOptions(Models.Project proj)
        {
            InitializeComponent();
            // The check boxes edit the Sync flags that SafranProject.ReSync reads.
            DataContext = proj.ActiveDataSet.Safran;
        }
    }
}
