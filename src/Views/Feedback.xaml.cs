/*
 * Modal window that sends a suggestion or bug report by email: opening it is logged and the email
 * box is pre-filled from the saved UserEmail registry value. Sending first checks that a type is
 * chosen and a comment is entered.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;

namespace BrateTro.Views
{
    /// <summary>
    /// Interaction logic for Feedback.xaml
    /// </summary>
    public partial class Feedback : Window
    {
        public Feedback()
        {
            InitializeComponent();

            var logger = new LoggerHelper();
            logger.Log("Opening Feedback");
            
            email.Text = ModelHelper.RegRead("UserEmail", "");
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Either radio button being checked passes; the type is then derived from the
            // suggestion button alone.
            if (butSuggestion.IsChecked == false && butBug.IsChecked == false)
            {
                MessageBox.Show("Please select 'Suggestion' or 'Bug' from the options.");
                return;
            }
            if (string.IsNullOrEmpty(comment.Text))
            {
                MessageBox.Show("Please at least tell us something :-).");
                comment.Focus();
                return;
            }
            var type = butSuggestion.IsChecked == true ? "Suggestion" : "Bug";

            // The body joins the typed email and the comment, and the log check box decides
            // whether the log goes with it.
            var msg = "Email=" + email.Text + "\r\r" + "Comment:\t" + comment.Text;

            MailHelper.SendEmail("FEEDBACK: " + type, msg, log.IsChecked == true);

            MessageBox.Show("Thanks for your support!");
            DialogResult = true;
        }
    }
}
