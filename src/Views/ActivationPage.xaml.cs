/*
 * Runs the activation window, where the user enters an email and then activates by pasted code, a
 * network licence file, a purchase request or an emailed trial code. On load it fills the email
 * from the registry and the first disk's serial, and hides the trial button if the installed
 * licence has expired. Applying a code validates the email and gets text from a PasteWindow. Text
 * starting "TC-" is first swapped for a code from the portal, then checked, persisted and reported
 * by email. The emailsent counter is shared by trial requests made from one window instance, and
 * Trial is the record posted to the portal when a trial code is applied.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;

using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

using IOPath = System.IO.Path;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for ActivationPage.xaml
    /// </summary>
    public partial class ActivationPage : Window
    {
        /// <summary>
        /// Counts trial codes mailed from this window instance; any value above zero turns later
        /// trial requests into reminders.
        /// </summary>
        private int emailsent = 0;

        public ActivationPage()
        {
            InitializeComponent();
            // Registry, disk and licence reads wait for Loaded, so the named controls they fill
            // already exist.
            this.Loaded += ActivationPage_Loaded;
        }

        private void ActivationPage_Loaded(object sender, RoutedEventArgs e)
        {
            tbEmail.Text = ModelHelper.RegRead(nameof(Settings.UserEmail), "your@email.com");
            tbHDserial.Text = HDInfo.GetDisks().First().SerialNo;

            Licence lic = LicenceHelper.GetInstalledLicense();
            if (lic != null)
            {
                // A licence with no Expiry never counts as expired; only a past UTC expiry hides
                // the trial button, and a non-trial licence keeps the warning's default text.
                if (lic.Expiry.HasValue && lic.Expiry.Value < DateTime.UtcNow)
                {
                    trialbut.Visibility = Visibility.Hidden;
                    warning.Visibility = Visibility.Visible;

                    if (lic.IsTrial)
                    {
                        warning.Text = "Your trial has expired";
                    }
                }
            }
        }

        /// <summary>
        /// Writes the email to the registry only when it is valid; a valid email produces no
        /// message.
        /// </summary>
        private void ClickRegisterEmail(object sender, RoutedEventArgs e)
        {
            var email = tbEmail.Text;
            if (EmailIsValid(email))
            {
                ModelHelper.RegWrite(nameof(Settings.UserEmail), email);
            }
        }

        /// <summary>
        /// Checks run in order: placeholder text, then null or empty, then a loose test for both
        /// '@' and '.' anywhere, so "a.b@c" passes. Each failure shows a message, refocuses the box
        /// and returns false.
        /// </summary>
        private bool EmailIsValid(string email)
        {
            if (email == "your@email.com")
            {
                MessageBox.Show("Please enter your email in the space provided");
                tbEmail.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(email))
            {
                MessageBox.Show("Please enter your email in the space provided");
                tbEmail.Focus();
                return false;
            }
            if (!email.Contains("@") || !email.Contains("."))
            {
                MessageBox.Show("You must enter a valid email valid email");
                tbEmail.Focus();
                return false;
            }

            return true;
        }

        private void Button_ClickApplyCode(object sender, RoutedEventArgs e)
        {
            if (!EmailIsValid(tbEmail.Text)) return;
            // The email is saved before the paste dialog, so it persists even if the user cancels.
            ModelHelper.RegWrite(nameof(Settings.UserEmail), tbEmail.Text);
            string email = tbEmail.Text;

            string pasted;
            PasteWindow pw = new PasteWindow();
            if (pw.ShowDialog() == true)
                pasted = pw.PastedText;
            else
                return;

            if (pasted.StartsWith("TC-")) // It is a licence number, get the actual code from the portal
            {
                // Each query value is escaped so characters such as '@' or '+' in the email reach
                // the portal intact.
                string code = WebHelper.GetUrl(MainViewModel._portalUrl + "/api/Renewal?licenceNum=" + Uri.EscapeDataString(pasted) + "&email=" + Uri.EscapeDataString(email) + "&computername=" + Uri.EscapeDataString(Environment.MachineName));
                try
                {
                    // A reply containing "Sorry" or "Error" is shown as the failure text. Any
                    // other reply has its quotes stripped and is base64-decoded into licence JSON,
                    // and any exception on the way shows its message and abandons activation.
                    if (code.Contains("Sorry") || code.Contains("Error")) // Transfer Failed
                    {
                        MessageBox.Show(this, code);
                        return;
                    }
                    Licence licence = ModelHelper.DeserializeJSON<Licence>(ModelHelper.Base64Decode(code.Replace("\"", "")));
                    if (licence == null)
                    {
                        MessageBox.Show(this, code);
                        return;
                    }
                    // Turning the portal licence back into code text lets both routes share the
                    // checks below.
                    pasted = LicenceHelper.CreateCodeFromLicence(licence);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                    return;
                }
            }

            Licence lic = LicenceHelper.GetLicenceFromText(pasted, "");
            if ((lic == null))
            {
                MessageBox.Show(this, "Oops! There was a problem - are you sure you have the code in the clipboard?\r\rPlease try again making sure copy the supplied code carefully to the clipboard. If you have received your code via an email, simply highlight the code and press Ctrl+C to copy to the clipboard.");
                return;
            }

            // A non-zero error code is shown to the user and mailed with the email, disk serial,
            // machine name, pasted text and serialized licence, and nothing is persisted.
            var ec = LicenceHelper.LicenceErrorCode(lic);
            if (ec != 0)
            {
                MessageBox.Show(this, $@"Sorry, there is a problem activating this licence. Please contact support@vendor.example and state that you have error {ec}.", $@"Error code {ec}");
                string msg = $"Invaid activation code\r\nUser: {email}\r\nHDSerial: {tbHDserial.Text}\r\nComputername: {Environment.MachineName}\r\nError Code : {ec}\r\nError: {LicenceHelper.LicenceIsValid(lic)}\r\nText: {pasted}\r\nLicence: {ModelHelper.SerializeJSON(lic)}\r\n";
                MailHelper.SendEmail("invalid activation code", msg, false);
                return;
            }

            // The code is persisted only after it parsed and its error code was zero.
            LicenceHelper.PersistLicenseFromText(pasted);

            MessageBox.Show(this, "Hurrah, your code was accepted!\n\nHappy Turbo-Charting!");

            if (lic.IsTrial)
            {
                var url = MainViewModel._portalUrl + "/api/Trials";
                // The Trial gets a new id and creation time from its constructor; its expiry is
                // taken from the activated licence.
                var obj = new Trial() { email = email, computerName = Environment.MachineName, expiry = lic.Expiry.Value };
                var res = WebHelper.PostJsonStringAsync(url, ModelHelper.SerializeJSON(obj));
                MailHelper.SendEmail($"{tbEmail.Text} Started a Trial", pasted, false);
                SendTrialEmail();
            }
            else
            {
                MailHelper.SendEmail($"{tbEmail.Text} Updated their licence", pasted, false);
            }

            // Setting DialogResult closes the window and reports success to the code that showed
            // it.
            DialogResult = true;
        }

        /// <summary>
        /// Reads the embedded text resource and mails it to the user. If reading or sending throws,
        /// for example when the resource is absent and the stream is null, the exception message is
        /// mailed instead under an "Unable to send welcome" subject.
        /// </summary>
        private void SendTrialEmail()
        {
            try
            {
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();

                string resourceName = "BrateTro.EmailContent.txt";

                string contest;
                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                using (StreamReader reader = new StreamReader(stream))
                {
                    contest = reader.ReadToEnd();
                }
                MailHelper.SendEmail(tbEmail.Text, "Help during your Trial", contest, false);
            }
            catch (Exception ex)
            {
                MailHelper.SendEmail(tbEmail.Text + " Unable to send welcome", ex.Message, false);
            }
        }

        void Button_ClickNetwork(object sender, RoutedEventArgs e)
        {
            // An invalid email only shows the validation message; choosing a network licence file
            // still goes ahead.
            if (EmailIsValid(tbEmail.Text))
            {
                ModelHelper.RegWrite(nameof(Settings.UserEmail), tbEmail.Text);
            }

            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Locate Network Licence",
                DefaultExt = "lic",
                Filter = "BrateTro Newtwork Licence|TCNetwork.lic"
            };

            if (openFileDialog.ShowDialog() == true)
            {
                // Stores the folder that holds the chosen file, not the file path.
                ModelHelper.RegWrite(nameof(Settings.NetworkLicenceLocation), new FileInfo(openFileDialog.FileName).Directory);
                // Only a seat in the network licence lets the program start.
                LicenceHelper.CheckForMSI();
                // Success requires the reloaded installed licence to exist and have error code
                // zero; otherwise the window stays open.
                Licence lic = LicenceHelper.GetInstalledLicense();
                if (lic != null && LicenceHelper.LicenceErrorCode(lic) == 0)
                    DialogResult = true;
                else
                    MessageBox.Show(this, "There is no licence for you in this network licence file.");
            }
        }

        private void Button_Click_Purchase(object sender, RoutedEventArgs e)
        {
            // Saves the email unvalidated, so whatever is typed is kept before the purchase dialog
            // opens.
            ModelHelper.RegWrite(nameof(Settings.UserEmail), tbEmail.Text);
            ActivationPurchase purch = new ActivationPurchase();
            purch.ShowDialog();
        }

        /// <summary>
        /// Steps run in order: validate and save the email, log usage, refuse if any licence is
        /// installed, then consult the counter. Only the first request from a window mails a code.
        /// </summary>
        private void Button_Click_RequestTrial(object sender, RoutedEventArgs e)
        {
            if (!EmailIsValid(tbEmail.Text)) return;
            ModelHelper.RegWrite(nameof(Settings.UserEmail), tbEmail.Text);
            MainWindow.LogUsage("3. Email entered");

            
            var lic = LicenceHelper.GetInstalledLicense();
            if (lic != null)
            {
                MessageBox.Show("Sorry, looks like you've already had a licence or free trial.\r\r" +
                  "Please use the purchase button to contact us about your requirements or contact us directly at\n\nsupport@vendor.example");
                return;
            }

            if (!EmailIsValid(tbEmail.Text)) return;

            // A repeat request shows a reminder and mails support with the incremented count, e.g.
            // the second click sends "activation attempt 2".
            if (emailsent > 0)
            {
                MessageBox.Show("WE HAVE ALREADY SENT YOU A CODE!\rPLEASE CHECK YOUR EMAIL :-)\rIT MAY HAVE BEEN SENT TO YOUR SPAM FOLDER.\rIf you have not revived it with a few minutes please email us at:\r\rsupport@vendor.example");
                MailHelper.SendEmail( "support@vendor.example", $"{tbEmail.Text} : activation attempt {++emailsent}", tbEmail.Text, false);
                return;
            }




            // HDSerialNum is set to "*" rather than this disk's serial, and the expiry is 14 days
            // after the current UTC time.
            lic = new Licence()
            {
                LicenceNumber = "Free Trial",
                Email = tbEmail.Text,
                IsTrial = true,
                Expiry = DateTime.UtcNow.AddDays(14),
                HDSerialNum = "*",
                ComputerName = Environment.MachineName
            };
            // The checksum is calculated last, after every other field has been assigned.
            lic.CheckSum = lic.CalcCheckSum();

            // The mailed text puts the code after the dashed line, with the expiry date in
            // short-date form.
            var licText =  "Please copy the code below the line and use it to activate your BrateTro trial.\r\n" +
                            "Your trial will expire on " + lic.Expiry.Value.ToShortDateString() + ".\r\n" +
                            "Please contact support@vendor.example if you have any problems.\r\n" +
                           "--------------------------------------------------------------------------\r\n" +
                             LicenceHelper.CreateCodeFromLicence(lic) + "\r\n" ;

            MailHelper.SendEmail(tbEmail.Text, "Trial code", licText, false);
            MessageBox.Show("A code will be emailed to '" + tbEmail.Text + "' which is required activate your BrateTro trial.\n\nIf you don't recive your code within a few minutes, please check your spam folder or contact support@vendor.example.");
            // The counter rises only after the mail call returns, so a throwing send leaves the
            // button available.
            emailsent++;

            // Hiding the button and showing trialText marks that a code has been sent.
            trialbut.Visibility = Visibility.Hidden;
            trialText.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// Data contract for the trial record posted as JSON to the portal's Trials endpoint; the
    /// lowercase property names are the serialized member names.
    /// </summary>
    [DataContract]
    public class Trial
    {
        [DataMember]
        public Guid id { get; set; }
        [DataMember]
        public DateTime createdAt { get; set; }
        [DataMember]
        public DateTime expiry { get; set; }
        [DataMember]
        public string email { get; set; }
        [DataMember]
        public string computerName { get; set; }

        /// <summary>
        /// Each new Trial gets a fresh Guid and a UTC creation time, so callers set only expiry,
        /// email and computerName.
        /// </summary>
        public Trial()
        {
            id = Guid.NewGuid();
            createdAt = DateTime.UtcNow;
        }
    }
}
