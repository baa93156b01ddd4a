using System;
using System.Windows.Forms;

namespace DraraTix.LaunchOne
{
  /// <summary>The base of every LaunchOne plugin</summary>
  public abstract class Plugin
  {
    /// <summary>Gets the name of the plugin</summary>
    public abstract string Name { get; }

    /// <summary>Gets the description of the plugin</summary>
    public abstract string Description { get; }

    /// <summary>Gets whether the plugin has an options form</summary>
    public abstract bool HasOptions { get; }

    /// <summary>Gets the options form of the plugin</summary>
    public abstract Form OptionsForm { get; }

    /// <summary>Gets or sets whether the plugin may own the input</summary>
    public bool Enabled { get; set; } = true;

    /// <summary>Gets the text shown in the plugins list</summary>
    public string Display { get { return Name; } }

    /// <summary>Initialises the plugin with its host</summary>
    public abstract void Init(IPluginHost pluginHost);

    /// <summary>Closes the plugin</summary>
    public abstract void Close();

    /// <summary>Gets the completions of the argument i</summary>
    /// <param name="i">The argument index, 0 for the command</param>
    /// <param name="append">Set to true if the scanned entries are offered too</param>
    public abstract MatchEntriesList GetCompletionList(int i, out bool append);

    /// <summary>Gets whether the plugin handles the input</summary>
    public abstract bool Owns(string input);

    /// <summary>Executes the input</summary>
    /// <param name="returnPressed">true if return was hit, false otherwise</param>
    public abstract void Execute(bool returnPressed);

    /// <summary>Gives the name of the plugin</summary>
    public override string ToString()
    {
      return Name;
    }
  }
}
