using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DraraTix.LaunchOne.Plugins;

namespace DraraTix.LaunchOne
{
  /// <summary>The LaunchOne core application</summary>
  public class LaunchOne : IPluginHost
  {
    /// <summary>Comparer for the MatchEntryList sorted by length</summary>
    public class ScanEntryLengthComparer : IComparer<MatchEntry>
    {
      /// Compares two MatchEntry
      public int Compare(MatchEntry entry1, MatchEntry entry2)
      {
        // Entries compare by value length only, shortest first; a null on either side counts as
        // equal.
        if(entry1 != null && entry2 != null)
        {
          if(entry1.Value.Length > entry2.Value.Length)
            return 1;
          else if(entry1.Value.Length < entry2.Value.Length)
            return -1;
          return 0;
        }
        else
          return 0;
      }
    }

    /// <summary>Comparer for the MatchEntryList sorted by date and length</summary>
    public class ScanEntryDateComparer : IComparer<MatchEntry>
    {
      private ScanEntryLengthComparer lengthComparer = new ScanEntryLengthComparer();

      /// Compares two MatchEntry
      public int Compare(MatchEntry entry1, MatchEntry entry2)
      {
        if(entry1 != null && entry2 != null)
        {
          // A later LastAccessDate sorts first, so recently run entries lead the list; equal dates
          // fall back to shortest value first.
          if(entry1.LastAccessDate < entry2.LastAccessDate)
            return 1;
          else if(entry1.LastAccessDate > entry2.LastAccessDate)
            return -1;
          else
            return lengthComparer.Compare(entry1, entry2);
        }
        else
          return 0;
      }
    }

    // ---  class properties  ----

    /// <summary>Gets the scanner</summary>
    public Scanner Scanner { get { return this.scanner; } }

    // ---  instance properties  ----

    /// <summary>Gets the list of all available plugins</summary>
    public List<Plugin> Plugins { get { return this.plugins; } }

    /// <summary>Gets or sets the last typed entry name, setting it updates the owner and executes</summary>
    public string ShortInput
    {
      get { return this.input; }
      private set
      {
        // The field is set before the owners are looked up and before Execute(false), so plugins
        // see the new text. Callers that edit the input field in place reassign it here to refresh
        // owners and raise InputChanged.
        this.input = value;
        this.owners = getOwners(this.Command);
        this.Execute(false);
        // raise event
        if(InputChanged != null)
          InputChanged(this, new EventArgs());
      }
    }

    /// <summary>Gets or sets the full output string, including the launcher command and its parameters</summary>
    public string FullOutput
    {
      get { return this.output; }
      set
      {
        this.output = value;
        // raise event
        if(OutputChanged != null)
          OutputChanged(this, new EventArgs());
      }
    }

    /// <summary>Gets or sets the icon of the launcher command</summary>
    public Icon Icon
    {
      get { return this.icon; }
      set
      {
        this.icon = value;
        // raise event
        if(IconChanged != null)
          IconChanged(this, new EventArgs());
      }
    }

    /// <summary>Gets the full input string</summary>
    public string FullInput
    {
      get
      {
        string result = "";
        // Completed arguments are taken from chosenEntries, not from the displayed text, and no
        // separator is added between them.
        for(int i = 1; i < prefixIndices.Count; ++i)
          result += chosenEntries[i - 1];

        result += input.Substring(prefixIndices[prefixIndices.Count - 1], input.Length - prefixIndices[prefixIndices.Count - 1]);
        return result;
      }
    }

    /// <summary>Gets the short output command</summary>
    public string ShortOutput { get { return strippedPath(output); } }

    /// <summary>Gets the matching entries list</summary>
    public MatchEntriesList MatchingEntries
    {
      get
      {
        MatchEntriesList entries = new MatchEntriesList();
        bool autocompletion = true;

        // While only the command is being typed, the scanner entries and every enabled plugin's
        // level-0 list are offered, and the autocompletion flag is ignored.
        if(prefixIndices.Count == 1) //if no argument is still provided
        {
          entries.AddRange(this.scanner.Entries);
          foreach(Plugin p in plugins.FindAll(plugin => plugin.Enabled))
          {
            try
            {
              entries.AddRange(p.GetCompletionList(0, out autocompletion));
            }
            catch(Exception ex)
            {
              Console.WriteLine("Failed to add command completion list for plugin '" + p.Name + "' (" + ex + ")");
            }
          }
        }
        else
        {
          // If no plugin owns the input, or the owner throws before setting the flag, it stays
          // true and scanner entries are still offered.
          autocompletion = true;

          try
          {
            // Only the first owner supplies completions, for the argument number Count - 1.
            MatchEntriesList list = owners.Count == 0 ? new MatchEntriesList() : owners[0].GetCompletionList(prefixIndices.Count - 1, out autocompletion);
            entries.AddRange(list);
          }
          catch(Exception ex)
          {
            Console.WriteLine("Failed to add completion list #" + (prefixIndices.Count - 1) + " for plugin '" + owners[0].Name + "' (" + ex + ")");
          }

          if(autocompletion)
            entries.AddRange(this.scanner.Entries);
        }

        // Only the text of the current, incomplete argument is used as the filter.
        return Get(entries, input.Substring(prefixIndices[prefixIndices.Count - 1]));
     }
    }

    /// <summary>Event that is raised whenever the short input changes</summary>
    public event EventHandler InputChanged;
    /// <summary>Event that is raised whenever the output changes</summary>
    public event EventHandler OutputChanged;
    /// <summary>Event that is raised whenever the Icon changes</summary>
    public event EventHandler IconChanged;

    /// <summary>Gets or sets whether the input is case sensitive</summary>
    public bool CaseSensitive
    {
      get { return caseSensitive; }
      set
      {
        if(caseSensitive != value)
        {
          this.scanner.Scan();
          caseSensitive = value;
        }
      }
    }
    #region constructors and destructors

    /// <summary>Default constructor</summary>
    public LaunchOne()
      : this(false)
    {
    }

    /// <summary>Constructor with case sensitivity</summary>
    /// <param name="caseSensitive">If true, input will be case sensitive</param>
    public LaunchOne(bool caseSensitive)
    {
      owners = new List<Plugin>();
      this.caseSensitive = caseSensitive;

      // create the default matching entries (the first is empty on purpose)
      prefixIndices = new List<int>();
      // prefixIndices holds the start offset of each argument in input, and chosenEntries holds
      // one entry per completed argument, so its Count is always prefixIndices.Count - 1.
      this.prefixIndices.Add(0);
      chosenEntries = new MatchEntriesList();

      scanner = new Scanner(this);

      input = "";
      output = "";
      icon = SystemIcons.Question;

      #region Plugins init

      plugins = new List<Plugin>();

      // Get current assembly and its directory, and instantiate plugins
      string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
      plugins.AddRange(Plugger.LoadPlugins(path));
      plugins.AddRange(Plugger.LoadPlugins(Path.Combine(path, "Plugins")));
      // DefaultPlugin is added last, so any loaded plugin that also owns the input comes before it
      // as owners[0].
      plugins.Add(new DefaultPlugin());

      foreach(Plugin p in plugins)
      {
        try
        {
          p.Init(this);
        }
        catch(Exception ex)
        {
          MessageBox.Show("Unable to init plugin '" + p.Name + "' (" + ex + ").\n\n Disabled it", "Plugin init error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          // A plugin whose Init fails stays in the list but is skipped by getOwners.
          p.Enabled = false;
        }
      }
      #endregion
    }

    /// <summary>Closes the application</summary>
    public void Close()
    {
      // Config and entries are saved before plugins close, and each plugin's Close is isolated so
      // one failure does not stop the others.
      this.scanner.SaveConfig();
      this.scanner.SaveEntries();

      foreach(Plugin p in plugins)
      {
        try
        {
          p.Close();
        }
        catch(Exception ex)
        {
          MessageBox.Show("Unable to close properly plugin '" + p.Name + "' (" + ex + ")", "Plugin close error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }
    #endregion

    #region public functions

    /// <summary>Remove the character at the pos position</summary>
    private int removeInputChar(int pos)
    {
      if(pos >= input.Length)
        return 0;

      // The cursor is in the current argument, so this is a plain single-character delete.
      if(pos >= prefixIndices[prefixIndices.Count - 1])
      {
        string left = input.Substring(0, pos);
        string right = input.Substring(pos + 1, input.Length - left.Length - 1);
        input = left + right;
        return 1;
      }
      else
      {
        int index = 0;
        // index becomes the first argument that starts after pos, so the edited argument is index
        // - 1. A pos of -1 (backspace at the start) gives index 0 and ends in the separator check
        // below with 0 removed.
        for(int i = 0; i < prefixIndices.Count; ++i)//for each prefix
        {
          if(prefixIndices[i] > pos)
          {
            index = i;
            break;
          }
        }

        // pos falls inside the separator before argument index. It can only be deleted when
        // nothing has been typed after it. The last argument and its chosen entry are then dropped
        // along with the whole separator.
        if(prefixIndices[index] - pos <= argSeparator.Length)
        {
          if(input.Length == prefixIndices[index])
          {
            // After this RemoveAt, Count - 1 is the index of the last chosen entry.
            prefixIndices.RemoveAt(prefixIndices.Count - 1);
            chosenEntries.RemoveAt(prefixIndices.Count - 1);

            input = input.Substring(0, input.Length - argSeparator.Length); //remove an argseparator too
            return argSeparator.Length;
          }
          else
          {
            return 0;
          }
        }

        // This is the argument's text with the character at pos removed; its span ends
        // argSeparator.Length before the next argument's start.
        String newStrippedText = input.Substring(prefixIndices[index - 1], pos - prefixIndices[index - 1])
          + input.Substring(pos + 1, prefixIndices[index] - pos - argSeparator.Length - 1);

        // Deleting the last character of an argument removes the argument, its separator and its
        // chosen entry, and moves every later start back by 1 + argSeparator.Length.
        if(newStrippedText == "")
        {
          string left = input.Substring(0, pos);
          string right = input.Substring(pos + 1 + argSeparator.Length, input.Length - left.Length - 1 - argSeparator.Length); //remove an argseparator too
          input = left + right;
          prefixIndices.RemoveAt(index);
          chosenEntries.RemoveAt(index - 1);

          for(int i = index; i < prefixIndices.Count; ++i)
            prefixIndices[i] -= (1 + argSeparator.Length); //no need to refresh them (input will do it)

          return argSeparator.Length + 1;
        }
        else
        {
          bool found = false;

          // The entry is re-resolved before input changes, while prefixIndices still matches
          // input. Text that matches no entry becomes a plain entry.
          foreach(MatchEntry entry in this.MatchingEntries)
          {
            if(entry.Value == newStrippedText)
            {
              chosenEntries[index - 1] = entry;
              found = true;
              break;
            }
          }

          if(!found)
            chosenEntries[index - 1] = new MatchEntry(newStrippedText);

          string left = input.Substring(0, pos);
          string right = input.Substring(pos + 1, input.Length - left.Length - 1);
          input = left + right;

          for(int i = index; i < prefixIndices.Count; ++i)
            prefixIndices[i]--; //no need to refresh them (input will do it)

          return 1;
        }
      }
    }

    /// <summary>Adds a character to the input</summary>
    private int addInputChar(char character, int pos)
    {
      if(pos > input.Length)
        return 0;

      if(pos >= prefixIndices[prefixIndices.Count - 1])
      {
        string left = input.Substring(0, pos);
        string right = input.Substring(pos, input.Length - left.Length);
        input = left + character + right;
        return 1;
      }
      else
      {
        int index = 0;
        for(int i = 0; i < prefixIndices.Count; ++i)//for each prefix
        {
          if(prefixIndices[i] > pos)
          {
            index = i;
            break;
          }
        }

        // Inserting in the last two separator characters is refused; pos at the separator's first
        // character appends to the argument's text.
        if(prefixIndices[index] - pos < argSeparator.Length)
          return 0;

        string newStrippedText = input.Substring(prefixIndices[index - 1], pos - prefixIndices[index - 1])
          + character + input.Substring(pos, prefixIndices[index] - pos - argSeparator.Length);

        bool found = false;
        foreach(MatchEntry entry in this.MatchingEntries)
        {
          if(entry.Value == newStrippedText)
          {
            chosenEntries[index - 1] = entry;
            found = true;
            break;
          }
        }

        if(!found)
          chosenEntries[index - 1] = new MatchEntry(newStrippedText);

        string left = input.Substring(0, pos);
        string right = input.Substring(pos, input.Length - left.Length);
        input = left + character + right;

        for(int i = index; i < prefixIndices.Count; ++i)
          prefixIndices[i]++; //no need to refresh them (input will do it)

        return 1;
      }
    }

    /// <summary>Update the short input</summary>
    /// <param name="keyChar">The typed character</param>
    /// <param name="selectedEntryIndex">The index of the selected entry</param>
    /// <param name="selectionStart">The postion of the cursor in the input</param>
    /// <param name="selectionLength">The display size of the selection in the input</param>
    /// <returns>The new position of the cursor index</returns>
    public int UpdateInput(char keyChar, int selectedEntryIndex, int selectionStart, int selectionLength)
    {
      // Tab completes only with the cursor at the end of the input; with nothing selected the
      // first match is used.
      if(keyChar == '\t' && selectionStart == input.Length)
      {
        DoCompletion(selectedEntryIndex != -1 ? selectedEntryIndex : 0);
        return input.Length;
      }
      else if(keyChar == '\r')
      {
        // Enter skips completion only when the current argument is empty and nothing is selected,
        // then runs and resets the input.
        if(!(prefixIndices[prefixIndices.Count - 1] == input.Length && selectedEntryIndex == -1))
          DoCompletion(selectedEntryIndex != -1 ? selectedEntryIndex : 0);

        Execute(true);

        return 0;
      }
      else
      {
        if(keyChar == '\b') //if BACK key pressed
        {
          if(input.Length > 0)
          {
            // Returns the cursor moved back by what was removed, which is argSeparator.Length or
            // more when a separator goes.
            var decreased = removeInputChar(selectionStart - 1);
            this.ShortInput = input;
            return selectionStart - decreased;
          }
        }
        else if(keyChar == '.')
        {
          //remove for deletion
          int remaining = selectionLength == 0 ? 1 : selectionLength;
          // A '.' deletes forward from the cursor: the selection length, or 1 if nothing is
          // selected. One call can remove a whole separator, so the count is reduced by what was
          // actually removed. A 0 stops at a guarded separator or at the end of the input.
          while(remaining > 0)
          {
            int removed = removeInputChar(selectionStart);
            if(removed == 0)
              break;
            remaining -= removed;
          }

          this.ShortInput = input;
          return selectionStart;
        }
        else if(!char.IsControl(keyChar))
        {
          if(0 != addInputChar(keyChar, selectionStart))
          {
            ShortInput = input;
            return selectionStart + 1;
          }

          return selectionStart;
        }

        return selectionStart;
      }
    }

    #endregion public functions

    #region public batch accessors and helpers

    /// <summary>Gets the command parameter</summary>
    /// <returns>null if ArgsCount == 0, otherwise, the first parameter</returns>
    public string Command { get { return GetArg(0); } }

    /// <summary>Gest the string of all the parameters</summary>
    public string Parameters
    {
      get
      {
        string paramStr = "";

        // Each argument after the command, including the last incomplete one, is quoted with a
        // leading space: "notepad ■ readme ■ " gives ` "readme.txt" ""`.
        for(int i = 1; i < prefixIndices.Count; i++)
          paramStr += " \"" + GetArg(i) + "\"";

        return paramStr;
      }
    }

    /// <summary>Gets the count of arguments to the launcher</summary>
    public int ArgsCount { get { return prefixIndices.Count; } }

    /// <summary>Gets an argument by its index</summary>
    public string GetArg(int i)
    {
      if(i >= prefixIndices.Count)
        throw new ArgumentOutOfRangeException("i", "Arg[" + i + "] does not exist");

      // The last arg (incomplete) is not in the chosen entries
      if(i != prefixIndices.Count - 1)
        return chosenEntries[i].Value;

      // The incomplete argument is read straight from input, from its start to the end.
      return input.Substring(prefixIndices[i], input.Length - prefixIndices[i]);
    }

    /// <summary>Gets the LaunchOne configuration folder</summary>
    public string ConfigFolder
    {
      get
      {
        String dir = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"AirOne Dreams/LaunchOne");
        if(!Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        return dir;
      }
    }

    /// <summary>Executes either the highlighted command or the typed input</summary>
    public void Execute(bool returnPressed)
    {
      try
      {
        if(owners.Count > 0)
          owners[0].Execute(returnPressed);

        // Stamping the chosen entries moves them to the top of the date-sorted match list.
        if(returnPressed)
          foreach(MatchEntry e in chosenEntries)
            e.LastAccessDate = DateTime.Now;
      }
      catch(Exception ex)
      {
        MessageBox.Show("Error while executing selected command line with plugin '" + owners[0].Name + "' (" + ex + ")", "Error executing command", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      finally
      {
        if(returnPressed)
        {
          chosenEntries.Clear();

          // prefixIndices is reset to [0] before ShortInput is cleared, because the setter runs
          // Execute(false) and plugins may read the arguments against the empty input.
          prefixIndices.Clear();
          prefixIndices.Add(0);

          ShortInput = "";
        }
      }
    }

    /// <param name="selectedEntryIndex">The index of the seleced entry</param>
    public void DoCompletion(int selectedEntryIndex)
    {
      // MatchingEntries is rebuilt and refiltered on each access.
      if(selectedEntryIndex < MatchingEntries.Count) //an entry must be highlighted
      {
        DoCompletion(MatchingEntries[selectedEntryIndex]);
      }
    }

    private void DoCompletion(MatchEntry entry)
    {
      chosenEntries.Add(entry);

      // The display shows only the stripped name, while chosenEntries keeps the full entry.
      // "notepad ■ rea" with prefixes [0,10] and entry "readme.txt" becomes "notepad ■ readme ■ "
      // with prefixes [0,10,19].
      string newInput = input.Substring(0, prefixIndices[prefixIndices.Count - 1]);

      newInput += strippedPath(entry.Value);
      newInput += argSeparator; // end of param marker

      prefixIndices.Add(newInput.Length); //cuts after the start of the new index

      ShortInput = newInput;
    }

    public void DoNoCompletion()
    {
      // The typed text is completed as it stands, so it is also stripped for display: "C:\a\b.txt"
      // shows as "b".
      DoCompletion(new MatchEntry(input.Substring(prefixIndices[prefixIndices.Count - 1], input.Length - prefixIndices[prefixIndices.Count - 1])));
    }

    private List<Plugin> getOwners(string input)
    {
      var res = new List<Plugin>();
      foreach(Plugin p in this.plugins)
      {
        try
        {
          // A plugin that throws in Owns is left out of the owners for this input.
          if(p.Enabled && p.Owns(input))
            res.Add(p);
        }
        catch(Exception ex)
        {
          Console.WriteLine("Failed to add plugin '" + p.Name + "' as owner (" + ex + ")");
        }
      }

      return res;
    }

    public MatchEntriesList Get(MatchEntriesList entries, string pattern)
    {
      var res = new MatchEntriesList();
      try
      {
        // creates the regex from the pattern
        var regex = caseSensitive ? new Regex(pattern) : new Regex(pattern, RegexOptions.IgnoreCase);

        foreach(MatchEntry entry in entries)
        {
          if(regex.Match(entry.Value).Success)
            res.Add(entry);
        }
      }
      catch(Exception)
      { }

      res.Sort(new ScanEntryDateComparer());
      return res;
    }

    private String strippedPath(String path)
    {
      // Only the last extension is removed: "archive.tar.gz" gives "archive.tar".
      String stripped = Path.GetFileName(path); //remove directory
      stripped = Path.GetFileNameWithoutExtension(stripped); //remove leading .
      return stripped;
    }

    #endregion public helpers

    #region private members
    /// <summary>The separator between each command</summary>
    private static string argSeparator = " ■ ";

    private Scanner scanner;
    private bool caseSensitive;

    private List<Plugin> plugins;
    private List<Plugin> owners;

    /// <summary>The collection of input indices of the entry argument</summary>
    private List<int> prefixIndices;

    /// <summary>The collection of input entries</summary>
    private MatchEntriesList chosenEntries;

    /// <summary>The primary input text</summary>
    private String input;

    /// <summary>The output text</summary>
    private String output;

    private Icon icon;

    #endregion private members
  }
}
