/*
 * Purchase dialog whose button opens a web page in the default browser, then sets DialogResult to
 * true, which closes a window shown with ShowDialog.
 */
using System.Diagnostics;
using System.Windows;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for ActivationPurchase.xaml
    /// </summary>
    public partial class ActivationPurchase : Window
    {
        public ActivationPurchase()
        {
            InitializeComponent();
        }

        private void Button_Click_Purchase(object sender, RoutedEventArgs e)
        {
            // UseShellExecute lets the shell open the address in the default browser.
            Process.Start(new ProcessStartInfo("https://www.vendor-site.example/purchase/") { UseShellExecute = true });
            DialogResult = true;
        }
    }
}
