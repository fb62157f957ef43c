using System;
using System.IO;

namespace Logging
{
    /// <summary>
    /// Appends time-stamped error and audit entries to files in its log folder.
    /// </summary>
    public class Logger
    {
        public static Logger StaticLogger = new Logger();

        readonly object fileLock = new object();

        /// <summary>
        /// The folder of the log files; a relative folder lies beside the program.
        /// </summary>
        public string LogFolder { get; set; } = "AppLogs";

        public void AddErrorLogEntry(Exception ex, string message)
        {
            AddEntry("Error.log", message + " " + GetExceptionEntry(ex));
        }

        public void AddErrorLogEntry(string message)
        {
            AddEntry("Error.log", message);
        }

        public void AddAuditLogEntry(string message)
        {
            AddEntry("Audit.log", message);
        }

        public string GetExceptionEntry(Exception ex)
        {
            return ex.GetType().FullName + ": " + ex.Message + Environment.NewLine + ex.StackTrace;
        }

        void AddEntry(string fileName, string message)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LogFolder);
            lock (fileLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }
    }
}
