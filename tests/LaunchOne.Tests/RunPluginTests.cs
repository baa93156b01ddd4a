/*
 * Tests the Run plugin, whose config pairs command names with a program and a parameter scheme.
 * Clamp rewrites the saved default config so that its clamp command starts a test script. The
 * tests then type commands, complete arguments and press Enter, and read what the script wrote.
 * The last test adds a command through the plugin's own options form and checks that it survives a
 * restart.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DraraTix.LaunchOne.Tests
{
    public class RunPluginTests : TestBase
    {
        string ConfigFile { get { return Path.Combine(ConfigFolder, "RunPluginConfig.xml"); } }

        /// <summary>Saves the default config, with clamp started as the given program and parameters</summary>
        void Clamp(string program, string parameters)
        {
            // Creating and closing an engine writes the default config file, whose program path
            // and parameter scheme are then replaced as plain text.
            new LaunchOne().Close();
            File.WriteAllText(ConfigFile, File.ReadAllText(ConfigFile)
                .Replace("c:/Program Files/Winamp/CLAmp.exe", program).Replace("/$1 $2", parameters));
        }

        [Fact]
        public void ClampFillsItsSchemeWithTheArgumentsAndShowsItsIcon()
        {
            // With the scheme '/$1 $2', $1 takes the chosen argument and $2 the missing second
            // one, so NE leads to '/NEXT' and an empty argument.
            Clamp(Script("clamp.sh"), "/$1 $2");
            var launchOne = new LaunchOne();
            Type(launchOne, "clamp");
            launchOne.UpdateInput('\t', -1, 5, 0);

            // The icon is taken from the program, so it differs from the question mark icon.
            Assert.NotSame(SystemIcons.Question, launchOne.Icon);
            // The arguments come shortest first: 4, 4, 4, 5, 5, 6, 7 and 8 letters.
            Assert.Equal(new[] { "NEXT", "PREV", "STOP", "PLADD", "PAUSE", "CDPLAY", "PLCLEAR", "LOADPLAY" }, launchOne.MatchingEntries.Select(e => e.Value));
            Type(launchOne, "NE");
            launchOne.UpdateInput('\r', -1, launchOne.ShortInput.Length, 0);

            Assert.Equal(new[] { "/NEXT", "" }, Output());
        }

        [Fact]
        public void WithoutAParameterSchemeTheArgumentsGoAsTyped()
        {
            // With an empty scheme, the text after the command goes as one argument, space
            // included.
            Clamp(Script("clamp.sh"), "");
            var launchOne = new LaunchOne();
            Type(launchOne, "clamp");
            launchOne.DoNoCompletion();
            Type(launchOne, "a b");
            launchOne.UpdateInput('\r', -1, launchOne.ShortInput.Length, 0);

            Assert.Equal(new[] { "a b" }, Output());
        }

        [Fact]
        public void OptionsAddACommandThatIsSavedAndRunsAfterARestart()
        {
            var launchOne = new LaunchOne();
            Form options = Plugin(launchOne, "Run").OptionsForm;
            options.Show();
            Control<Button>(options, "buttonAdd").PerformClick();
            Control<TextBox>(options, "textBoxName").Text = "say";
            Control<TextBox>(options, "textBoxProgram").Text = Script("say.sh");
            Control<TextBox>(options, "textBoxParameters").Text = "$1 $2";
            Control<TextBox>(options, "textBoxArgsLists").Text = "hello;bye";
            Control<Button>(options, "buttonOk").PerformClick();
            Assert.Contains("<Name>say</Name>", File.ReadAllText(ConfigFile));

            var restarted = new LaunchOne();
            Type(restarted, "say");
            restarted.UpdateInput('\t', -1, 3, 0);
            // 'hello;bye' becomes two choices, listed shortest first, so bye comes before hello.
            Assert.Equal(new[] { "bye", "hello" }, restarted.MatchingEntries.Select(e => e.Value));
            // Tab with index 1 takes the second listed choice, hello, as the first argument; world
            // then fills $2.
            restarted.UpdateInput('\t', 1, restarted.ShortInput.Length, 0);
            Type(restarted, "world");
            restarted.UpdateInput('\r', -1, restarted.ShortInput.Length, 0);

            Assert.Equal(new[] { "hello", "world" }, Output());
        }
    }
}
