/*
 * Exercises the LaunchOne engine without any window. Scripts written into the per-test scripts
 * folder are scanned into entries, and text is fed one character at a time through UpdateInput.
 * The tests then check the matching list, the short input, the arguments and what a launched
 * script wrote. Each test builds fresh LaunchOne instances, and a later instance reads what an
 * earlier one saved, which is how the restart cases are checked. The scanner config and the plugin
 * loader are also driven directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraraTix.LaunchOne.Plugins;
using Xunit;

namespace DraraTix.LaunchOne.Tests
{
    public class LaunchOneTests : TestBase
    {
        /// <summary>
        /// Reduces entries to their file names, so assertions do not depend on the random per-test
        /// folder path.
        /// </summary>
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
            // Marking nothing.sh as just used must put it first even though it is the longest
            // match; the rest come shortest first, notes.sh (8 characters) before notepad.sh (10).
            launchOne.Scanner.Entries.Single(e => e.Value.EndsWith("nothing.sh")).LastAccessDate = DateTime.Now;

            Type(launchOne, "NOT");

            Assert.Equal("NOT", launchOne.ShortInput);
            Assert.Equal(new[] { "nothing.sh", "notes.sh", "notepad.sh" }, Values(launchOne.MatchingEntries));

            // The true argument makes matching case sensitive, so upper-case NOT finds none of the
            // lower-case names.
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
            // 'no(' is not a valid pattern; typing it must leave the list empty without the call
            // failing.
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
            // Tab with the caret at 3, the end of 'run', completes the command and adds a
            // separator, so the typed text becomes its argument; -1 chooses no listed entry,
            // unlike the 1 used in RunPluginTests.
            launchOne.UpdateInput('\t', -1, 3, 0);
            Type(launchOne, "hello world");

            // Enter returns 0, the caret in the now empty input, and starts run.sh with the whole
            // text as one argument.
            Assert.Equal(0, launchOne.UpdateInput('\r', -1, launchOne.ShortInput.Length, 0));

            Assert.Equal(new[] { "hello world" }, Output());
            Assert.Equal("", launchOne.ShortInput);
            // Close saves the entries with their use dates, so a new engine with empty input lists
            // run.sh before aa.sh, although aa.sh is shorter by one character.
            launchOne.Close();
            Assert.Equal("run.sh", Path.GetFileName(new LaunchOne().MatchingEntries[0].Value));
        }

        [Fact]
        public void TheDefaultPluginShowsTheCommandAndRunsATypedNameFromThePath()
        {
            var launchOne = new LaunchOne();
            Type(launchOne, "touch");
            // Closes the command argument without choosing a listed entry; touch is no scanned
            // entry, so the Default plugin builds the command line that FullOutput shows.
            launchOne.DoNoCompletion();
            Type(launchOne, Out);
            Assert.Equal("touch \"" + Out + "\"", launchOne.FullOutput);

            // Running touch with Out as its argument creates an empty file, which is what Output
            // waits for and reads as no lines.
            launchOne.Execute(true);

            Assert.Empty(Output());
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
            // Each separator ' ■ ' is three characters: 'template' ends at 8, 'ab' spans 11 to 12,
            // 'c' sits at 16 and 'd' at 20.
            Assert.Equal("template ■ ab ■ c ■ d", launchOne.ShortInput);

            // Backspace inside "ab", then Delete of the whole "c" with its separator
            Assert.Equal(12, launchOne.UpdateInput('\b', -1, 13, 0));
            // '.' has code 46, the value of Keys.Delete; after the backspace the text is 'template
            // ■ a ■ c ■ d', so 15 is the start of 'c', and the caret stays at 15, now on 'd'.
            Assert.Equal(15, launchOne.UpdateInput('.', -1, 15, 0));
            Assert.Equal("template ■ a ■ d", launchOne.ShortInput);
            Assert.Equal(new[] { "template", "a", "d" }, new[] { launchOne.GetArg(0), launchOne.GetArg(1), launchOne.GetArg(2) });

            // Deleting or typing in a separator is refused while an argument follows it
            Assert.Equal(12, launchOne.UpdateInput('.', -1, 12, 0));
            // Typing at 13, on the ■ itself, is refused as well.
            Assert.Equal(13, launchOne.UpdateInput('x', -1, 13, 0));
            Assert.Equal("template ■ a ■ d", launchOne.ShortInput);

            // Backspace at the end of the completed arguments drops the last separator
            launchOne.UpdateInput('\b', -1, 16, 0);
            // Backspace at the end now removes the whole trailing separator and returns 12, the
            // end of 'a', which leaves two arguments.
            Assert.Equal(12, launchOne.UpdateInput('\b', -1, 15, 0));
            Assert.Equal("template ■ a", launchOne.ShortInput);
            Assert.Equal(2, launchOne.ArgsCount);
        }

        [Fact]
        public void ScanTakesSubFoldersAndFoldersWhenAskedAndSkipsMissingFolders()
        {
            Script("top.sh");
            Directory.CreateDirectory(Path.Combine(Scripts, "sub"));
            File.WriteAllText(Path.Combine(Scripts, "sub", "deep.sh"), "");
            var launchOne = new LaunchOne();
            var entries = launchOne.Scanner.Config.Entries;
            // A folder that does not exist is scanned first, to show that Scan passes over it.
            entries.Add(new ScannerConfigEntry(Path.Combine(Home, "missing"), new List<string> { "*" }, true, true));
            entries.Add(new ScannerConfigEntry(Scripts, new List<string> { "*.sh" }, false, false));
            launchOne.Scanner.Scan();
            // With both flags false only top.sh is taken, neither the sub folder nor deep.sh
            // inside it.
            Assert.Equal(new[] { "top.sh" }, Values(launchOne.Scanner.Entries));

            // With both flags true the sub folder itself and deep.sh are added; names are sorted
            // before comparing, so only the set is checked.
            entries[1] = new ScannerConfigEntry(Scripts, new List<string> { "*.sh" }, true, true);
            launchOne.Scanner.Scan();
            Assert.Equal(new[] { "deep.sh", "sub", "top.sh" }, Values(launchOne.Scanner.Entries).OrderBy(v => v));
        }

        [Fact]
        public void PluggerSkipsWhatHoldsNoPlugin()
        {
            Assert.Empty(Plugger.LoadPlugins(Path.Combine(Home, "none")));
            File.WriteAllText(Path.Combine(Scripts, "broken.dll"), "not an assembly");
            // A real assembly with no plugin type, here the xunit one, yields nothing, like the
            // file that is no assembly at all.
            File.Copy(typeof(Xunit.FactAttribute).Assembly.Location, Path.Combine(Scripts, "xunit.dll"));
            Assert.Empty(Plugger.LoadPlugins(Scripts));
        }
    }
}
