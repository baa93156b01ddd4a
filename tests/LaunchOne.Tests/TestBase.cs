/*
 * Shared setup for the tests. A static root lies under the temp folder, and each test instance
 * gets its own Home below it, which XDG_DATA_HOME points at, so the config folder and the scripts
 * folder start empty for each test. Parallel test runs are disabled for the assembly, because
 * these environment variables and the stored settings are process-wide. The helpers write shell
 * scripts that record their arguments and wait for that record. They also save a scan config, type
 * into the engine, find controls and private fields by name, and answer modal dialogs from a
 * timer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraraTix.LaunchOne.Tests
{
    /// <summary>
    /// Gives each test its own config folder below a temporary folder (Mono takes
    /// LocalApplicationData from XDG_DATA_HOME), and a folder of scripts to scan.
    /// </summary>
    public abstract class TestBase
    {
        /// <summary>
        /// One random root per test run keeps runs apart.
        /// </summary>
        static readonly string root = Path.Combine(Path.GetTempPath(), "LaunchOneTests-" + Guid.NewGuid().ToString("N"));

        static TestBase()
        {
            // Set once for the process, so config-home lookups also land below the root.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
        }

        /// <summary>
        /// xunit creates one instance per test, so every test gets its own random Home.
        /// </summary>
        protected readonly string Home = Path.Combine(root, Guid.NewGuid().ToString("N"));
        protected string ConfigFolder { get { return Path.Combine(Home, "AirOne Dreams/LaunchOne"); } }
        protected string Scripts { get { return Path.Combine(Home, "scripts"); } }
        protected string Out { get { return Path.Combine(Home, "out"); } }

        protected TestBase()
        {
            Directory.CreateDirectory(Scripts);
            // Set per instance, not statically, so each test's LaunchOne objects see that test's
            // Home.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
        }

        /// <summary>Writes an executable script that writes its arguments, one a line, to Out</summary>
        protected string Script(string name)
        {
            string path = Path.Combine(Scripts, name);
            // The script overwrites Out with its arguments, one per line, so Output sees only the
            // last run; the wait on chmod makes the script executable before any launch.
            File.WriteAllText(path, "#!/bin/sh\nfor a in \"$@\"; do echo \"$a\"; done > '" + Out + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }

        /// <summary>Waits for what the last started script wrote</summary>
        protected string[] Output()
        {
            // Polls up to 100 times at 50 ms, about 5 seconds, then waits 100 ms more for the
            // writing to end; if the file never appears, ReadAllLines throws and the test fails.
            for (int i = 0; i < 100 && !File.Exists(Out); i++)
                Thread.Sleep(50);
            Thread.Sleep(100);
            return File.ReadAllLines(Out);
        }

        /// <summary>Saves a scanner config of the scripts folder, as Options › Scan does</summary>
        protected void ScanScripts(string pattern)
        {
            var launchOne = new LaunchOne();
            launchOne.Scanner.Config.Entries.Add(new ScannerConfigEntry(Scripts, new System.Collections.Generic.List<string> { pattern }, false, false));
            launchOne.Scanner.SaveConfig();
        }

        protected static void Type(LaunchOne launchOne, string text)
        {
            foreach (char c in text)
                launchOne.UpdateInput(c, -1, launchOne.ShortInput.Length, 0);
        }

        protected static T Control<T>(Control form, string name) where T : Control
        {
            // Find searches child controls recursively; taking index 0 throws when no control has
            // that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static T Field<T>(object o, string name)
        {
            FieldInfo field = null;
            // Walks up the base types, because GetField does not return private fields declared in
            // a base class; a name found nowhere ends on a null type and throws.
            for (Type type = o.GetType(); field == null; type = type.BaseType)
                field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)field.GetValue(o);
        }

        /// <summary>The program's settings (Settings.Default)</summary>
        protected static System.Configuration.ApplicationSettingsBase Settings
        {
            // The program's generated Settings class is internal, so its Default instance is
            // reached by reflection.
            get { return (System.Configuration.ApplicationSettingsBase)typeof(LaunchOne).Assembly.GetType("DraraTix.LaunchOne.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        protected static Plugin Plugin(LaunchOne launchOne, string name)
        {
            // Returns null when no plugin has that name.
            return launchOne.Plugins.Find(p => p.Name == name);
        }

        /// <summary>Runs the action on the newest dialog that opens, while its ShowDialog runs</summary>
        protected static void OnDialog<T>(Action<T> action) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread inside the modal loop that ShowDialog
            // runs, so the action can use the dialog directly.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Searching newest first, among visible forms of type T, finds the dialog; the
                // timer is disposed before the action, so the action runs once.
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse())
                    if (form is T && form.Visible)
                    {
                        timer.Dispose();
                        action((T)form);
                        return;
                    }
            };
            timer.Start();
        }
    }
}
