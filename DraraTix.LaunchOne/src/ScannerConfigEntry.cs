using System.Collections.Generic;

namespace DraraTix.LaunchOne
{
  /// <summary>A folder to scan, with the files to take from it</summary>
  public class ScannerConfigEntry
  {
    /// <summary>The folder path</summary>
    public string Folder;
    /// <summary>The file patterns, such as *.exe or *.lnk</summary>
    public List<string> Patterns;
    /// <summary>If true, the sub-folders are scanned too</summary>
    public bool ScanSubFolders;
    /// <summary>If true, the folders become entries too</summary>
    public bool FoldersAsEntries;

    /// <summary>Constructor for the serializer</summary>
    public ScannerConfigEntry()
      : this("", new List<string>(), false, false)
    {
    }

    /// <summary>Constructor with all the values</summary>
    public ScannerConfigEntry(string folder, List<string> patterns, bool scanSubFolders, bool foldersAsEntries)
    {
      this.Folder = folder;
      this.Patterns = patterns;
      this.ScanSubFolders = scanSubFolders;
      this.FoldersAsEntries = foldersAsEntries;
    }

    /// <summary>Gets the entry on one line, for the options list</summary>
    public string Display
    {
      get
      {
        return Folder + " (" + string.Join(";", Patterns) + ")"
          + (ScanSubFolders ? " + sub-folders" : "") + (FoldersAsEntries ? " + folders" : "");
      }
    }
  }
}
