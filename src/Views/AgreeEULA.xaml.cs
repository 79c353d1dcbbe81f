/*
 * Shows license text read from an embedded resource and returns the user's choice as the dialog
 * result. Agreeing also stores an agreed flag and a UTC timestamp through ModelHelper.RegWrite
 * before the dialog closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.IO;
using BrateTro.Helper;

namespace BrateTro.Views
{
    public partial class AgreeEULA : Window
    {
        public AgreeEULA()
        {
            InitializeComponent();
            this.Loaded += AgreeEULA_Loaded;
        }

        /// <summary>
        /// The text is read in the Loaded handler, after the window has loaded. Any failure,
        /// including a missing resource, shows a message box instead of throwing.
        /// </summary>
        private void AgreeEULA_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                var stream = new StreamReader(assembly.GetManifestResourceStream("BrateTro.eula.txt"));
                this.textEULA.Text = stream.ReadToEnd();
            }
            catch
            {
                MessageBox.Show("Error accessing resources!");
            }
        }

        private void Button_ClickAgree(object sender, RoutedEventArgs e)
        {
            var date = DateTime.UtcNow;
            BrateTro.Helper.ModelHelper.RegWrite("TermsAgreed", true);
            // Both parts use the current culture's short formats on UTC time, so the stored text
            // varies with culture.
            BrateTro.Helper.ModelHelper.RegWrite("TermsAgreedDate", date.ToShortDateString() + " " + date.ToShortTimeString());
            this.DialogResult = true;
        }

        private void Button_ClickDontAgree(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
