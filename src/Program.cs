/*
 * Starts the application by enabling visual styles, pointing the WinForms hand cursor at a system
 * cursor, and then running MainForm until it closes. Two helpers read BASSMOD.dll from the
 * manifest resources: one writes it next to the given assembly and loads it natively, and the
 * other loads its bytes as a managed assembly.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;


namespace TrainerConsole;

internal static class Program
{
  [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
  private static extern IntPtr LoadCursor(IntPtr hInstance, int lpCursorName);
  /// <summary>
  /// LoadCursor with a null instance returns a shared, predefined system cursor for the given id.
  /// </summary>
  private static readonly Cursor SystemHandCursor = new Cursor(LoadCursor(IntPtr.Zero, 32649));

  [DllImport("kernel32.dll")]
  public static extern IntPtr LoadLibrary(string dllToLoad);

  private static void TrySetCursorsDotHandToSystemHandCursor()
  {
    try
    {
      // Cursors.Hand reads a private static field. Overwriting that field through reflection
      // changes every later Cursors.Hand use, such as the MainForm buttons. If the field is
      // missing, the exception is swallowed and the default cursor stays.
      typeof(Cursors).GetField("hand", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, SystemHandCursor);
    }
    catch
    {
    }
  }

  [STAThread]
  private static void Main()
  {
    Application.EnableVisualStyles();
    Application.SetCompatibleTextRenderingDefault(false);

    TrySetCursorsDotHandToSystemHandCursor();

    Application.Run(new MainForm());
  }

  private static string LoadUnmanagedLibraryFromResource(Assembly assembly)
  {
    var dllPath = string.Empty;

    var executingAssembly = Assembly.GetExecutingAssembly();
    using (var manifestResourceStream = executingAssembly.GetManifestResourceStream("TrainerConsole." + "BASSMOD.dll"))
    {
      var bytes = new BinaryReader(manifestResourceStream).ReadBytes((int)manifestResourceStream.Length);
      dllPath = Path.Combine(Path.GetDirectoryName(assembly.Location), "BASSMOD.dll");
      File.WriteAllBytes(dllPath, bytes);
    }
    // Only the bare name is passed, so Windows finds the DLL by its search order, not by dllPath.
    LoadLibrary("BASSMOD.dll");
    return dllPath;
  }

  private static Assembly LoadManagedLibraryFromResource(object sender, ResolveEventArgs e)
  {
    var executingAssembly = Assembly.GetExecutingAssembly();
    using (var str = executingAssembly.GetManifestResourceStream("TrainerConsole." + "BASSMOD.dll"))
    {
      var buffer = new byte[str.Length];
      str.Read(buffer, 0, buffer.Length);
      return Assembly.Load(buffer);
    }
  }
}
