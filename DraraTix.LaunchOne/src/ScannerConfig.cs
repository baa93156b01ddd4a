using System.Collections.Generic;

namespace DraraTix.LaunchOne
{
  /// <summary>The folders that the scanner scans</summary>
  public class ScannerConfig
  {
    /// <summary>Gets or sets the folders to scan</summary>
    public List<ScannerConfigEntry> Entries { get; set; } = new List<ScannerConfigEntry>();
  }
}
