using System.Windows;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for AstaPowerProjectSyncOptions.xaml
    /// </summary>
    public partial class AstaPowerProjectSyncOptions : Window
    {
        public AstaPowerProjectSyncOptions(Models.Project proj)
        {
            InitializeComponent();
            // The check boxes edit the Sync flags that AstaPowerProject.ReSync reads.
            DataContext = proj.ActiveDataSet.AstaPP.APPData;
        }
    }
}
