using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraraTix.LaunchOne;

namespace DraraTix.LaunchOne.RunPlugin
{
    /// <summary>
    /// Options dialog of the Run plugin: edits the run entries. The plugin keeps one instance and
    /// shows it again each time, so the working copy is reloaded whenever the dialog becomes
    /// visible.
    /// </summary>
    public partial class RunPluginOptionsForm : Form
    {
        RunPlugin plugin;

        /// <summary>
        /// Set while the form itself fills the text boxes or refreshes a list box item, so the
        /// change events this causes are not taken for user edits.
        /// </summary>
        bool updating;

        public RunPluginOptionsForm(RunPlugin plugin)
        {
            this.plugin = plugin;

            InitializeComponent();
        }

        /// <summary>
        /// Load fires only once for this reused instance, so the copy is taken here, each time the
        /// dialog is shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                loadEntries();
            }
            base.OnVisibleChanged(e);
        }

        private void loadEntries()
        {
            // The list box holds the working copy of the entries: Add, Delete and the text boxes act
            // only on it, and it becomes the plugin config only on Ok.
            listBoxEntries.Items.Clear();
            foreach (RunPluginEntry entry in plugin.config.Entries)
            {
                listBoxEntries.Items.Add(copyEntry(entry));
            }
            if (listBoxEntries.Items.Count > 0)
            {
                listBoxEntries.SelectedIndex = 0;
            }
            fillFields();
        }

        /// <summary>
        /// Copies the entry and its lists, so editing the copy leaves the live entry alone.
        /// </summary>
        private static RunPluginEntry copyEntry(RunPluginEntry entry)
        {
            RunPluginEntry copy = new RunPluginEntry();
            copy.Name = entry.Name;
            copy.Parameters = entry.Parameters;
            copy.Program = entry.Program;
            copy.Description = entry.Description;
            copy.ArgsCompletionsLists = new List<MatchEntriesList>();
            if (entry.ArgsCompletionsLists != null)
            {
                foreach (MatchEntriesList list in entry.ArgsCompletionsLists)
                {
                    MatchEntriesList listCopy = new MatchEntriesList();
                    listCopy.Append = list.Append;
                    foreach (MatchEntry matchEntry in list)
                    {
                        MatchEntry matchEntryCopy = new MatchEntry(matchEntry.Value);
                        matchEntryCopy.LastAccessDate = matchEntry.LastAccessDate;
                        listCopy.Add(matchEntryCopy);
                    }
                    copy.ArgsCompletionsLists.Add(listCopy);
                }
            }
            return copy;
        }

        private RunPluginEntry selectedEntry
        {
            get { return (RunPluginEntry)listBoxEntries.SelectedItem; }
        }

        /// <summary>
        /// Shows the selected entry in the text boxes, one line of the argument lists box for each
        /// argument. Without a selection the boxes are emptied and disabled.
        /// </summary>
        private void fillFields()
        {
            RunPluginEntry entry = selectedEntry;
            bool hasEntry = entry != null;

            updating = true;
            textBoxName.Text = hasEntry ? entry.Name : "";
            textBoxProgram.Text = hasEntry ? entry.Program : "";
            textBoxParameters.Text = hasEntry ? entry.Parameters : "";
            textBoxDescription.Text = hasEntry ? entry.Description : "";

            List<string> lines = new List<string>();
            if (hasEntry)
            {
                foreach (MatchEntriesList list in entry.ArgsCompletionsLists)
                {
                    List<string> values = new List<string>();
                    foreach (MatchEntry matchEntry in list)
                    {
                        values.Add(matchEntry.Value);
                    }
                    lines.Add(String.Join(";", values.ToArray()));
                }
            }
            textBoxArgsLists.Text = String.Join("\r\n", lines.ToArray());
            updating = false;

            textBoxName.Enabled = hasEntry;
            textBoxProgram.Enabled = hasEntry;
            buttonProgramBrowse.Enabled = hasEntry;
            textBoxParameters.Enabled = hasEntry;
            textBoxDescription.Enabled = hasEntry;
            textBoxArgsLists.Enabled = hasEntry;
            buttonDelete.Enabled = hasEntry;
        }

        /// <summary>
        /// Setting the item again makes the list box redisplay its ToString, which shows the name,
        /// parameters and program.
        /// </summary>
        private void refreshSelectedItem()
        {
            updating = true;
            listBoxEntries.Items[listBoxEntries.SelectedIndex] = selectedEntry;
            updating = false;
        }

        private void listBoxEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                fillFields();
            }
        }

        private void textBoxFields_TextChanged(object sender, EventArgs e)
        {
            if (updating || selectedEntry == null)
                return;

            selectedEntry.Name = textBoxName.Text;
            selectedEntry.Program = textBoxProgram.Text;
            selectedEntry.Parameters = textBoxParameters.Text;
            selectedEntry.Description = textBoxDescription.Text;
            refreshSelectedItem();
        }

        /// <summary>
        /// Each line gives the list of one argument, $1 first, with its values separated by ';'.
        /// Empty lines give empty lists so the later arguments keep their position; trailing
        /// empty lines are dropped. A list keeps the Append flag of the list it replaces.
        /// </summary>
        private void textBoxArgsLists_TextChanged(object sender, EventArgs e)
        {
            if (updating || selectedEntry == null)
                return;

            List<string> lines = new List<string>(textBoxArgsLists.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None));
            while (lines.Count > 0 && lines[lines.Count - 1].Trim() == "")
            {
                lines.RemoveAt(lines.Count - 1);
            }

            List<MatchEntriesList> oldLists = selectedEntry.ArgsCompletionsLists;
            List<MatchEntriesList> newLists = new List<MatchEntriesList>();
            foreach (string line in lines)
            {
                MatchEntriesList list = new MatchEntriesList();
                if (newLists.Count < oldLists.Count)
                {
                    list.Append = oldLists[newLists.Count].Append;
                }
                foreach (string value in line.Split(';'))
                {
                    if (value.Trim() != "")
                    {
                        list.Add(new MatchEntry(value.Trim()));
                    }
                }
                newLists.Add(list);
            }
            selectedEntry.ArgsCompletionsLists = newLists;
        }

        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The TextChanged handler stores it in the entry.
                textBoxProgram.Text = openFileDialog.FileName;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            RunPluginEntry newEntry = new RunPluginEntry();
            newEntry.Name = "";
            newEntry.Parameters = "";
            newEntry.Program = "";
            newEntry.Description = "";
            newEntry.ArgsCompletionsLists = new List<MatchEntriesList>();

            listBoxEntries.Items.Add(newEntry);
            listBoxEntries.SelectedIndex = listBoxEntries.Items.Count - 1;
            textBoxName.Focus();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int index = listBoxEntries.SelectedIndex;
            if (index < 0)
                return;

            listBoxEntries.Items.RemoveAt(index);
            // The entry that took its place is selected, or the new last one.
            listBoxEntries.SelectedIndex = Math.Min(index, listBoxEntries.Items.Count - 1);
            fillFields();
        }

        /// <summary>
        /// The commands completion list of the plugin is not rebuilt here: rebuilding it adds the
        /// names to the existing list, so each name would be listed twice.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            plugin.config.Entries = new List<RunPluginEntry>();
            foreach (RunPluginEntry entry in listBoxEntries.Items)
            {
                plugin.config.Entries.Add(entry);
            }
            plugin.SaveConfig();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }
    }
}
