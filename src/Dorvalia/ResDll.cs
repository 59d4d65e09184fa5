using System;
using System.IO;
using TrainerConsole;

namespace Dorvalia;

public static class ResDll
{
  /// <summary>
  /// The program's own folder under the temp folder, where the embedded DLLs are written out.
  /// </summary>
  public static readonly string Folder = Path.Combine(Path.GetTempPath(), "TrainerConsole");

  public static void ExtractDll(string name, byte[] bytes)
  {
    var path = Path.Combine(Folder, name);
    Directory.CreateDirectory(Folder);
    // A copy that is already loaded is unlinked rather than overwritten in place, as rewriting a
    // mapped library crashes the process that has it loaded.
    File.Delete(path);
    File.WriteAllBytes(path, bytes);
  }

  /// <summary>
  /// Once loaded, the DLL is found under its file name by DllImport.
  /// </summary>
  public static void LoadDll(string name)
  {
    if (Program.LoadLibrary(Path.Combine(Folder, name)) == IntPtr.Zero)
      throw new DllNotFoundException("Could not load " + name + ".");
  }
}
