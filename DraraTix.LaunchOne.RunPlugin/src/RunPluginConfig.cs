using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DraraTix.LaunchOne.RunPlugin
{
    /// <summary>
    /// The predefined commands of the Run plugin, kept in an XML file.
    /// </summary>
    [Serializable()]
    public class RunPluginConfig
    {
        public List<RunPluginEntry> Entries = new List<RunPluginEntry>();

        /// <summary>
        /// Loads a config; a file that does not exist throws an IOException.
        /// </summary>
        public static RunPluginConfig Load(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (RunPluginConfig)new XmlSerializer(typeof(RunPluginConfig)).Deserialize(stream);
            }
        }

        public void Save(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(RunPluginConfig)).Serialize(stream, this);
            }
        }
    }
}
