/*
 * Drives the Backup Job Manager window in-process without showing it. Each test sets controls
 * directly, asks a controller to save, and then reopens the job in edit mode to check that each
 * value comes back. The last test checks how FileSystemCollection sorts a StringCollection of
 * paths. TempFolder gives each test its own folder under the system temp path and points the
 * shared static logger there first.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileManagerBase;
using FileManagerLibrary.Base.FileBase;
using FileManagerLibrary.Base.UIData;
using FileManagerTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileManager.Tests
{
    public class BackupJobManagerViewTests
    {
        [Fact]
        public void FolderJobSavedThroughFoldersTabHoldsTheControlsAndOpensAgainForEdit()
        {
            string root = TempFolder.Create();
            // FullName is the absolute path, the same form the saved exclusion list is compared
            // against.
            string excluded = Directory.CreateDirectory(Path.Combine(root, "skip")).FullName;
            BackupJob job = new BackupJob();
            BackupJobManagerView view = new BackupJobManagerView(job, false, BackupJobModeEnum.Folder);

            view.txtRootFolder.Text = root;
            view.txtBackupSetName.Text = "Documents";
            view.lstExcludedFolders.Items.Add(excluded);
            view.rdoWeek.Checked = true;
            // Week index 3 is saved as ServiceTriggerDayInterval 4: the saved value is the index
            // plus one, and reopening gives index 3 back.
            view.cmbWeek.SelectedIndex = 3;
            view.numDays.Value = 2;
            // The base folder is set through the view because no browse dialog can run in a test;
            // the saved RootBackupFolder comes from it.
            view.OriginalRootBackUpFolder = "/backups";
            // Simulates the name box losing focus, so the controller handles the name as it would
            // when the user leaves the box.
            view.FolderManager.HndlBackupSetNameLeave();

            // SaveData writes into the job object passed to the view, so the assertions below read
            // job itself.
            Assert.True(view.FolderManager.SaveData());
            Assert.Equal(BackupJobModeEnum.Folder, job.CurrentBackupJobMode);
            // No operation radio button was touched, so the folder tab's default operation, Copy,
            // is saved.
            Assert.Equal(JobFilesOperationModeEnum.CopyAsBackup, job.JobFileOperationMode);
            Assert.Equal(ServiceIntervalEnum.Weekly, job.ServiceCheckMode);
            Assert.Equal(4, job.ServiceTriggerDayInterval);
            Assert.Equal(2, job.BackupAfterDays);
            Assert.Equal("/backups", job.RootBackupFolder);
            Assert.Equal(new[] { excluded }, job.FolderSettings.ExcludedLocations);

            // Edit mode ignores defaultTab, so null is passed.
            BackupJobManagerView edit = new BackupJobManagerView(job, true, null);
            Assert.Equal(new[] { edit.tbFolders }, edit.tbMain.TabPages.Cast<TabPage>());
            Assert.Equal(3, edit.cmbWeek.SelectedIndex);
            Assert.Equal(new object[] { excluded }, edit.lstExcludedFolders.Items.Cast<object>());
            // The location box shows the job's own folder, built from the base folder, the name
            // and the GUID, not the base folder alone.
            Assert.Equal(FileOperations.GetRootBackupDestinationFolder(job), edit.txtbckLocation.Text);
        }

        [Fact]
        public void FilesJobSavedThroughFilesTabOpensAloneInEditModeWithEveryValue()
        {
            string file = Path.Combine(TempFolder.Create(), "report.txt");
            File.WriteAllText(file, "report");
            BackupJob job = new BackupJob();
            BackupJobManagerView view = new BackupJobManagerView(job, false, BackupJobModeEnum.Folder);
            // Selects the file tab and reloads the file controller before its controls are filled.
            view.CurrentBackupJobMode = BackupJobModeEnum.File;

            view.txtBackupSetName1.Text = "Reports";
            view.lstFileNames.Items.Add(file);
            view.rdoMonth1.Checked = true;
            view.cmbMonth1.SelectedIndex = 20;
            view.chkFileSizeExceeded.Checked = true;
            view.numExceedsize.Value = 5;
            view.cmbSizeType.SelectedItem = "MB";
            // Copies index 2 is saved as MaxVersions 3, again the index plus one.
            view.cmbMultipleCopies.SelectedIndex = 2;
            view.OriginalRootBackUpFolder = "/backups";
            // A path typed into the box does not become the base folder: the reopened box shows
            // the base folder plus the GUID.
            view.txtbckLocation1.Text = "/backups/derived";

            Assert.True(view.FileManager.SaveData());
            // FileTool equals File, so this checks that the job was saved in file mode.
            Assert.Equal(BackupJobModeEnum.FileTool, job.CurrentBackupJobMode);
            Assert.Equal(3, job.FileSettings.MaxVersions);

            BackupJobManagerView edit = new BackupJobManagerView(job, true, null);
            Assert.Equal(new[] { edit.tbSingleFile }, edit.tbMain.TabPages.Cast<TabPage>());
            Assert.Equal("Reports", edit.txtBackupSetName1.Text);
            Assert.Equal(new object[] { file }, edit.lstFileNames.Items.Cast<object>());
            Assert.True(edit.rdoMonth1.Checked);
            Assert.Equal(20, edit.cmbMonth1.SelectedIndex);
            Assert.True(edit.chkFileSizeExceeded.Checked);
            Assert.Equal(5, edit.numExceedsize.Value);
            Assert.Equal("MB", edit.cmbSizeType.SelectedItem);
            Assert.Equal(2, edit.cmbMultipleCopies.SelectedIndex);
            // No operation was chosen, so the reopened tab shows Copy, the first value of the
            // operation enum.
            Assert.True(edit.rdoCopy1.Checked);
            Assert.Equal(Path.Combine("/backups", job.JobGUID.ToString()), edit.txtbckLocation1.Text);

            // Saving again on the edit view must also clear a flag, not only set one.
            edit.chkFileSizeExceeded.Checked = false;
            Assert.True(edit.FileManager.SaveData());
            Assert.False(job.FileSettings.FileSizeCheckEnabled);
        }

        [Fact]
        public void DeleteSelectedItemRemovesOnlyASingleSelectedItem()
        {
            BackupJobManagerView view = new BackupJobManagerView(new BackupJob(), false, BackupJobModeEnum.Folder);
            ListBox list = view.lstExcludedFolders;
            list.Items.AddRange(new object[] { "a", "b" });

            // Nothing is selected yet, so false is returned and both items stay.
            Assert.False(view.FolderManager.DeleteSelectedItem(list));
            Assert.Equal(2, list.Items.Count);

            // With index 1 selected, only "b" is removed.
            list.SelectedIndex = 1;
            Assert.True(view.FolderManager.DeleteSelectedItem(list));
            Assert.Equal(new object[] { "a" }, list.Items.Cast<object>());
        }

        [Fact]
        public void FileSystemCollectionSplitsFilesFromFoldersAndDropsMissingPaths()
        {
            string folder = TempFolder.Create();
            string file = Path.Combine(folder, "a.txt");
            File.WriteAllText(file, "a");

            // Existing paths are sorted into files and folders; a path that exists as neither is
            // left out.
            FileSystemCollection collection = new FileSystemCollection(new StringCollection { folder, file, Path.Combine(folder, "missing") });

            Assert.Equal(new[] { file }, collection.Files);
            Assert.Equal(new[] { folder }, collection.Folders);
        }
    }

    static class TempFolder
    {
        // Every test that reaches Logger.StaticLogger makes a temporary folder first: its log goes there too.
        static TempFolder()
        {
            // A static constructor runs before the first Create call, so every later test logs
            // into this folder.
            Logging.Logger.StaticLogger.LogFolder = Path.Combine(Path.GetTempPath(), "FileManagerTests", "AppLogs");
        }

        public static string Create()
        {
            // A new GUID name gives each test its own folder, so tests never see each other's
            // files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FileManagerTests", Guid.NewGuid().ToString())).FullName;
        }
    }
}
