/*
 * Supplies the shared base for controllers that pair a BackupJobManagerView with a BackupJob and
 * an edit-mode flag. Saving, reloading and validation are left to subclasses. The helpers pick a
 * backup folder, remove a single ListBox selection and read paths from the Windows Forms
 * clipboard. Clipboard paths may come as a file drop list or as newline-separated text, and
 * FileSystemCollection sorts them into files and folders by their attributes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using FileManagerLibrary.Base.FileBase;
using FileManagerLibrary;
using System.IO;
using FileManagerLibrary.Base.UIData;

namespace FileManagerTool
{
    public abstract class BackupJobManagerControllerBase
    {
        #region Fields
        BackupJob _job = null;
        BackupJobManagerView _view = null;
        bool _isEditMode = false;
        #endregion
        #region Properties
        internal BackupJob CurrentJob
        {
            get { return _job; }
            set { _job = value; }
        }

        public BackupJobManagerView View
        {
            get { return _view; }
            set { _view = value; }
        }
        public bool IsEditMode
        {
            get { return this._isEditMode; }
            set { this._isEditMode = value; }
        }

        #endregion

        #region Constructors

        public BackupJobManagerControllerBase(BackupJobManagerView view, BackupJob currentJob, bool isEditMode)
        {
            this.View = view;
            this.CurrentJob = currentJob;
            this.IsEditMode = isEditMode;
        }

        #endregion

        #region  virtual methods

        public abstract bool SaveData();
        public abstract void ReloadData();
        #endregion

        #region Validation Methods
        public abstract bool ValidateContents(LevelsEnum level);

        #endregion
        #region Protected Methods
        /// <summary>
        /// Returns Getfolder's result for txt when it is non-empty, otherwise an empty string; the
        /// incoming txt itself is only handed to Getfolder, never returned unchanged by this
        /// method.
        /// </summary>
        protected internal string GetBackupLocation(string txt)
        {
            string backupLocation = FileOperations.Getfolder(txt);

            if (backupLocation.Length > 0)
                txt = backupLocation;
            else
                txt = "";

            return txt;
        }

        /// <summary>
        /// Removal happens only with exactly one selected item; zero or several selections leave
        /// the list untouched and return false.
        /// </summary>
        protected internal bool DeleteSelectedItem(ListBox lst)
        {
            if (lst.SelectedItems.Count == 1)
            {
                lst.Items.Remove(lst.SelectedItems[0]);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gets the Directory from path from ClipBoard
        /// </summary>
        /// <returns>Directory path if valid path otherwise empty</returns>
        protected internal String GetDirectoryFromClipBoard()
        {
            String path = "";

            if (Clipboard.ContainsFileDropList() && Clipboard.GetFileDropList() != null)
            {
                StringCollection multipleFileOrFolder = Clipboard.GetFileDropList();
                // A drop list holding several entries, or none, is rejected at once with a message
                // instead of picking one entry.
                if (multipleFileOrFolder.Count != 1)
                {
                    Global.MessageBoxShow("Invalid Path in ClipBoard");
                    return "";
                }
                path = multipleFileOrFolder[0];
            }
            else if (Clipboard.ContainsText())

                path = Clipboard.GetText();

            // Whether it came from a drop list or from text, the path is kept only if it names an
            // existing directory, so a copied file, blank text or an empty clipboard all end in
            // the message and an empty string.
            if (System.IO.Directory.Exists(path))
                return path;
            else
            {
                Global.MessageBoxShow("Invalid Path in ClipBoard");
                return "";
            }
        }

        /// <summary>
        /// Gets the File /s or Folder from File Copied to CLipBoard
        /// </summary>
        protected internal FileSystemCollection GetFileSystemListFromClipBoard()
        {
            // A drop list goes to FileSystemCollection unchanged, and no message is shown on this
            // path even if it sorts nothing into either list.
            if (Clipboard.ContainsFileDropList() && Clipboard.GetFileDropList() != null)
            {
                StringCollection object2Backup = Clipboard.GetFileDropList();
                return new FileSystemCollection(object2Backup);
            }
            else if (Clipboard.ContainsText())
            {
                String multipleFileOrFolder = Clipboard.GetText();
                if (multipleFileOrFolder == null)
                {
                    return new FileSystemCollection();
                }
                else
                {
                    StringCollection list = new StringCollection();
                    // Splitting on Environment.NewLine with RemoveEmptyEntries turns
                    // "C:\a\r\n\r\nC:\b" into two entries; on Windows, lines separated by a lone
                    // "\n" stay joined as one entry.
                    list.AddRange(multipleFileOrFolder.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));

                    // Walking from the end keeps the indices of entries not yet visited unchanged
                    // when Remove shrinks the list.
                    for (int i = list.Count; i > 0; i--)
                    {
                        string file = list[i - 1];
                        if (File.Exists(file) || System.IO.Directory.Exists(file))
                        {
                        }
                        else
                        {
                            list.Remove(file);
                        }
                    }
                    return new FileSystemCollection(list);
                }
            }
            else
            {
                // An empty collection rather than null is returned, so callers can iterate Files
                // and Folders without a null check.
                Global.MessageBoxShow("Invalid Path in ClipBoard");

                return new FileSystemCollection();
            }
        }
        #endregion
    }

    /// <summary>
    /// Both constructors create the Files and Folders lists, so each starts empty and non-null.
    /// </summary>
    public class FileSystemCollection
    {
        #region Properties
        public System.Collections.Generic.List<string> Files { get; set; }

        public System.Collections.Generic.List<string> Folders { get; set; }
        #endregion
        #region Constructor
        public FileSystemCollection()
        {
            Files = new System.Collections.Generic.List<string>();
            Folders = new System.Collections.Generic.List<string>();
        }

        public FileSystemCollection(StringCollection fileobjects)
        {
            Files = new System.Collections.Generic.List<string>();
            Folders = new System.Collections.Generic.List<string>();
            foreach (string file in fileobjects)
            {
                try
                {
                    // GetAttributes throws for a path that does not exist, so such entries land in
                    // the catch below; the Directory flag decides the folder case, and File.Exists
                    // confirms the file case.
                    FileAttributes a = File.GetAttributes(file);
                    if ((a & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        this.Folders.Add(file);
                    }
                    else if (File.Exists(file))
                    {
                        Files.Add(file);
                    }
                }
                catch (Exception ex)
                {
                    // Logging and continuing means one unreadable entry is skipped without losing
                    // the entries that follow it.
                    Logging.Logger.StaticLogger.AddErrorLogEntry(ex, "Error in adding files or filders to list. Name: " + file + ".");
                }
            }
        }
        #endregion




    }
}
