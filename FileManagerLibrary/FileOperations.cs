using System;
using System.IO;
using System.Windows.Forms;
using FileManagerBase;
using FileManagerLibrary.Base.UIData;

namespace FileManagerLibrary.Base.FileBase
{
    public static class FileOperations
    {
        /// <summary>
        /// Asks for a folder; the chosen path, or "" on cancel.
        /// </summary>
        public static string Getfolder()
        {
            return Getfolder("");
        }

        public static string Getfolder(string startFolder)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = startFolder;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : "";
            }
        }

        /// <summary>
        /// Asks for one or more files; the chosen paths, or none on cancel.
        /// </summary>
        public static string[] GetFiles(string startFolder)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = startFolder;
                dialog.Multiselect = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : new string[0];
            }
        }

        /// <summary>
        /// True when path, a folder or a file, lies below root.
        /// </summary>
        public static bool IsSubfolder(string root, string path)
        {
            string fullRoot = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(fullRoot, StringComparison.OrdinalIgnoreCase);
        }

        public static string GetRootBackupDestinationFolder(BackupJob job)
        {
            return GetRootBackupDestinationFolder(job.RootBackupFolder, job.RootSourceFolder, job.JobSetName, job.JobGUID, job.CurrentBackupJobMode);
        }

        /// <summary>
        /// The job's own folder below the base folder: a folder job's is named after the job (its
        /// root while it has no name) and its GUID, a file job's after its GUID alone. "" while
        /// the base folder is empty.
        /// </summary>
        public static string GetRootBackupDestinationFolder(string rootBackupFolder, string rootFolder, string jobSetName, Guid jobGuid, BackupJobModeEnum mode)
        {
            if (string.IsNullOrEmpty(rootBackupFolder))
                return "";

            string folderName = jobGuid.ToString();
            if (mode == BackupJobModeEnum.Folder)
            {
                string name = string.IsNullOrEmpty(jobSetName) ? rootFolder : jobSetName;
                foreach (char c in Path.GetInvalidFileNameChars())
                    name = name.Replace(c, '_');
                folderName = name.Replace('\\', '_').Replace(':', '_').Trim('_') + "_" + folderName;
            }
            return Path.Combine(rootBackupFolder, folderName);
        }
    }
}
