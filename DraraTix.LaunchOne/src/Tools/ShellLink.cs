using System;
using System.IO;
using System.Text;

namespace DraraTix.LaunchOne.Tools
{
  /// <summary>Keeps Windows shortcuts (.lnk files, in the Shell Link binary format)</summary>
  public static class ShellLink
  {
    /// <summary>Creates or deletes the shortcut name.lnk to targetPath in a special folder</summary>
    /// <param name="folder">The folder of the shortcut, such as the Startup folder</param>
    /// <param name="targetPath">The full path of the file that the shortcut starts</param>
    /// <param name="name">The name of the shortcut, without .lnk</param>
    /// <param name="create">If true the shortcut is written, otherwise it is deleted</param>
    public static void Update(Environment.SpecialFolder folder, string targetPath, string name, bool create)
    {
      string dir = Environment.GetFolderPath(folder);
      if(dir == "")
        return;

      string path = Path.Combine(dir, name + ".lnk");
      if(!create)
      {
        File.Delete(path);
        return;
      }

      byte[] target = Encoding.Default.GetBytes(targetPath + "\0");
      const int linkInfoHeaderSize = 0x1C, volumeIdSize = 0x11;
      int localBasePathOffset = linkInfoHeaderSize + volumeIdSize;
      int commonPathSuffixOffset = localBasePathOffset + target.Length;

      using(var writer = new BinaryWriter(File.Create(path)))
      {
        // ShellLinkHeader: its size, the shell link CLSID, HasLinkInfo as the only flag, SW_SHOWNORMAL
        writer.Write(0x4C);
        writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
        writer.Write(0x02);
        writer.Write(new byte[4 + 3 * 8 + 4 + 4]);
        writer.Write(1);
        writer.Write(new byte[2 + 2 + 4 + 4]);

        // LinkInfo: a VolumeID of a fixed drive with no label, then the target as LocalBasePath
        writer.Write(commonPathSuffixOffset + 1);
        writer.Write(linkInfoHeaderSize);
        writer.Write(1);
        writer.Write(linkInfoHeaderSize);
        writer.Write(localBasePathOffset);
        writer.Write(0);
        writer.Write(commonPathSuffixOffset);
        writer.Write(volumeIdSize);
        writer.Write(3);
        writer.Write(0);
        writer.Write(0x10);
        writer.Write((byte)0);
        writer.Write(target);
        writer.Write((byte)0);

        // TerminalBlock
        writer.Write(0);
      }
    }
  }
}
