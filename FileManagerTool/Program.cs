using System;
using System.Linq;
using System.Windows.Forms;
using FileManagerBase;
using FileManagerLibrary;
using FileManagerLibrary.Base.UIData;

namespace FileManagerTool
{
    static class Program
    {
        /// <summary>
        /// Opens the Backup Job Manager on a new job, or in edit mode on the saved job whose name
        /// is the first argument, and keeps what it saves in the shared data file.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Logging.Logger.StaticLogger.LogFolder = Properties.Settings.Default.ApplicationLogFolder;

            FileManager store = FileManager.FileManagerInit();
            BackupJob savedJob = args.Length == 0 ? null : store.BackupJobs.Values.FirstOrDefault(job => job.JobSetName == args[0]);

            BackupJobManagerView view = new BackupJobManagerView(savedJob ?? new BackupJob(), savedJob != null, BackupJobModeEnum.Folder);
            view.DataSaved += (sender, e) =>
            {
                store.BackupJobs[e.Value.JobGUID] = e.Value;
                store.Save();
                return true;
            };
            Application.Run(view);
        }
    }
}
