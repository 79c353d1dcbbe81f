/*
 * An acknowledgement dialog whose button closes it with a true result and, if the checkbox is
 * ticked, stores HideBetaDisclaimer through ModelHelper.RegWrite.
 */
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;

namespace BrateTro.Views
{
    public partial class BetaNotification : Window
    {
        public BetaNotification()
        {
            InitializeComponent();            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if( chk.IsChecked == true)
            {
                ModelHelper.RegWrite("HideBetaDisclaimer", true);
            }
            this.DialogResult = true;
        }

    
    }
}
