/*
 * Shows a network licence file's path, summary and checkout list, and lets the current user check
 * a seat out for a number of days or return it. The constructor reads the file to fill the view,
 * and the click handler reads it again after each action so the grid matches the file.
 */
using LicenceGenerator.ModelHelpers;
using System;
using System.IO;
using System.Windows;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for NetworkLicenceUsers.xaml
    /// </summary>
    public partial class NetworkLicenceUsers : Window
    {
        /// <summary>
        /// Used again by the click handler to reload the file and to find the log folder.
        /// </summary>
        private readonly string _filepath;

        public NetworkLicenceUsers(string filepath)
        {
            _filepath = filepath;
            InitializeComponent();
            Loaded += NetworkLicenceUsers_Loaded;

            // Runs after InitializeComponent, so the path, details and grid controls already
            // exist.
            NetworkLicence nl = NetworkLicenceHelper.GetNetworkLicenceFromFile(filepath);

            path.Text = filepath;
            details.Text = NetworkLicenceHelper.GetDetailSummary(nl);
            grid.ItemsSource = nl.Checkouts;
        }

        private void NetworkLicenceUsers_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Checks out this user's seat on this computer for the days chosen, or returns it to the
        /// pool and drops the checked-out licence, so the next start takes a seat again.
        /// </summary>
        private void Button_Click_Checkout(object sender, RoutedEventArgs e)
        {
            NetworkLicenceCheckout wnd = new NetworkLicenceCheckout() { Owner = this };
            if (wnd.ShowDialog() != true)
                return;

            // Trimmed and lower-cased so the match against checkouts ignores case and spaces;
            // empty when no email is stored.
            string email = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();
            if (wnd.checkout == true)
            {
                // The log sits beside the licence file, so C:\Lic\pool.lic gives
                // C:\Lic\TCNetwork.log.
                string logFile = Path.Combine(Path.GetDirectoryName(_filepath), "TCNetwork.log");
                Licence lic = NetworkLicenceHelper.CheckoutUser(_filepath, wnd.days, email, Environment.MachineName, logFile, out string message);
                if (lic != null)
                {
                    LicenceHelper.PersistLicense(lic);
                    // An empty message means the helper had nothing to report, so the expiry date
                    // is shown instead.
                    if (message == "")
                        message = string.Format("The licence is checked out until {0:dd MMM yyyy}", lic.Expiry);
                }
                MessageBox.Show(this, message);
            }
            else if (NetworkLicenceHelper.ReturnUser(_filepath, email, Environment.MachineName))
            {
                // Storing empty text drops the locally kept licence.
                LicenceHelper.PersistLicenseFromText("");
                MessageBox.Show(this, "The licence is returned to the network pool.");
            }
            else
            {
                MessageBox.Show(this, "There is no licence checked out to you on this computer.");
            }

            // Reloads after every outcome, failures included, so the view shows what the file now
            // holds.
            NetworkLicence nl = NetworkLicenceHelper.GetNetworkLicenceFromFile(_filepath);
            details.Text = NetworkLicenceHelper.GetDetailSummary(nl);
            grid.ItemsSource = nl.Checkouts;
        }
    }
}
