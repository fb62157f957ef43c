/*
 * Keeps one BackupJob in step with the controls of a BackupJobManagerView for the file tool.
 * ReloadData copies the job's name, file list, operation mode, schedule, version count and size
 * limit into the controls. SaveData first passes ValidateContents at the Final level, then copies
 * the same values back into the job. The internal handlers show, hide or enable controls as the
 * radio buttons and check box change, and add paths to lstFileNames from a picker or the
 * clipboard. The counter eventsToSkip carries over between calls of
 * HandleOnFileOperationModeChanged, so calls that the handler sets off itself are ignored. The
 * constructor fills cmbSizeType, which SaveData and ReloadData then match by enum name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using FileManagerLibrary.Base.FileBase;
using FileManagerLibrary.Base.UIData;
using Logging;
using System.IO;
using FileManagerBase;

namespace FileManagerTool
{
    /// <summary>
    /// View, CurrentJob and IsEditMode are used here but not declared in this class; the
    /// constructor passes its view, job and edit flag to the base constructor.
    /// </summary>
    public class FileManagerController : BackupJobManagerControllerBase
    {

        /// <summary>
        /// Number of upcoming HandleOnFileOperationModeChanged calls to ignore completely; each
        /// ignored call lowers it by one.
        /// </summary>
        internal Int32 eventsToSkip = 0;

        public FileManagerController (BackupJobManagerView view, BackupJob currentJob, Boolean isEditMode) : 
                                     base(view, currentJob, isEditMode)
        {
            // The items are the enum's member names in declaration order, so SaveData can
            // Enum.Parse the selected text and ReloadData can find it with IndexOf of the enum's
            // ToString.
            View.cmbSizeType.Items.AddRange(Enum.GetNames(typeof(FileSizeTypeEnum)));

            // Setting index 0 throws unless each of these combos already holds at least one item;
            // it also gives SelectedItem a value before any save reads it.
            View.cmbSizeType.SelectedIndex = 0;
            View.cmbWeek1.SelectedIndex = 0;
            View.cmbMonth1.SelectedIndex = 0;
            View.cmbMultipleCopies.SelectedIndex = 0;
        }

        public override Boolean SaveData()
        {
            // On failure ValidateContents has already shown its message box, and nothing in
            // CurrentJob has been changed yet.
            if (ValidateContents(LevelsEnum.Final) == false) return false;

            CurrentJob.CurrentBackupJobMode = BackupJobModeEnum.FileTool;
            CurrentJob.JobSetName = View.txtBackupSetName1.Text;

            // The list is cleared before the add, so saving twice replaces the names instead of
            // doubling them.
            CurrentJob.FileSettings.FileNames.Clear();
            CurrentJob.FileSettings.FileNames.AddRange(View.lstFileNames.Items.Cast <String>());

            // If none of the three radios is checked, JobFileOperationMode keeps the value it had.
            if (View.rdoCopy1.Checked ) CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.Copy;
            if (View.rdoMove1.Checked) CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.Move;
            if (View.rdoDelete1.Checked) CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.Delete;


            // NumericUpDown.Value is a decimal, and the cast drops any fraction, e.g. 2.7 is
            // stored as 2.
            CurrentJob.BackupAfterDays = (Int32)View.numDays1.Value;
            CurrentJob.BackupAfterHours = (Int32)View.numHours1.Value;

            // At most one branch runs; with no schedule radio checked, the schedule fields keep
            // their old values. Day and Week both read cmbWeek1 and Month reads cmbMonth1, and
            // what is stored is the selected position, not a day number.
            if (View.rdoDay1.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.Day;
                CurrentJob.ServiceTriggerDayInterval = View.cmbWeek1.SelectedIndex;
                CurrentJob.ServiceTriggerTimeInterval = View.dtpMntDay1.Value;
            }
            else if (View.rdoWeek1.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.Week;
                CurrentJob.ServiceTriggerDayInterval = View.cmbWeek1.SelectedIndex;
                CurrentJob.ServiceTriggerTimeInterval = View.dtpMntDay1.Value;
            }
            else if (View.rdoMonth1.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.Month;
                CurrentJob.ServiceTriggerDayInterval = View.cmbMonth1.SelectedIndex;
                CurrentJob.ServiceTriggerTimeInterval = View.dtpMntDay1.Value;
            }
            else if (View.rdoModified.Checked)
            {
                CurrentJob.ServiceCheckMode = ServiceIntervalEnum.File_Modified_I;
                // The numWaitMin value is stored as WaitSecondsOnFileChange as it stands, with no
                // unit conversion.
                CurrentJob.FileSettings.WaitSecondsOnFileChange = (Int32)View.numWaitMin.Value;
            }

            // When the box is unchecked this block changes nothing; the size block further down is
            // the one that turns the check off.
            if (View.chkFileSizeExceeded.Checked)
            {
                CurrentJob.FileSettings.FileSizeCheckEnabled = true;
                CurrentJob.FileSettings.MaxFileSize = (Int32)View.numExceedsize.Value;
                // Turns the selected text back into the enum; this works because the constructor
                // filled the combo from the same enum's names.
                CurrentJob.FileSettings.MaxFileSizeType = (FileSizeTypeEnum)Enum.Parse(typeof(FileSizeTypeEnum), View.cmbSizeType.SelectedItem.ToString());
            }

                if (View.rdoCopy1.Checked)
                    CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.Copy;
                if (View.rdoMove1.Checked)
                    CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.Move;
                if (View.rdoDelete1.Checked)
                    CurrentJob.JobFileOperationMode = JobFilesOperationModeEnum.Delete;

            // Position 0 means one version, so index n is stored as n + 1; ReloadData subtracts 1
            // to restore the selection.
            CurrentJob.FileSettings.MaxVersions = View.cmbMultipleCopies.SelectedIndex + 1;

            // Stores the folder the user picked, kept in OriginalRootBackUpFolder, not the
            // txtbckLocation1 text, which holds a derived path.
            CurrentJob.RootBackupFolder = View.OriginalRootBackUpFolder;


            // The else branch makes sure an unchecked box also turns the check off in the saved
            // job.
            if (View.chkFileSizeExceeded.Checked)
            {
                CurrentJob.FileSettings.FileSizeCheckEnabled = true;
                CurrentJob.FileSettings.MaxFileSize = (Int32)View.numExceedsize.Value;
                CurrentJob.FileSettings.MaxFileSizeType = (FileSizeTypeEnum)Enum.Parse(typeof(FileSizeTypeEnum), View.cmbSizeType.SelectedItem.ToString());
            }
            else CurrentJob.FileSettings.FileSizeCheckEnabled = false;


            return true;
        }

        public override void ReloadData()
        {
            View.txtBackupSetName1.Text = CurrentJob.JobSetName;
            View.OriginalRootBackUpFolder = CurrentJob.RootBackupFolder;

            View.lstFileNames.Items.Clear();
            // Clearing first keeps a second reload from doubling the list.
            View.lstFileNames.Items.AddRange(CurrentJob.FileSettings.FileNames.ToArray());

            // NumericUpDown throws if the stored value lies outside the control's Minimum to
            // Maximum range.
            View.numDays1.Value = CurrentJob.BackupAfterDays;
            View.numHours1.Value = CurrentJob.BackupAfterHours;

            // Month uses cmbMonth1 and Day and Week share cmbWeek1, which the Day and Week branches
            // below set, as a month day can lie past the last week day.
            View.cmbMonth1.SelectedIndex = CurrentJob.ServiceTriggerDayInterval;
            // MaxVersions 1 selects index 0. MaxVersions 0 gives -1, which clears the selection,
            // and anything lower throws.
            View.cmbMultipleCopies.SelectedIndex = CurrentJob.FileSettings.MaxVersions - 1;

            // The destination text is filled only in edit mode. Otherwise it stays empty, so at
            // the Final level a Copy or Move job fails until a destination is picked.
            if (IsEditMode) View.txtbckLocation1.Text = FileOperations.GetRootBackupDestinationFolder(CurrentJob);

            // Checking one radio in a group unchecks the others, so only one mode stays selected.
            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.Move)
                View.rdoMove1.Checked = true;
            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.Copy)
                View.rdoCopy1.Checked = true;
            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.Delete)
                View.rdoDelete1.Checked = true;


            if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.Day)
            {
                View.rdoDay1.Checked = true;
                View.cmbWeek1.SelectedIndex = CurrentJob.ServiceTriggerDayInterval;
                View.dtpMntDay1.Value = CurrentJob.ServiceTriggerTimeInterval;
            }
            else if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.Week)
            {
                View.rdoWeek1.Checked = true;
                View.cmbWeek1.SelectedIndex = CurrentJob.ServiceTriggerDayInterval;
                View.dtpMntDay1.Value = CurrentJob.ServiceTriggerTimeInterval;
            }
            else if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.Month)
            {
                View.rdoMonth1.Checked = true;
                View.cmbMonth1.SelectedIndex = CurrentJob.ServiceTriggerDayInterval;
                View.dtpMntDay1.Value = CurrentJob.ServiceTriggerTimeInterval;
            }
            else if (CurrentJob.ServiceCheckMode == ServiceIntervalEnum.File_Modified_I)
            {
                View.rdoModified.Checked = true;
                View.numWaitMin.Value = CurrentJob.FileSettings.WaitSecondsOnFileChange;
            }


            if (CurrentJob.FileSettings.FileSizeCheckEnabled)
            {
                View.chkFileSizeExceeded.Checked = true;
                View.numExceedsize.Value = CurrentJob.FileSettings.MaxFileSize;
                // If the saved name is not among the items, IndexOf returns -1 and the selection
                // is cleared.
                View.cmbSizeType.SelectedIndex = View.cmbSizeType.Items.IndexOf(CurrentJob.FileSettings.MaxFileSizeType.ToString());
            }

            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.Copy)
                View.rdoCopy1.Checked = true;
            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.Move)
                View.rdoMove1.Checked = true;
            if (CurrentJob.JobFileOperationMode == JobFilesOperationModeEnum.Delete)
                View.rdoDelete1.Checked = true;

        }

        /// <summary>
        /// Level2 passes with no checks at all. Level1 checks the job name and the file list. Any
        /// other level, Final included, also requires a destination for Copy or Move. The first
        /// failure shows one message box and returns false.
        /// </summary>
        public override Boolean ValidateContents(LevelsEnum level)
        {
            if (level == LevelsEnum.Level2) return true;

            // Only an empty name fails; a name of spaces passes.
            if (View.txtBackupSetName1.Text.Length == 0)
            {
                MessageBox.Show("Enter a Job Name.");
                return false;
            }

            if (View.lstFileNames.Items.Count == 0)
            {
                MessageBox.Show("At least one file name is required.");
                return false;
            }
         
            if (level == LevelsEnum.Level1 ) return true;
          
            // Delete needs no destination, so it skips this check.
            if (View.rdoCopy1.Checked || View.rdoMove1.Checked)
            {
                if (View.txtbckLocation1.Text == "")
                {
                    MessageBox.Show("Destination folder required. Cannot proceed.");
                    return false;
                }
            }

            return true;
    
        }

        /// <summary>
        /// With no schedule radio checked, nothing changes. In each branch, dtpMntDay1, numDays1
        /// and numHours1 are enabled for the timed modes and disabled for Modified, while
        /// numWaitMin and lblWaitMin do the opposite.
        /// </summary>
        internal void HandleOnFileScheduleModeChanged()
        {
            if (View.rdoMonth1.Checked)
            {
                View.cmbWeek1.Visible = false;
                View.cmbWeek1.Enabled = false;

                View.cmbMonth1.Visible = true;
                View.cmbMonth1.Enabled = true;

                View.dtpMntDay1.Enabled = true;
                View.numDays1.Enabled = true;
                View.numHours1.Enabled = true;

                View.numWaitMin.Enabled = false;
                View.lblWaitMin.Enabled = false;

            }
            else
            if (View.rdoWeek1.Checked)
            {
                View.cmbWeek1.Visible = true;
                View.cmbWeek1.Enabled = true;

                View.cmbMonth1.Visible = false;
                View.cmbMonth1.Enabled = false;

                View.dtpMntDay1.Enabled = true;
                View.numDays1.Enabled = true;
                View.numHours1.Enabled = true;

                View.numWaitMin.Enabled = false;
                View.lblWaitMin.Enabled = false;

            }
            else
            if (View.rdoDay1.Checked)
            {
                // Day hides cmbWeek1 and shows cmbMonth1 greyed out, while SaveData still reads
                // the Day index from cmbWeek1.
                View.cmbWeek1.Visible = false;
                View.cmbWeek1.Enabled = false;

                View.cmbMonth1.Visible = true;
                View.cmbMonth1.Enabled = false;


                View.dtpMntDay1.Enabled = true;
                View.numDays1.Enabled = true;
                View.numHours1.Enabled = true;

                View.numWaitMin.Enabled = false;
                View.lblWaitMin.Enabled = false;

            }
            else
            if (View.rdoModified.Checked)
            {
                // Modified leaves cmbWeek1 visible but disabled and hides cmbMonth1.
                View.cmbWeek1.Visible = true;
                View.cmbWeek1.Enabled = false;

                View.cmbMonth1.Visible = false;
                View.cmbMonth1.Enabled = false;

                View.dtpMntDay1.Enabled = false;

                View.numDays1.Enabled = false;
                View.numHours1.Enabled = false;

                View.numWaitMin.Enabled = true;
                View.lblWaitMin.Enabled = true;

            }

        }
        
        /// <summary>
        /// The size inputs are editable only while the box is checked, which is also the only time
        /// SaveData reads them.
        /// </summary>
        internal void HandleOnFileSizeExceedChanged()
        {

            if (View.chkFileSizeExceeded.Checked)
            {
                View.numExceedsize.Enabled = true;
                View.cmbSizeType.Enabled = true;
            }
            else
            {
                View.numExceedsize.Enabled = false;
                View.cmbSizeType.Enabled = false;

            }

        }

        /// <summary>
        /// The sender is cast to RadioButton on the No path, so any other sender type throws there.
        /// </summary>
        internal void HandleOnFileOperationModeChanged(Object sender)
        {
            // Calls are consumed from the counter before anything else runs, including the
            // visibility updates below.
            if (eventsToSkip > 0) {
                eventsToSkip--;
                return;
            }

            // While the view reports that the UI is loading, no prompt appears, so loading a Move
            // or Delete job asks nothing.
            if (View.IsUILoading == false)
            {
                if (View.rdoMove1.Checked || View.rdoDelete1.Checked)
                {
                    if (MessageBox.Show("This will delete the files from the source location. Continue?", "Delete Files", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // The counter is set to 2 before setting the sender's Checked, so handler
                        // calls raised during that assignment are skipped. One more skip is then
                        // added for a later call.
                        eventsToSkip = 2;
                        ((RadioButton)sender).Checked = true;
                        eventsToSkip++;
                    }
                    else
                    {
                        // After Yes, the next call is skipped so that it does not ask again.
                        eventsToSkip++;
                    }
                }
            }

            // Runs after the prompt whatever the answer. Destination controls and the version
            // combo are available only for Copy and Move, matching the destination check in
            // ValidateContents.
            if (View.rdoCopy1.Checked || View.rdoMove1.Checked)
            {
                View.lblBackupLocation1.Visible = true;
                View.txtbckLocation1.Visible = true;
                View.btnbckLocation1.Visible = true;
                View.btnCopyCliptoDestination1.Visible = true;
                View.cmbMultipleCopies.Enabled = true;

            }
            else
            {
                View.lblBackupLocation1.Visible = false;
                View.txtbckLocation1.Visible = false;
                View.btnbckLocation1.Visible = false;
                View.btnCopyCliptoDestination1.Visible = false;
                View.cmbMultipleCopies.Enabled = false;

            }
        }

        internal void HndlAddFiles()
        {

            // The picker starts at the user's Desktop folder; a null or empty result adds nothing.
            string[] files = FileOperations.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

            if (files == null || files.Length == 0) return;

            List <String> f = new List<string>();
            f.AddRange(files);

            AddFilestoList(f);
        }

        internal void HndlCopyfrmClipBoard()
        {
            // AddFilestoList returns early on a null or empty Files list.
            FileSystemCollection fsc = GetFileSystemListFromClipBoard();
            AddFilestoList(fsc.Files);
        }



        /// <summary>
        /// Adds, in the given order, each path that exists as a file or directory and whose name is
        /// not already listed. Paths that do not exist are dropped without a message. Every path
        /// through the method returns false.
        /// </summary>
        private Boolean AddFilestoList(List <String> files)
        {

            Boolean duplicates = false;
            if (files == null) return false;
            if (files.Count == 0) return false;

            foreach (var file in files)
            {
                // This unbraced if controls the whole if/else below, so a missing path neither
                // gets added nor counts as a duplicate.
                if (File.Exists(file) || Directory.Exists(file))

                    if (FileNameExistsInList(file) == false)  View.lstFileNames.Items.Add(file);
                    else
                        duplicates = true;


            }

            if (duplicates)
            {
                MessageBox.Show("Some files where skipped to avoid duplicates in destination. Create another job with a different destination folder for the skipped files.");
                return false;
            }
            return false;
        }

        /// <summary>
        /// Compares only the last name part, e.g. for C:\a\report.txt, fi.Name is report.txt. That
        /// matches a listed D:\b\report.txt, and also D:\b\myreport.txt, because the test is
        /// EndsWith.
        /// </summary>
        private Boolean FileNameExistsInList(String filename)
        {
            FileInfo fi = new FileInfo(filename);

            foreach (string listfilename in View.lstFileNames.Items)
            {
                if (listfilename.EndsWith(fi.Name) == true)
                {
                    // Each rejected path is written to the audit log before the method reports a
                    // match.
                    Logger.StaticLogger.AddAuditLogEntry ("Warning: " + filename + " has been removed from adding to the list to avoid creating duplicates." );
                    return true;
                }
            }
            return false;
        }

        internal void HndlbtnCopyCliptoDestination1Click()
        {
            String path = GetDirectoryFromClipBoard();
            // An empty string means the clipboard held no directory, and both fields stay as they
            // were.
            if (path != "")
            {
                View.OriginalRootBackUpFolder = path;
                // Reads the clipboard a second time instead of reusing path.
                View.txtbckLocation1.Text = GetDirectoryFromClipBoard();
            }
        }

        internal void HndlbtnbckLocationClick()
        {
            // An empty result means no folder was chosen, and both fields are left unchanged.
            String path = GetBackupLocation(View.OriginalRootBackUpFolder);
            if (path != "")
            {
                // The text box shows a destination built from the chosen folder and the job's
                // JobGUID. OriginalRootBackUpFolder keeps the raw choice, which SaveData stores as
                // RootBackupFolder.
                View.txtbckLocation1.Text = FileOperations.GetRootBackupDestinationFolder(path, "", "", CurrentJob.JobGUID, BackupJobModeEnum.FileTool);
                View.OriginalRootBackUpFolder = path;
            }

        }



    }
}
