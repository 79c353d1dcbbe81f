/*
 * Dialog in which the user chooses to check out or return a licence for a number of days. Both
 * buttons close it with a true DialogResult, so the caller tells them apart by the checkout field.
 * The days field and the expiry preview are refreshed once at construction and again on every
 * change of the numeric box.
 */
using System;
using System.Windows;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for NetworkLicenceCheckout.xaml
    /// </summary>
    public partial class NetworkLicenceCheckout : Window
    {
        /// <summary>
        /// true/false if checkout or return
        /// </summary>
        public bool? checkout = null;

        /// <summary>
        /// Truncated from the numeric box's double value, so 7.9 becomes 7.
        /// </summary>
        public int days = 0;

        public NetworkLicenceCheckout()
        {
            InitializeComponent();

            UpdateText();

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Checkout and return both set DialogResult true, so checkout stays null only if the
            // window is closed another way.
            this.checkout = true;
            this.DialogResult = true;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.checkout = false;
            this.DialogResult = true;
        }

        private void C1NumericBox_ValueChanged(object sender, C1.WPF.PropertyChangedEventArgs<double> e)
        {
            UpdateText();
        }

        private void UpdateText()
        {
            this.days = (int)this.tbDays.Value;
            // Skips the preview while the expiry element reference is null.
            if (expiry != null)
            {
                // Counts from the current UTC time plus the days, shown in the current culture's
                // short date format.
                expiry.Text = "Your licence will expire on '" + System.DateTime.UtcNow.AddDays(days).ToShortDateString() + "'";
            }
        }
    }
}
