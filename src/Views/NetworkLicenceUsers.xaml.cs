using LicenceGenerator.ModelHelpers;
using System.Windows;
using BrateTro.Models;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for NetworkLicenceUsers.xaml
    /// </summary>
    public partial class NetworkLicenceUsers : Window
    {
        public NetworkLicenceUsers(string filepath)
        {
            // Must run first: it creates path, details and grid, which are null until then.
            InitializeComponent();
            Loaded += NetworkLicenceUsers_Loaded;

            // The file is read in the constructor, so a failed read reaches the caller before the
            // window exists.
            NetworkLicence nl = NetworkLicenceHelper.GetNetworkLicenceFromFile(filepath);

            path.Text = filepath;
            details.Text = NetworkLicenceHelper.GetDetailSummary(nl);
            grid.ItemsSource = nl.Checkouts;
        }

        private void NetworkLicenceUsers_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
