using System;
using System.Collections.Generic;
using FileManagerBase;

namespace FileManagerLibrary.Base.UIData
{
    /// <summary>
    /// A backup job as the Backup Job Manager adds and edits it. A new job opens in the window as
    /// it is: a time the pickers take, day and version values the combos take, empty lists.
    /// </summary>
    public class BackupJob
    {
        public Guid JobGUID { get; set; } = Guid.NewGuid();

        public string JobSetName { get; set; } = "";

        public string RootSourceFolder { get; set; } = "";

        /// <summary>
        /// The base folder chosen as destination; the job's own folder below it is derived.
        /// </summary>
        public string RootBackupFolder { get; set; } = "";

        public BackupJobModeEnum CurrentBackupJobMode { get; set; }

        public JobFilesOperationModeEnum JobFileOperationMode { get; set; }

        public int BackupAfterDays { get; set; }

        public int BackupAfterHours { get; set; }

        public ServiceIntervalEnum ServiceCheckMode { get; set; }

        public int ServiceTriggerDayInterval { get; set; } = 1;

        public DateTime ServiceTriggerTimeInterval { get; set; } = DateTime.Today;

        public FolderSettings FolderSettings { get; set; } = new FolderSettings();

        public FileSettings FileSettings { get; set; } = new FileSettings();
    }

    /// <summary>
    /// What only a job of the folder tab uses.
    /// </summary>
    public class FolderSettings
    {
        public bool IncludeSubfolders { get; set; }

        public List<string> ExcludedLocations { get; set; } = new List<string>();

        /// <summary>
        /// The index chosen in the cleanup combo.
        /// </summary>
        public int CleanupSchedule { get; set; }

        public FileCheckModeEnum FileCheckMode { get; set; }

        public bool IncludeEmptyFolders { get; set; }
    }

    /// <summary>
    /// What only a job of the file tab uses.
    /// </summary>
    public class FileSettings
    {
        public List<string> FileNames { get; set; } = new List<string>();

        public int WaitSecondsOnFileChange { get; set; }

        public bool FileSizeCheckEnabled { get; set; }

        public int MaxFileSize { get; set; }

        public FileSizeTypeEnum MaxFileSizeType { get; set; }

        public int MaxVersions { get; set; } = 1;
    }
}
