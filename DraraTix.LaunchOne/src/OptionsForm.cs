/*
 * Edits the program's options in a dialog. The checkboxes and the numeric box are bound to
 * Settings.Default and update it as soon as they change. Scanner config entries are copied into
 * scannerEntriesCopy and edited there; they reach the scanner's config only through Scan, or
 * through Ok when scannerEntriesChanged is set. Plugin enable and disable act on the live Plugin
 * objects straight away. Ok pushes case sensitivity, the shortcut and the start-up flag onward and
 * saves the settings; Cancel only sets the result and hides, so it reverts none of these immediate
 * changes.
 */
using System;
using System.Windows.Forms;
using DraraTix.LaunchOne.Properties;
using DraraTix.LaunchOne.Tools;
using System.Collections.Generic;

namespace DraraTix.LaunchOne
{
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// Owning program object; it supplies Scanner and Plugins and receives CaseSensitive when
        /// Ok is pressed.
        /// </summary>
        LaunchOne launchOne;

        /// <summary>
        /// Working copy of the scanner config entries and the list box's DataSource, so it is
        /// cleared and refilled in place rather than replaced.
        /// </summary>
        List<ScannerConfigEntry> scannerEntriesCopy;
        /// <summary>
        /// Set by refreshScannerConfig after any edit and cleared at the end of
        /// refreshScannerBinding; buttonOk_Click rescans and saves the config only when it is true.
        /// </summary>
        bool scannerEntriesChanged;

        /// <summary>
        /// RunAtStartUp as it stood when the form loaded.
        /// </summary>
        bool runAtStartUpOldValue;

        /// <summary>
        /// The example label doubles as storage for the chosen font, so setting this before showing
        /// the dialog previews it.
        /// </summary>
        public System.Drawing.Font InputFont
        {
            get { return labelInputFontExample.Font; }
            set { labelInputFontExample.Font = value; }
        }
        public System.Drawing.Font EntriesFont
        {
            get { return labelEntriesFontExample.Font; }
            set { labelEntriesFontExample.Font = value; }
        }
        /// <summary>
        /// Kept as the back colour of a disabled text box, which serves only as a colour swatch.
        /// </summary>
        public System.Drawing.Color SelectionColor
        {
            get { return textBoxSelectionColor.BackColor; }
            set { textBoxSelectionColor.BackColor = value; }
        }
        public bool CaseSensitive
        {
            get { return checkBoxCaseSensitive.Checked; }
        }
        public bool ShowNotifyIcon
        {
            get { return checkBoxShowNotifyIcon.Checked; }
        }
        public int MaxMatchingEntriesToDisplay
        {
            get { return (int)numericUpDownMaxMatchingEntriesToShow.Value; }
        }
        /// <summary>
        /// Joins the modifier and key with a dash, e.g. "Control-Alt" and "Space" give
        /// "Control-Alt-Space"; "None" gives just "Space", and no selected modifier gives null.
        /// </summary>
        public String Shortcut
        {
            get
            {
                if (comboBoxShortcutModifier.SelectedItem == null || comboBoxShortcutKey == null)
                    return null;

                String shortcut = "";
                if ((String)comboBoxShortcutModifier.SelectedItem != "None")
                {
                    shortcut = (String)comboBoxShortcutModifier.SelectedItem;
                    shortcut += "-";
                }
                shortcut += (String)comboBoxShortcutKey.SelectedItem;
                return shortcut;
            }
        }

        public OptionsForm(LaunchOne launchOne)
        {
            this.launchOne = launchOne;

            InitializeComponent();

            List<String> keys = new List<String>();
            // Enum.GetValues yields every Keys value; the names are then sorted so the drop-down
            // is alphabetical.
            foreach (System.Windows.Forms.Keys k in Enum.GetValues(typeof(System.Windows.Forms.Keys)))
            {
                keys.Add(k.ToString());
            }
            keys.Sort();
            foreach (String k in keys)
            {
                comboBoxShortcutKey.Items.Add(k);
                // "Space" is chosen only while nothing is selected, and a match with the saved key
                // overrides it, so the saved key wins wherever it falls in the sorted order.
                if ((k == "Space" && comboBoxShortcutKey.SelectedItem == null) || k == Settings.Default.ShortcutKey)
                {
                    comboBoxShortcutKey.SelectedItem = k;
                }
            }
            comboBoxShortcutKey.SelectedItem = Settings.Default.ShortcutKey;

            // Replaces the designer's modifier list with one that adds the Shift combinations and
            // has no "Windows" entry; the saved modifier must match one of these strings, or "Alt"
            // stays selected.
            comboBoxShortcutModifier.Items.Clear();
            comboBoxShortcutModifier.Items.Add("None");
            comboBoxShortcutModifier.Items.Add("Alt");
            comboBoxShortcutModifier.Items.Add("Shift");
            comboBoxShortcutModifier.Items.Add("Control");
            comboBoxShortcutModifier.Items.Add("Control-Alt");
            comboBoxShortcutModifier.Items.Add("Control-Shift");
            comboBoxShortcutModifier.Items.Add("Alt-Shift");
            comboBoxShortcutModifier.Items.Add("Control-Alt-Shift");
            foreach (String m in comboBoxShortcutModifier.Items)
            {
                if ((m == "Alt" && comboBoxShortcutModifier.SelectedItem == null) || m == Settings.Default.ShortcutModifier)
                {
                    comboBoxShortcutModifier.SelectedItem = m;
                }
            }

            // Called with the stored RunAtStartUp flag when the dialog opens; buttonOk_Click
            // repeats the call after the user may have changed the flag.
            ShellLink.Update(Environment.SpecialFolder.Startup, Application.ExecutablePath, "LaunchOne", Settings.Default.RunAtStartUp);

            scannerEntriesCopy = new List<ScannerConfigEntry>();
            // Items are the live Plugin objects, so the plugin handlers below change them
            // directly.
            listBoxPlugins.DataSource = this.launchOne.Plugins;
            listBoxPlugins.DisplayMember = "Display";

            // Load runs only the first time the form is shown, so a hidden instance shown again
            // keeps its working copy instead of re-reading the config.
            Load += new EventHandler(OptionsForm_Load);
        }

        void OptionsForm_Load(object sender, EventArgs e)
        {
            refreshScannerBinding();

            runAtStartUpOldValue = Settings.Default.RunAtStartUp;
        }

        private void checkBoxShowNotifyIcon_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// fontDialog is shared by both font buttons and limited to sizes 8 to 12 in the designer;
        /// it is not preset from the label, so it opens with the font it last returned.
        /// </summary>
        private void buttonInputFontChoose_Click(object sender, EventArgs e)
        {
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
                labelInputFontExample.Font = fontDialog.Font;
        }

        private void buttonSelectionColorChoose_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
                textBoxSelectionColor.BackColor = colorDialog.Color;
        }

        private void buttonEntriesFontChoose_Click(object sender, EventArgs e)
        {
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
                labelEntriesFontExample.Font = fontDialog.Font;
        }

        /// <summary>
        /// SelectedIndex matches the index in scannerEntriesCopy because the list box is bound to
        /// that list; the refresh also runs with nothing selected and still marks the entries
        /// changed.
        /// </summary>
        private void buttonScannerEntryDelete_Click(object sender, EventArgs e)
        {
            if (listBoxScannerConfigEntries.SelectedItem != null)
            {
                scannerEntriesCopy.RemoveAt(listBoxScannerConfigEntries.SelectedIndex);
            }
            refreshScannerConfig();
        }
        private void buttonScannerEntryAdd_Click(object sender, EventArgs e)
        {
            // The entry form starts from an empty entry; the copy gains an entry only when that
            // form returns OK.
            ScannerConfigEntry newEntry = new ScannerConfigEntry("", new List<string>(), false, false);
            ScannerConfigEntryForm entryForm = new ScannerConfigEntryForm(newEntry);
            if (entryForm.ShowDialog() == DialogResult.OK)
            {
                scannerEntriesCopy.Add(entryForm.ScannerConfigEntry);
                refreshScannerConfig();
            }
        }
        private void buttonScannerEntryEdit_Click(object sender, EventArgs e)
        {
            if (listBoxScannerConfigEntries.SelectedItem != null)
            {
                ScannerConfigEntryForm entryForm = new ScannerConfigEntryForm(scannerEntriesCopy[listBoxScannerConfigEntries.SelectedIndex]);
                if (entryForm.ShowDialog() == DialogResult.OK)
                {
                    // Replaces the slot with the entry the form returns.
                    scannerEntriesCopy[listBoxScannerConfigEntries.SelectedIndex] = entryForm.ScannerConfigEntry;
                    refreshScannerConfig();
                }
            }
        }

        private void refreshScannerBinding()
        {
            // Shows the number of entries the last scan found, not the number of config entries.
            labelScanResult.Text = launchOne.Scanner.Entries.Count.ToString() + " entries";

            scannerEntriesCopy.Clear();
            foreach (ScannerConfigEntry entry in launchOne.Scanner.Config.Entries)
                scannerEntriesCopy.Add(entry);

            listBoxScannerConfigEntries.DataSource = scannerEntriesCopy;
            listBoxScannerConfigEntries.DisplayMember = "Display";
            
            // The change flag is cleared after this call because refreshScannerConfig always sets
            // it.
            refreshScannerConfig();
            scannerEntriesChanged = false;
        }

        /// <summary>
        /// A List&lt;T&gt; raises no change events, so the CurrencyManager is refreshed by hand to
        /// make the list box re-read the copy after adds, deletes and edits.
        /// </summary>
        private void refreshScannerConfig()
        {
            ((CurrencyManager)listBoxScannerConfigEntries.BindingContext[listBoxScannerConfigEntries.DataSource]).Refresh();
            scannerEntriesChanged = true;
        }

        private void listBoxScannerConfigEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxScannerConfigEntries.SelectedItem != null)
            {
                buttonScannerEntryDelete.Enabled = true;
                buttonScannerEntryEdit.Enabled = true;
            }
            else
            {
                buttonScannerEntryDelete.Enabled = false;
                buttonScannerEntryEdit.Enabled = false;
            }
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Gives the config its own new list, so later edits to the copy do not reach it;
            // refreshScannerBinding then re-copies it and clears the flag, so Ok will not scan
            // again for the same entries.
            launchOne.Scanner.Config.Entries = new List<ScannerConfigEntry>(scannerEntriesCopy);
            launchOne.Scanner.Scan();
            refreshScannerBinding();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void listBoxPlugins_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including a null selection, so all three buttons are
            // disabled when nothing is selected.
            updatePluginsButtons();
            if (listBoxPlugins.SelectedItem != null)
                richTextBoxDescription.Text = ((Plugin)listBoxPlugins.SelectedItem).Description;
        }
        private void updatePluginsButtons()
        {
            if (listBoxPlugins.SelectedItem != null)
            {
                Plugin p = (Plugin)listBoxPlugins.SelectedItem;
                buttonPluginsDisable.Enabled = p.Enabled;
                buttonPluginsEnable.Enabled = !p.Enabled;
                buttonPluginsOptions.Enabled = p.HasOptions;
            }
            else
            {
                buttonPluginsDisable.Enabled = false;
                buttonPluginsEnable.Enabled = false;
                buttonPluginsOptions.Enabled = false;
            }
        }

        private void buttonPluginsEnable_Click(object sender, EventArgs e)
        {
            ((Plugin)listBoxPlugins.SelectedItem).Enabled = true;
            // The list is owner-drawn, so Refresh is needed to repaint the item grey or black for
            // its new state.
            updatePluginsButtons();
            listBoxPlugins.Refresh();
        }

        private void buttonPluginsDisable_Click(object sender, EventArgs e)
        {
            ((Plugin)listBoxPlugins.SelectedItem).Enabled = false;
            updatePluginsButtons();
            listBoxPlugins.Refresh();
        }

        private void buttonPluginsOptions_Click(object sender, EventArgs e)
        {
            ((Plugin)listBoxPlugins.SelectedItem).OptionsForm.ShowDialog();
            updatePluginsButtons();
            listBoxPlugins.Refresh();
        }

        private void listBoxPlugins_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is drawn before the index check so the area is cleared even when
            // there is no item, which is signalled by Index -1.
            e.DrawBackground();
            if (e.Index < 0)
                return;

            System.Drawing.Brush myBrush = System.Drawing.Brushes.Black;
            System.Drawing.Font myFont = e.Font;

            if (((Plugin)listBoxPlugins.Items[e.Index]).Enabled)
            {
                myBrush = System.Drawing.Brushes.Black;
            }
            else
            {
                myBrush = System.Drawing.Brushes.LightGray;
                // Disabled plugins are drawn grey and italic; this font is made on each draw and
                // disposed below, while e.Font belongs to the event and is left alone.
                myFont = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Italic);
            }

            // Draws the item's ToString text, not its "Display" member.
            e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), myFont, 
                myBrush, e.Bounds, System.Drawing.StringFormat.GenericDefault);
            if (myFont != e.Font)
                myFont.Dispose();
            
            e.DrawFocusRectangle();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (scannerEntriesChanged)
            {
                // Writes the copy back into the existing config list with Clear and AddRange, then
                // scans and saves the config.
                launchOne.Scanner.Config.Entries.Clear();
                launchOne.Scanner.Config.Entries.AddRange(scannerEntriesCopy);
                launchOne.Scanner.Scan();
                launchOne.Scanner.SaveConfig();
            }

            // Read from Settings rather than the checkbox; the binding has already copied the
            // checkbox into the setting.
            launchOne.CaseSensitive = Settings.Default.CaseSensitive;

            Settings.Default.ShortcutKey = (String)comboBoxShortcutKey.SelectedItem;
            Settings.Default.ShortcutModifier = (String)comboBoxShortcutModifier.SelectedItem;

            ShellLink.Update(Environment.SpecialFolder.Startup, Application.ExecutablePath, "LaunchOne", Settings.Default.RunAtStartUp);

            // Saved last, after the shortcut strings are stored, so they are saved along with the
            // bound values.
            Settings.Default.Save();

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
