using System;

namespace DraraTix.LaunchOne
{
  /// <summary>An entry that the input can match: a scanned file or a plugin's completion</summary>
  [Serializable()]
  public class MatchEntry
  {
    /// <summary>The value of the entry</summary>
    public string Value;

    /// <summary>When the entry was last run</summary>
    public DateTime LastAccessDate;

    /// <summary>Constructor for the serializer</summary>
    public MatchEntry()
    {
    }

    /// <summary>Constructor with the value</summary>
    public MatchEntry(string value)
    {
      this.Value = value;
    }

    /// <summary>Gives the value</summary>
    public override string ToString()
    {
      return Value;
    }
  }
}
