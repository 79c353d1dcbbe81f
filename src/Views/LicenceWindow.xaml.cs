/*
 * Window that shows the installed licence and lets the user apply a new code or return the current
 * one. SetData fills the code, email, expiry and computer name from the installed licence and runs
 * on load and again after a successful apply. Apply reads the code from the clipboard, parses and
 * checks it, mails a diagnostic report and stops on any nonzero error code, and otherwise stores
 * the clipboard text as the new licence. Revoke asks for confirmation, posts a usage record to the
 * portal's Revoke endpoint and, on an HTTP 200 reply, mails the old licence, clears the stored
 * licence and shuts the application down.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for LicenceWindow.xaml
    /// </summary>
    public partial class LicenceWindow : Window
    {
        public LicenceWindow()
        {
            InitializeComponent();

            this.Loaded += LicenceWindow_Loaded;
        }

        private void LicenceWindow_Loaded(object sender, RoutedEventArgs e)
        {
            SetData();
        }

        private void SetData()
        {
            // With no installed licence the fields keep their XAML defaults.
            var lic = LicenceHelper.GetInstalledLicense();

            if(lic != null)
            {
                licenceCode.Text = lic.LicenceNumber ?? "";
                // The email saved in the registry wins; the licence's own email is only the
                // fallback.
                email.Text = ModelHelper.RegRead("UserEmail", lic.Email);
                if (lic.Expiry.HasValue)
                {
                    expiry.Text = ((DateTime)lic.Expiry).ToShortDateString();
                }
                computer.Text = Environment.MachineName;
            }
        }


        private void Button_Click_Apply(object sender, RoutedEventArgs e)
        {
            // The code is taken only from the clipboard, never typed in, so an empty or non-text
            // clipboard stops here.
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show("Please copy the code provided to you clipboard and try again");
                return;
            }

            var inputText = Clipboard.GetText().Trim();

            // A null result means the text could not be read as a licence at all.
            var lic = LicenceHelper.GetLicenceFromText(inputText, "");

            if(lic == null)
            {
                MessageBox.Show("Oops! There was a problem - are you sure you have the code in the clipboard?\r\rPlease try again making sure copy the supplied code carefully to the clipboard. If you have received your code via an email, simply highlight the code and press Ctrl+C to copy to the clipboard.");
                return;
            }
            var errorCode = LicenceHelper.LicenceErrorCode(lic);
            if(errorCode != 0)
            {
                MessageBox.Show($"Sorry, there is a problem activating this licence. Please contact support@software-vendor.example and state that you have error {errorCode}." ,$"Error code {errorCode}");
                // The report carries the first disk's serial, the machine name, the raw clipboard
                // text and the parsed licence as JSON.
                var msg = $"Invaid activation code (UPGRADE)\r\nUser: {email.Text}\r\nHDSerial: {HDInfo.GetDisks().First().SerialNo}\r\nComnputer: {Environment.MachineName}\r\nError Code : {errorCode}\r\nError: {LicenceHelper.LicenceIsValid(lic)}\r\nText: {inputText}\r\nLicence: {ModelHelper.SerializeJSON(lic)}\r\n";
                MailHelper.SendEmail("invalid activation code", msg, false);
                return;
            }

            // The raw text is persisted rather than the parsed object, and SetData then reloads it
            // through GetInstalledLicense.
            LicenceHelper.PersistLicenseFromText(inputText);

            MessageBox.Show("Hurrah, your code was accepted!\n\nYour licence has been updated.");

            SetData();

        }

        private void Button_Click_Revoke(object sender, RoutedEventArgs e)
        {
            // The task is not awaited, so the click handler returns at the first await inside the
            // revoke method.
            Button_Click_RevokeAsync();
        }

        private async System.Threading.Tasks.Task Button_Click_RevokeAsync()
        {
            if(MessageBox.Show("This will return the licence to the server and allow it to be activated on another computer.\r\rAre you sure you want to continue?", "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                return;
            }

            var lic = LicenceHelper.GetInstalledLicense();
            if(lic != null)
            {
                var l = LicenceHelper.GetInstalledLicense();
                // The email sent to the portal is trimmed and lower-cased.
                var userEmail = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();

                var usage = new TCUsage()
                {
                    email = userEmail,
                    hardDisk = HDInfo.GetDisks().First().SerialNo,
                    OS = LoggerHelper.GetOSFriendlyName(),
                    OSInfo = Environment.OSVersion.ToString(),
                    version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    Trial = l?.IsTrial ?? true,
                    code = LicenceHelper.GetInstalledLicenseCode(),
                    Expiry = l?.Expiry,
                    ComputerName = Environment.MachineName
                };

                // A null response is treated like any non-OK status: nothing is cleared and no
                // message is shown.
                var response =await WebHelper.PostJSONAysnc2($"{MainViewModel._portalUrl}/api/Revoke", ModelHelper.SerializeJSON(usage));
                
                if(response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var msg = ModelHelper.SerializeJSON(lic);
                    MailHelper.SendEmail("code revoked", msg, false);
                    // Writing an empty License value removes the installed licence locally once
                    // the server has accepted the return.
                    ModelHelper.RegWrite("License", "");
                    

                    // The message box is owned by the main window, and the application shuts down
                    // only if it returns OK.
                    if(MessageBox.Show(App.Current.MainWindow, $"Successfully returned the licence to the server. The application will now close.") == MessageBoxResult.OK)
                    {
                        App.Current?.Shutdown();
                    }
                }

            }

        }
    }
}
