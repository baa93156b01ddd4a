namespace DraraTix.LaunchOne
{
    partial class ScannerConfigEntryForm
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
            this.labelFolder = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.buttonFolderBrowse = new System.Windows.Forms.Button();
            this.labelPatterns = new System.Windows.Forms.Label();
            this.textBoxPatterns = new System.Windows.Forms.TextBox();
            this.checkBoxScanSubFolders = new System.Windows.Forms.CheckBox();
            this.checkBoxFoldersAsEntries = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new System.Drawing.Point(12, 15);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(39, 13);
            this.labelFolder.TabIndex = 0;
            this.labelFolder.Text = "Folder:";
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFolder.Location = new System.Drawing.Point(72, 12);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(266, 20);
            this.textBoxFolder.TabIndex = 1;
            // 
            // buttonFolderBrowse
            // 
            this.buttonFolderBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFolderBrowse.Location = new System.Drawing.Point(344, 10);
            this.buttonFolderBrowse.Name = "buttonFolderBrowse";
            this.buttonFolderBrowse.Size = new System.Drawing.Size(28, 23);
            this.buttonFolderBrowse.TabIndex = 2;
            this.buttonFolderBrowse.Text = "...";
            this.buttonFolderBrowse.UseVisualStyleBackColor = true;
            this.buttonFolderBrowse.Click += new System.EventHandler(this.buttonFolderBrowse_Click);
            // 
            // labelPatterns
            // 
            this.labelPatterns.AutoSize = true;
            this.labelPatterns.Location = new System.Drawing.Point(12, 41);
            this.labelPatterns.Name = "labelPatterns";
            this.labelPatterns.Size = new System.Drawing.Size(49, 13);
            this.labelPatterns.TabIndex = 3;
            this.labelPatterns.Text = "Patterns:";
            // 
            // textBoxPatterns
            // 
            this.textBoxPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPatterns.Location = new System.Drawing.Point(72, 38);
            this.textBoxPatterns.Name = "textBoxPatterns";
            this.textBoxPatterns.Size = new System.Drawing.Size(300, 20);
            this.textBoxPatterns.TabIndex = 4;
            // 
            // checkBoxScanSubFolders
            // 
            this.checkBoxScanSubFolders.AutoSize = true;
            this.checkBoxScanSubFolders.Location = new System.Drawing.Point(72, 64);
            this.checkBoxScanSubFolders.Name = "checkBoxScanSubFolders";
            this.checkBoxScanSubFolders.Size = new System.Drawing.Size(106, 17);
            this.checkBoxScanSubFolders.TabIndex = 5;
            this.checkBoxScanSubFolders.Text = "Scan sub-folders";
            this.checkBoxScanSubFolders.UseVisualStyleBackColor = true;
            // 
            // checkBoxFoldersAsEntries
            // 
            this.checkBoxFoldersAsEntries.AutoSize = true;
            this.checkBoxFoldersAsEntries.Location = new System.Drawing.Point(72, 87);
            this.checkBoxFoldersAsEntries.Name = "checkBoxFoldersAsEntries";
            this.checkBoxFoldersAsEntries.Size = new System.Drawing.Size(109, 17);
            this.checkBoxFoldersAsEntries.TabIndex = 6;
            this.checkBoxFoldersAsEntries.Text = "Folders as entries";
            this.checkBoxFoldersAsEntries.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Image = global::DraraTix.LaunchOne.Properties.Resources.ButtonOk;
            this.buttonOk.Location = new System.Drawing.Point(216, 113);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 27);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Ok";
            this.buttonOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::DraraTix.LaunchOne.Properties.Resources.ButtonCancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 113);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 27);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ScannerConfigEntryForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 152);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.checkBoxFoldersAsEntries);
            this.Controls.Add(this.checkBoxScanSubFolders);
            this.Controls.Add(this.textBoxPatterns);
            this.Controls.Add(this.labelPatterns);
            this.Controls.Add(this.buttonFolderBrowse);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.labelFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScannerConfigEntryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scanner Folder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Button buttonFolderBrowse;
        private System.Windows.Forms.Label labelPatterns;
        private System.Windows.Forms.TextBox textBoxPatterns;
        private System.Windows.Forms.CheckBox checkBoxScanSubFolders;
        private System.Windows.Forms.CheckBox checkBoxFoldersAsEntries;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
