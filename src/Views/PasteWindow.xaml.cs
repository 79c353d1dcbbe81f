/*
 * Shows the clipboard's text, trimmed, in an editable box and returns the edited text through
 * PastedText when the user confirms, staying open if the box is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using BrateTro.Helper;
using BrateTro.ViewModels;
using BrateTro.Models;
using BrateTro.Controls;
using Microsoft.Win32;
using System.Xml.XPath;
using System.Windows.Threading;

namespace BrateTro.Views
{
    public partial class PasteWindow : Window
    {
        public string PastedText;

        public PasteWindow()
        {
            InitializeComponent();
            content.Text = Clipboard.GetText().Trim();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // PastedText is assigned before the check, so after an empty attempt it holds that
            // empty text while the window stays open.
            PastedText = content.Text;

            if (string.IsNullOrEmpty(PastedText))
            {
                MessageBox.Show("Sorry, no content found");
                return;
            }

            this.DialogResult = true;
        }

        private void Button_ClickCancel(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
