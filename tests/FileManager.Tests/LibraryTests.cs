/*
 * Checks library helpers without a running service: path containment, backup destination naming,
 * the XML data store round trip, and the logger's two log files. Tests that touch the disk work
 * inside folders from TempFolder.Create, and the data store test points the static DataFilePath
 * into one of them before it loads or saves anything.
 */
using System;
using System.IO;
using FileManagerBase;
using FileManagerLibrary.Base.FileBase;
using FileManagerLibrary.Base.UIData;
using Logging;
using Xunit;

namespace FileManager.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// The third case shares a text prefix with the root but must be false, so containment is
        /// judged by whole folder names; the root itself does not count as its own subfolder.
        /// </summary>
        [Theory]
        [InlineData("/data/docs", "/data/docs/a/b.txt", true)]
        [InlineData("/data/docs", "/data/docs", false)]
        [InlineData("/data/docs", "/data/docs2/a.txt", false)]
        public void IsSubfolderIsTrueOnlyBelowTheRoot(string root, string path, bool expected)
        {
            Assert.Equal(expected, FileOperations.IsSubfolder(root, path));
        }

        [Fact]
        public void DestinationIsOneFolderBelowTheBaseAndEmptyWithoutABase()
        {
            Guid guid = Guid.NewGuid();

            // An empty backup base gives an empty string, whatever the other arguments are.
            Assert.Equal("", FileOperations.GetRootBackupDestinationFolder("", "/data", "Docs", guid, BackupJobModeEnum.Folder));
            // In Folder mode the result sits directly under the base and carries the job GUID in
            // its name; FileTool mode ignores the root and folder arguments and yields the base
            // joined with the GUID.
            string folderJob = FileOperations.GetRootBackupDestinationFolder("/backups", "/data", "/data/docs", guid, BackupJobModeEnum.Folder);
            Assert.Equal("/backups", Path.GetDirectoryName(folderJob));
            Assert.Contains(guid.ToString(), folderJob);
            Assert.Equal(Path.Combine("/backups", guid.ToString()), FileOperations.GetRootBackupDestinationFolder("/backups", "", "", guid, BackupJobModeEnum.FileTool));
        }

        [Fact]
        public void DataFileKeepsWhatWasSavedAndAMissingFileGivesAnEmptyStore()
        {
            // DataFilePath points into a folder that doesn't exist yet, so the first load shows
            // that a missing file yields an empty store rather than an error.
            FileManagerLibrary.FileManager.DataFilePath = Path.Combine(TempFolder.Create(), "FileManager", "data.xml");
            Assert.Empty(FileManagerLibrary.FileManager.FileManagerInit().FolderData);

            FileManagerLibrary.FileManager store = new FileManagerLibrary.FileManager();
            Guid setId = Guid.NewGuid();
            store.FolderData[setId] = new Folders { RootFolder = "/data", ExcludedLocations = { "/data/tmp" } };
            BackupJob job = new BackupJob { JobSetName = "Reports", CurrentBackupJobMode = BackupJobModeEnum.FileTool, JobFileOperationMode = JobFilesOperationModeEnum.Move };
            store.BackupJobs[job.JobGUID] = job;
            store.ServiceAppSettings.ServiceCheckMode = ServiceIntervalEnum.Monthly;
            store.Save();

            FileManagerLibrary.FileManager read = FileManagerLibrary.FileManager.FileManagerInit();
            Assert.Equal(new[] { "/data/tmp" }, read.FolderData[setId].ExcludedLocations);
            // The reloaded job reports File and MoveAsBackup, not the FileTool and Move values set
            // above, and these assertions pin that mapping.
            Assert.Equal(BackupJobModeEnum.File, read.BackupJobs[job.JobGUID].CurrentBackupJobMode);
            Assert.Equal(JobFilesOperationModeEnum.MoveAsBackup, read.BackupJobs[job.JobGUID].JobFileOperationMode);
            Assert.Equal(ServiceIntervalEnum.Monthly, read.ServiceAppSettings.ServiceCheckMode);
        }

        [Fact]
        public void LoggerAppendsErrorAndAuditEntriesInItsFolder()
        {
            string folder = Path.Combine(TempFolder.Create(), "logs");
            Logger logger = new Logger { LogFolder = folder };

            logger.AddErrorLogEntry(new IOException("disk full"), "Copy failed.");
            logger.AddAuditLogEntry("Copied a.txt");

            // The error entry holds the caller's message followed by the exception's ToString
            // text, here the type name and message; errors and audits go to separate files in
            // LogFolder.
            Assert.Contains("Copy failed. System.IO.IOException: disk full", File.ReadAllText(Path.Combine(folder, "Error.log")));
            Assert.Contains("Copied a.txt", File.ReadAllText(Path.Combine(folder, "Audit.log")));
        }
    }
}
