using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using FileManagerBase;
using FileManagerLibrary.Base.UIData;

namespace FileManagerLibrary
{
    /// <summary>
    /// The data that the tool and the service share, kept in one XML file.
    /// </summary>
    public class FileManager
    {
        /// <summary>
        /// The shared data file, in the machine's common application data folder.
        /// </summary>
        public static string DataFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "FileManager", "FileManagerData.xml");

        public AppSettings ServiceAppSettings { get; set; } = new AppSettings();

        /// <summary>
        /// The folder sets that the service backs up.
        /// </summary>
        public Dictionary<Guid, Folders> FolderData { get; set; } = new Dictionary<Guid, Folders>();

        /// <summary>
        /// The jobs saved by the Backup Job Manager, by their JobGUID.
        /// </summary>
        public Dictionary<Guid, BackupJob> BackupJobs { get; set; } = new Dictionary<Guid, BackupJob>();

        /// <summary>
        /// Reads the data file; without one, an empty store with default settings.
        /// </summary>
        public static FileManager FileManagerInit()
        {
            FileManager store = new FileManager();
            if (File.Exists(DataFilePath))
            {
                using (FileStream stream = File.OpenRead(DataFilePath))
                    store = (FileManager)new DataContractSerializer(typeof(FileManager)).ReadObject(stream);
            }
            return store;
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DataFilePath));
            using (FileStream stream = File.Create(DataFilePath))
                new DataContractSerializer(typeof(FileManager)).WriteObject(stream, this);
        }
    }

    /// <summary>
    /// The one schedule and operation that the service applies to every folder set.
    /// </summary>
    public class AppSettings
    {
        public ServiceIntervalEnum ServiceCheckMode { get; set; }

        public int ServiceTriggerDayInterval { get; set; } = 1;

        public DateTime ServiceTriggerTimeInterval { get; set; } = DateTime.Today;

        public JobFilesOperationModeEnum FileOperationMode { get; set; }

        public string RootBackupFolder { get; set; } = "";

        public int BackupAfterDays { get; set; }

        public int BackupAfterHours { get; set; }
    }
}
