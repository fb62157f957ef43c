namespace FileManagerTool
{
    partial class BackupJobManagerView
    {
        ///// <summary>
        ///// Required designer variable.
        ///// </summary>
        private System.ComponentModel.IContainer components = null;

        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupJobManagerView));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.RdoDay = new System.Windows.Forms.RadioButton();
            this.rdoMonth = new System.Windows.Forms.RadioButton();
            this.cmbWeek = new System.Windows.Forms.ComboBox();
            this.rdoWeek = new System.Windows.Forms.RadioButton();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.numHours = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpMntDay = new System.Windows.Forms.DateTimePicker();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cmbCleanup = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdByAccessed = new System.Windows.Forms.RadioButton();
            this.rdByModified = new System.Windows.Forms.RadioButton();
            this.rdByCreated = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rdoMove = new System.Windows.Forms.RadioButton();
            this.rdoCopy = new System.Windows.Forms.RadioButton();
            this.rdoDelete = new System.Windows.Forms.RadioButton();
            this.btnCopyCliptoDestination = new System.Windows.Forms.Button();
            this.lblbcklocation = new System.Windows.Forms.Label();
            this.btnbckLocation = new System.Windows.Forms.Button();
            this.chkDeleteEmptyFolders = new System.Windows.Forms.CheckBox();
            this.txtbckLocation = new System.Windows.Forms.TextBox();
            this.btnCopyfrmClipBoard = new System.Windows.Forms.Button();
            this.btnClipboard = new System.Windows.Forms.Button();
            this.txtBackupSetName = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.chkIncludeSubFolders = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRootFolder = new System.Windows.Forms.TextBox();
            this.lstExcludedFolders = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbMain = new System.Windows.Forms.TabControl();
            this.tbFolders = new System.Windows.Forms.TabPage();
            this.tbSingleFile = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDeleteFiles = new System.Windows.Forms.Button();
            this.lstFileNames = new System.Windows.Forms.ListBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkFileSizeExceeded = new System.Windows.Forms.CheckBox();
            this.numWaitMin = new System.Windows.Forms.NumericUpDown();
            this.cmbSizeType = new System.Windows.Forms.ComboBox();
            this.lblWaitMin = new System.Windows.Forms.Label();
            this.numExceedsize = new System.Windows.Forms.NumericUpDown();
            this.rdoModified = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.numDays1 = new System.Windows.Forms.NumericUpDown();
            this.numHours1 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.rdoDay1 = new System.Windows.Forms.RadioButton();
            this.rdoMonth1 = new System.Windows.Forms.RadioButton();
            this.rdoWeek1 = new System.Windows.Forms.RadioButton();
            this.dtpMntDay1 = new System.Windows.Forms.DateTimePicker();
            this.cmbWeek1 = new System.Windows.Forms.ComboBox();
            this.cmbMonth1 = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMultipleCopies = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdoDelete1 = new System.Windows.Forms.RadioButton();
            this.rdoMove1 = new System.Windows.Forms.RadioButton();
            this.rdoCopy1 = new System.Windows.Forms.RadioButton();
            this.btnCopyCliptoDestination1 = new System.Windows.Forms.Button();
            this.lblBackupLocation1 = new System.Windows.Forms.Label();
            this.btnbckLocation1 = new System.Windows.Forms.Button();
            this.txtbckLocation1 = new System.Windows.Forms.TextBox();
            this.btnClipboard1 = new System.Windows.Forms.Button();
            this.txtBackupSetName1 = new System.Windows.Forms.TextBox();
            this.btnBrowse1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHours)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tbMain.SuspendLayout();
            this.tbFolders.SuspendLayout();
            this.tbSingleFile.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaitMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExceedsize)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHours1)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox14);
            this.groupBox4.Controls.Add(this.groupBox12);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.btnCopyfrmClipBoard);
            this.groupBox4.Controls.Add(this.btnClipboard);
            this.groupBox4.Controls.Add(this.txtBackupSetName);
            this.groupBox4.Controls.Add(this.btnDelete);
            this.groupBox4.Controls.Add(this.btnAddFile);
            this.groupBox4.Controls.Add(this.btnAddFolder);
            this.groupBox4.Controls.Add(this.btnBrowse);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.chkIncludeSubFolders);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.txtRootFolder);
            this.groupBox4.Controls.Add(this.lstExcludedFolders);
            this.groupBox4.Location = new System.Drawing.Point(14, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(770, 458);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Folder Management";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.RdoDay);
            this.groupBox14.Controls.Add(this.rdoMonth);
            this.groupBox14.Controls.Add(this.cmbWeek);
            this.groupBox14.Controls.Add(this.rdoWeek);
            this.groupBox14.Controls.Add(this.cmbMonth);
            this.groupBox14.Controls.Add(this.groupBox6);
            this.groupBox14.Controls.Add(this.dtpMntDay);
            this.groupBox14.Location = new System.Drawing.Point(15, 235);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(597, 87);
            this.groupBox14.TabIndex = 11;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Schedule";
            // 
            // RdoDay
            // 
            this.RdoDay.AutoSize = true;
            this.RdoDay.Location = new System.Drawing.Point(14, 61);
            this.RdoDay.Name = "RdoDay";
            this.RdoDay.Size = new System.Drawing.Size(48, 17);
            this.RdoDay.TabIndex = 4;
            this.RdoDay.Text = "Daily";
            this.RdoDay.UseVisualStyleBackColor = true;
            this.RdoDay.CheckedChanged += new System.EventHandler(this.RdoRepeat_CheckedChanged);
            // 
            // rdoMonth
            // 
            this.rdoMonth.AutoSize = true;
            this.rdoMonth.Location = new System.Drawing.Point(13, 15);
            this.rdoMonth.Name = "rdoMonth";
            this.rdoMonth.Size = new System.Drawing.Size(62, 17);
            this.rdoMonth.TabIndex = 4;
            this.rdoMonth.Text = "Monthly";
            this.rdoMonth.UseVisualStyleBackColor = true;
            this.rdoMonth.CheckedChanged += new System.EventHandler(this.RdoRepeat_CheckedChanged);
            // 
            // cmbWeek
            // 
            this.cmbWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeek.FormattingEnabled = true;
            this.cmbWeek.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cmbWeek.Location = new System.Drawing.Point(86, 26);
            this.cmbWeek.Name = "cmbWeek";
            this.cmbWeek.Size = new System.Drawing.Size(119, 21);
            this.cmbWeek.TabIndex = 12;
            // 
            // rdoWeek
            // 
            this.rdoWeek.AutoSize = true;
            this.rdoWeek.Location = new System.Drawing.Point(14, 38);
            this.rdoWeek.Name = "rdoWeek";
            this.rdoWeek.Size = new System.Drawing.Size(61, 17);
            this.rdoWeek.TabIndex = 4;
            this.rdoWeek.Text = "Weekly";
            this.rdoWeek.UseVisualStyleBackColor = true;
            this.rdoWeek.CheckedChanged += new System.EventHandler(this.RdoRepeat_CheckedChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.cmbMonth.Location = new System.Drawing.Point(85, 26);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(121, 21);
            this.cmbMonth.TabIndex = 13;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.numDays);
            this.groupBox6.Controls.Add(this.numHours);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(223, 23);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(209, 49);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Include only files created before ";
            // 
            // numDays
            // 
            this.numDays.Location = new System.Drawing.Point(6, 21);
            this.numDays.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(63, 20);
            this.numDays.TabIndex = 3;
            // 
            // numHours
            // 
            this.numHours.Location = new System.Drawing.Point(112, 21);
            this.numHours.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numHours.Name = "numHours";
            this.numHours.Size = new System.Drawing.Size(63, 20);
            this.numHours.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Days";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(181, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Hrs";
            // 
            // dtpMntDay
            // 
            this.dtpMntDay.CustomFormat = "hh:tt";
            this.dtpMntDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMntDay.Location = new System.Drawing.Point(86, 52);
            this.dtpMntDay.Name = "dtpMntDay";
            this.dtpMntDay.ShowUpDown = true;
            this.dtpMntDay.Size = new System.Drawing.Size(121, 20);
            this.dtpMntDay.TabIndex = 7;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cmbCleanup);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Location = new System.Drawing.Point(635, 265);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(123, 52);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Cleanup Destination";
            this.toolTip1.SetToolTip(this.groupBox12, "To disable cleanup set value to 0");
            // 
            // cmbCleanup
            // 
            this.cmbCleanup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCleanup.FormattingEnabled = true;
            this.cmbCleanup.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "5",
            "7",
            "10",
            "15",
            "20",
            "30",
            "45",
            "60",
            "80",
            "100",
            "120",
            "180",
            "365"});
            this.cmbCleanup.Location = new System.Drawing.Point(66, 21);
            this.cmbCleanup.Name = "cmbCleanup";
            this.cmbCleanup.Size = new System.Drawing.Size(51, 21);
            this.cmbCleanup.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbCleanup, "To disable cleanup set value to 0");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "After run: ";
            this.toolTip1.SetToolTip(this.label5, "To disable cleanup set value to 0");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdByAccessed);
            this.groupBox1.Controls.Add(this.rdByModified);
            this.groupBox1.Controls.Add(this.rdByCreated);
            this.groupBox1.Location = new System.Drawing.Point(635, 168);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(124, 91);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Compare Files by";
            // 
            // rdByAccessed
            // 
            this.rdByAccessed.AutoSize = true;
            this.rdByAccessed.Location = new System.Drawing.Point(11, 60);
            this.rdByAccessed.Name = "rdByAccessed";
            this.rdByAccessed.Size = new System.Drawing.Size(98, 17);
            this.rdByAccessed.TabIndex = 4;
            this.rdByAccessed.Text = "Accessed Date";
            this.rdByAccessed.UseVisualStyleBackColor = true;
            // 
            // rdByModified
            // 
            this.rdByModified.AutoSize = true;
            this.rdByModified.Checked = true;
            this.rdByModified.Location = new System.Drawing.Point(11, 37);
            this.rdByModified.Name = "rdByModified";
            this.rdByModified.Size = new System.Drawing.Size(91, 17);
            this.rdByModified.TabIndex = 4;
            this.rdByModified.TabStop = true;
            this.rdByModified.Text = "Modified Date";
            this.rdByModified.UseVisualStyleBackColor = true;
            // 
            // rdByCreated
            // 
            this.rdByCreated.AutoSize = true;
            this.rdByCreated.Location = new System.Drawing.Point(11, 16);
            this.rdByCreated.Name = "rdByCreated";
            this.rdByCreated.Size = new System.Drawing.Size(88, 17);
            this.rdByCreated.TabIndex = 4;
            this.rdByCreated.Text = "Created Date";
            this.rdByCreated.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox13);
            this.groupBox5.Controls.Add(this.btnCopyCliptoDestination);
            this.groupBox5.Controls.Add(this.lblbcklocation);
            this.groupBox5.Controls.Add(this.btnbckLocation);
            this.groupBox5.Controls.Add(this.chkDeleteEmptyFolders);
            this.groupBox5.Controls.Add(this.txtbckLocation);
            this.groupBox5.Location = new System.Drawing.Point(15, 326);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(743, 123);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Destination";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rdoMove);
            this.groupBox13.Controls.Add(this.rdoCopy);
            this.groupBox13.Controls.Add(this.rdoDelete);
            this.groupBox13.Location = new System.Drawing.Point(6, 17);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(286, 50);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Operation Mode";
            // 
            // rdoMove
            // 
            this.rdoMove.AutoSize = true;
            this.rdoMove.Location = new System.Drawing.Point(7, 20);
            this.rdoMove.Name = "rdoMove";
            this.rdoMove.Size = new System.Drawing.Size(76, 17);
            this.rdoMove.TabIndex = 4;
            this.rdoMove.Text = "Move Files";
            this.rdoMove.UseVisualStyleBackColor = true;
            this.rdoMove.CheckedChanged += new System.EventHandler(this.CopyMode_CheckedChanged);
            // 
            // rdoCopy
            // 
            this.rdoCopy.AutoSize = true;
            this.rdoCopy.Location = new System.Drawing.Point(98, 20);
            this.rdoCopy.Name = "rdoCopy";
            this.rdoCopy.Size = new System.Drawing.Size(73, 17);
            this.rdoCopy.TabIndex = 4;
            this.rdoCopy.Text = "Copy Files";
            this.rdoCopy.UseVisualStyleBackColor = true;
            this.rdoCopy.CheckedChanged += new System.EventHandler(this.CopyMode_CheckedChanged);
            // 
            // rdoDelete
            // 
            this.rdoDelete.AutoSize = true;
            this.rdoDelete.Location = new System.Drawing.Point(186, 19);
            this.rdoDelete.Name = "rdoDelete";
            this.rdoDelete.Size = new System.Drawing.Size(80, 17);
            this.rdoDelete.TabIndex = 4;
            this.rdoDelete.Text = "Delete Files";
            this.rdoDelete.UseVisualStyleBackColor = true;
            this.rdoDelete.CheckedChanged += new System.EventHandler(this.CopyMode_CheckedChanged);
            // 
            // btnCopyCliptoDestination
            // 
            this.btnCopyCliptoDestination.Location = new System.Drawing.Point(548, 66);
            this.btnCopyCliptoDestination.Name = "btnCopyCliptoDestination";
            this.btnCopyCliptoDestination.Size = new System.Drawing.Size(127, 21);
            this.btnCopyCliptoDestination.TabIndex = 8;
            this.btnCopyCliptoDestination.Text = "Copy from Clipboard";
            this.btnCopyCliptoDestination.UseVisualStyleBackColor = true;
            this.btnCopyCliptoDestination.Click += new System.EventHandler(this.btnCopyCliptoDestination_Click);
            // 
            // lblbcklocation
            // 
            this.lblbcklocation.AutoSize = true;
            this.lblbcklocation.Location = new System.Drawing.Point(6, 76);
            this.lblbcklocation.Name = "lblbcklocation";
            this.lblbcklocation.Size = new System.Drawing.Size(92, 13);
            this.lblbcklocation.TabIndex = 2;
            this.lblbcklocation.Text = "Destination Folder";
            this.lblbcklocation.Visible = false;
            // 
            // btnbckLocation
            // 
            this.btnbckLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbckLocation.Location = new System.Drawing.Point(678, 66);
            this.btnbckLocation.Margin = new System.Windows.Forms.Padding(0);
            this.btnbckLocation.Name = "btnbckLocation";
            this.btnbckLocation.Size = new System.Drawing.Size(53, 21);
            this.btnbckLocation.TabIndex = 2;
            this.btnbckLocation.Text = "Browse";
            this.btnbckLocation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnbckLocation.UseVisualStyleBackColor = true;
            this.btnbckLocation.Visible = false;
            this.btnbckLocation.Click += new System.EventHandler(this.btnbckLocation_Click);
            // 
            // chkDeleteEmptyFolders
            // 
            this.chkDeleteEmptyFolders.AutoSize = true;
            this.chkDeleteEmptyFolders.Location = new System.Drawing.Point(312, 37);
            this.chkDeleteEmptyFolders.Name = "chkDeleteEmptyFolders";
            this.chkDeleteEmptyFolders.Size = new System.Drawing.Size(186, 17);
            this.chkDeleteEmptyFolders.TabIndex = 7;
            this.chkDeleteEmptyFolders.Text = "Delete Empty Folders from Source";
            this.chkDeleteEmptyFolders.UseVisualStyleBackColor = true;
            this.chkDeleteEmptyFolders.CheckedChanged += new System.EventHandler(this.chkDeleteEmptyFolders_CheckedChanged);
            // 
            // txtbckLocation
            // 
            this.txtbckLocation.Location = new System.Drawing.Point(6, 93);
            this.txtbckLocation.Name = "txtbckLocation";
            this.txtbckLocation.ReadOnly = true;
            this.txtbckLocation.Size = new System.Drawing.Size(725, 20);
            this.txtbckLocation.TabIndex = 1;
            this.txtbckLocation.Visible = false;
            this.txtbckLocation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_OpenFolder);
            // 
            // btnCopyfrmClipBoard
            // 
            this.btnCopyfrmClipBoard.Location = new System.Drawing.Point(494, 115);
            this.btnCopyfrmClipBoard.Name = "btnCopyfrmClipBoard";
            this.btnCopyfrmClipBoard.Size = new System.Drawing.Size(118, 23);
            this.btnCopyfrmClipBoard.TabIndex = 8;
            this.btnCopyfrmClipBoard.Text = "Add from Clipboard";
            this.btnCopyfrmClipBoard.UseVisualStyleBackColor = true;
            this.btnCopyfrmClipBoard.Click += new System.EventHandler(this.btnCopyfrmClipBoard_Click);
            // 
            // btnClipboard
            // 
            this.btnClipboard.Location = new System.Drawing.Point(578, 60);
            this.btnClipboard.Name = "btnClipboard";
            this.btnClipboard.Size = new System.Drawing.Size(127, 21);
            this.btnClipboard.TabIndex = 8;
            this.btnClipboard.Text = "Copy from Clipboard";
            this.btnClipboard.UseVisualStyleBackColor = true;
            this.btnClipboard.Click += new System.EventHandler(this.btnClipboard_Click);
            // 
            // txtBackupSetName
            // 
            this.txtBackupSetName.Location = new System.Drawing.Point(15, 31);
            this.txtBackupSetName.Name = "txtBackupSetName";
            this.txtBackupSetName.Size = new System.Drawing.Size(745, 20);
            this.txtBackupSetName.TabIndex = 6;
            this.txtBackupSetName.Leave += new System.EventHandler(this.txtBackupSetName_Leave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(188, 115);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete Selected";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new System.Drawing.Point(295, 115);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(87, 23);
            this.btnAddFile.TabIndex = 4;
            this.btnAddFile.Text = "Exclude Files";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(388, 115);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(100, 23);
            this.btnAddFolder.TabIndex = 4;
            this.btnAddFolder.Text = "Exclude Folder";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(705, 60);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(55, 21);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(15, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "Exclutions";
            // 
            // chkIncludeSubFolders
            // 
            this.chkIncludeSubFolders.AutoSize = true;
            this.chkIncludeSubFolders.Checked = true;
            this.chkIncludeSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeSubFolders.Location = new System.Drawing.Point(639, 137);
            this.chkIncludeSubFolders.Name = "chkIncludeSubFolders";
            this.chkIncludeSubFolders.Size = new System.Drawing.Size(114, 17);
            this.chkIncludeSubFolders.TabIndex = 3;
            this.chkIncludeSubFolders.Text = "Include Subfolders";
            this.chkIncludeSubFolders.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 15);
            this.label9.TabIndex = 2;
            this.label9.Text = "Backup Set Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(15, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "Root Folder";
            // 
            // txtRootFolder
            // 
            this.txtRootFolder.Location = new System.Drawing.Point(15, 83);
            this.txtRootFolder.Name = "txtRootFolder";
            this.txtRootFolder.ReadOnly = true;
            this.txtRootFolder.Size = new System.Drawing.Size(745, 20);
            this.txtRootFolder.TabIndex = 1;
            this.txtRootFolder.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_OpenFolder);
            // 
            // lstExcludedFolders
            // 
            this.lstExcludedFolders.FormattingEnabled = true;
            this.lstExcludedFolders.Location = new System.Drawing.Point(15, 143);
            this.lstExcludedFolders.Name = "lstExcludedFolders";
            this.lstExcludedFolders.Size = new System.Drawing.Size(597, 82);
            this.lstExcludedFolders.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(680, 519);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 43);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save && Close";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbMain
            // 
            this.tbMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tbMain.Controls.Add(this.tbFolders);
            this.tbMain.Controls.Add(this.tbSingleFile);
            this.tbMain.HotTrack = true;
            this.tbMain.Location = new System.Drawing.Point(3, 12);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.ShowToolTips = true;
            this.tbMain.Size = new System.Drawing.Size(806, 501);
            this.tbMain.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tbMain.TabIndex = 4;
            this.tbMain.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tbMain.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // tbFolders
            // 
            this.tbFolders.Controls.Add(this.groupBox4);
            this.tbFolders.Location = new System.Drawing.Point(4, 25);
            this.tbFolders.Name = "tbFolders";
            this.tbFolders.Padding = new System.Windows.Forms.Padding(3);
            this.tbFolders.Size = new System.Drawing.Size(798, 472);
            this.tbFolders.TabIndex = 0;
            this.tbFolders.Text = "Select by Folders ";
            this.tbFolders.UseVisualStyleBackColor = true;
            // 
            // tbSingleFile
            // 
            this.tbSingleFile.Controls.Add(this.groupBox3);
            this.tbSingleFile.Location = new System.Drawing.Point(4, 25);
            this.tbSingleFile.Name = "tbSingleFile";
            this.tbSingleFile.Padding = new System.Windows.Forms.Padding(3);
            this.tbSingleFile.Size = new System.Drawing.Size(798, 472);
            this.tbSingleFile.TabIndex = 1;
            this.tbSingleFile.Text = "Select Files Only";
            this.tbSingleFile.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDeleteFiles);
            this.groupBox3.Controls.Add(this.lstFileNames);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox8);
            this.groupBox3.Controls.Add(this.btnClipboard1);
            this.groupBox3.Controls.Add(this.txtBackupSetName1);
            this.groupBox3.Controls.Add(this.btnBrowse1);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new System.Drawing.Point(14, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 448);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "File Management";
            // 
            // btnDeleteFiles
            // 
            this.btnDeleteFiles.Location = new System.Drawing.Point(472, 59);
            this.btnDeleteFiles.Name = "btnDeleteFiles";
            this.btnDeleteFiles.Size = new System.Drawing.Size(100, 21);
            this.btnDeleteFiles.TabIndex = 11;
            this.btnDeleteFiles.Text = "Delete Selected";
            this.btnDeleteFiles.UseVisualStyleBackColor = true;
            this.btnDeleteFiles.Click += new System.EventHandler(this.btnDeleteFiles_Click);
            // 
            // lstFileNames
            // 
            this.lstFileNames.FormattingEnabled = true;
            this.lstFileNames.Location = new System.Drawing.Point(15, 83);
            this.lstFileNames.Name = "lstFileNames";
            this.lstFileNames.Size = new System.Drawing.Size(745, 108);
            this.lstFileNames.TabIndex = 10;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkFileSizeExceeded);
            this.groupBox7.Controls.Add(this.numWaitMin);
            this.groupBox7.Controls.Add(this.cmbSizeType);
            this.groupBox7.Controls.Add(this.lblWaitMin);
            this.groupBox7.Controls.Add(this.numExceedsize);
            this.groupBox7.Controls.Add(this.rdoModified);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.rdoDay1);
            this.groupBox7.Controls.Add(this.rdoMonth1);
            this.groupBox7.Controls.Add(this.rdoWeek1);
            this.groupBox7.Controls.Add(this.dtpMntDay1);
            this.groupBox7.Controls.Add(this.cmbWeek1);
            this.groupBox7.Controls.Add(this.cmbMonth1);
            this.groupBox7.Location = new System.Drawing.Point(15, 202);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(745, 97);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Schedule";
            // 
            // chkFileSizeExceeded
            // 
            this.chkFileSizeExceeded.AutoSize = true;
            this.chkFileSizeExceeded.Location = new System.Drawing.Point(456, 23);
            this.chkFileSizeExceeded.Name = "chkFileSizeExceeded";
            this.chkFileSizeExceeded.Size = new System.Drawing.Size(119, 17);
            this.chkFileSizeExceeded.TabIndex = 22;
            this.chkFileSizeExceeded.Text = "If file size exceeded";
            this.chkFileSizeExceeded.UseVisualStyleBackColor = true;
            this.chkFileSizeExceeded.CheckedChanged += new System.EventHandler(this.chkFileSizeExceeded_CheckedChanged);
            // 
            // numWaitMin
            // 
            this.numWaitMin.Enabled = false;
            this.numWaitMin.ForeColor = System.Drawing.Color.Black;
            this.numWaitMin.Location = new System.Drawing.Point(661, 61);
            this.numWaitMin.Maximum = new decimal(new int[] {
            2880,
            0,
            0,
            0});
            this.numWaitMin.Name = "numWaitMin";
            this.numWaitMin.Size = new System.Drawing.Size(61, 20);
            this.numWaitMin.TabIndex = 21;
            this.numWaitMin.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // cmbSizeType
            // 
            this.cmbSizeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSizeType.Enabled = false;
            this.cmbSizeType.FormattingEnabled = true;
            this.cmbSizeType.Location = new System.Drawing.Point(674, 21);
            this.cmbSizeType.Name = "cmbSizeType";
            this.cmbSizeType.Size = new System.Drawing.Size(49, 21);
            this.cmbSizeType.TabIndex = 20;
            // 
            // lblWaitMin
            // 
            this.lblWaitMin.AutoSize = true;
            this.lblWaitMin.ForeColor = System.Drawing.Color.Black;
            this.lblWaitMin.Location = new System.Drawing.Point(590, 63);
            this.lblWaitMin.Name = "lblWaitMin";
            this.lblWaitMin.Size = new System.Drawing.Size(64, 13);
            this.lblWaitMin.TabIndex = 16;
            this.lblWaitMin.Text = "Wait for Min";
            // 
            // numExceedsize
            // 
            this.numExceedsize.Enabled = false;
            this.numExceedsize.Location = new System.Drawing.Point(593, 22);
            this.numExceedsize.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numExceedsize.Name = "numExceedsize";
            this.numExceedsize.Size = new System.Drawing.Size(75, 20);
            this.numExceedsize.TabIndex = 17;
            // 
            // rdoModified
            // 
            this.rdoModified.ForeColor = System.Drawing.Color.Black;
            this.rdoModified.Location = new System.Drawing.Point(457, 57);
            this.rdoModified.Name = "rdoModified";
            this.rdoModified.Size = new System.Drawing.Size(136, 24);
            this.rdoModified.TabIndex = 18;
            this.rdoModified.Text = "When File is Modified";
            this.rdoModified.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoModified.UseVisualStyleBackColor = true;
            this.rdoModified.CheckedChanged += new System.EventHandler(this.OnFileModeScheduleMode_Changed);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.numDays1);
            this.groupBox9.Controls.Add(this.numHours1);
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Location = new System.Drawing.Point(226, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(209, 58);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Check only for files updated before ";
            // 
            // numDays1
            // 
            this.numDays1.Location = new System.Drawing.Point(6, 19);
            this.numDays1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numDays1.Name = "numDays1";
            this.numDays1.Size = new System.Drawing.Size(63, 20);
            this.numDays1.TabIndex = 3;
            // 
            // numHours1
            // 
            this.numHours1.Location = new System.Drawing.Point(112, 19);
            this.numHours1.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numHours1.Name = "numHours1";
            this.numHours1.Size = new System.Drawing.Size(59, 20);
            this.numHours1.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(75, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Days";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(177, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Hrs";
            // 
            // rdoDay1
            // 
            this.rdoDay1.AutoSize = true;
            this.rdoDay1.Checked = true;
            this.rdoDay1.Location = new System.Drawing.Point(14, 65);
            this.rdoDay1.Name = "rdoDay1";
            this.rdoDay1.Size = new System.Drawing.Size(48, 17);
            this.rdoDay1.TabIndex = 4;
            this.rdoDay1.TabStop = true;
            this.rdoDay1.Text = "Daily";
            this.rdoDay1.UseVisualStyleBackColor = true;
            this.rdoDay1.CheckedChanged += new System.EventHandler(this.OnFileModeScheduleMode_Changed);
            // 
            // rdoMonth1
            // 
            this.rdoMonth1.AutoSize = true;
            this.rdoMonth1.Location = new System.Drawing.Point(13, 19);
            this.rdoMonth1.Name = "rdoMonth1";
            this.rdoMonth1.Size = new System.Drawing.Size(62, 17);
            this.rdoMonth1.TabIndex = 4;
            this.rdoMonth1.Text = "Monthly";
            this.rdoMonth1.UseVisualStyleBackColor = true;
            this.rdoMonth1.CheckedChanged += new System.EventHandler(this.OnFileModeScheduleMode_Changed);
            // 
            // rdoWeek1
            // 
            this.rdoWeek1.AutoSize = true;
            this.rdoWeek1.Location = new System.Drawing.Point(14, 42);
            this.rdoWeek1.Name = "rdoWeek1";
            this.rdoWeek1.Size = new System.Drawing.Size(61, 17);
            this.rdoWeek1.TabIndex = 4;
            this.rdoWeek1.Text = "Weekly";
            this.rdoWeek1.UseVisualStyleBackColor = true;
            this.rdoWeek1.CheckedChanged += new System.EventHandler(this.OnFileModeScheduleMode_Changed);
            // 
            // dtpMntDay1
            // 
            this.dtpMntDay1.CustomFormat = "hh:tt";
            this.dtpMntDay1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMntDay1.Location = new System.Drawing.Point(90, 56);
            this.dtpMntDay1.Name = "dtpMntDay1";
            this.dtpMntDay1.ShowUpDown = true;
            this.dtpMntDay1.Size = new System.Drawing.Size(119, 20);
            this.dtpMntDay1.TabIndex = 7;
            // 
            // cmbWeek1
            // 
            this.cmbWeek1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeek1.FormattingEnabled = true;
            this.cmbWeek1.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cmbWeek1.Location = new System.Drawing.Point(90, 28);
            this.cmbWeek1.Name = "cmbWeek1";
            this.cmbWeek1.Size = new System.Drawing.Size(119, 21);
            this.cmbWeek1.TabIndex = 12;
            // 
            // cmbMonth1
            // 
            this.cmbMonth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth1.FormattingEnabled = true;
            this.cmbMonth1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.cmbMonth1.Location = new System.Drawing.Point(89, 28);
            this.cmbMonth1.Name = "cmbMonth1";
            this.cmbMonth1.Size = new System.Drawing.Size(121, 21);
            this.cmbMonth1.TabIndex = 13;
            this.cmbMonth1.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.groupBox11);
            this.groupBox8.Controls.Add(this.btnCopyCliptoDestination1);
            this.groupBox8.Controls.Add(this.lblBackupLocation1);
            this.groupBox8.Controls.Add(this.btnbckLocation1);
            this.groupBox8.Controls.Add(this.txtbckLocation1);
            this.groupBox8.Location = new System.Drawing.Point(15, 305);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(745, 137);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Destination";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.cmbMultipleCopies);
            this.groupBox10.Location = new System.Drawing.Point(267, 22);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(290, 48);
            this.groupBox10.TabIndex = 9;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Multiple Versions";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(130, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "copies of backup operation";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Keep last  ";
            // 
            // cmbMultipleCopies
            // 
            this.cmbMultipleCopies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMultipleCopies.FormattingEnabled = true;
            this.cmbMultipleCopies.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cmbMultipleCopies.Location = new System.Drawing.Point(75, 16);
            this.cmbMultipleCopies.Name = "cmbMultipleCopies";
            this.cmbMultipleCopies.Size = new System.Drawing.Size(49, 21);
            this.cmbMultipleCopies.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbMultipleCopies, "Use \'Check only for files updated before\' option to skip minor changes to be backe" +
        "d up");
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoDelete1);
            this.groupBox11.Controls.Add(this.rdoMove1);
            this.groupBox11.Controls.Add(this.rdoCopy1);
            this.groupBox11.Location = new System.Drawing.Point(6, 19);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(242, 48);
            this.groupBox11.TabIndex = 10;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Operation Mode";
            // 
            // rdoDelete1
            // 
            this.rdoDelete1.AutoSize = true;
            this.rdoDelete1.Location = new System.Drawing.Point(158, 19);
            this.rdoDelete1.Name = "rdoDelete1";
            this.rdoDelete1.Size = new System.Drawing.Size(75, 17);
            this.rdoDelete1.TabIndex = 4;
            this.rdoDelete1.Text = "Delete File";
            this.rdoDelete1.UseVisualStyleBackColor = true;
            this.rdoDelete1.CheckedChanged += new System.EventHandler(this.OnFileOperationMode_Changed);
            // 
            // rdoMove1
            // 
            this.rdoMove1.AutoSize = true;
            this.rdoMove1.Location = new System.Drawing.Point(7, 19);
            this.rdoMove1.Name = "rdoMove1";
            this.rdoMove1.Size = new System.Drawing.Size(71, 17);
            this.rdoMove1.TabIndex = 4;
            this.rdoMove1.Text = "Move File";
            this.rdoMove1.UseVisualStyleBackColor = true;
            this.rdoMove1.CheckedChanged += new System.EventHandler(this.OnFileOperationMode_Changed);
            // 
            // rdoCopy1
            // 
            this.rdoCopy1.AutoSize = true;
            this.rdoCopy1.Location = new System.Drawing.Point(84, 19);
            this.rdoCopy1.Name = "rdoCopy1";
            this.rdoCopy1.Size = new System.Drawing.Size(68, 17);
            this.rdoCopy1.TabIndex = 4;
            this.rdoCopy1.Text = "Copy File";
            this.rdoCopy1.UseVisualStyleBackColor = true;
            this.rdoCopy1.CheckedChanged += new System.EventHandler(this.OnFileOperationMode_Changed);
            // 
            // btnCopyCliptoDestination1
            // 
            this.btnCopyCliptoDestination1.Location = new System.Drawing.Point(541, 76);
            this.btnCopyCliptoDestination1.Name = "btnCopyCliptoDestination1";
            this.btnCopyCliptoDestination1.Size = new System.Drawing.Size(127, 21);
            this.btnCopyCliptoDestination1.TabIndex = 8;
            this.btnCopyCliptoDestination1.Text = "Copy from Clipboard";
            this.btnCopyCliptoDestination1.UseVisualStyleBackColor = true;
            this.btnCopyCliptoDestination1.Click += new System.EventHandler(this.btnCopyCliptoDestination1_Click);
            // 
            // lblBackupLocation1
            // 
            this.lblBackupLocation1.AutoSize = true;
            this.lblBackupLocation1.Location = new System.Drawing.Point(6, 84);
            this.lblBackupLocation1.Name = "lblBackupLocation1";
            this.lblBackupLocation1.Size = new System.Drawing.Size(92, 13);
            this.lblBackupLocation1.TabIndex = 2;
            this.lblBackupLocation1.Text = "Destination Folder";
            // 
            // btnbckLocation1
            // 
            this.btnbckLocation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbckLocation1.Location = new System.Drawing.Point(671, 76);
            this.btnbckLocation1.Margin = new System.Windows.Forms.Padding(0);
            this.btnbckLocation1.Name = "btnbckLocation1";
            this.btnbckLocation1.Size = new System.Drawing.Size(53, 21);
            this.btnbckLocation1.TabIndex = 2;
            this.btnbckLocation1.Text = "Browse";
            this.btnbckLocation1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnbckLocation1.UseVisualStyleBackColor = true;
            this.btnbckLocation1.Click += new System.EventHandler(this.btnbckLocation1_Click);
            // 
            // txtbckLocation1
            // 
            this.txtbckLocation1.AcceptsReturn = true;
            this.txtbckLocation1.Location = new System.Drawing.Point(6, 101);
            this.txtbckLocation1.Name = "txtbckLocation1";
            this.txtbckLocation1.ReadOnly = true;
            this.txtbckLocation1.Size = new System.Drawing.Size(718, 20);
            this.txtbckLocation1.TabIndex = 1;
            this.txtbckLocation1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_OpenFolder);
            // 
            // btnClipboard1
            // 
            this.btnClipboard1.Location = new System.Drawing.Point(578, 59);
            this.btnClipboard1.Name = "btnClipboard1";
            this.btnClipboard1.Size = new System.Drawing.Size(127, 21);
            this.btnClipboard1.TabIndex = 8;
            this.btnClipboard1.Text = "Copy from Clipboard";
            this.btnClipboard1.UseVisualStyleBackColor = true;
            this.btnClipboard1.Click += new System.EventHandler(this.btnClipboard1_Click);
            // 
            // txtBackupSetName1
            // 
            this.txtBackupSetName1.Location = new System.Drawing.Point(15, 31);
            this.txtBackupSetName1.Name = "txtBackupSetName1";
            this.txtBackupSetName1.Size = new System.Drawing.Size(745, 20);
            this.txtBackupSetName1.TabIndex = 6;
            // 
            // btnBrowse1
            // 
            this.btnBrowse1.Location = new System.Drawing.Point(705, 59);
            this.btnBrowse1.Name = "btnBrowse1";
            this.btnBrowse1.Size = new System.Drawing.Size(55, 21);
            this.btnBrowse1.TabIndex = 4;
            this.btnBrowse1.Text = "Browse";
            this.btnBrowse1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBrowse1.UseVisualStyleBackColor = true;
            this.btnBrowse1.Click += new System.EventHandler(this.btnBrowse1_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(106, 15);
            this.label12.TabIndex = 2;
            this.label12.Text = "Backup Set Name";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = "FileNames";
            // 
            // BackupJobManagerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 564);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BackupJobManagerView";
            this.Text = "Backup Job Manager";
            this.Load += new System.EventHandler(this.BackupJobManagerView_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHours)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tbMain.ResumeLayout(false);
            this.tbFolders.ResumeLayout(false);
            this.tbSingleFile.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaitMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExceedsize)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHours1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnAddFolder;
        internal System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.CheckBox chkIncludeSubFolders;
        internal System.Windows.Forms.TextBox txtRootFolder;
        internal System.Windows.Forms.TextBox txtBackupSetName;
        internal System.Windows.Forms.ListBox lstExcludedFolders;
        internal System.Windows.Forms.Button btnClipboard;
        internal System.Windows.Forms.RadioButton RdoDay;
        internal System.Windows.Forms.RadioButton rdoMonth;
        internal System.Windows.Forms.RadioButton rdoWeek;
        internal System.Windows.Forms.DateTimePicker dtpMntDay;
        internal System.Windows.Forms.ComboBox cmbWeek;
        internal System.Windows.Forms.RadioButton rdoDelete;
        internal System.Windows.Forms.RadioButton rdoCopy;
        internal System.Windows.Forms.Button btnbckLocation;
        internal System.Windows.Forms.RadioButton rdoMove;
        internal System.Windows.Forms.NumericUpDown numDays;
        internal System.Windows.Forms.NumericUpDown numHours;
        internal System.Windows.Forms.CheckBox chkDeleteEmptyFolders;
        internal System.Windows.Forms.TextBox txtbckLocation;
        internal System.Windows.Forms.Button btnCopyCliptoDestination;
        internal System.Windows.Forms.RadioButton rdByCreated;
        internal System.Windows.Forms.RadioButton rdByModified;
        internal System.Windows.Forms.ComboBox cmbCleanup;
        internal System.Windows.Forms.Button btnAddFile;
        internal System.Windows.Forms.Button btnCopyfrmClipBoard;
        internal System.Windows.Forms.ComboBox cmbMonth;
        internal System.Windows.Forms.Label lblbcklocation;
        private System.Windows.Forms.GroupBox groupBox9;
        internal System.Windows.Forms.NumericUpDown numDays1;
        internal System.Windows.Forms.NumericUpDown numHours1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        internal System.Windows.Forms.TabControl tbMain;
        internal System.Windows.Forms.TabPage tbFolders;
        internal System.Windows.Forms.TabPage tbSingleFile;
        internal System.Windows.Forms.RadioButton rdoDay1;
        internal System.Windows.Forms.RadioButton rdoMonth1;
        internal System.Windows.Forms.RadioButton rdoWeek1;
        internal System.Windows.Forms.DateTimePicker dtpMntDay1;
        internal System.Windows.Forms.ComboBox cmbMonth1;
        internal System.Windows.Forms.ComboBox cmbWeek1;
        internal System.Windows.Forms.Button btnCopyCliptoDestination1;
        internal System.Windows.Forms.RadioButton rdoDelete1;
        internal System.Windows.Forms.RadioButton rdoCopy1;
        internal System.Windows.Forms.Button btnbckLocation1;
        internal System.Windows.Forms.RadioButton rdoMove1;
        internal System.Windows.Forms.TextBox txtbckLocation1;
        internal System.Windows.Forms.Button btnClipboard1;
        internal System.Windows.Forms.TextBox txtBackupSetName1;
        internal System.Windows.Forms.Button btnBrowse1;
        internal System.Windows.Forms.ComboBox cmbMultipleCopies;
        internal System.Windows.Forms.ListBox lstFileNames;
        internal System.Windows.Forms.Button btnDeleteFiles;
        internal System.Windows.Forms.NumericUpDown numWaitMin;
        internal System.Windows.Forms.ComboBox cmbSizeType;
        internal System.Windows.Forms.NumericUpDown numExceedsize;
        internal System.Windows.Forms.RadioButton rdoModified;
        internal System.Windows.Forms.CheckBox chkFileSizeExceeded;
        internal System.Windows.Forms.Label lblBackupLocation1;
        internal System.Windows.Forms.Label lblWaitMin;
        private System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.RadioButton rdByAccessed;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.GroupBox groupBox12;
    }
}
