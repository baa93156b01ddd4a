using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DraraTix.LaunchOne
{
  /// <summary>Scans the configured folders for the entries to launch</summary>
  public class Scanner
  {
    /// <summary>The file of the folders to scan, in the config folder</summary>
    public static string ConfigFilename = "ScannerConfig.xml";
    /// <summary>The file of the scanned entries, in the config folder</summary>
    public static string EntriesFilename = "ScannerEntries.xml";

    /// <summary>Gets the folders to scan</summary>
    public ScannerConfig Config { get { return this.config; } }

    /// <summary>Gets the scanned entries</summary>
    public MatchEntriesList Entries { get { return this.entries; } }

    /// <summary>Loads the config and the saved entries, and scans when there are none</summary>
    public Scanner(LaunchOne launchOne)
    {
      this.launchOne = launchOne;
      config = load<ScannerConfig>(ConfigFilename) ?? new ScannerConfig();
      entries = load<MatchEntriesList>(EntriesFilename);
      if(entries == null)
        Scan();
    }

    /// <summary>Rebuilds the entries from the configured folders</summary>
    public void Scan()
    {
      var dates = new Dictionary<string, DateTime>();
      if(entries != null)
        foreach(MatchEntry entry in entries)
          dates[entry.Value] = entry.LastAccessDate;

      entries = new MatchEntriesList();
      foreach(ScannerConfigEntry configEntry in config.Entries)
      {
        if(!Directory.Exists(configEntry.Folder))
          continue;

        SearchOption option = configEntry.ScanSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
        var paths = new List<string>();
        foreach(string pattern in configEntry.Patterns)
          paths.AddRange(Directory.GetFiles(configEntry.Folder, pattern, option));
        if(configEntry.FoldersAsEntries)
          paths.AddRange(Directory.GetDirectories(configEntry.Folder, "*", option));

        foreach(string path in paths)
        {
          var entry = new MatchEntry(path);
          dates.TryGetValue(path, out entry.LastAccessDate);
          entries.Add(entry);
        }
      }
    }

    /// <summary>Saves the folders to scan</summary>
    public void SaveConfig()
    {
      save(ConfigFilename, config);
    }

    /// <summary>Saves the scanned entries with their dates</summary>
    public void SaveEntries()
    {
      save(EntriesFilename, entries);
    }

    private T load<T>(string filename) where T : class
    {
      string path = Path.Combine(launchOne.ConfigFolder, filename);
      if(!File.Exists(path))
        return null;

      try
      {
        using(var stream = File.OpenRead(path))
          return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
      }
      catch(Exception ex)
      {
        Console.WriteLine("Failed to load '" + path + "' (" + ex.Message + ")");
        return null;
      }
    }

    private void save(string filename, object value)
    {
      using(var stream = File.Create(Path.Combine(launchOne.ConfigFolder, filename)))
        new XmlSerializer(value.GetType()).Serialize(stream, value);
    }

    private LaunchOne launchOne;
    private ScannerConfig config;
    private MatchEntriesList entries;
  }
}
