/*
 * Holds the Backup Job Manager window, with a folder tab and a file tab, and passes each control
 * event to the controller of its tab. Adding a job builds both controllers, so the user may switch
 * tabs. Editing a job builds only the controller for the job's mode and removes the other tab.
 * Save asks the selected tab's controller to write the job, then raises DataSaved, and closes the
 * window only when the handler returns true. Setting CurrentBackupJobMode selects a tab and
 * reloads its controller, and a tab change by the user sets the mode in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using FileManagerLibrary.Base;
using FileManagerLibrary.Base.UIData;
using Logging;
using FileManagerBase;

namespace FileManagerTool
{
    public partial class BackupJobManagerView : Form
    {
        /// <summary>
        /// Unlike EventHandler, this delegate returns a value, which btnSave_Click reads as consent
        /// to close.
        /// </summary>
        [Serializable]
        public delegate Boolean MyEventHandler<TEventArgs>(object sender, TEventArgs e);

        #region Private declarations
        BackupJob currentBackupJob;

        /// <summary>
        /// This delegate backs DataSaved; with several handlers, only the last handler's return
        /// value is seen.
        /// </summary>
        MyEventHandler<GenericEventArgsType<BackupJob>> NotifySaved;

        internal BackupJob CurrentJob
        {
            get
            {
                return currentBackupJob;
            }
            set
            {
                currentBackupJob = value;
            }
        }

        Boolean isUILoading = false;

        /// <summary>
        /// Set only after a handler accepts the save, so OnClosing then closes without asking.
        /// </summary>
        bool Saved = false;

        internal bool IsUILoading
        {
            get { return isUILoading; }
            set { isUILoading = value; }
        }

        public FileManagerController FileManager
        {
            get;
            set;
        }

        public FolderManagerController FolderManager
        {
            get;
            set;
        }

        bool isEditMode = false;

        bool IsEditMode
        {
            get
            {
                return isEditMode;
            }
            set
            {
                isEditMode = value;
            }
        }

        /// <summary>
        /// Set from outside the class; in the tests, the value set here before saving becomes the
        /// job's RootBackupFolder.
        /// </summary>
        private string originalRootBackUpFolder;

        public string OriginalRootBackUpFolder
        {
            get { return originalRootBackUpFolder; }
            set { originalRootBackUpFolder = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The controllers get currentJobSet itself, and SaveData writes into that same object, as
        /// the tests read it back directly; defaultTab matters only when adding.
        /// </summary>
        public BackupJobManagerView(BackupJob currentJobSet, Boolean editMode, BackupJobModeEnum? defaultTab)
        {
            InitializeComponent();

            // Stays true for the rest of the constructor, while the controllers are built and the
            // tabs are selected.
            IsUILoading = true;
            this.CurrentJob = currentJobSet;
            IsEditMode = editMode;

            if (!editMode) // Add new backup job 
            {
                // A new job gets both controllers on the same job object, so either tab can be
                // filled and saved.
                FileManager = new FileManagerController(this, currentJobSet, editMode);
                FolderManager = new FolderManagerController(this, currentJobSet, editMode);
                // Setting the mode selects the folder tab and reloads the folder controller, so
                // both controllers must already exist here.
                this.CurrentBackupJobMode = BackupJobModeEnum.Folder;

                // Any value other than Folder, null included, opens the file tab.
                if (defaultTab == BackupJobModeEnum.Folder)
                    tbMain.SelectedTab = tbFolders;
                else
                    tbMain.SelectedTab = tbSingleFile;
            }
            else
            {
                if (currentJobSet.CurrentBackupJobMode == BackupJobModeEnum.Folder)
                {
                    FolderManager = new FolderManagerController(this, currentJobSet, editMode);
                    tbMain.SelectedTab = tbFolders;
                    // With the other tab gone, the user cannot change a saved job's mode.
                    tbMain.TabPages.Remove(tbSingleFile);
                    // Set after the controller exists, because the setter reloads the job into
                    // that tab's controls.
                    CurrentBackupJobMode = BackupJobModeEnum.Folder;
                }
                else if (currentJobSet.CurrentBackupJobMode == BackupJobModeEnum.File)
                {
                    FileManager = new FileManagerController(this, currentJobSet, editMode);
                    tbMain.SelectedTab = tbSingleFile;
                    tbMain.TabPages.Remove(tbFolders);
                    CurrentBackupJobMode = BackupJobModeEnum.File;
                }
            }

            this.IsUILoading = false;
        }
        #endregion

        /// <summary>
        /// Called when form is closing
        /// </summary>
        /// <param name="e">event args provides all parameters</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            //if user didnt save and clicking X
            //ask if he wants to navigate away from the page without saving
            if (Saved == false)
            {
                // No cancels the close; Yes closes and discards unsaved input.
                if (MessageBox.Show("Close without making changes?", "Changes", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }

            base.OnClosing(e);
        }

        #region Event Handling.

        /// <summary>
        /// The tab on screen decides which controller saves, so the job is saved in that tab's
        /// mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tbMain.SelectedTab == tbFolders)
            {
                // False from SaveData stops here: DataSaved is not raised and the window stays
                // open.
                if(FolderManager.SaveData()==false)
                    return;
            }
            else
            {
                if(FileManager.SaveData()==false)
                    return;
            }

            // Without a DataSaved handler, SaveData still writes into the job object, but the
            // window stays open.
            if (NotifySaved != null)
            {
                // Only a true result marks the job saved and closes the window; the tool's handler
                // stores the job in the data file and returns true.
                if (NotifySaved(this, new GenericEventArgsType<BackupJob>(this.CurrentJob)))
                {
                    this.Saved = true;
                    Close();
                }
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderManager.HndlBrowseFolder();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The tests show the controller removes nothing from the list when no item is
            // selected.
            FolderManager.DeleteSelectedItem(lstExcludedFolders);
        }

        private void btnClipboard_Click(object sender, EventArgs e)
        {
            FolderManager.HndlCopyFromClipBoard();
        }

        private void CopyMode_CheckedChanged(object sender, EventArgs e)
        {
            FolderManager.HndlCopyModeCheckChanged(sender);
        }


        private void RdoRepeat_CheckedChanged(object sender, EventArgs e)
        {
            FolderManager.HandleOnFolderScheduleModeChanged();
        }


        private void chkDeleteEmptyFolders_CheckedChanged(object sender, EventArgs e)
        {
            FolderManager.HndlDeleteEmptyFoldersCheckChanged();
        }

        private void btnCopyCliptoDestination_Click(object sender, EventArgs e)
        {
            FolderManager.HndlbtnCopyCliptoDestinationClick();
        }

        private void btnCopyfrmClipBoard_Click(object sender, EventArgs e)
        {
            FolderManager.HndlCopyfrmClipBoard();
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            FolderManager.HndlAddFile();
        }

        #endregion

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            FolderManager.HndlAddFolder();
        }

        private BackupJobModeEnum _CurrentBackupJobMode;

        /// <summary>
        /// The setter selects the matching tab, reloads that tab's controller, and only then stores
        /// the value; the controller for the chosen mode must already exist.
        /// </summary>
        public BackupJobModeEnum CurrentBackupJobMode
        {
            get
            {
                return _CurrentBackupJobMode;
            }
            set
            {
                if (value == BackupJobModeEnum.Folder)
                {
                    this.tbMain.SelectedTab = this.tbFolders;
                    FolderManager.ReloadData();
                }
                else if (value == BackupJobModeEnum.File)
                {
                    this.tbMain.SelectedTab = this.tbSingleFile;
                    FileManager.ReloadData();
                }

                _CurrentBackupJobMode = value;
            }
        }

        /// <summary>
        /// Every attempt to leave a tab asks first; No keeps the current tab, so the mode does not
        /// change.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (MessageBox.Show("Do you want to change the mode of backup? All changes you made will be lost.", "Mode Change", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An accepted tab change sets the mode, which reloads that tab's controller from the job.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbMain.SelectedTab == tbFolders)
                CurrentBackupJobMode = BackupJobModeEnum.Folder;
            else if (tbMain.SelectedTab == tbSingleFile)
                CurrentBackupJobMode = BackupJobModeEnum.File;
        }

        private void OnFileModeScheduleMode_Changed(object sender, EventArgs e)
        {
            FileManager.HandleOnFileScheduleModeChanged();
        }

        private void chkFileSizeExceeded_CheckedChanged(object sender, EventArgs e)
        {
            FileManager.HandleOnFileSizeExceedChanged();
        }

        private void OnFileOperationMode_Changed(object sender, EventArgs e)
        {
            FileManager.HandleOnFileOperationModeChanged(sender);
        }

        private void btnDeleteFiles_Click(object sender, EventArgs e)
        {
            FileManager.DeleteSelectedItem(lstFileNames);
        }

        private void btnBrowse1_Click(object sender, EventArgs e)
        {
            FileManager.HndlAddFiles();
        }

        private void btnClipboard1_Click(object sender, EventArgs e)
        {
            FileManager.HndlCopyfrmClipBoard();
        }

        private void btnCopyCliptoDestination1_Click(object sender, EventArgs e)
        {
            FileManager.HndlbtnCopyCliptoDestination1Click();
        }

        private void btnbckLocation_Click(object sender, EventArgs e)
        {
            FolderManager.HndlbtnbckLocationClick();
        }

        private void btnbckLocation1_Click(object sender, EventArgs e)
        {
            FileManager.HndlbtnbckLocationClick();
        }

        private void txtBackupSetName_Leave(object sender, EventArgs e)
        {
            FolderManager.HndlBackupSetNameLeave();
        }

        #region UI Form level methods

        private void BackupJobManagerView_Load(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Opens the double-clicked text box's path in Explorer; the quotes keep a path with spaces
        /// whole, and a failure is shown as a message, not thrown.
        /// </summary>
        private void MouseDoubleClick_OpenFolder(object sender, MouseEventArgs e)
        {
            try
            {
                String commandToRun = ((TextBox)sender).Text;
                System.Diagnostics.Process.Start("explorer.exe", "\"" + commandToRun + "\"");
            }
            catch (Exception exc)
            {
                MessageBox.Show(Logger.StaticLogger.GetExceptionEntry(exc));
            }
        }

        /// <summary>
        /// The handlers are kept in NotifySaved, so btnSave_Click can call it directly and read the
        /// result.
        /// </summary>
        public event MyEventHandler<GenericEventArgsType<BackupJob>> DataSaved
        {
            add { NotifySaved += value; }
            remove { NotifySaved -= value; }
        }
    }
}
