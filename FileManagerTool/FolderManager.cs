/*
 * Edits a Folders object in a form: the constructor copies its set name, root folder, subfolder
 * flag and excluded locations into the controls. Browse sets the root folder, and Add and Delete
 * change the excluded list. Save writes the controls back into the same instance, raises DataSaved
 * and closes the form. Nothing reaches the object until Save, so closing the form any other way
 * leaves it unchanged.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FileManagerLibrary.Base;
using FileManagerLibrary.Base.FileBase;

using FileManagerBase;

#endregion

namespace FileManagerTool
{
    /// <summary>
    /// FolderManager
    /// </summary>
    public class FolderManager : Form
    {
        /// <summary>
        /// Raised only from Save, so handlers must be attached before the user clicks it.
        /// </summary>
        public event EventHandler<GenericEventArgsType<Folders>> DataSaved;

        /// <summary>
        /// Edited in place: Save writes into the caller's instance, which is also the object sent
        /// with DataSaved.
        /// </summary>
        private Folders CurrentFolder;
        private GroupBox groupBox4;
        private Button btnDelete;
        private Button btnAdd;
        private Button btnBrowse;
        private Label label10;
        private CheckBox chkIncludeSubFolders;
        private Label label9;
        private Label label8;
        private Button btnSave;
        private TextBox txtRootFolder;
        private TextBox txtFolderSetName;
        private ListBox lstExcludedFolders;
        private IContainer components = null;

        /// <summary>
        /// FolderManager
        /// </summary>
        /// <param name="currentFolderSet"></param>
        public FolderManager(Folders currentFolderSet)
        {
            // Must come first, because the lines below write to controls that are only created
            // here.
            InitializeComponent();
            CurrentFolder = currentFolderSet;
            txtRootFolder.Text = CurrentFolder.RootFolder;
            txtFolderSetName.Text = CurrentFolder.FolderSetName;
            chkIncludeSubFolders.Checked = CurrentFolder.IncludeSubfolders;
            // Entries are listed in their stored order, and Save later writes them back in
            // list-box order.
            foreach (string str in CurrentFolder.ExcludedLocations)
                lstExcludedFolders.Items.Add(str);
        }
        
        #region btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            CurrentFolder.FolderSetName = txtFolderSetName.Text;
            CurrentFolder.IncludeSubfolders = chkIncludeSubFolders.Checked;
            CurrentFolder.RootFolder = txtRootFolder.Text;
            CurrentFolder.IncludeSubfolders = chkIncludeSubFolders.Checked;
            // Clearing before copying makes the saved list match the list box exactly, so removed
            // entries are dropped and no entry is added twice.
            CurrentFolder.ExcludedLocations.Clear();
            // Items are the path strings added by the constructor or Add, so ToString returns the
            // path itself.
            foreach(object item in lstExcludedFolders.Items)
                CurrentFolder.ExcludedLocations.Add(item.ToString());

            // Raised before Close so handlers run while the form is still open; with no
            // subscribers the save still happens silently.
            if (DataSaved != null)
                DataSaved(this, new GenericEventArgsType<Folders>(CurrentFolder));
            Close();
        }
        #endregion

        #region btnBrowse_Click
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string result = FileOperations.Getfolder();
            // A null result returns before either box is touched, leaving root and name as they
            // were.
            if (result == null)
                return;

            txtRootFolder.Text = result;
            // The path becomes the set name only when no name exists yet.
            if (txtFolderSetName.Text.Length == 0)
                txtFolderSetName.Text = result;
        }
        #endregion

        #region btnAdd_Click(object sender, EventArgs e)
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The root is required because the subfolder check below compares against it; the root
            // box is read-only, so it is set only by the constructor or Browse.
            if (txtRootFolder.Text.Length == 0)
            {
                MessageBox.Show("Root folder Not Specified");
                return;
            }
            
            string result = FileOperations.Getfolder();
            // An empty result ends the click with the list unchanged.
            if (result == "")
                return;

            // Excluded folders must lie inside the root; a folder outside it is rejected and the
            // list stays unchanged.
            if (!FileOperations.IsSubfolder(txtRootFolder.Text, result))
            {
                MessageBox.Show("You selected a folder outside Root Folder: " + txtRootFolder.Text + ".", "Wrong path", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Nothing checks for duplicates here, so picking the same folder twice lists it twice
            // and Save copies both.
            lstExcludedFolders.Items.Add(result);
        }
        #endregion

        #region btnDelete_Click(object sender, EventArgs e)
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is selected.
            if (lstExcludedFolders.SelectedItems.Count == 1)
                lstExcludedFolders.Items.Remove(lstExcludedFolders.SelectedItems[0]);
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check skips it and only
            // the base form is disposed.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Builds every control inside groupBox4 and wires the four button handlers, with layout
        /// suspended until the end so it is worked out once. The doubled ampersand makes the save
        /// button show a single "&amp;" instead of a mnemonic underline.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox4 = new GroupBox();
            txtFolderSetName = new TextBox();
            btnDelete = new Button();
            btnAdd = new Button();
            btnBrowse = new Button();
            label10 = new Label();
            chkIncludeSubFolders = new CheckBox();
            label9 = new Label();
            label8 = new Label();
            btnSave = new Button();
            txtRootFolder = new TextBox();
            lstExcludedFolders = new ListBox();
            groupBox4.SuspendLayout();
            SuspendLayout();

            groupBox4.Controls.Add(txtFolderSetName);
            groupBox4.Controls.Add(btnDelete);
            groupBox4.Controls.Add(btnAdd);
            groupBox4.Controls.Add(btnBrowse);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(chkIncludeSubFolders);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(label8);
            groupBox4.Controls.Add(btnSave);
            groupBox4.Controls.Add(txtRootFolder);
            groupBox4.Controls.Add(lstExcludedFolders);
            groupBox4.Location = new Point(12, 12);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(770, 224);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "Folder Management";

            txtFolderSetName.Location = new Point(15, 31);
            txtFolderSetName.Name = "txtFolderSetName";
            txtFolderSetName.Size = new Size(742, 20);
            txtFolderSetName.TabIndex = 6;

            btnDelete.Location = new Point(559, 176);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(55, 29);
            btnDelete.TabIndex = 4;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);

            btnAdd.Location = new Point(559, 132);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(55, 29);
            btnAdd.TabIndex = 4;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);

            btnBrowse.Location = new Point(705, 60);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(55, 20);
            btnBrowse.TabIndex = 4;
            btnBrowse.Text = "Browse";
            btnBrowse.TextAlign = ContentAlignment.TopCenter;
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += new EventHandler(btnBrowse_Click);

            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(15, 111);
            label10.Name = "label10";
            label10.Size = new Size(102, 15);
            label10.TabIndex = 2;
            label10.Text = "Excluded Folders";

            chkIncludeSubFolders.AutoSize = true;
            chkIncludeSubFolders.Location = new Point(643, 112);
            chkIncludeSubFolders.Name = "chkIncludeSubFolders";
            chkIncludeSubFolders.Size = new Size(114, 17);
            chkIncludeSubFolders.TabIndex = 3;
            chkIncludeSubFolders.Text = "Include Subfolders";
            chkIncludeSubFolders.UseVisualStyleBackColor = true;

            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(12, 13);
            label9.Name = "label9";
            label9.Size = new Size(100, 15);
            label9.TabIndex = 2;
            label9.Text = "Folder Set Name";

            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(15, 65);
            label8.Name = "label8";
            label8.Size = new Size(71, 15);
            label8.TabIndex = 2;
            label8.Text = "Root Folder";

            btnSave.Location = new Point(673, 172);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(87, 33);
            btnSave.TabIndex = 2;
            btnSave.Text = "Save && Close";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);

            txtRootFolder.Location = new Point(15, 83);
            txtRootFolder.Name = "txtRootFolder";
            txtRootFolder.ReadOnly = true;
            txtRootFolder.Size = new Size(745, 20);
            txtRootFolder.TabIndex = 1;

            lstExcludedFolders.FormattingEnabled = true;
            lstExcludedFolders.Location = new Point(15, 128);
            lstExcludedFolders.Name = "lstExcludedFolders";
            lstExcludedFolders.Size = new Size(538, 82);
            lstExcludedFolders.TabIndex = 7;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(792, 249);
            Controls.Add(groupBox4);
            Name = "FolderManager";
            Text = "FolderManager";
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
