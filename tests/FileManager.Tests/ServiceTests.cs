/*
 * Runs the backup code end to end against real temporary folders. One test drives
 * ServiceInterface.Trigger from a saved data file, and the others call
 * FileSystemOperations.PerformBackup directly in copy, move and delete modes. Field initializers
 * create fresh source and backup folders, and because xUnit builds a new class instance for each
 * test, each test gets its own pair. OldFile back-dates files so the age rules treat them as old.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileManagerBase;
using FileManagerLibrary;
using FileManagerService;
using Xunit;

namespace FileManager.Tests
{
    public class ServiceTests
    {
        readonly string source = TempFolder.Create();
        readonly string backup = TempFolder.Create();

        /// <summary>
        /// Creates the file and any parent folders under source, writes its relative path as its
        /// content and sets its last write time three days back; it returns the full path so a test
        /// can also use it as an exclusion.
        /// </summary>
        string OldFile(string relativePath)
        {
            string path = Path.Combine(source, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, relativePath);
            File.SetLastWriteTime(path, DateTime.Now.AddDays(-3));
            return path;
        }

        [Fact]
        public void TriggerOnADueScheduleBacksUpTheFolderSetsOfTheDataFile()
        {
            OldFile(Path.Combine("sub", "a.txt"));
            FileManagerLibrary.FileManager.DataFilePath = Path.Combine(TempFolder.Create(), "data.xml");
            FileManagerLibrary.FileManager store = new FileManagerLibrary.FileManager();
            store.FolderData[Guid.NewGuid()] = new Folders { FolderSetName = "Docs", RootFolder = source };
            store.ServiceAppSettings.RootBackupFolder = backup;
            store.ServiceAppSettings.ServiceCheckMode = ServiceIntervalEnum.Daily;
            // A daily schedule whose trigger time is now makes the first Trigger call due.
            store.ServiceAppSettings.ServiceTriggerTimeInterval = DateTime.Now;
            store.Save();

            ServiceInterface service = new ServiceInterface();
            service.Trigger();

            // The copy lands directly under the backup root and mirrors the source layout, with no
            // per-set subfolder.
            string copy = Path.Combine(backup, "sub", "a.txt");
            Assert.True(File.Exists(copy));
            File.Delete(copy);
            // Once the copy is deleted, a second Trigger must not recreate it, so the test expects
            // the run that follows a due one not to back up again.
            service.Trigger();
            Assert.False(File.Exists(copy));
        }

        [Fact]
        public void CopyTakesOnlyOldFilesOutsideTheExclusions()
        {
            OldFile("old.txt");
            File.WriteAllText(Path.Combine(source, "recent.txt"), "recent");
            string excludedFile = OldFile("secret.txt");
            OldFile(Path.Combine("skip", "inner.txt"));

            // The exclusions hold both a single file and a whole folder; with these age arguments
            // the three-day-old files qualify, while recent.txt, written just now, does not.
            new FileSystemOperations().PerformBackup(JobFilesOperationModeEnum.CopyAsBackup, source, backup,
                new List<string> { excludedFile, Path.Combine(source, "skip") }, 1, 12, false);

            // Only old.txt reaches the backup, with no excluded file, no recent file and no skip
            // folder; the copy mode leaves the source file in place.
            Assert.Equal(new[] { Path.Combine(backup, "old.txt") }, Directory.GetFileSystemEntries(backup));
            Assert.True(File.Exists(Path.Combine(source, "old.txt")));
        }

        [Fact]
        public void MoveRemovesTheSourceFoldersItLeftEmpty()
        {
            OldFile(Path.Combine("sub", "a.txt"));

            // With the final flag true, moving the only file out of sub also removes sub itself,
            // which leaves source empty.
            new FileSystemOperations().PerformBackup(JobFilesOperationModeEnum.MoveAsBackup, source, backup, new List<string>(), 0, 1, true);

            Assert.True(File.Exists(Path.Combine(backup, "sub", "a.txt")));
            Assert.Empty(Directory.GetFileSystemEntries(source));
        }

        [Fact]
        public void DeleteKeepsRecentFilesAndEmptyFoldersWithoutTheFlag()
        {
            OldFile(Path.Combine("sub", "a.txt"));
            File.WriteAllText(Path.Combine(source, "recent.txt"), "recent");

            // DeleteFiles removes the qualifying files in place and writes nothing to the backup
            // folder; with the flag false, the emptied sub folder stays.
            new FileSystemOperations().PerformBackup(JobFilesOperationModeEnum.DeleteFiles, source, backup, new List<string>(), 1, 0, false);

            Assert.Equal(new[] { Path.Combine(source, "recent.txt") }, Directory.GetFiles(source, "*", SearchOption.AllDirectories));
            Assert.True(Directory.Exists(Path.Combine(source, "sub")));
            Assert.Empty(Directory.GetFileSystemEntries(backup));
        }
    }
}
