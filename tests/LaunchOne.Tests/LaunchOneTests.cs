using System;
using System.IO;
using System.Linq;
using DraraTix.LaunchOne.Plugins;
using Xunit;

namespace DraraTix.LaunchOne.Tests
{
    public class LaunchOneTests : TestBase
    {
        static string[] Values(MatchEntriesList entries)
        {
            return entries.Select(e => Path.GetFileName(e.Value)).ToArray();
        }

        [Fact]
        public void TypingListsMatchingEntriesRecentFirstThenShortest()
        {
            Script("notepad.sh");
            Script("notes.sh");
            Script("nothing.sh");
            Script("other.sh");
            ScanScripts("*.sh");
            var launchOne = new LaunchOne();
            launchOne.Scanner.Entries.Single(e => e.Value.EndsWith("nothing.sh")).LastAccessDate = DateTime.Now;

            Type(launchOne, "NOT");

            Assert.Equal("NOT", launchOne.ShortInput);
            Assert.Equal(new[] { "nothing.sh", "notes.sh", "notepad.sh" }, Values(launchOne.MatchingEntries));

            var caseSensitive = new LaunchOne(true);
            Type(caseSensitive, "NOT");
            Assert.Empty(caseSensitive.MatchingEntries);
        }

        [Fact]
        public void AnInvalidPatternMatchesNothing()
        {
            Script("notes.sh");
            ScanScripts("*.sh");
            var launchOne = new LaunchOne();
            Type(launchOne, "no(");
            Assert.Empty(launchOne.MatchingEntries);
        }

        [Fact]
        public void EnterStartsTheFileWithItsArgumentsAndItLeadsAfterARestart()
        {
            Script("aa.sh");
            Script("run.sh");
            ScanScripts("*.sh");
            var launchOne = new LaunchOne();
            Type(launchOne, "run");
            launchOne.UpdateInput('\t', -1, 3, 0);
            Type(launchOne, "hello world");

            Assert.Equal(0, launchOne.UpdateInput('\r', -1, launchOne.ShortInput.Length, 0));

            Assert.Equal(new[] { "hello world" }, Output());
            Assert.Equal("", launchOne.ShortInput);
            launchOne.Close();
            Assert.Equal("run.sh", Path.GetFileName(new LaunchOne().MatchingEntries[0].Value));
        }

        [Fact]
        public void TheDefaultPluginShowsTheCommandAndRunsATypedNameFromThePath()
        {
            var launchOne = new LaunchOne();
            Type(launchOne, "touch");
            launchOne.DoNoCompletion();
            Type(launchOne, Out);
            Assert.Equal("touch \"" + Out + "\"", launchOne.FullOutput);

            launchOne.Execute(true);

            Assert.Empty(Output());
        }

        [Fact]
        public void TemplateOffersItsArgumentsAndPrintsTheParameters()
        {
            var launchOne = new LaunchOne();
            Type(launchOne, "template");
            launchOne.UpdateInput('\t', -1, 8, 0);
            Assert.Equal(new[] { "arg1_1", "arg1_2", "arg1_3" }, Values(launchOne.MatchingEntries));

            var console = new StringWriter();
            Console.SetOut(console);
            launchOne.UpdateInput('\r', 1, launchOne.ShortInput.Length, 0);
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });

            Assert.Contains("template plugin has been called with params :  \"arg1_2\" \"\"", console.ToString());
        }

        [Fact]
        public void EditingAnEarlierArgumentKeepsTheLaterOnes()
        {
            var launchOne = new LaunchOne();
            Type(launchOne, "template");
            launchOne.DoNoCompletion();
            Type(launchOne, "ab");
            launchOne.DoNoCompletion();
            Type(launchOne, "c");
            launchOne.DoNoCompletion();
            Type(launchOne, "d");
            Assert.Equal("template ■ ab ■ c ■ d", launchOne.ShortInput);

            // Backspace inside "ab", then Delete of "c" with its separator
            Assert.Equal(12, launchOne.UpdateInput('\b', -1, 13, 0));
            Assert.Equal(12, launchOne.UpdateInput('.', -1, 12, 0));
            Assert.Equal("template ■ a ■ d", launchOne.ShortInput);
            Assert.Equal(new[] { "template", "a", "d" }, new[] { launchOne.GetArg(0), launchOne.GetArg(1), launchOne.GetArg(2) });

            // Typing in the separator is refused, and Backspace at the end of the completed args drops the last separator
            Assert.Equal(13, launchOne.UpdateInput('x', -1, 13, 0));
            launchOne.UpdateInput('\b', -1, 16, 0);
            launchOne.UpdateInput('\b', -1, 15, 0);
            Assert.Equal("template ■ a", launchOne.ShortInput);
            Assert.Equal(2, launchOne.ArgsCount);
        }

        [Fact]
        public void PluggerSkipsWhatHoldsNoPlugin()
        {
            Assert.Empty(Plugger.LoadPlugins(Path.Combine(Home, "none")));
            File.WriteAllText(Path.Combine(Scripts, "broken.dll"), "not an assembly");
            File.Copy(typeof(Xunit.FactAttribute).Assembly.Location, Path.Combine(Scripts, "xunit.dll"));
            Assert.Empty(Plugger.LoadPlugins(Scripts));
        }
    }
}
