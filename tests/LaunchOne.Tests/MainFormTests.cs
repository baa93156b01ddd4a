/*
 * Drives the real main window through its protected input paths. TestMainForm feeds key presses to
 * ProcessCmdKey, characters to the text box's OnKeyPress and the hot-key message to WndProc, and
 * reads private fields and named controls through the TestBase reflection helpers. The tests cover
 * plugin loading, completion with Tab, the arrows and the edit keys, and running a plugin with
 * Enter. They also cover the options dialog applied or cancelled, hiding and showing, and what
 * Exit saves. Each form is disposed by its using block, and the options test resets the stored
 * settings in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DraraTix.LaunchOne.Tests
{
    public class MainFormTests : TestBase
    {
        /// <summary>The main window, with the keys, the hot key and the menu handed to it as the system does</summary>
        class TestMainForm : MainForm
        {
            /// <summary>
            /// Reads the private launchOne field, so assertions see the same engine state the
            /// window works on.
            /// </summary>
            public LaunchOne LaunchOne { get { return Field<LaunchOne>(this, "launchOne"); } }
            public TextBox Input { get { return Control<TextBox>(this, "textBoxInput"); } }
            /// <summary>
            /// Reduces list items to file names; plain words such as the clamp commands pass
            /// through unchanged.
            /// </summary>
            public string[] Entries { get { return Control<ListBox>(this, "listBoxEntries").Items.Cast<object>().Select(e => Path.GetFileName(e.ToString())).ToArray(); } }

            public void Press(params Keys[] keys)
            {
                // One empty message is reused for every key; the key value goes in as the second
                // argument.
                var message = new Message();
                foreach (Keys key in keys)
                    ProcessCmdKey(ref message, key);
            }

            public void Type(string text)
            {
                // OnKeyPress is protected on Control, so it is invoked by reflection on the text
                // box, which raises its KeyPress event as real typing does.
                MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (char c in text)
                    onKeyPress.Invoke(Input, new object[] { new KeyPressEventArgs(c) });
            }

            public void HotKey()
            {
                // 0x0312 is the Windows WM_HOTKEY message, and wParam carries the hot key id, here
                // 1.
                Message message = Message.Create(Handle, 0x0312, (IntPtr)1, IntPtr.Zero);
                WndProc(ref message);
            }

            public void ClickMenu(string name)
            {
                // Menu items are not in the Controls collection, so they are fetched as private
                // fields and clicked.
                Field<ToolStripMenuItem>(this, name).PerformClick();
            }
        }

        [Fact]
        public void StartOpensTheWindowWithThePluginsLoadedAndTheDefaultLast()
        {
            using (var form = new TestMainForm())
            {
                form.Show();
                string[] names = form.LaunchOne.Plugins.Select(p => p.Name).ToArray();
                Assert.Equal(new[] { "Default", "Run", "Template" }, names.OrderBy(n => n));
                // Default must be last in the list; the order of the other two is not checked.
                Assert.Equal("Default", names.Last());
                Assert.All(form.LaunchOne.Plugins, p => Assert.True(p.Enabled));
                // With nothing scanned, the empty input lists only the clamp command that the Run
                // plugin's config holds.
                Assert.Equal(new[] { "clamp" }, form.Entries);
                Assert.NotNull(Control<PictureBox>(form, "pictureBoxIcon").Image);
            }
        }

        [Fact]
        public void TabCompletesTheChosenEntryAndBackspaceAndDeleteEditIt()
        {
            using (var form = new TestMainForm())
            {
                form.Show();
                form.Type("cla");
                // Down selects clamp, the only match, and Tab completes it; the list then offers
                // clamp's eight arguments.
                form.Press(Keys.Down, Keys.Tab);
                Assert.Equal("clamp ■ ", form.Input.Text);
                Assert.Equal(8, form.Entries.Length);

                form.Type("PL");
                // PL matches inside names too, and the four hits come shortest first: 5, 6, 7 and
                // 8 letters.
                Assert.Equal(new[] { "PLADD", "CDPLAY", "PLCLEAR", "LOADPLAY" }, form.Entries);
                // Down, Down, Up, Down ends on the second item, CDPLAY, which Tab completes.
                form.Press(Keys.Down, Keys.Down, Keys.Up, Keys.Down, Keys.Tab);
                Assert.Equal("clamp ■ CDPLAY ■ ", form.Input.Text);

                // The first Back removes the whole trailing separator and the second removes the
                // Y, so the caret ends at 13, just after 'CDPLA'.
                form.Press(Keys.Back, Keys.Back);
                Assert.Equal("clamp ■ CDPLA", form.Input.Text);
                Assert.Equal(13, form.Input.SelectionStart);
                form.Input.SelectionStart = 0;
                // Delete at 0 removes the first character of the command itself.
                form.Press(Keys.Delete);
                Assert.Equal("lamp ■ CDPLA", form.Input.Text);
            }
        }

        [Fact]
        public void TemplateTabOffersItsArgumentsAndEnterPrintsTheParameters()
        {
            using (var form = new TestMainForm())
            {
                form.Show();
                form.Type("template");
                form.Press(Keys.Tab);
                Assert.Equal("template ■ ", form.Input.Text);
                // Tab after template offers the choices for its first argument.
                Assert.Equal(new[] { "arg1_1", "arg1_2", "arg1_3" }, form.Entries);

                // Console output is captured around Enter, because the Template plugin reports its
                // call there; the real writer is put back right after.
                TextWriter stdout = Console.Out;
                var console = new StringWriter();
                Console.SetOut(console);
                // Down twice picks arg1_2, and Enter runs the plugin with it and an empty second
                // argument, then hides the window and clears the input.
                form.Press(Keys.Down, Keys.Down, Keys.Enter);
                Console.SetOut(stdout);

                Assert.Contains("template plugin has been called with params :  \"arg1_2\" \"\"", console.ToString());
                Assert.False(form.Visible);
                Assert.Equal("", form.Input.Text);
            }
        }

        [Fact]
        public void OptionsOkSavesTheSettingsAndTheWindowAppliesThemWhileCancelKeepsThem()
        {
            Script("one.sh");
            Script("two.sh");
            // With one.sh, two.sh and clamp there are three entries, so a limit of 2 visibly cuts
            // the list.
            ScanScripts("*.sh");
            try
            {
                using (var form = new TestMainForm())
                {
                    form.Show();
                    Font font = new Font(FontFamily.GenericSansSerif, 11);
                    // The handler is queued before the menu click, because the click opens the
                    // options with ShowDialog and returns only after a button has closed them.
                    OnDialog<OptionsForm>(options =>
                    {
                        Control<NumericUpDown>(options, "numericUpDownMaxMatchingEntriesToShow").Value = 2;
                        Control<CheckBox>(options, "checkBoxCaseSensitive").Checked = true;
                        Control<CheckBox>(options, "checkBoxShowNotifyIcon").Checked = false;
                        Control<ComboBox>(options, "comboBoxShortcutModifier").SelectedItem = "Control-Alt";
                        options.InputFont = font;
                        options.SelectionColor = Color.Red;
                        Control<Button>(options, "buttonOk").PerformClick();
                    });
                    form.ClickMenu("toolStripMenuItemOptions");

                    Assert.Equal(2, form.Entries.Length);
                    Assert.Equal(font, form.Input.Font);
                    Assert.Equal(Color.Red, Field<Color>(form, "selectionColor"));
                    Assert.False(Field<NotifyIcon>(form, "notifyIcon").Visible);
                    form.Type("ONE");
                    // Case sensitivity now applies, so upper-case ONE matches none of the
                    // lower-case names.
                    Assert.Empty(form.Entries);

                    // Cancel must leave the window's limit, and the stored value, at 2.
                    OnDialog<OptionsForm>(options =>
                    {
                        Control<NumericUpDown>(options, "numericUpDownMaxMatchingEntriesToShow").Value = 1;
                        Control<Button>(options, "buttonCancel").PerformClick();
                    });
                    form.ClickMenu("toolStripMenuItemOptions");
                    Assert.Equal(2, Field<int>(form, "maxMatchingEntriesToShow"));
                }

                // Reload rereads the stored settings, showing that Ok wrote them and did not only
                // change them in memory.
                Settings.Reload();
                Assert.Equal(2, Settings["MaxMatchingEntriesToShow"]);
                Assert.Equal(true, Settings["CaseSensitive"]);
                Assert.Equal("Control-Alt", Settings["ShortcutModifier"]);
            }
            finally
            {
                // Reset restores the defaults, so later tests in the same process start without
                // these options.
                Settings.Reset();
            }
        }

        [Fact]
        public void TheHotKeyShowsTheWindowAndEscapeHidesIt()
        {
            using (var form = new TestMainForm())
            {
                form.Show();
                // The notify icon is visible by default.
                Assert.True(Field<NotifyIcon>(form, "notifyIcon").Visible);
                form.Press(Keys.Escape);
                Assert.False(form.Visible);
                // The hot key message shows the hidden window again.
                form.HotKey();
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ExitSavesTheEntriesAndThePluginsConfig()
        {
            Script("run.sh");
            ScanScripts("*.sh");
            using (var form = new TestMainForm())
            {
                form.Show();
                form.ClickMenu("toolStripMenuItemExit");
                // Exit may dispose the form or only hide it; either passes.
                Assert.True(form.IsDisposed || !form.Visible);
            }
            // On the way out, the scanner entries and the Run plugin's commands are written as XML
            // files in the config folder.
            Assert.Contains("run.sh", File.ReadAllText(Path.Combine(ConfigFolder, "ScannerEntries.xml")));
            Assert.Contains("<Name>clamp</Name>", File.ReadAllText(Path.Combine(ConfigFolder, "RunPluginConfig.xml")));
        }
    }
}
