/*
 * Runs predefined programs, filling a parameter scheme with the typed arguments. Entries are
 * loaded from an XML file in the host's config folder, and a single built-in entry is used when
 * loading throws an IOException. Init must run first: it stores the host, loads the config, builds
 * the completion list of entry names and creates the options form. Owns, GetCompletionList and
 * Execute all find the active entry by matching the host's current command against entry names. On
 * return, Execute substitutes the $n placeholders and starts the program, and Close writes the
 * config back to the same path.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using DraraTix.LaunchOne;

namespace DraraTix.LaunchOne.RunPlugin
{
    /// <summary>
    /// Run plugin: starts predefined programs, filling their parameter
    /// scheme with the typed arguments.
    /// </summary>
    public class RunPlugin : Plugin
    {
        /// <summary>
        /// Combined with the host's ConfigFolder for both loading in Init and saving in SaveConfig.
        /// </summary>
        public static string ConfigFilename = "RunPluginConfig.xml";

        private IPluginHost pluginHost;
        internal RunPluginConfig config;
        private RunPluginOptionsForm optionsForm;

        /// <summary>
        /// Holds one MatchEntry per entry name and is offered as the completions for argument 0.
        /// </summary>
        private MatchEntriesList commandsCompletionList;

        public override string Name
        {
            get
            {
                return "Run";
            }
        }

        public override string Description
        {
            get
            {
                return "Start predefined commands. "
                       + "It is possible to define lists of args and "
                       + "command scheme (for example command -L $1 $2)";
            }
        }

        public override bool HasOptions
        {
            get
            {
                return true;
            }
        }

        public override Form OptionsForm
        {
            get
            {
                return optionsForm;
            }
        }

        public override void Init(IPluginHost pluginHost)
        {
            this.pluginHost = pluginHost;
            // Only an IOException leads to the default config; any other exception from Load
            // propagates out of Init.
            try
            {
                config = RunPluginConfig.Load(System.IO.Path.Combine(
                        this.pluginHost.ConfigFolder, ConfigFilename));
            }
            catch (System.IO.IOException)
            {

                /*
                 * Setup default config.
                 */
                config = new RunPluginConfig();
                // Default entry: typing its name offers the eight commands below as the first
                // argument after the command.
                RunPluginEntry entry = new RunPluginEntry();
                entry.Program = @"c:/Program Files/Winamp/CLAmp.exe";
                
                entry.Name = "clamp";
                entry.Parameters = "/$1 $2";
                entry.Description = 
                        "This is a run entry to use with WinAmp/CLAMP tool "
                       + "(http://winamp-cli.example/). This add command-line "
                       + "full support to WinAmp. Not all shortcuts are set. Feel free to enhance !";
                // One list per argument position, so index 0 serves argument 1.
                entry.ArgsCompletionsLists = new List<MatchEntriesList> ();
                entry.ArgsCompletionsLists.Add (new MatchEntriesList ());
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("PLADD"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("PLCLEAR"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("LOADPLAY"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("CDPLAY"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("NEXT"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("PREV"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("PAUSE"));
                entry.ArgsCompletionsLists[0].Add(new MatchEntry("STOP"));
                config.Entries.Add (entry);          
            }

			commandsCompletionList = new MatchEntriesList ();
			BuildCommandsCompletionList();

            optionsForm = new RunPluginOptionsForm (this);
        }


        /// <summary>
        /// Appends entry names in config order without clearing the list first, so a second call
        /// adds each name again.
        /// </summary>
        public void BuildCommandsCompletionList()
        {
			foreach (RunPluginEntry entry in config.Entries)
			{
			   commandsCompletionList.Add (new MatchEntry(entry.Name));
			}
        }

        public override void Close()
        {
            SaveConfig();
        }

        /// <summary>
        /// Compares the host's Command with each entry name by exact, case-sensitive string
        /// equality and returns the first match, or null if none matches.
        /// </summary>
        private RunPluginEntry ownerEntry()
        {
			foreach (RunPluginEntry entry in config.Entries)
            {
                if (pluginHost.Command == entry.Name)
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// Position 0 returns the shared list of entry names with append true. Position i of 1 or
        /// more returns ArgsCompletionsLists[i-1] with that list's own Append flag. For example,
        /// with one list, i=2 fails the 1 &gt; 1 test and returns a new empty list with append
        /// true.
        /// </summary>
        public override MatchEntriesList GetCompletionList(int i, out bool append)
        {
            MatchEntriesList result = new MatchEntriesList();
            if (i == 0)
            {
                append = true;
                result = commandsCompletionList;
            }
            else if (ownerEntry().ArgsCompletionsLists.Count > i - 1)
            {
                append = ownerEntry().ArgsCompletionsLists[i - 1].Append;
                result = ownerEntry().ArgsCompletionsLists[i - 1];
            }
            else
            {
                append = true;
            }
            return result;
        }

        /// <summary>
        /// Ownership depends on whether ownerEntry finds an entry for the host's current command.
        /// </summary>
        public override bool Owns(string input)
        {
            if (ownerEntry() != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Execute some stuffs. If called after Owns, it is already 
        /// verified that command was run on corresponding 1st command string.
        /// </summary>
        /// <param name="returnPressed">true if return was hit, false otherwise</param>
        public override void Execute(Boolean returnPressed)
        {
            // Without return, the only effect is setting the host icon to this plugin's icon.
            if (returnPressed)
            {
                RunPluginEntry ownerEntry = this.ownerEntry();
                string theParams = ownerEntry.Parameters;
                // A null or empty scheme passes the host's raw Parameters to the program
                // unchanged.
                if (ownerEntry.Parameters != null && ownerEntry.Parameters != "")
                {
                    // Placeholders are filled from 1 up to ArgsCount minus 1. If ArgsCount is 2
                    // and GetArg(1) is NEXT, the scheme /$1 $2 becomes /"NEXT" $2, and $2 stays
                    // literal.
                    int i = 1;
                    while (i < pluginHost.ArgsCount)
                    {
                        // Each argument is wrapped in double quotes, so values containing spaces
                        // reach the program as one argument.
                        theParams = theParams.Replace("$"+i, "\""+pluginHost.GetArg(i)+"\"");
                        i++;
                    }
                }
                else
                {
                    theParams = pluginHost.Parameters;
                }

                Process incomingProcess = new Process();
                incomingProcess.StartInfo.FileName = ownerEntry.Program;
                incomingProcess.StartInfo.Arguments = theParams;
                // Starts the program with its window hidden, and nothing waits for the process to
                // exit.
                incomingProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                incomingProcess.Start();
            }
            else
            {
                pluginHost.Icon = DraraTix.LaunchOne.RunPlugin.Properties.Resources.Run;
            }
        }

        /// <summary>
        /// An IOException is reported in a message box instead of being thrown; other exceptions
        /// propagate to the caller.
        /// </summary>
        public void SaveConfig()
        {
            try
            {
                config.Save (System.IO.Path.Combine(pluginHost.ConfigFolder, ConfigFilename));
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show("Error while trying to save Run plugin config : " + ex, "Error saving Run plugin config", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// RunPluginEntry.
    /// </summary>
    [Serializable()]
    public class RunPluginEntry
    {
        public string Name;
        public string Parameters;
        public string Program;
        public string Description;
        /// <summary>
        /// Completion lists for argument positions after the command name, with one list per
        /// position.
        /// </summary>
        public List<MatchEntriesList> ArgsCompletionsLists;

        /// <summary>
        /// For example, the default entry prints as clamp(args='/$1 $2';Program='...') with its
        /// program path inside the quotes.
        /// </summary>
        public override string ToString()
        {
            return Name + "(args='" + Parameters + "';Program='"+Program+"')";
        }
    }
}
