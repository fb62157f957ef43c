/*
 * Drives a folder backup-job editor: it moves a BackupJob's settings into the view's controls and
 * back, and reacts to the view's events. ReloadData fills the controls from CurrentJob with
 * View.IsUILoading raised, so the change handlers skip their confirmation prompts; SaveData runs
 * ValidateContents at the Final level, then copies the controls back into CurrentJob. The
 * excluded-locations list, filled from dialogs or the clipboard, takes only paths inside the root
 * folder, so the root is locked while the list has entries. The destination is held twice:
 * View.OriginalRootBackUpFolder keeps the chosen base, and txtbckLocation shows the folder derived
 * from that base, the root, the job name and the job GUID.
 */
using FileManagerLibrary.Base.FileBase;
using FileManagerBase;
using FileManagerLibrary.Base.UIData;
using Logging;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using FileManagerLibrary;
using System.IO;

namespace FileManagerTool
{
    /// <summary>
    /// Controller for folder-mode jobs; View and CurrentJob come from the base class, which
    /// receives them in the constructor.
    /// </summary>
    public class FolderManagerController : BackupJobManagerControllerBase
    {
        /// <summary>
        /// Count of upcoming HndlCopyModeCheckChanged calls to swallow. Each call made while it is
        /// positive only decrements it and returns, so radio changes the handler makes itself
        /// neither prompt again nor rerun the layout code.
        /// </summary>
        internal int eventsToSkip = 0;
        public FolderManagerController(BackupJobManagerView view, BackupJob currentJob, bool isEditMode)
            : base(view, currentJob, isEditMode)
        {
            // The combos start on their first entry so SaveData has a valid index even when
            // ReloadData picks no schedule; index 0 is saved as day interval 1.
            View.cmbMonth.SelectedIndex = 0;
            View.cmbWeek.SelectedIndex = 0;

            View.cmbCleanup.SelectedIndex = 0;
        }

        internal void HndlBrowseFolder()
        {
            // Every excluded entry was checked against the current root, so a new root could leave
            // entries outside it; the root stays locked until the list is emptied.
            if (View.lstExcludedFolders.Items.Count > 0)
            {
                MessageBox.Show("Cannot change Root Path. Remove the exclutions first.");
                return;
            }
            string passedAsPath = FileOperations.Getfolder();

            // An empty string means no folder was picked, and the root is left unchanged.
            if (passedAsPath == "") return;
            View.txtRootFolder.Text = passedAsPath;
            // A blank job name defaults to the chosen path; a name already typed is kept.
            if (View.txtBackupSetName.Text.Length == 0)
                View.txtBackupSetName.Text = passedAsPath;

        }

        internal void HndlCopyFromClipBoard()
        {
            if (View.lstExcludedFolders.Items.Count > 0)
            {
                MessageBox.Show("Cannot change Root Path. Remove the exclutions first.");
                return;
            }
            // Same rule as HndlBrowseFolder, with the path read from the clipboard instead of a
            // dialog; an empty result changes nothing.
            string passedAsPath = GetDirectoryFromClipBoard();

            if (passedAsPath != "")
            {
                View.txtRootFolder.Text = passedAsPath;
                if (View.txtBackupSetName.Text.Length == 0)
                    View.txtBackupSetName.Text = View.txtRootFolder.Text;
            }

        }

        internal void HndlCopyModeCheckChanged(object sender)
        {
            // Swallowed calls also skip the visibility and checkbox updates below, because the
            // call that set the counter already made them.
            if (eventsToSkip > 0)
            {
                eventsToSkip--;
                return;
            }
            if (!View.IsUILoading)
            {
                // Move and Delete both remove source files, so switching to either asks first.
                // During ReloadData the prompt is skipped, but the layout below still runs.
                if (View.rdoMove.Checked || View.rdoDelete.Checked)
                {
                    if (MessageBox.Show("This will delete the files from the source location. Continue?", "Delete Files", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.No)
                    {
                        // On No the sending radio button is set back to checked. The counter is
                        // set to 2 before that assignment so the calls it raises return early, and
                        // one more skip is added afterwards. Example: counter 0, user picks Move
                        // and answers Yes, counter becomes 1, so the next call only drops it back
                        // to 0.
                        eventsToSkip = 2;
                        ((RadioButton)sender).Checked = true;
                        eventsToSkip++;
                    }
                    else
                        eventsToSkip++;
                }
            }
            // Copy and Move write to a destination, so only they show the destination label, box
            // and buttons; Delete hides them.
            if (View.rdoCopy.Checked || View.rdoMove.Checked)
            {
                View.lblbcklocation.Visible = true;
                View.txtbckLocation.Visible = true;
                View.btnbckLocation.Visible = true;
                View.btnCopyCliptoDestination.Visible = true;
            }
            else
            {
                View.lblbcklocation.Visible = false;
                View.txtbckLocation.Visible = false;
                View.btnbckLocation.Visible = false;
                View.btnCopyCliptoDestination.Visible = false;
            }

            // One checkbox serves two settings: in Copy it means include empty folders, otherwise
            // delete empty folders from the source. Both labels load from and save to
            // FolderSettings.IncludeEmptyFolders.
            if (View.rdoCopy.Checked)
            {
                View.chkDeleteEmptyFolders.Text = "Include Empty Folders";
                View.chkDeleteEmptyFolders.Checked = CurrentJob.FolderSettings.IncludeEmptyFolders;
            }
            else
            {
                View.chkDeleteEmptyFolders.Text = "Delete Empty Folders from Source";
                if (View.rdoMove.Checked)
                {
                    // Move always turns deletion of empty folders on; IsUILoading keeps
                    // HndlDeleteEmptyFoldersCheckChanged from asking for confirmation, and is then
                    // put back as it was, so a load in progress stays flagged.
                    bool wasUILoading = View.IsUILoading;
                    View.IsUILoading = true;
                    View.chkDeleteEmptyFolders.Checked = true;
                    View.IsUILoading = wasUILoading;
                }
                else
                    View.chkDeleteEmptyFolders.Checked = CurrentJob.FolderSettings.IncludeEmptyFolders;
            }

            // groupBox12 is shown only in Copy mode.
            if (View.rdoCopy.Checked)
                View.groupBox12.Visible = true;
            else
                View.groupBox12.Visible = false;

        }

        internal void HandleOnFolderScheduleModeChanged()
        {

            // Month shows and enables the month combo; Week shows the week combo; Day shows the
            // month combo but disables it. With no schedule radio checked, nothing changes.
            if (View.rdoMonth.Checked)
            {
                View.cmbWeek.Visible = false;
                View.cmbWeek.Enabled = false;
                View.cmbMonth.Visible = true;
                View.cmbMonth.Enabled = true;
            }
            else if (View.rdoWeek.Checked)
            {
                View.cmbWeek.Visible = true;
                View.cmbWeek.Enabled = true;
                View.cmbMonth.Visible = false;
                View.cmbMonth.Enabled = false;
            }
            else if (View.RdoDay.Checked)
            {
                View.cmbWeek.Visible = false;
                View.cmbWeek.Enabled = false;
                View.cmbMonth.Visible = true;
                View.cmbMonth.Enabled = false;

            }
        }

        internal void HndlDeleteEmptyFoldersCheckChanged()
        {
            // The prompt is only for turning deletion on outside Copy mode and outside a load.
            // Answering No unchecks the box, which calls this handler again, but with the box
            // unchecked it asks nothing.
            if (!View.IsUILoading)
            {
                if (View.chkDeleteEmptyFolders.Checked && !View.rdoCopy.Checked)
                    if (MessageBox.Show("This will delete the complete tree of subfolders from directory if it is empty. Do you want to do that?", "Delete SubFolders", MessageBoxButtons.YesNo)
                        == DialogResult.No)
                        View.chkDeleteEmptyFolders.Checked = false;

            }
        }

        internal void HndlCopyfrmClipBoard()
        {
            // Level1 requires a job name and an existing root folder, but no destination, before
            // anything can be excluded.
            if (!ValidateContents(LevelsEnum.Level1)) return;
            FileSystemCollection fileSystemObjectsCol = GetFileSystemListFromClipBoard();

            // Nothing is done when the clipboard yields no files and no folders.
            if (fileSystemObjectsCol.Files.Count == 0 && fileSystemObjectsCol.Folders.Count == 0) return;

            // Folders are handled before files. Errors go to the log, not to a dialog, and the
            // first bad path stops the loop; entries added before it stay in the list.
            foreach (string folder in fileSystemObjectsCol.Folders)
            {
                // A folder equal to the root is refused because excluding it would exclude the
                // whole job.
                if (View.txtRootFolder.Text == folder)
                {
                    Logger.StaticLogger.AddErrorLogEntry("Error in path: " + folder + ". You cannot select Root Folder as Sub Folder.");
                    return;
                }
                if (!FileOperations.IsSubfolder(View.txtRootFolder.Text, folder))
                {
                    Logger.StaticLogger.AddErrorLogEntry("Error in path: " + folder + ". You selected a folder outside Root Folder: " + View.txtRootFolder.Text + ".");
                    return;
                }
                View.lstExcludedFolders.Items.Add(folder);
            }
            foreach (string file in fileSystemObjectsCol.Files)
            {
                if (!FileOperations.IsSubfolder(View.txtRootFolder.Text, file))
                {
                    Logger.StaticLogger.AddErrorLogEntry("Error in file: " + file + ". You selected a file outside Root Folder: " + View.txtRootFolder.Text + ".");
                    return;
                }
                View.lstExcludedFolders.Items.Add(file);
            }


        }
        /// <summary>
        /// Opens a file picker rooted at the root folder and adds every selected file to the
        /// excluded list. A null or empty selection does nothing, and the root check is made
        /// against the first selected path.
        /// </summary>
        internal void HndlAddFile()
        {
            if (!ValidateContents(LevelsEnum.Level1)) return;
            var filename = FileOperations.GetFiles(View.txtRootFolder.Text);
            if (filename == null) return;
            if (filename.Length == 0) return;
            if (!FileOperations.IsSubfolder(View.txtRootFolder.Text, filename[0]))
            {
                MessageBox.Show("You selected a file outside Root Folder: " + View.txtRootFolder.Text + ".", "Wrong path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            View.lstExcludedFolders.Items.AddRange(filename);
        }

        /// <summary>
        /// Level2 skips all checks. Level1 checks the job name and the root folder. Final, and any
        /// other level, also requires a destination in Copy or Move mode. Each failure shows a
        /// message and returns false.
        /// </summary>
        public override bool ValidateContents(LevelsEnum level)
        {
            //if SavingLevel is 2 then return true
            if (level == LevelsEnum.Level2)
                return true;

            if (View.txtBackupSetName.Text.Length == 0)
            {
                MessageBox.Show("Enter a Job Name.");
                return false;
            }
            if (View.txtRootFolder.Text.Length == 0)
            {
                MessageBox.Show("Root folder Not Specified");
                return false;
            }
            if (!Directory.Exists(View.txtRootFolder.Text))
            {
                // Yes creates the root folder and No carries on without it; only Cancel fails the
                // validation.
                var res = MessageBox.Show("Cannot find Root Source Folder. Create One?", "Folder Missing", MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                    Directory.CreateDirectory(View.txtRootFolder.Text);
                else if (res == DialogResult.Cancel)
                {
                    return false;
                }
            }


            if (level == LevelsEnum.Level1)
                return true;

            // Delete mode has no destination, so an empty destination only fails in Copy or Move
            // mode.
            if (View.rdoCopy.Checked || View.rdoMove.Checked)
            {
                if (View.txtbckLocation.Text == "")
                {
                    MessageBox.Show("Destination folder required. Cannot proceed.");
                    return false;
                }

            }
            return true;
        }

        internal void HndlAddFolder()
        {
            // Same checks as HndlAddFile, for a single folder; the root itself and folders outside
            // it are refused with an error dialog.
            if (!ValidateContents(LevelsEnum.Level1)) return;

            var filename = FileOperations.Getfolder(View.txtRootFolder.Text);
            if (filename == null) return;
            if (filename.Length == 0) return;
            if (View.txtRootFolder.Text == filename)
            {
                MessageBox.Show("You cannot select Root Folder as Sub Folder.", "Wrong path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!FileOperations.IsSubfolder(View.txtRootFolder.Text, filename))
            {
                MessageBox.Show("You selected a folder outside Root Folder: " + View.txtRootFolder.Text + ".", "Wrong path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            View.lstExcludedFolders.Items.Add(filename);
        }


        public override void ReloadData()
        {
            // Raised for the whole load so HndlCopyModeCheckChanged and
            // HndlDeleteEmptyFoldersCheckChanged do not prompt while controls are set, then
            // lowered at the end.
            View.IsUILoading = true;
            View.txtRootFolder.Text = CurrentJob.RootSourceFolder;
            View.txtBackupSetName.Text = CurrentJob.JobSetName;

            View.chkIncludeSubFolders.Checked = CurrentJob.FolderSettings.IncludeSubfolders;
            // Entries are appended to whatever the list already holds.
            foreach (var item in CurrentJob.FolderSettings.ExcludedLocations)
            {
                View.lstExcludedFolders.Items.Add(item);
            }

            View.cmbCleanup.SelectedIndex = CurrentJob.FolderSettings.CleanupSchedule;


            // If the stored mode matches none of the three, no operation radio button is changed.
            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.CopyAsBackup)
                View.rdoCopy.Checked = true;
            else if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.MoveAsBackup)
                View.rdoMove.Checked = true;
            else if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.DeleteFiles)
                View.rdoDelete.Checked = true;

            View.numDays.Value = CurrentJob.BackupAfterDays;
            View.numHours.Value = CurrentJob.BackupAfterHours;

            // The box shows the derived destination, while OriginalRootBackUpFolder keeps the
            // stored base that SaveData writes back.
            View.txtbckLocation.Text = FileOperations.GetRootBackupDestinationFolder(CurrentJob);
            View.OriginalRootBackUpFolder = CurrentJob.RootBackupFolder;

            // The stored day interval is 1-based and the combo index 0-based: a Weekly job with
            // interval 3 selects cmbWeek index 2. The three schedule checks are separate ifs, and
            // only one can match a given mode.
            if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.Daily)
            {
                View.RdoDay.Checked = true;
                View.dtpMntDay.Value = CurrentJob.ServiceTriggerTimeInterval;
            }
            if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.Weekly)
            {
                View.rdoWeek.Checked = true;
                View.cmbWeek.SelectedIndex = CurrentJob.ServiceTriggerDayInterval - 1;
                View.dtpMntDay.Value = CurrentJob.ServiceTriggerTimeInterval;
            }
            if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.Monthly)
            {
                View.rdoMonth.Checked = true;
                View.cmbMonth.SelectedIndex = CurrentJob.ServiceTriggerDayInterval - 1;
                View.dtpMntDay.Value = CurrentJob.ServiceTriggerTimeInterval;
            }
            // Any file-check mode other than ByModified or ByCreated loads as ByAccessed.
            if (CurrentJob.FolderSettings.FileCheckMode == FileCheckModeEnum.ByModified)
                View.rdByModified.Checked = true;
            else if (CurrentJob.FolderSettings.FileCheckMode == FileCheckModeEnum.ByCreated)
                View.rdByCreated.Checked = true;
            else
                View.rdByAccessed.Checked = true;

            View.IsUILoading = false;
        }

        public override bool SaveData()
        {
            // Nothing is written to CurrentJob unless the Final checks pass; the job's mode is set
            // to Folder.
            if (!ValidateContents(LevelsEnum.Final)) return false;
            CurrentJob.CurrentBackupJobMode = BackupJobModeEnum.Folder;
            CurrentJob.JobSetName = View.txtBackupSetName.Text;
            CurrentJob.FolderSettings.IncludeSubfolders = View.chkIncludeSubFolders.Checked;
            CurrentJob.RootSourceFolder = View.txtRootFolder.Text;

            CurrentJob.FolderSettings.CleanupSchedule = View.cmbCleanup.SelectedIndex;

            // Cleared and refilled so entries removed in the list disappear from the job; each
            // item is stored as its ToString text.
            CurrentJob.FolderSettings.ExcludedLocations.Clear();
            foreach (var item in View.lstExcludedFolders.Items)
            {
                CurrentJob.FolderSettings.ExcludedLocations.Add(item.ToString());
            }
            if (View.rdoCopy.Checked)
                CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.CopyAsBackup;
            if (View.rdoMove.Checked)
                CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.MoveAsBackup;
            if (View.rdoDelete.Checked)
                CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.DeleteFiles;

            // Saved whatever the mode, so in Move or Delete the "Delete Empty Folders from Source"
            // state is stored in IncludeEmptyFolders.
            CurrentJob.FolderSettings.IncludeEmptyFolders = View.chkDeleteEmptyFolders.Checked;
            CurrentJob.BackupAfterDays = (int)View.numDays.Value;
            CurrentJob.BackupAfterHours = (int)View.numHours.Value;

            // The base folder is stored, not the derived path shown in txtbckLocation.
            CurrentJob.RootBackupFolder = View.OriginalRootBackUpFolder;

            // Indexes turn back into 1-based intervals by adding 1: cmbMonth index 4 saves as 5.
            // The Daily branch takes cmbWeek's index.
            if (View.RdoDay.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.Daily;
                CurrentJob.ServiceTriggerDayInterval = View.cmbWeek.SelectedIndex + 1;
                CurrentJob.ServiceTriggerTimeInterval = View.dtpMntDay.Value;
            }
            else if (View.rdoWeek.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.Weekly;
                CurrentJob.ServiceTriggerDayInterval = View.cmbWeek.SelectedIndex + 1;
                CurrentJob.ServiceTriggerTimeInterval = View.dtpMntDay.Value;
            }
            else if (View.rdoMonth.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.Monthly;
                CurrentJob.ServiceTriggerDayInterval = View.cmbMonth.SelectedIndex + 1;
                CurrentJob.ServiceTriggerTimeInterval = View.dtpMntDay.Value;
            }

            // With neither Modified nor Created checked, ByAccessed is saved.
            if (View.rdByModified.Checked)
                CurrentJob.FolderSettings.FileCheckMode = FileCheckModeEnum.ByModified;
            else if (View.rdByCreated.Checked)
                CurrentJob.FolderSettings.FileCheckMode = FileCheckModeEnum.ByCreated;
            else
                CurrentJob.FolderSettings.FileCheckMode = FileCheckModeEnum.ByAccessed;

            return true;
        }

        internal void HndlbtnbckLocationClick()
        {
            // An empty path means nothing was chosen and both the displayed and base destinations
            // stay as they are.
            var path = GetBackupLocation(View.txtbckLocation.Text);
            if (path != "")
            {
                View.txtbckLocation.Text = FileOperations.GetRootBackupDestinationFolder(
                    path,
                    View.txtRootFolder.Text,
                    View.txtBackupSetName.Text,
                    CurrentJob.JobGUID,
                    BackupJobModeEnum.Folder);
                // The chosen path is kept as the base so a later change of job name can rebuild
                // the displayed destination from it.
                View.OriginalRootBackUpFolder = path;

            }
        }

        /// <summary>
        /// Rebuilds the displayed destination after the job name changes; a blank name shows the
        /// bare base folder.
        /// </summary>
        internal void HndlBackupSetNameLeave()
        {
            if (View.txtBackupSetName.Text != "")
                View.txtbckLocation.Text = FileOperations.GetRootBackupDestinationFolder(
                    View.OriginalRootBackUpFolder,
                    View.txtRootFolder.Text,
                    View.txtBackupSetName.Text,
                    CurrentJob.JobGUID,
                    BackupJobModeEnum.Folder);
            else
                View.txtbckLocation.Text = View.OriginalRootBackUpFolder;
        }

        internal void HndlbtnCopyCliptoDestinationClick()
        {
            // Unlike the browse button, the clipboard path is used as is: displayed and base
            // destination become the same path, with no derived subfolder until the job name is
            // next left.
            string passedAsPath = GetDirectoryFromClipBoard();

            if (passedAsPath != "")
            {
                View.txtbckLocation.Text = passedAsPath;
                View.OriginalRootBackUpFolder = View.txtbckLocation.Text;
            }



        }


    }
}
