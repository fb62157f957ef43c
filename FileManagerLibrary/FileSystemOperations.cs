/*
 * Walks a folder tree and copies, moves or deletes each file old enough, writing an audit entry
 * for each file handled and an error entry for each failure. PerformBackup turns days and hours
 * into a cutoff time and hands the walk to BackupFolder. BackupFolder recurses into subfolders and
 * extends the backup path one level at a time. A file that fails is logged and the walk goes on; a
 * folder that cannot be listed ends the whole walk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FileManagerBase;
using FileManagerLibrary.Base.FileBase;
using Logging;

namespace FileManagerLibrary
{
    /// <summary>
    /// The file work of the service.
    /// </summary>
    public class FileSystemOperations
    {
        /// <summary>
        /// Copies, moves or deletes the files below rootFolder last written more than days and
        /// hours ago, leaving out the excluded folders and files; a copy or move keeps its path
        /// relative to rootFolder below rootBackupFolder. With deleteEmptyFolders, Move and
        /// Delete then remove the source folders they left empty.
        /// </summary>
        public void PerformBackup(JobFilesOperationModeEnum mode, string rootFolder, string rootBackupFolder, List<string> excludedLocations, int days, int hours, bool deleteEmptyFolders)
        {
            // With days 2 and hours 3, the cutoff is 51 hours ago; with 0 and 0 it is now, so
            // nearly every file qualifies.
            DateTime writtenBefore = DateTime.Now.AddHours(-(days * 24 + hours));
            try
            {
                // Copy never empties a source folder, so empty-folder removal is off for it
                // whatever deleteEmptyFolders says.
                BackupFolder(mode, rootFolder, rootBackupFolder, excludedLocations, writtenBefore, deleteEmptyFolders && mode != JobFilesOperationModeEnum.CopyAsBackup);
            }
            catch (Exception ex)
            {
                // Reached by any exception that escapes the recursion, such as a folder that
                // cannot be listed; the rest of the tree is then not processed.
                Logger.StaticLogger.AddErrorLogEntry(ex, "Error in backing up folder: " + rootFolder + ".");
            }
        }

        void BackupFolder(JobFilesOperationModeEnum mode, string folder, string backupFolder, List<string> excludedLocations, DateTime writtenBefore, bool deleteEmptyFolders)
        {
            // Files come before subfolders; GetFiles returns an array, so moving or deleting files
            // inside the loop does not disturb it.
            foreach (string file in Directory.GetFiles(folder))
            {
                // A file written at or after the cutoff is too recent and is skipped.
                if (IsExcluded(file, excludedLocations) || File.GetLastWriteTime(file) >= writtenBefore)
                    continue;
                string target = Path.Combine(backupFolder, Path.GetFileName(file));
                try
                {
                    // Delete touches only the source, so no backup folder is created for it.
                    if (mode == JobFilesOperationModeEnum.DeleteFiles)
                        File.Delete(file);
                    else
                    {
                        // Created only when a file is actually copied or moved, so a source folder
                        // with nothing old enough leaves no backup folder behind.
                        Directory.CreateDirectory(backupFolder);
                        if (mode == JobFilesOperationModeEnum.CopyAsBackup)
                            File.Copy(file, target, true);
                        else
                        {
                            // File.Move does not overwrite, so any earlier file at the target is
                            // removed first; File.Delete raises nothing when that file is absent.
                            File.Delete(target);
                            File.Move(file, target);
                        }
                    }
                    Logger.StaticLogger.AddAuditLogEntry(mode + ": " + file + (mode == JobFilesOperationModeEnum.DeleteFiles ? "" : " to " + target));
                }
                catch (Exception ex)
                {
                    Logger.StaticLogger.AddErrorLogEntry(ex, "Error in " + mode + " of file: " + file + ".");
                }
            }
            foreach (string subfolder in Directory.GetDirectories(folder))
            {
                if (IsExcluded(subfolder, excludedLocations))
                    continue;
                // The backup path follows the source: root\a\b maps to backupFolder\a\b.
                BackupFolder(mode, subfolder, Path.Combine(backupFolder, Path.GetFileName(subfolder)), excludedLocations, writtenBefore, deleteEmptyFolders);
                // Checked after the recursion, so a subfolder emptied by its own contents is
                // removed too; the root folder never reaches this line.
                if (deleteEmptyFolders && !Directory.EnumerateFileSystemEntries(subfolder).Any())
                    Directory.Delete(subfolder);
            }
        }

        static bool IsExcluded(string path, List<string> excludedLocations)
        {
            // For an excluded C:\data\skip, both C:\data\skip and C:\data\skip\x.txt match,
            // ignoring case and a trailing separator on the excluded entry.
            return excludedLocations.Any(excluded => string.Equals(Path.GetFullPath(excluded).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase)
                || FileOperations.IsSubfolder(excluded, path));
        }
    }
}
