namespace FileFolderTree
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.browseBtn = new System.Windows.Forms.Button();
            this.pathTxt = new System.Windows.Forms.TextBox();
            this.settingsGb = new System.Windows.Forms.GroupBox();
            this.openChk = new System.Windows.Forms.CheckBox();
            this.folderNames = new System.Windows.Forms.Label();
            this.fileNames = new System.Windows.Forms.Label();
            this.rFolderTxt = new System.Windows.Forms.TextBox();
            this.lFolderTxt = new System.Windows.Forms.TextBox();
            this.rFileTxt = new System.Windows.Forms.TextBox();
            this.lFileTxt = new System.Windows.Forms.TextBox();
            this.fileExtChk = new System.Windows.Forms.CheckBox();
            this.filesChk = new System.Windows.Forms.CheckBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pathLbl = new System.Windows.Forms.Label();
            this.stopBtn = new System.Windows.Forms.Button();
            this.startBtn = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.settingsGb.SuspendLayout();
            this.SuspendLayout();
            // 
            // browseBtn
            // 
            this.browseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseBtn.Location = new System.Drawing.Point(366, 10);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(75, 23);
            this.browseBtn.TabIndex = 0;
            this.browseBtn.Text = "Browse";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // pathTxt
            // 
            this.pathTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pathTxt.Location = new System.Drawing.Point(53, 12);
            this.pathTxt.Name = "pathTxt";
            this.pathTxt.ReadOnly = true;
            this.pathTxt.Size = new System.Drawing.Size(307, 20);
            this.pathTxt.TabIndex = 10;
            this.pathTxt.TabStop = false;
            // 
            // settingsGb
            // 
            this.settingsGb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsGb.Controls.Add(this.openChk);
            this.settingsGb.Controls.Add(this.folderNames);
            this.settingsGb.Controls.Add(this.fileNames);
            this.settingsGb.Controls.Add(this.rFolderTxt);
            this.settingsGb.Controls.Add(this.lFolderTxt);
            this.settingsGb.Controls.Add(this.rFileTxt);
            this.settingsGb.Controls.Add(this.lFileTxt);
            this.settingsGb.Controls.Add(this.fileExtChk);
            this.settingsGb.Controls.Add(this.filesChk);
            this.settingsGb.Location = new System.Drawing.Point(12, 39);
            this.settingsGb.Name = "settingsGb";
            this.settingsGb.Size = new System.Drawing.Size(348, 127);
            this.settingsGb.TabIndex = 2;
            this.settingsGb.TabStop = false;
            this.settingsGb.Text = "Settings";
            // 
            // openChk
            // 
            this.openChk.AutoSize = true;
            this.openChk.Checked = true;
            this.openChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.openChk.Location = new System.Drawing.Point(228, 80);
            this.openChk.Name = "openChk";
            this.openChk.Size = new System.Drawing.Size(104, 17);
            this.openChk.TabIndex = 8;
            this.openChk.Text = "Open Result File";
            this.openChk.UseVisualStyleBackColor = true;
            // 
            // folderNames
            // 
            this.folderNames.AutoSize = true;
            this.folderNames.Location = new System.Drawing.Point(71, 80);
            this.folderNames.Name = "folderNames";
            this.folderNames.Size = new System.Drawing.Size(72, 13);
            this.folderNames.TabIndex = 7;
            this.folderNames.Text = "Folder Names";
            // 
            // fileNames
            // 
            this.fileNames.AutoSize = true;
            this.fileNames.Location = new System.Drawing.Point(71, 38);
            this.fileNames.Name = "fileNames";
            this.fileNames.Size = new System.Drawing.Size(59, 13);
            this.fileNames.TabIndex = 6;
            this.fileNames.Text = "File Names";
            // 
            // rFolderTxt
            // 
            this.rFolderTxt.Location = new System.Drawing.Point(149, 77);
            this.rFolderTxt.Name = "rFolderTxt";
            this.rFolderTxt.Size = new System.Drawing.Size(59, 20);
            this.rFolderTxt.TabIndex = 4;
            this.rFolderTxt.Text = "]";
            // 
            // lFolderTxt
            // 
            this.lFolderTxt.Location = new System.Drawing.Point(6, 77);
            this.lFolderTxt.Name = "lFolderTxt";
            this.lFolderTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lFolderTxt.Size = new System.Drawing.Size(59, 20);
            this.lFolderTxt.TabIndex = 3;
            this.lFolderTxt.Text = "[";
            this.lFolderTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rFileTxt
            // 
            this.rFileTxt.Location = new System.Drawing.Point(149, 35);
            this.rFileTxt.Name = "rFileTxt";
            this.rFileTxt.Size = new System.Drawing.Size(59, 20);
            this.rFileTxt.TabIndex = 2;
            // 
            // lFileTxt
            // 
            this.lFileTxt.Location = new System.Drawing.Point(6, 35);
            this.lFileTxt.Name = "lFileTxt";
            this.lFileTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lFileTxt.Size = new System.Drawing.Size(59, 20);
            this.lFileTxt.TabIndex = 1;
            this.lFileTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fileExtChk
            // 
            this.fileExtChk.AutoSize = true;
            this.fileExtChk.Location = new System.Drawing.Point(228, 58);
            this.fileExtChk.Name = "fileExtChk";
            this.fileExtChk.Size = new System.Drawing.Size(91, 17);
            this.fileExtChk.TabIndex = 6;
            this.fileExtChk.Text = "File Extension";
            this.fileExtChk.UseVisualStyleBackColor = true;
            // 
            // filesChk
            // 
            this.filesChk.AutoSize = true;
            this.filesChk.Checked = true;
            this.filesChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.filesChk.Location = new System.Drawing.Point(228, 35);
            this.filesChk.Name = "filesChk";
            this.filesChk.Size = new System.Drawing.Size(47, 17);
            this.filesChk.TabIndex = 5;
            this.filesChk.Text = "Files";
            this.filesChk.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.Filter = "Note Pad(.txt)|*.txt|Word 2003(.doc)|*.doc";
            // 
            // pathLbl
            // 
            this.pathLbl.AutoSize = true;
            this.pathLbl.Location = new System.Drawing.Point(12, 15);
            this.pathLbl.Name = "pathLbl";
            this.pathLbl.Size = new System.Drawing.Size(35, 13);
            this.pathLbl.TabIndex = 3;
            this.pathLbl.Text = "Path :";
            // 
            // stopBtn
            // 
            this.stopBtn.Enabled = false;
            this.stopBtn.Location = new System.Drawing.Point(366, 118);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 8;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(366, 69);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 7;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 185);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(429, 23);
            this.progressBar.TabIndex = 6;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // Form1
            // 
            this.AcceptButton = this.startBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 230);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.pathLbl);
            this.Controls.Add(this.settingsGb);
            this.Controls.Add(this.pathTxt);
            this.Controls.Add(this.browseBtn);
            this.MaximumSize = new System.Drawing.Size(469, 266);
            this.MinimumSize = new System.Drawing.Size(469, 266);
            this.Name = "Form1";
            this.Text = "File Folder Tree Viewer";
            this.settingsGb.ResumeLayout(false);
            this.settingsGb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.TextBox pathTxt;
        private System.Windows.Forms.GroupBox settingsGb;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label pathLbl;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Label folderNames;
        private System.Windows.Forms.Label fileNames;
        private System.Windows.Forms.TextBox rFolderTxt;
        private System.Windows.Forms.TextBox lFolderTxt;
        private System.Windows.Forms.TextBox rFileTxt;
        private System.Windows.Forms.TextBox lFileTxt;
        private System.Windows.Forms.CheckBox fileExtChk;
        private System.Windows.Forms.CheckBox filesChk;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.CheckBox openChk;
    }
}
