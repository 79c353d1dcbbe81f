/*
 * Shows how many trial days are left and offers to continue, open the purchase page, or activate a
 * licence. Activation takes a code pasted into a PasteWindow; a licence number starting with 'TC-'
 * is first exchanged with the portal's Renewal endpoint for an encoded licence, which is then
 * turned into a code. LicenceHelper parses and checks the code. A nonzero error code is shown to
 * the user and emailed as a diagnostic report, while zero stores the licence and closes the dialog
 * with DialogResult true.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for TrialWindow.xaml
    /// </summary>
    public partial class TrialWindow : Window
    {
        public TrialWindow()
        {
            InitializeComponent();
            var lic = LicenceHelper.GetInstalledLicense();
            try
            {
                // Days truncates, so adding 1 counts the current partial day; an expiry 2.5 days
                // away shows 3. A missing licence or expiry throws, the exception is swallowed,
                // and the text box keeps its XAML value.
                days.Text = ((lic.Expiry.Value - DateTime.UtcNow).Days + 1).ToString();
            }
            catch { }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and makes ShowDialog return true to the
            // caller.
            this.DialogResult = true;
        }

        private void Button_Click3(object sender, RoutedEventArgs e)
        {
            Process.Start(new ProcessStartInfo("https://www.vendor-site.example/purchase/") { UseShellExecute = true });
            this.DialogResult = true;
        }

        private void Button_Click2(object sender, RoutedEventArgs e)
        {
            var userEmail = ModelHelper.RegRead("UserEmail", "");

            var pw = new PasteWindow();
            string pastedCode;

            if (pw.ShowDialog() == true)
            {
                pastedCode = pw.PastedText;
            }
            else
            {
                // Cancelling the paste window leaves the licence unchanged.
                return;
            }
            // if it is a licence number then get the licence from the server
            if (pastedCode.StartsWith("TC-"))
            {

                // The reply is either a message text or a quoted Base64 string that holds the
                // licence as JSON; the quotes are removed before decoding.
                var s = WebHelper.GetUrl(MainViewModel._portalUrl + $"/api/Renewal?licenceNum={pastedCode}&email={userEmail}&computername={Environment.MachineName}");
                try
                {
                    // if s contains sorry or error then show the message in s
                    if (s.Contains("Sorry") || s.Contains("Error"))
                    {
                        MessageBox.Show(this, s);
                        return;
                    }

                    var l = ModelHelper.DeserializeJSON<Licence>(ModelHelper.Base64Decode(s.Replace("\"", "")));
                    if (l == null)
                    {
                        MessageBox.Show(this, s);
                        return;
                    }


                    // Create new licence code from licence
                    pastedCode = LicenceHelper.CreateCodeFromLicence(l);
                }

                catch (Exception ex2)
                {
                    MessageBox.Show(this, ex2.Message);
                    return;
                }
            }
            // A code that does not start with 'TC-' is parsed exactly as pasted; a null result
            // means the text is not a recognisable code.
            var lic = LicenceHelper.GetLicenceFromText(pastedCode, "");
            if (lic == null)
            {
                MessageBox.Show(this, "Oops! There was a problem - are you sure you have the code in the clipboard?\r\rPlease try again making sure copy the supplied code carefully to the clipboard. If you have received your code via an email, simply highlight the code and press Ctrl+C to copy to the clipboard.");
                return;
            }

            // Zero means the licence is accepted; any other value is shown to the user and
            // reported.
            var licErrorCode = LicenceHelper.LicenceErrorCode(lic);

            if (licErrorCode != 0)
            {
                MessageBox.Show(this, $"Sorry, there is a problem activating this licence. Please contact support@vendor-site.example and state that you have error {licErrorCode}.", $"Error code {licErrorCode}");
                // The report holds the stored email, the first disk's serial, the machine name,
                // the pasted text and the licence serialised as JSON.
                var msg = $"Invalid activation code on trial banner\r\nUser: {userEmail}\r\nHDSerial: {HDInfo.GetDisks().First().SerialNo}\r\nComputername: {Environment.MachineName}\r\nError Code : {licErrorCode}\r\n"
                    + $"Error: {LicenceHelper.LicenceIsValid(lic)}\r\nText: {pastedCode}\r\nLicence: {ModelHelper.SerializeJSON(lic)}\r\n";
                MailHelper.SendEmail("invalid activation code", msg, false);
            }
            else
            {
                LicenceHelper.PersistLicenseFromText(pastedCode);
                MessageBox.Show(this, "Hurrah, your code was accepted!\n\nHappy Turbo-Charting!");
                this.DialogResult = true;
            }
        }
    }
}
