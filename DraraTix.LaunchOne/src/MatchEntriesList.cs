using System;
using System.Collections.Generic;

namespace DraraTix.LaunchOne
{
  /// <summary>A list of match entries</summary>
  [Serializable()]
  public class MatchEntriesList : List<MatchEntry>
  {
    /// <summary>If true, the scanned entries are offered after this list</summary>
    public bool Append;
  }
}
