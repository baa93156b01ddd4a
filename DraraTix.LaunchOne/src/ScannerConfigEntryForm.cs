using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DraraTix.LaunchOne
{
    public partial class ScannerConfigEntryForm : Form
    {
        /// <summary>
        /// The entry given to the constructor until Ok is clicked, then a new entry built from the
        /// controls. The given entry is never changed, so Cancel leaves everything as it was.
        /// </summary>
        public ScannerConfigEntry ScannerConfigEntry { get; private set; }

        /// <summary>
        /// Patterns are joined with ";", the same separator that Ok splits on, so an unchanged
        /// entry comes back with the same patterns.
        /// </summary>
        public ScannerConfigEntryForm(ScannerConfigEntry scannerConfigEntry)
        {
            InitializeComponent();

            ScannerConfigEntry = scannerConfigEntry;
            textBoxFolder.Text = scannerConfigEntry.Folder;
            textBoxPatterns.Text = string.Join(";", scannerConfigEntry.Patterns);
            checkBoxScanSubFolders.Checked = scannerConfigEntry.ScanSubFolders;
            checkBoxFoldersAsEntries.Checked = scannerConfigEntry.FoldersAsEntries;
        }

        private void buttonFolderBrowse_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder already typed in, not at its default.
            folderBrowserDialog.SelectedPath = textBoxFolder.Text;
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                textBoxFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            List<string> patterns = new List<string>();
            foreach (string pattern in textBoxPatterns.Text.Split(';'))
            {
                // Blank pieces are dropped and the kept ones trimmed, so "*.sh; *.txt;" gives
                // exactly two patterns and an empty box gives none.
                if (pattern.Trim() != "")
                    patterns.Add(pattern.Trim());
            }
            ScannerConfigEntry = new ScannerConfigEntry(textBoxFolder.Text, patterns,
                checkBoxScanSubFolders.Checked, checkBoxFoldersAsEntries.Checked);

            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
            // caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
