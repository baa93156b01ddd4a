using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DraraTix.LaunchOne.Plugins
{
  /// <summary>The plugin that owns every input: it starts the command file with its parameters</summary>
  public class DefaultPlugin : Plugin
  {
    private IPluginHost pluginHost;

    public override string Name { get { return "Default"; } }

    public override string Description { get { return "Starts the chosen file, or the typed name, with the arguments"; } }

    public override bool HasOptions { get { return false; } }

    public override Form OptionsForm { get { return null; } }

    public override void Init(IPluginHost pluginHost)
    {
      this.pluginHost = pluginHost;
    }

    public override void Close()
    {
    }

    /// <summary>Offers nothing of its own, so the scanned entries are offered</summary>
    public override MatchEntriesList GetCompletionList(int i, out bool append)
    {
      append = true;
      return new MatchEntriesList();
    }

    public override bool Owns(string input)
    {
      return true;
    }

    public override void Execute(bool returnPressed)
    {
      string command = pluginHost.Command;
      if(returnPressed)
      {
        // Through the shell, a document opens in its program and a typed name is found on the PATH
        Process.Start(new ProcessStartInfo(command, pluginHost.Parameters) { UseShellExecute = true });
      }
      else
      {
        pluginHost.FullOutput = command + pluginHost.Parameters;
        pluginHost.Icon = File.Exists(command) ? Icon.ExtractAssociatedIcon(command) : SystemIcons.Question;
      }
    }
  }
}
