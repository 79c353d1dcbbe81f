/*
 * A window that binds to the main view model and has two buttons. One button opens the product web
 * page and the other starts a new mail message, and both go through the shell.
 */
using System.Windows;
using System.Windows.Controls;
using BrateTro.ViewModels;

namespace BrateTro
{
	/// <summary>
	/// Interaction logic for About.xaml
	/// </summary>
	public partial class About : Window
	{
		public About(MainViewModel vm)
		{
			InitializeComponent();
			DataContext = vm;
		}

        private void Button_ClickWeb(object sender, RoutedEventArgs e)
        {
            // With UseShellExecute set, the operating system hands the address to the default
            // browser or mail client.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://www.product-site.example") { UseShellExecute = true });
        }

        private void Button_ClickMail(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mailto:info@product-site.example") { UseShellExecute = true });
        }
    }
}
