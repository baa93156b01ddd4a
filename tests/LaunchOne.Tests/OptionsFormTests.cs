/*
 * Exercises the options dialog on a LaunchOne engine. Show opens the dialog on a chosen tab,
 * EditFolder answers the folder dialog that a button opens, and the tests click named buttons and
 * read named controls. They cover adding, editing and deleting scan folders, with Ok saving and
 * rescanning and Cancel discarding. They also cover disabling and enabling plugins, font and color
 * choosers that are cancelled, and the ShellLink helper that writes or removes a shortcut file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DraraTix.LaunchOne.Tools;
using Xunit;

namespace DraraTix.LaunchOne.Tests
{
    public class OptionsFormTests : TestBase
    {
        /// <summary>Shows the options on a tab, whose buttons can then be clicked</summary>
        static OptionsForm Show(OptionsForm options, int tab)
        {
            // PerformClick does nothing on a button that cannot be selected, so the form is shown
            // and the button's tab made current first.
            options.Show();
            Control<TabControl>(options, "tabControlMain").SelectedIndex = tab;
            return options;
        }

        static void EditFolder(OptionsForm options, string button, string folder, string patterns)
        {
            // The handler is queued before the click, since the button opens the folder dialog
            // modally and its click returns only after the handler's Ok has closed it.
            OnDialog<ScannerConfigEntryForm>(dialog =>
            {
                Control<TextBox>(dialog, "textBoxFolder").Text = folder;
                Control<TextBox>(dialog, "textBoxPatterns").Text = patterns;
                Control<Button>(dialog, "buttonOk").PerformClick();
            });
            Control<Button>(options, button).PerformClick();
        }

        [Fact]
        public void ScanFoldersAreAddedEditedAndDeletedAndOkRescansAndSavesThem()
        {
            Script("one.sh");
            Script("two.sh");
            var launchOne = new LaunchOne();
            using (var options = Show(new OptionsForm(launchOne), 1))
            {
                // Only the two .sh scripts exist, so with both patterns the scan counts 2.
                EditFolder(options, "buttonScannerEntryAdd", Scripts, "*.sh; *.txt");
                Control<Button>(options, "buttonScan").PerformClick();
                Assert.Equal("2 entries", Control<Label>(options, "labelScanResult").Text);

                Control<ListBox>(options, "listBoxScannerConfigEntries").SelectedIndex = 0;
                // Narrowing the pattern to one* leaves only one.sh once Ok rescans.
                EditFolder(options, "buttonScannerEntryEdit", Scripts, "one*");
                Control<Button>(options, "buttonOk").PerformClick();
            }

            // A new engine reads what Ok saved: the edited pattern and the one matching entry.
            var restarted = new LaunchOne();
            Assert.Equal(new[] { "one*" }, restarted.Scanner.Config.Entries[0].Patterns);
            Assert.Single(restarted.Scanner.Entries);

            using (var options = Show(new OptionsForm(restarted), 1))
            {
                Control<ListBox>(options, "listBoxScannerConfigEntries").SelectedIndex = 0;
                Control<Button>(options, "buttonScannerEntryDelete").PerformClick();
                Assert.Empty(Control<ListBox>(options, "listBoxScannerConfigEntries").Items);
                Control<Button>(options, "buttonCancel").PerformClick();
            }
            // Cancel discarded the delete, so the engine still has its one folder.
            Assert.Single(restarted.Scanner.Config.Entries);
        }

        [Fact]
        public void ADisabledPluginNoLongerOwnsTheInputNorOffersCompletions()
        {
            var launchOne = new LaunchOne();
            using (var options = Show(new OptionsForm(launchOne), 2))
            {
                var plugins = Control<ListBox>(options, "listBoxPlugins");
                // Selecting the Run plugin shows its name and its description on the page.
                plugins.SelectedItem = Plugin(launchOne, "Run");
                Assert.Equal("Run", plugins.Text);
                Assert.Equal(Plugin(launchOne, "Run").Description, Control<RichTextBox>(options, "richTextBoxDescription").Text);
                Control<Button>(options, "buttonPluginsDisable").PerformClick();
                Assert.True(Control<Button>(options, "buttonPluginsEnable").Enabled);

                // With Run disabled, clamp is neither matched nor completed as a command.
                Type(launchOne, "clamp");
                Assert.Empty(launchOne.MatchingEntries);
                launchOne.DoNoCompletion();
                Assert.Empty(launchOne.MatchingEntries);

                Control<Button>(options, "buttonPluginsEnable").PerformClick();
                // After DoNoCompletion the input is 'clamp ■ ', length 8, so a backspace at 8
                // removes the separator, and with Run enabled again the list is built anew.
                launchOne.UpdateInput('\b', -1, 8, 0);
                Assert.Equal("clamp", launchOne.MatchingEntries.Single().Value);
            }
        }

        [Fact]
        public void CancelledFontAndColorDialogsLeaveTheExamplesAsTheyWere()
        {
            using (var options = Show(new OptionsForm(new LaunchOne()), 0))
            {
                // These dialog values must not reach the examples, because each dialog is
                // cancelled.
                Field<FontDialog>(options, "fontDialog").Font = new Font(FontFamily.GenericMonospace, 12);
                Field<ColorDialog>(options, "colorDialog").Color = Color.Red;
                Font inputFont = Control<Label>(options, "labelInputFontExample").Font;
                Font entriesFont = Control<Label>(options, "labelEntriesFontExample").Font;
                Color selectionColor = Control<TextBox>(options, "textBoxSelectionColor").BackColor;

                foreach (string button in new[] { "buttonInputFontChoose", "buttonEntriesFontChoose", "buttonSelectionColorChoose" })
                {
                    // The handler accepts any Form, so each chooser window is cancelled as it
                    // opens.
                    OnDialog<Form>(dialog => dialog.DialogResult = DialogResult.Cancel);
                    Control<Button>(options, button).PerformClick();
                }

                Assert.Equal(inputFont, Control<Label>(options, "labelInputFontExample").Font);
                Assert.Equal(entriesFont, Control<Label>(options, "labelEntriesFontExample").Font);
                Assert.Equal(selectionColor, Control<TextBox>(options, "textBoxSelectionColor").BackColor);
            }
        }

        [Fact]
        public void ShellLinkKeepsAShortcutToTheTargetOrRemovesIt()
        {
            string link = Path.Combine(Home, "LaunchOne.lnk");
            // The link is written in Home, because XDG_DATA_HOME, which Mono uses for
            // LocalApplicationData, points there.
            ShellLink.Update(Environment.SpecialFolder.LocalApplicationData, @"C:\Apps\LaunchOne.exe", "LaunchOne", true);

            byte[] bytes = File.ReadAllBytes(link);
            // A shell link file starts with its header size, 0x4C; the size read just after the
            // header must reach to 4 bytes before the end of the file.
            Assert.Equal(0x4C, BitConverter.ToInt32(bytes, 0));
            Assert.Equal(bytes.Length - 4, 0x4C + BitConverter.ToInt32(bytes, 0x4C));
            // The target path appears in the bytes with a terminating NUL.
            Assert.Contains(@"C:\Apps\LaunchOne.exe" + "\0", Encoding.Default.GetString(bytes));

            // false removes the shortcut.
            ShellLink.Update(Environment.SpecialFolder.LocalApplicationData, @"C:\Apps\LaunchOne.exe", "LaunchOne", false);
            Assert.False(File.Exists(link));
        }
    }
}
