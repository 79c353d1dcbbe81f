using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using BrateTro.ViewModels;

namespace BrateTro.Helper
{
    /// <summary>
    /// Log files, one a day, in one folder under the user's local application data, so the newest
    /// file is the most recent log. An instance counts its errors and, made with a view model,
    /// also appends its lines to ProgressLogText.
    /// </summary>
    public class LoggerHelper
    {
        private static readonly string _folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BrateTro", "Logs");
        private readonly MainViewModel _vm;

        public int ErrorCount { get; private set; }

        internal static string LogFile
        {
            get { return Path.Combine(_folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"); }
        }

        public LoggerHelper()
        {
        }

        public LoggerHelper(MainViewModel vm)
        {
            _vm = vm;
        }

        public void Log(string text)
        {
            LogString(text);
            if (_vm != null)
                _vm.ProgressLogText += text + Environment.NewLine;
        }

        /// <summary>
        /// Writes the columns of the reader's current row.
        /// </summary>
        public void Log(DbDataReader record)
        {
            Log(string.Join("; ", Enumerable.Range(0, record.FieldCount).Select(i => record.GetName(i) + "=" + record.GetValue(i))));
        }

        public void LogError(Exception ex)
        {
            LogError(ex.ToString());
        }

        public void LogError(string text)
        {
            ErrorCount++;
            Log("ERROR: " + text);
        }

        /// <summary>
        /// Called from catch blocks, so a log file that can't be written is passed over.
        /// </summary>
        public static void LogString(string text)
        {
            try
            {
                Directory.CreateDirectory(_folder);
                File.AppendAllText(LogFile, DateTime.Now.ToString("HH:mm:ss ") + text + Environment.NewLine);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
            }
        }

        public static void LogException(Exception ex)
        {
            LogString("ERROR: " + ex);
        }

        public static string GetOSFriendlyName()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem"))
            {
                return searcher.Get().Cast<ManagementObject>().Select(os => os["Caption"]?.ToString()).FirstOrDefault() ?? Environment.OSVersion.ToString();
            }
        }

        public static void ShowLogFolder()
        {
            Directory.CreateDirectory(_folder);
            Process.Start(new ProcessStartInfo(_folder) { UseShellExecute = true });
        }
    }
}
