using System.Drawing;

namespace DraraTix.LaunchOne
{
  /// <summary>What LaunchOne offers to its plugins</summary>
  public interface IPluginHost
  {
    /// <summary>Gets the command, the first argument</summary>
    string Command { get; }

    /// <summary>Gets the string of all the parameters</summary>
    string Parameters { get; }

    /// <summary>Gets the count of arguments, the command included</summary>
    int ArgsCount { get; }

    /// <summary>Gets an argument by its index</summary>
    string GetArg(int i);

    /// <summary>Gets the LaunchOne configuration folder</summary>
    string ConfigFolder { get; }

    /// <summary>Gets or sets the icon of the launcher command</summary>
    Icon Icon { get; set; }

    /// <summary>Gets or sets the full output string</summary>
    string FullOutput { get; set; }
  }
}
