/*
 * Login dialog that gathers a service address, user name, password and database instance. Fields
 * are prefilled from stored settings, and the instance list is fetched from the service by
 * PopulateInstances. The button copies the fields into the shared _creds and tries a login. On
 * success it stores the settings, and the password only if remember is checked, then closes with
 * DialogResult true.
 */
using System;
using System.Windows;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.p6ws.authenticate;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for P6WSLogin.xaml
    /// </summary>
    public partial class P6WSLogin : Window
    {
        /// <summary>
        /// Public so the caller can read the credentials after the dialog returns true.
        /// </summary>
        public P6WSCreds _creds = new P6WSCreds();

        public P6WSLogin(string address = "")
        {
            InitializeComponent();

            // A passed address is fixed and read-only; otherwise the stored address or the default
            // is used.
            if (!string.IsNullOrEmpty(address))
            {
                Address.Text = address;
                Address.IsReadOnly = true;
            }
            else
            {
                Address.Text = ModelHelper.RegRead("P6WSAddress", "http://localhost:8206/p6ws/services/");
            }
            Username.Text = ModelHelper.RegRead("P6WSUsername", "admin");
            chbRemember.IsChecked = ModelHelper.RegReadBool("P6WSRememberPassword", true);
            Password.Password = ModelHelper.ReadPassword("P6WSPassword");
            // The instance list is loaded at start only when a stored password exists.
            if (!string.IsNullOrEmpty(Password.Password))
            {
                PopulateInstances();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            _creds.RemoteAddress = Address.Text;
            _creds.UserName = Username.Text;
            _creds.Password = Password.Password;

            // If the list is still empty or nothing is selected, the method returns and the dialog
            // stays open.
            if (dbInst.Items.Count == 0)
            {
                PopulateInstances();
            }

            ReadDatabaseInstancesResponseDatabaseInstance dbi = dbInst.SelectedItem as ReadDatabaseInstancesResponseDatabaseInstance;
            if (dbi == null) return;

            _creds.DatabaseInstanceId = dbi.DatabaseInstanceId;

            P6WebServices ws = new P6WebServices(_creds);

            // A failed login stores nothing and leaves the dialog open.
            if (ws.Login())
            {
                ModelHelper.RegWrite("P6WSAddress", _creds.RemoteAddress);
                ModelHelper.RegWrite("P6WSUsername", _creds.UserName);
                ModelHelper.RegWrite("P6WSDBInstance", _creds.DatabaseInstanceId);
                ModelHelper.RegWrite("P6WSRememberPassword", chbRemember.IsChecked);
                if (chbRemember.IsChecked == true)
                {
                    ModelHelper.SavePassword("P6WSPassword", _creds.Password);
                }
                else
                {
                    // Saving an empty string replaces any previously saved password when remember
                    // is off.
                    ModelHelper.SavePassword("P6WSPassword", "");
                }
                this.DialogResult = true;
            }
        }

        public void PopulateInstances()
        {
            try
            {
                // The slash is appended in the text box itself, so ".../services" becomes
                // ".../services/" for this and later calls.
                if (!Address.Text.EndsWith("/"))
                {
                    Address.Text += "/";
                }
                _creds.RemoteAddress = Address.Text;
                _creds.UserName = Username.Text;
                _creds.Password = Password.Password;

                // Read before ItemsSource is cleared, because clearing drops the selection.
                ReadDatabaseInstancesResponseDatabaseInstance current = dbInst.SelectedItem as ReadDatabaseInstancesResponseDatabaseInstance;

                dbInst.ItemsSource = null;

                P6WebServices ws = new P6WebServices(_creds);
                ReadDatabaseInstancesResponseDatabaseInstance[] dict = ws.GetDbInstances();
                dbInst.ItemsSource = dict;

                // Matches on the current selection's id, else the stored instance id, not on list
                // position, and defaults to id 1. If no id matches, nothing is selected.
                int selectedIndex = current != null ? current.DatabaseInstanceId : ModelHelper.RegReadInt("P6WSDBInstance", 1);
                // Counts positions in dict, which match the list's indexes since dict is the
                // ItemsSource.
                int i = 0;
                foreach (ReadDatabaseInstancesResponseDatabaseInstance dbi in dict)
                {
                    if (dbi.DatabaseInstanceId == selectedIndex)
                    {
                        dbInst.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                // If the fetch throws, ItemsSource stays null, so the list is left empty.
                LoggerHelper.LogException(ex);
                MessageBox.Show("Please check your credentials and url. Something is not quite right.");
            }
        }

        private void Password_LostFocus(object sender, RoutedEventArgs e)
        {
            // Every loss of focus on the password box makes a new service call and rebuilds the
            // list.
            PopulateInstances();
        }
    }
}
