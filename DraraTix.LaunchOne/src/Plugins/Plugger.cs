using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace DraraTix.LaunchOne.Plugins
{
  /// <summary>Loads the plugins of a folder</summary>
  public static class Plugger
  {
    /// <summary>Creates each plugin found in the DLLs of the folder</summary>
    public static List<Plugin> LoadPlugins(string folder)
    {
      var plugins = new List<Plugin>();
      // A missing folder gives an empty list, not an error.
      if(!Directory.Exists(folder))
        return plugins;

      foreach(string file in Directory.GetFiles(folder, "*.dll"))
      {
        try
        {
          // Taken before the file, so the check below reports a DLL that added no plugin.
          int count = plugins.Count;
          foreach(Type type in Assembly.LoadFrom(file).GetExportedTypes())
          {
            // Only concrete subclasses are created. One without a public parameterless constructor
            // throws, and the rest of that file is skipped.
            if(type.IsClass && !type.IsAbstract && typeof(Plugin).IsAssignableFrom(type))
              plugins.Add((Plugin)Activator.CreateInstance(type));
          }

          if(plugins.Count == count)
            Console.WriteLine("No plugin in '" + file + "'");
        }
        catch(Exception ex)
        {
          Console.WriteLine("Failed to load plugins from '" + file + "' (" + ex.Message + ")");
        }
      }

      return plugins;
    }
  }
}
