/*
 * Keeps the application running after exceptions left unhandled on the UI dispatcher thread. The
 * constructor registers the handler, which logs each exception, shows the user an apology with its
 * message, and then marks it handled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Windows.Threading;

using BrateTro.Helper;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private LoggerHelper _logger = new LoggerHelper();
        public App()
        {
            // Registering in the constructor covers dispatcher work from startup onward;
            // exceptions thrown on other threads do not reach this handler.
            Dispatcher.UnhandledException += OnDispatcherUnhandledException;
        }

        void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Logging comes first because MessageBox.Show blocks until the user closes it.
            _logger.LogError(e.Exception);

            MessageBox.Show("We're really sorry, something unexpected happened and we had a problem.\n"
                + "If you are able to send us the most recent log file, we'll take a look and hopefully we can make sure it never happens again.\n\n"
                + e.Exception.Message + "\n\n"
                + "Thanks for your patience.\r"
                + "Contoso Scheduling Ltd.", "CRASH!!");
            // Without this, WPF would terminate the process after the handler returns.
            e.Handled = true;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {

        }
    }
}
