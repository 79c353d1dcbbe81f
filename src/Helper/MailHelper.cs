using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net.Mail;

namespace BrateTro.Helper
{
    /// <summary>
    /// Mail through the SMTP server in App.config (MailHost, MailPort, MailFrom; SupportEmail is
    /// the support inbox). It is called from catch blocks, so it never throws: a failure is logged.
    /// </summary>
    public static class MailHelper
    {
        public static void SendEmail(string subject, string body, bool attachLog)
        {
            SendEmail(ConfigurationManager.AppSettings["SupportEmail"], subject, body, attachLog);
        }

        public static void SendEmail(string to, string subject, string body, bool attachLog)
        {
            try
            {
                NameValueCollection settings = ConfigurationManager.AppSettings;
                using (var message = new MailMessage(settings["MailFrom"], to, subject, body))
                using (var client = new SmtpClient(settings["MailHost"], int.Parse(settings["MailPort"])))
                {
                    if (attachLog && File.Exists(LoggerHelper.LogFile))
                        message.Attachments.Add(new Attachment(LoggerHelper.LogFile));
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.LogString($"Unable to send the email '{subject}' to {to}: {ex.Message}");
            }
        }
    }
}
