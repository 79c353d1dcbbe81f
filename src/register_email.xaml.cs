/*
 * Shows a dialog that asks for an email address, saves it with ModelHelper.RegWrite under
 * "UserEmail", sends a registration message through MailHelper and closes with a true result.
 */
using System;
using System.Windows;
using BrateTro.Helper;

namespace BrateTro
{
    public partial class Register_Email : Window
    {
        public Register_Email()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string email = tbEmail.Text.Trim();

            // The unchanged placeholder text is rejected with a message.
            if (email == "you@domain.com")
            {
                MessageBox.Show("Sorry, we really need your email to carry on.");
                return;
            }

            if (email.Contains("@") && email.Contains(".") && email.Length > 6)
            {
                ModelHelper.RegWrite("UserEmail", email);

                string strMsg = string.Format("{0} registered at {1}", email, DateTime.Now);

                MailHelper.SendEmail(email + " ", strMsg, false);

                this.DialogResult = true;
            }
        }
    }
}
